namespace Capa_Presentacion.Modulos.Integraciones.B2BRouter
{
    partial class Frm_B2BRouter_ErrorTicketbai
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_B2BRouter_ErrorTicketbai));
            this.BtCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.LbError = new DevExpress.XtraEditors.LabelControl();
            this.LbExplicacion = new DevExpress.XtraEditors.LabelControl();
            this.PnlExplicacion = new DevExpress.XtraEditors.PanelControl();
            this.ImgError = new DevExpress.XtraEditors.PictureEdit();
            this.BtCopiarError = new DevExpress.XtraEditors.SimpleButton();
            this.TxtLogErrores = new DevExpress.XtraEditors.LabelControl();
            this.SCLogErrores = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlExplicacion)).BeginInit();
            this.PnlExplicacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgError.Properties)).BeginInit();
            this.SCLogErrores.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtCerrar
            // 
            this.BtCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrar.Appearance.Options.UseBackColor = true;
            this.BtCerrar.Appearance.Options.UseForeColor = true;
            this.BtCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrar.ImageOptions.Image")));
            this.BtCerrar.Location = new System.Drawing.Point(449, 416);
            this.BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(100, 24);
            this.BtCerrar.TabIndex = 3;
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "tCerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(149, 25);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(97, 64);
            this.pictureEdit1.TabIndex = 1;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(25, 25);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new System.Drawing.Size(118, 64);
            this.pictureEdit2.TabIndex = 0;
            // 
            // LbError
            // 
            this.LbError.AllowHtmlString = true;
            this.LbError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbError.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LbError.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbError.Appearance.Options.UseFont = true;
            this.LbError.Appearance.Options.UseForeColor = true;
            this.LbError.Appearance.Options.UseTextOptions = true;
            this.LbError.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.LbError.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbError.Location = new System.Drawing.Point(355, 30);
            this.LbError.Name = "LbError";
            this.LbError.Size = new System.Drawing.Size(157, 50);
            this.LbError.TabIndex = 3;
            this.LbError.Tag = "";
            this.LbError.Text = "<color=red>Error</color> al obtener el TicketBAI";
            // 
            // LbExplicacion
            // 
            this.LbExplicacion.AllowHtmlString = true;
            this.LbExplicacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LbExplicacion.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.LbExplicacion.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.LbExplicacion.Appearance.Options.UseFont = true;
            this.LbExplicacion.Appearance.Options.UseForeColor = true;
            this.LbExplicacion.Appearance.Options.UseTextOptions = true;
            this.LbExplicacion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.LbExplicacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbExplicacion.Location = new System.Drawing.Point(25, 113);
            this.LbExplicacion.Name = "LbExplicacion";
            this.LbExplicacion.Size = new System.Drawing.Size(485, 111);
            this.LbExplicacion.TabIndex = 4;
            this.LbExplicacion.Text = "Se ha producido una excepción al obtener el TicketBAI a través de B2BRouter.\r\n\r\nPor favor, envíe un mail a <b>soporte@b2brouter.com</b> informando de la excepción para su resolución.";
            // 
            // PnlExplicacion
            // 
            this.PnlExplicacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlExplicacion.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.PnlExplicacion.Appearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.PnlExplicacion.Appearance.Options.UseBackColor = true;
            this.PnlExplicacion.Appearance.Options.UseBorderColor = true;
            this.PnlExplicacion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PnlExplicacion.Controls.Add(this.LbExplicacion);
            this.PnlExplicacion.Controls.Add(this.ImgError);
            this.PnlExplicacion.Controls.Add(this.pictureEdit2);
            this.PnlExplicacion.Controls.Add(this.pictureEdit1);
            this.PnlExplicacion.Controls.Add(this.LbError);
            this.PnlExplicacion.Location = new System.Drawing.Point(12, 12);
            this.PnlExplicacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.PnlExplicacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PnlExplicacion.Name = "PnlExplicacion";
            this.PnlExplicacion.Padding = new System.Windows.Forms.Padding(20);
            this.PnlExplicacion.Size = new System.Drawing.Size(535, 249);
            this.PnlExplicacion.TabIndex = 0;
            // 
            // ImgError
            // 
            this.ImgError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImgError.EditValue = resources.GetObject("ImgError.EditValue");
            this.ImgError.Location = new System.Drawing.Point(310, 38);
            this.ImgError.Name = "ImgError";
            this.ImgError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgError.Properties.Appearance.Options.UseBackColor = true;
            this.ImgError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgError.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgError.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.ImgError.Size = new System.Drawing.Size(35, 35);
            this.ImgError.TabIndex = 2;
            // 
            // BtCopiarError
            // 
            this.BtCopiarError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCopiarError.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtCopiarError.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCopiarError.Appearance.Options.UseBackColor = true;
            this.BtCopiarError.Appearance.Options.UseForeColor = true;
            this.BtCopiarError.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCopiarError.ImageOptions.Image")));
            this.BtCopiarError.Location = new System.Drawing.Point(10, 416);
            this.BtCopiarError.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCopiarError.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCopiarError.Margin = new System.Windows.Forms.Padding(1);
            this.BtCopiarError.Name = "BtCopiarError";
            this.BtCopiarError.Size = new System.Drawing.Size(120, 24);
            this.BtCopiarError.TabIndex = 2;
            this.BtCopiarError.Tag = "tCopiarError";
            this.BtCopiarError.Text = "tCopiarError";
            this.BtCopiarError.Click += new System.EventHandler(this.BtCopiarError_Click);
            // 
            // TxtLogErrores
            // 
            this.TxtLogErrores.AllowHtmlString = true;
            this.TxtLogErrores.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.False;
            this.TxtLogErrores.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TxtLogErrores.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.TxtLogErrores.Appearance.Options.UseBackColor = true;
            this.TxtLogErrores.Appearance.Options.UseFont = true;
            this.TxtLogErrores.Appearance.Options.UseTextOptions = true;
            this.TxtLogErrores.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.TxtLogErrores.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.TxtLogErrores.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.TxtLogErrores.Location = new System.Drawing.Point(3, 3);
            this.TxtLogErrores.Name = "TxtLogErrores";
            this.TxtLogErrores.Size = new System.Drawing.Size(510, 272);
            this.TxtLogErrores.TabIndex = 0;
            this.TxtLogErrores.Text = resources.GetString("TxtLogErrores.Text");
            // 
            // SCLogErrores
            // 
            this.SCLogErrores.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.SCLogErrores.Appearance.Options.UseBackColor = true;
            this.SCLogErrores.Controls.Add(this.TxtLogErrores);
            this.SCLogErrores.Location = new System.Drawing.Point(12, 289);
            this.SCLogErrores.Name = "SCLogErrores";
            this.SCLogErrores.Size = new System.Drawing.Size(535, 100);
            this.SCLogErrores.TabIndex = 1;
            // 
            // Frm_B2BRouter_ErrorTicketbai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 450);
            this.Controls.Add(this.SCLogErrores);
            this.Controls.Add(this.BtCopiarError);
            this.Controls.Add(this.PnlExplicacion);
            this.Controls.Add(this.BtCerrar);
            this.Name = "Frm_B2BRouter_ErrorTicketbai";
            this.Text = "Error B2Brouter";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlExplicacion)).EndInit();
            this.PnlExplicacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgError.Properties)).EndInit();
            this.SCLogErrores.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton BtCerrar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl LbError;
        private DevExpress.XtraEditors.LabelControl LbExplicacion;
        private DevExpress.XtraEditors.PanelControl PnlExplicacion;
        private DevExpress.XtraEditors.SimpleButton BtCopiarError;
        private DevExpress.XtraEditors.PictureEdit ImgError;
        private DevExpress.XtraEditors.LabelControl TxtLogErrores;
        private DevExpress.XtraEditors.XtraScrollableControl SCLogErrores;
    }
}
