namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_EncuestaUsuario_Cartel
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EncuestaUsuario_Cartel));
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminarImgCabecera = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.BtSeleccionarImgCabecera = new DevExpress.XtraEditors.SimpleButton();
            this.PicImgCabecera = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminarImgDescripcion = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtSeleccionarImgDescripcion = new DevExpress.XtraEditors.SimpleButton();
            this.PicImgDescripcion = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminarLogoEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtSeleccionarLogoEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.PicLogoEmpresa = new DevExpress.XtraEditors.PictureEdit();
            this.BtPrevisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.WBVistaPrevia = new System.Windows.Forms.WebBrowser();
            this.TxtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.TxtTextoQR = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTitulo = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImgCabecera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImgDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLogoEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoQR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTitulo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(27, 378);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(193, 13);
            this.labelControl52.TabIndex = 11;
            this.labelControl52.Tag = "Max 1200x600 pixels JPG - Max 1000 kb";
            this.labelControl52.Text = "Max 1200x600 pixels JPG - Max 1000 kb";
            // 
            // BtEliminarImgCabecera
            // 
            this.BtEliminarImgCabecera.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarImgCabecera.ImageOptions.Image")));
            this.BtEliminarImgCabecera.Location = new System.Drawing.Point(57, 353);
            this.BtEliminarImgCabecera.Name = "BtEliminarImgCabecera";
            this.BtEliminarImgCabecera.Size = new System.Drawing.Size(25, 19);
            this.BtEliminarImgCabecera.TabIndex = 10;
            this.BtEliminarImgCabecera.Click += new System.EventHandler(this.BtEliminarImgCabecera_Click);
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            this.pictureEdit10.Location = new System.Drawing.Point(17, 224);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.AllowFocused = false;
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit10.TabIndex = 6;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(43, 228);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(81, 13);
            this.labelControl26.TabIndex = 7;
            this.labelControl26.Tag = "tImgCabecera";
            this.labelControl26.Text = "tImgCabecera";
            // 
            // BtSeleccionarImgCabecera
            // 
            this.BtSeleccionarImgCabecera.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarImgCabecera.ImageOptions.Image")));
            this.BtSeleccionarImgCabecera.Location = new System.Drawing.Point(88, 353);
            this.BtSeleccionarImgCabecera.Name = "BtSeleccionarImgCabecera";
            this.BtSeleccionarImgCabecera.Size = new System.Drawing.Size(128, 19);
            this.BtSeleccionarImgCabecera.TabIndex = 9;
            this.BtSeleccionarImgCabecera.Tag = "tSeleccionarImg";
            this.BtSeleccionarImgCabecera.Text = "tSeleccionarImg";
            this.BtSeleccionarImgCabecera.Click += new System.EventHandler(this.BtSeleccionarImgCabecera_Click);
            // 
            // PicImgCabecera
            // 
            this.PicImgCabecera.Location = new System.Drawing.Point(17, 250);
            this.PicImgCabecera.Name = "PicImgCabecera";
            this.PicImgCabecera.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.PicImgCabecera.Size = new System.Drawing.Size(199, 97);
            this.PicImgCabecera.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(17, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Tag = "tTitulo";
            this.labelControl6.Text = "tTitulo";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(837, 503);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 27;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(943, 503);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 26;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(17, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tDescripcion";
            this.labelControl1.Text = "tDescripcion";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(17, 126);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Tag = "tTextoQR";
            this.labelControl2.Text = "tTextoQR";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(266, 378);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(181, 13);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Tag = "Max 300x300 pixels JPG - Max 200 kb";
            this.labelControl3.Text = "Max 300x300 pixels JPG - Max 200 kb";
            // 
            // BtEliminarImgDescripcion
            // 
            this.BtEliminarImgDescripcion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarImgDescripcion.ImageOptions.Image")));
            this.BtEliminarImgDescripcion.Location = new System.Drawing.Point(291, 353);
            this.BtEliminarImgDescripcion.Name = "BtEliminarImgDescripcion";
            this.BtEliminarImgDescripcion.Size = new System.Drawing.Size(25, 19);
            this.BtEliminarImgDescripcion.TabIndex = 16;
            this.BtEliminarImgDescripcion.Click += new System.EventHandler(this.BtEliminarImgDescripcion_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(251, 224);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(277, 228);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Tag = "tImgDescripcion";
            this.labelControl4.Text = "tImgDescripcion";
            // 
            // BtSeleccionarImgDescripcion
            // 
            this.BtSeleccionarImgDescripcion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarImgDescripcion.ImageOptions.Image")));
            this.BtSeleccionarImgDescripcion.Location = new System.Drawing.Point(322, 353);
            this.BtSeleccionarImgDescripcion.Name = "BtSeleccionarImgDescripcion";
            this.BtSeleccionarImgDescripcion.Size = new System.Drawing.Size(128, 19);
            this.BtSeleccionarImgDescripcion.TabIndex = 15;
            this.BtSeleccionarImgDescripcion.Tag = "tSeleccionarImg";
            this.BtSeleccionarImgDescripcion.Text = "tSeleccionarImg";
            this.BtSeleccionarImgDescripcion.Click += new System.EventHandler(this.BtSeleccionarImgDescripcion_Click);
            // 
            // PicImgDescripcion
            // 
            this.PicImgDescripcion.Location = new System.Drawing.Point(251, 250);
            this.PicImgDescripcion.Name = "PicImgDescripcion";
            this.PicImgDescripcion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.PicImgDescripcion.Size = new System.Drawing.Size(199, 97);
            this.PicImgDescripcion.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(495, 378);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(181, 13);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Tag = "Max 400x400 pixels JPG - Max 300 kb";
            this.labelControl5.Text = "Max 400x400 pixels JPG - Max 300 kb";
            // 
            // BtEliminarLogoEmpresa
            // 
            this.BtEliminarLogoEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarLogoEmpresa.ImageOptions.Image")));
            this.BtEliminarLogoEmpresa.Location = new System.Drawing.Point(525, 353);
            this.BtEliminarLogoEmpresa.Name = "BtEliminarLogoEmpresa";
            this.BtEliminarLogoEmpresa.Size = new System.Drawing.Size(25, 19);
            this.BtEliminarLogoEmpresa.TabIndex = 22;
            this.BtEliminarLogoEmpresa.Click += new System.EventHandler(this.BtEliminarLogoEmpresa_Click);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(485, 224);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.AllowFocused = false;
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit5.TabIndex = 18;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(511, 228);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(103, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Tag = "tLogotipoEmpresa";
            this.labelControl7.Text = "tLogotipoEmpresa";
            // 
            // BtSeleccionarLogoEmpresa
            // 
            this.BtSeleccionarLogoEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarLogoEmpresa.ImageOptions.Image")));
            this.BtSeleccionarLogoEmpresa.Location = new System.Drawing.Point(556, 353);
            this.BtSeleccionarLogoEmpresa.Name = "BtSeleccionarLogoEmpresa";
            this.BtSeleccionarLogoEmpresa.Size = new System.Drawing.Size(128, 19);
            this.BtSeleccionarLogoEmpresa.TabIndex = 21;
            this.BtSeleccionarLogoEmpresa.Tag = "tSeleccionarImg";
            this.BtSeleccionarLogoEmpresa.Text = "tSeleccionarImg";
            this.BtSeleccionarLogoEmpresa.Click += new System.EventHandler(this.BtSeleccionarLogoEmpresa_Click);
            // 
            // PicLogoEmpresa
            // 
            this.PicLogoEmpresa.Location = new System.Drawing.Point(485, 250);
            this.PicLogoEmpresa.Name = "PicLogoEmpresa";
            this.PicLogoEmpresa.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.PicLogoEmpresa.Size = new System.Drawing.Size(199, 97);
            this.PicLogoEmpresa.TabIndex = 20;
            // 
            // BtPrevisualizar
            // 
            this.BtPrevisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtPrevisualizar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtPrevisualizar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtPrevisualizar.Appearance.Options.UseBackColor = true;
            this.BtPrevisualizar.Appearance.Options.UseForeColor = true;
            this.BtPrevisualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPrevisualizar.ImageOptions.Image")));
            this.BtPrevisualizar.Location = new System.Drawing.Point(17, 503);
            this.BtPrevisualizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPrevisualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPrevisualizar.Margin = new System.Windows.Forms.Padding(1);
            this.BtPrevisualizar.Name = "BtPrevisualizar";
            this.BtPrevisualizar.Size = new System.Drawing.Size(100, 24);
            this.BtPrevisualizar.TabIndex = 25;
            this.BtPrevisualizar.Tag = "tPrevisualizar";
            this.BtPrevisualizar.Text = "tPrevisualizar";
            this.BtPrevisualizar.Click += new System.EventHandler(this.BtPrevisualizar_Click);
            // 
            // WBVistaPrevia
            // 
            this.WBVistaPrevia.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.WBVistaPrevia.Location = new System.Drawing.Point(714, 12);
            this.WBVistaPrevia.MinimumSize = new System.Drawing.Size(20, 20);
            this.WBVistaPrevia.Name = "WBVistaPrevia";
            this.WBVistaPrevia.ScrollBarsEnabled = false;
            this.WBVistaPrevia.Size = new System.Drawing.Size(329, 470);
            this.WBVistaPrevia.TabIndex = 24;
            this.WBVistaPrevia.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WBVistaPrevia_DocumentCompleted);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(123, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.MaxLength = 700;
            this.TxtDescripcion.Size = new System.Drawing.Size(561, 79);
            this.TxtDescripcion.TabIndex = 3;
            // 
            // TxtTextoQR
            // 
            this.TxtTextoQR.Activar = true;
            this.TxtTextoQR.EnterMoveNextControl = true;
            this.TxtTextoQR.Location = new System.Drawing.Point(123, 123);
            this.TxtTextoQR.Name = "TxtTextoQR";
            this.TxtTextoQR.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTextoQR.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTextoQR.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTextoQR.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTextoQR.Properties.Mask.BeepOnError = true;
            this.TxtTextoQR.Properties.Mask.EditMask = ".{0,200}";
            this.TxtTextoQR.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTextoQR.Properties.MaxLength = 255;
            this.TxtTextoQR.Size = new System.Drawing.Size(561, 20);
            this.TxtTextoQR.TabIndex = 5;
            // 
            // TxtTitulo
            // 
            this.TxtTitulo.Activar = true;
            this.TxtTitulo.EnterMoveNextControl = true;
            this.TxtTitulo.Location = new System.Drawing.Point(123, 12);
            this.TxtTitulo.Name = "TxtTitulo";
            this.TxtTitulo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTitulo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTitulo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTitulo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTitulo.Properties.Mask.BeepOnError = true;
            this.TxtTitulo.Properties.Mask.EditMask = ".{0,200}";
            this.TxtTitulo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTitulo.Properties.MaxLength = 255;
            this.TxtTitulo.Size = new System.Drawing.Size(561, 20);
            this.TxtTitulo.TabIndex = 1;
            // 
            // Frm_EncuestaUsuario_Cartel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 537);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.WBVistaPrevia);
            this.Controls.Add(this.BtPrevisualizar);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtEliminarLogoEmpresa);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.BtSeleccionarLogoEmpresa);
            this.Controls.Add(this.PicLogoEmpresa);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtEliminarImgDescripcion);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtSeleccionarImgDescripcion);
            this.Controls.Add(this.PicImgDescripcion);
            this.Controls.Add(this.TxtTextoQR);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtTitulo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl52);
            this.Controls.Add(this.BtEliminarImgCabecera);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.BtSeleccionarImgCabecera);
            this.Controls.Add(this.PicImgCabecera);
            this.Name = "Frm_EncuestaUsuario_Cartel";
            this.Tag = "tCartel";
            this.Text = "tCartel";
            this.Load += new System.EventHandler(this.Frm_EncuestaUsuario_Cartel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImgCabecera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImgDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLogoEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoQR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTitulo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.SimpleButton BtEliminarImgCabecera;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarImgCabecera;
        private DevExpress.XtraEditors.PictureEdit PicImgCabecera;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTitulo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTextoQR;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtEliminarImgDescripcion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarImgDescripcion;
        private DevExpress.XtraEditors.PictureEdit PicImgDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtEliminarLogoEmpresa;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarLogoEmpresa;
        private DevExpress.XtraEditors.PictureEdit PicLogoEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtPrevisualizar;
        private System.Windows.Forms.WebBrowser WBVistaPrevia;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcion;
    }
}
