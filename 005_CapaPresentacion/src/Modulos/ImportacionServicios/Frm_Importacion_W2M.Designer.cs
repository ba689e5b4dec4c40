namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    partial class Frm_Importacion_W2M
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Importacion_W2M));
            this.LbTipoServicioROTT = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicioParte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoXLS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMinutos = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXLS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(187, 92);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 11;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Location = new System.Drawing.Point(317, 89);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new System.Drawing.Size(277, 20);
            this.CboTipoServicioParte.TabIndex = 12;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(187, 16);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(682, 15);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 4;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblProgressBar.Location = new System.Drawing.Point(490, 117);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(18, 13);
            this.LblProgressBar.TabIndex = 15;
            this.LblProgressBar.Text = "XXX";
            this.LblProgressBar.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBar.Location = new System.Drawing.Point(187, 135);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(622, 23);
            this.ProgressBar.TabIndex = 16;
            this.ProgressBar.Visible = false;
            // 
            // BtImportar
            // 
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(682, 63);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(127, 23);
            this.BtImportar.TabIndex = 17;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // TxtRutaArchivoXLS
            // 
            this.TxtRutaArchivoXLS.Location = new System.Drawing.Point(317, 65);
            this.TxtRutaArchivoXLS.Name = "TxtRutaArchivoXLS";
            this.TxtRutaArchivoXLS.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtRutaArchivoXLS.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaArchivoXLS.Size = new System.Drawing.Size(359, 20);
            this.TxtRutaArchivoXLS.TabIndex = 10;
            this.TxtRutaArchivoXLS.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(187, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(98, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Tag = "tSeleccioneElArchivo";
            this.labelControl1.Text = "tSeleccioneElArchivo";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(1, 2);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ReadOnly = true;
            this.pictureEdit3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit3.Properties.ZoomPercent = 55D;
            this.pictureEdit3.Size = new System.Drawing.Size(180, 115);
            this.pictureEdit3.TabIndex = 0;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(187, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Tag = "tTipoServicio";
            this.labelControl2.Text = "tTipoServicio";
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(682, 41);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 8;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // TxtDescTipoServicio
            // 
            this.TxtDescTipoServicio.Activar = true;
            this.TxtDescTipoServicio.CausesValidation = false;
            this.TxtDescTipoServicio.EnterMoveNextControl = true;
            this.TxtDescTipoServicio.Location = new System.Drawing.Point(399, 39);
            this.TxtDescTipoServicio.Name = "TxtDescTipoServicio";
            this.TxtDescTipoServicio.Properties.AllowFocused = false;
            this.TxtDescTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescTipoServicio.Size = new System.Drawing.Size(277, 20);
            this.TxtDescTipoServicio.TabIndex = 7;
            this.TxtDescTipoServicio.TabStop = false;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(317, 39);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(76, 20);
            this.TxtCodTipoServicio.TabIndex = 6;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(399, 13);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(277, 20);
            this.TxtDesCliente.TabIndex = 3;
            this.TxtDesCliente.TabStop = false;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(317, 13);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 2;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // labelControl63
            // 
            this.labelControl63.Location = new System.Drawing.Point(682, 92);
            this.labelControl63.Name = "labelControl63";
            this.labelControl63.Size = new System.Drawing.Size(41, 13);
            this.labelControl63.TabIndex = 14;
            this.labelControl63.Tag = "tMinutos";
            this.labelControl63.Text = "tMinutos";
            // 
            // TxtMinutos
            // 
            this.TxtMinutos.Location = new System.Drawing.Point(636, 89);
            this.TxtMinutos.Name = "TxtMinutos";
            this.TxtMinutos.Properties.MaxLength = 2;
            this.TxtMinutos.Size = new System.Drawing.Size(40, 20);
            this.TxtMinutos.TabIndex = 13;
            // 
            // Frm_Importacion_W2M
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 163);
            this.Controls.Add(this.labelControl63);
            this.Controls.Add(this.TxtMinutos);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtBuscarTipoServicio);
            this.Controls.Add(this.TxtDescTipoServicio);
            this.Controls.Add(this.TxtCodTipoServicio);
            this.Controls.Add(this.LbTipoServicioROTT);
            this.Controls.Add(this.CboTipoServicioParte);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.TxtRutaArchivoXLS);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit3);
            this.Name = "Frm_Importacion_W2M";
            this.Text = "Importación World 2 Meet";
            this.Load += new System.EventHandler(this.Frm_Importacion_W2M_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioParte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXLS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl LbTipoServicioROTT;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoServicioParte;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoXLS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoServicio;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.TextEdit TxtMinutos;
    }
}
