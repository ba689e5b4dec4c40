namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_Comisionista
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Comisionista));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.ofv = new DevExpress.XtraEditors.PanelControl();
            this.BtVisionGlobal = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtWebContra = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtWebUser = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkActivarInternet = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPaisDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono2 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtUrl = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ofv)).BeginInit();
            this.ofv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWebContra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWebUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkActivarInternet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(284, 386);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 15;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(390, 386);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 14;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(75, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Tag = "tNombre";
            this.labelControl2.Text = "tNombre";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(75, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(75, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Tag = "tDomicilio";
            this.labelControl3.Text = "tDomicilio";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(75, 90);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 47;
            this.labelControl4.Tag = "tPoblacion";
            this.labelControl4.Text = "tPoblacion";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(75, 116);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 49;
            this.labelControl5.Tag = "tProvincia";
            this.labelControl5.Text = "tProvincia";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(75, 247);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 53;
            this.labelControl7.Tag = "tWeb";
            this.labelControl7.Text = "tWeb";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(75, 273);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(75, 13);
            this.labelControl8.TabIndex = 55;
            this.labelControl8.Tag = "tObservaciones";
            this.labelControl8.Text = "tObservaciones";
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(185, 273);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtObservaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtObservaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtObservaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtObservaciones.Size = new System.Drawing.Size(305, 107);
            this.TxtObservaciones.TabIndex = 12;
            // 
            // ofv
            // 
            this.ofv.Controls.Add(this.BtVisionGlobal);
            this.ofv.Controls.Add(this.pictureEdit2);
            this.ofv.Controls.Add(this.labelControl11);
            this.ofv.Controls.Add(this.labelControl10);
            this.ofv.Controls.Add(this.TxtWebContra);
            this.ofv.Controls.Add(this.TxtWebUser);
            this.ofv.Location = new System.Drawing.Point(106, 310);
            this.ofv.Name = "ofv";
            this.ofv.Size = new System.Drawing.Size(305, 70);
            this.ofv.TabIndex = 13;
            this.ofv.Visible = false;
            // 
            // BtVisionGlobal
            // 
            this.BtVisionGlobal.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.BtVisionGlobal.Appearance.BorderColor = System.Drawing.Color.Black;
            this.BtVisionGlobal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtVisionGlobal.Appearance.Options.UseBackColor = true;
            this.BtVisionGlobal.Appearance.Options.UseBorderColor = true;
            this.BtVisionGlobal.Appearance.Options.UseForeColor = true;
            this.BtVisionGlobal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVisionGlobal.ImageOptions.Image")));
            this.BtVisionGlobal.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.BtVisionGlobal.Location = new System.Drawing.Point(-175, 5);
            this.BtVisionGlobal.Margin = new System.Windows.Forms.Padding(1);
            this.BtVisionGlobal.Name = "BtVisionGlobal";
            this.BtVisionGlobal.Size = new System.Drawing.Size(122, 24);
            this.BtVisionGlobal.TabIndex = 674;
            this.BtVisionGlobal.Tag = "tVisionGlobal";
            this.BtVisionGlobal.Text = "tVisionGlobal";
            this.BtVisionGlobal.Click += new System.EventHandler(this.BtVisionGlobal_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(25, 9);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit2.TabIndex = 674;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(112, 43);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 13);
            this.labelControl11.TabIndex = 61;
            this.labelControl11.Tag = "tContraseña";
            this.labelControl11.Text = "tContraseña";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(112, 20);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 13);
            this.labelControl10.TabIndex = 60;
            this.labelControl10.Tag = "tUsuario";
            this.labelControl10.Text = "tUsuario";
            // 
            // TxtWebContra
            // 
            this.TxtWebContra.Activar = true;
            this.TxtWebContra.Enabled = false;
            this.TxtWebContra.EnterMoveNextControl = true;
            this.TxtWebContra.Location = new System.Drawing.Point(191, 43);
            this.TxtWebContra.Name = "TxtWebContra";
            this.TxtWebContra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtWebContra.Properties.Appearance.Options.UseBackColor = true;
            this.TxtWebContra.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtWebContra.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtWebContra.Properties.Mask.BeepOnError = true;
            this.TxtWebContra.Properties.Mask.EditMask = ".{0,50}";
            this.TxtWebContra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtWebContra.Properties.MaxLength = 50;
            this.TxtWebContra.Size = new System.Drawing.Size(101, 20);
            this.TxtWebContra.TabIndex = 1;
            // 
            // TxtWebUser
            // 
            this.TxtWebUser.Activar = true;
            this.TxtWebUser.Enabled = false;
            this.TxtWebUser.EnterMoveNextControl = true;
            this.TxtWebUser.Location = new System.Drawing.Point(191, 17);
            this.TxtWebUser.Name = "TxtWebUser";
            this.TxtWebUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtWebUser.Properties.Appearance.Options.UseBackColor = true;
            this.TxtWebUser.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtWebUser.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtWebUser.Properties.Mask.BeepOnError = true;
            this.TxtWebUser.Properties.Mask.EditMask = ".{0,50}";
            this.TxtWebUser.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtWebUser.Properties.MaxLength = 50;
            this.TxtWebUser.Size = new System.Drawing.Size(101, 20);
            this.TxtWebUser.TabIndex = 0;
            // 
            // ChkActivarInternet
            // 
            this.ChkActivarInternet.Location = new System.Drawing.Point(77, 308);
            this.ChkActivarInternet.Name = "ChkActivarInternet";
            this.ChkActivarInternet.Size = new System.Drawing.Size(23, 19);
            this.ChkActivarInternet.TabIndex = 15;
            this.ChkActivarInternet.Visible = false;
            this.ChkActivarInternet.CheckedChanged += new System.EventHandler(this.ChkActivarInternet_Changed);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(-4, 311);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(67, 13);
            this.labelControl9.TabIndex = 59;
            this.labelControl9.Tag = "tOficinaVirtual";
            this.labelControl9.Text = "tOficinaVirtual";
            this.labelControl9.Visible = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(75, 221);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(28, 13);
            this.labelControl12.TabIndex = 60;
            this.labelControl12.Tag = "tEmail";
            this.labelControl12.Text = "tEmail";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(75, 168);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(46, 13);
            this.labelControl13.TabIndex = 62;
            this.labelControl13.Tag = "tTelefono";
            this.labelControl13.Text = "tTelefono";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(314, 171);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(28, 13);
            this.labelControl14.TabIndex = 64;
            this.labelControl14.Tag = "tMovil";
            this.labelControl14.Text = "tMovil";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(75, 198);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(22, 13);
            this.labelControl15.TabIndex = 66;
            this.labelControl15.Tag = "tFax";
            this.labelControl15.Text = "tFax";
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(494, 142);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 6;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(75, 145);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(23, 13);
            this.labelControl43.TabIndex = 106;
            this.labelControl43.Tag = "tPais";
            this.labelControl43.Text = "tPais";
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(148, 142);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Properties.Mask.BeepOnError = true;
            this.TxtPais.Properties.Mask.EditMask = ".{0,50}";
            this.TxtPais.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPais.Properties.MaxLength = 50;
            this.TxtPais.Size = new System.Drawing.Size(31, 20);
            this.TxtPais.TabIndex = 109;
            this.TxtPais.Visible = false;
            // 
            // TxtPaisDesc
            // 
            this.TxtPaisDesc.Activar = true;
            this.TxtPaisDesc.EnterMoveNextControl = true;
            this.TxtPaisDesc.Location = new System.Drawing.Point(185, 142);
            this.TxtPaisDesc.Name = "TxtPaisDesc";
            this.TxtPaisDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtPaisDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPaisDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPaisDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPaisDesc.Size = new System.Drawing.Size(305, 20);
            this.TxtPaisDesc.TabIndex = 108;
            // 
            // TxtFax
            // 
            this.TxtFax.Activar = true;
            this.TxtFax.EnterMoveNextControl = true;
            this.TxtFax.Location = new System.Drawing.Point(185, 195);
            this.TxtFax.Name = "TxtFax";
            this.TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFax.Properties.Mask.BeepOnError = true;
            this.TxtFax.Properties.Mask.EditMask = ".{0,50}";
            this.TxtFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtFax.Properties.MaxLength = 50;
            this.TxtFax.Size = new System.Drawing.Size(113, 20);
            this.TxtFax.TabIndex = 9;
            // 
            // TxtTelefono2
            // 
            this.TxtTelefono2.Activar = true;
            this.TxtTelefono2.EnterMoveNextControl = true;
            this.TxtTelefono2.Location = new System.Drawing.Point(376, 168);
            this.TxtTelefono2.Name = "TxtTelefono2";
            this.TxtTelefono2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono2.Properties.Mask.BeepOnError = true;
            this.TxtTelefono2.Properties.Mask.EditMask = ".{0,50}";
            this.TxtTelefono2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTelefono2.Properties.MaxLength = 50;
            this.TxtTelefono2.Size = new System.Drawing.Size(114, 20);
            this.TxtTelefono2.TabIndex = 8;
            // 
            // TxtTelefono1
            // 
            this.TxtTelefono1.Activar = true;
            this.TxtTelefono1.EnterMoveNextControl = true;
            this.TxtTelefono1.Location = new System.Drawing.Point(185, 168);
            this.TxtTelefono1.Name = "TxtTelefono1";
            this.TxtTelefono1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono1.Properties.Mask.BeepOnError = true;
            this.TxtTelefono1.Properties.Mask.EditMask = ".{0,50}";
            this.TxtTelefono1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTelefono1.Properties.MaxLength = 50;
            this.TxtTelefono1.Size = new System.Drawing.Size(113, 20);
            this.TxtTelefono1.TabIndex = 7;
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(185, 221);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.Mask.BeepOnError = true;
            this.TxtEmail.Properties.Mask.EditMask = ".{0,150}";
            this.TxtEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtEmail.Properties.MaxLength = 150;
            this.TxtEmail.Size = new System.Drawing.Size(305, 20);
            this.TxtEmail.TabIndex = 10;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(237, 90);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Properties.Mask.EditMask = ".{0,100}";
            this.TxtPoblacion.Properties.MaxLength = 100;
            this.TxtPoblacion.Size = new System.Drawing.Size(253, 20);
            this.TxtPoblacion.TabIndex = 4;
            // 
            // TxtUrl
            // 
            this.TxtUrl.Activar = true;
            this.TxtUrl.EnterMoveNextControl = true;
            this.TxtUrl.Location = new System.Drawing.Point(185, 247);
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUrl.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUrl.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUrl.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUrl.Properties.Mask.BeepOnError = true;
            this.TxtUrl.Properties.Mask.EditMask = ".{0,50}";
            this.TxtUrl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtUrl.Properties.MaxLength = 50;
            this.TxtUrl.Size = new System.Drawing.Size(305, 20);
            this.TxtUrl.TabIndex = 11;
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(185, 116);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.Mask.BeepOnError = true;
            this.TxtProvincia.Properties.Mask.EditMask = ".{0,254}";
            this.TxtProvincia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtProvincia.Size = new System.Drawing.Size(305, 20);
            this.TxtProvincia.TabIndex = 5;
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(185, 90);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.Mask.BeepOnError = true;
            this.TxtCodPostal.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCodPostal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCodPostal.Properties.MaxLength = 50;
            this.TxtCodPostal.Size = new System.Drawing.Size(46, 20);
            this.TxtCodPostal.TabIndex = 3;
            this.TxtCodPostal.Leave += new System.EventHandler(this.TxtCodPostal_Leave);
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(185, 64);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.Mask.BeepOnError = true;
            this.TxtDomicilio.Properties.Mask.EditMask = ".{0,249}";
            this.TxtDomicilio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDomicilio.Properties.MaxLength = 250;
            this.TxtDomicilio.Size = new System.Drawing.Size(305, 20);
            this.TxtDomicilio.TabIndex = 2;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(185, 38);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.Mask.EditMask = ".{0,254}";
            this.TxtNombre.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(305, 20);
            this.TxtNombre.TabIndex = 1;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(185, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 673;
            // 
            // Frm_Comisionista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 422);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtPais);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPaisDesc);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.TxtFax);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtTelefono2);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtTelefono1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.ofv);
            this.Controls.Add(this.ChkActivarInternet);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtObservaciones);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Comisionista";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tComisionistas";
            this.Text = "tComisionistas";
            this.Load += new System.EventHandler(this.Frm_Comisionista_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Comisionista_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ofv)).EndInit();
            this.ofv.ResumeLayout(false);
            this.ofv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWebContra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWebUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkActivarInternet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtUrl;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraEditors.PanelControl ofv;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtWebContra;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtWebUser;
        private DevExpress.XtraEditors.CheckEdit ChkActivarInternet;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFax;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPaisDesc;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtVisionGlobal;
    }
}
