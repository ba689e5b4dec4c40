namespace Capa_Presentacion.Modulos.Trafico
{
    partial class Frm_CalendarioAltaDemanda_Dia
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CalendarioAltaDemanda_Dia));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.CmbTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.BtBorrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgCombo = new DevExpress.Utils.ImageCollection(this.components);
            this.LbFecha = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(344, 191);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 7;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(238, 191);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 8;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // TxtNotas
            // 
            this.TxtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtNotas.Location = new System.Drawing.Point(12, 76);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(432, 100);
            this.TxtNotas.TabIndex = 5;
            // 
            // CmbTipo
            // 
            this.CmbTipo.Location = new System.Drawing.Point(66, 31);
            this.CmbTipo.Name = "CmbTipo";
            this.CmbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTipo.Size = new System.Drawing.Size(180, 20);
            this.CmbTipo.TabIndex = 3;
            this.CmbTipo.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(66, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Tag = "tTipo";
            this.labelControl9.Text = "tTipo";
            // 
            // BtBorrar
            // 
            this.BtBorrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBorrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtBorrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBorrar.Appearance.Options.UseBackColor = true;
            this.BtBorrar.Appearance.Options.UseForeColor = true;
            this.BtBorrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBorrar.ImageOptions.Image")));
            this.BtBorrar.Location = new System.Drawing.Point(12, 191);
            this.BtBorrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBorrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrar.Name = "BtBorrar";
            this.BtBorrar.Size = new System.Drawing.Size(110, 24);
            this.BtBorrar.TabIndex = 6;
            this.BtBorrar.Tag = "tBorrar";
            this.BtBorrar.Text = "tBorrar";
            this.BtBorrar.Visible = false;
            this.BtBorrar.Click += new System.EventHandler(this.BtBorrar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Tag = "tObservaciones";
            this.labelControl1.Text = "tObservaciones";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 1;
            // 
            // ImgCombo
            // 
            this.ImgCombo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCombo.ImageStream")));
            this.ImgCombo.Images.SetKeyName(0, "bullet_go.png");
            // 
            // LbFecha
            // 
            this.LbFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbFecha.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.LbFecha.Appearance.Options.UseFont = true;
            this.LbFecha.Location = new System.Drawing.Point(280, 29);
            this.LbFecha.Name = "LbFecha";
            this.LbFecha.Size = new System.Drawing.Size(135, 19);
            this.LbFecha.TabIndex = 0;
            this.LbFecha.Tag = "";
            this.LbFecha.Text = "Martes 31/08/1999";
            // 
            // Frm_CalendarioAltaDemanda_Dia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 227);
            this.Controls.Add(this.LbFecha);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtBorrar);
            this.Controls.Add(this.CmbTipo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Name = "Frm_CalendarioAltaDemanda_Dia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tPrevisionDemanda";
            this.Text = "tPrevisionDemanda";
            this.Load += new System.EventHandler(this.Frm_CalendarioAltaDemanda_Dia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbTipo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton BtBorrar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.Utils.ImageCollection ImgCombo;
        private DevExpress.XtraEditors.LabelControl LbFecha;
    }
}
