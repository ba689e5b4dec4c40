namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_SeguroEmpresa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeguroEmpresa));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPaisDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPersona_Contacto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtUrl = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono_2 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono_1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCod_Postal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersona_Contacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Postal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(101, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(101, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Tag = "tNombre";
            this.labelControl2.Text = "tNombre";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(101, 145);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 42;
            this.labelControl3.Tag = "tDomicilio";
            this.labelControl3.Text = "tDomicilio";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(372, 197);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 43;
            this.labelControl4.Tag = "tCodPostal";
            this.labelControl4.Text = "tCodPostal";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(101, 171);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(49, 13);
            this.labelControl6.TabIndex = 45;
            this.labelControl6.Tag = "tPoblacion";
            this.labelControl6.Text = "tPoblacion";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(101, 197);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(47, 13);
            this.labelControl7.TabIndex = 46;
            this.labelControl7.Tag = "tProvincia";
            this.labelControl7.Text = "tProvincia";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(101, 119);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(51, 13);
            this.labelControl8.TabIndex = 47;
            this.labelControl8.Tag = "tTelefonos";
            this.labelControl8.Text = "tTelefonos";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(101, 249);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(26, 13);
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Tag = "tWeb";
            this.labelControl12.Text = "tWeb";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(101, 275);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(75, 13);
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Tag = "tObservaciones";
            this.labelControl13.Text = "tObservaciones";
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(224, 272);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Size = new System.Drawing.Size(292, 107);
            this.TxtObservaciones.TabIndex = 12;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(101, 67);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(90, 13);
            this.labelControl14.TabIndex = 57;
            this.labelControl14.Tag = "tPersonaContacto";
            this.labelControl14.Text = "tPersona Contacto";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(310, 385);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 14;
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
            this.BtAceptar.Location = new System.Drawing.Point(416, 385);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 13;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(101, 93);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(28, 13);
            this.labelControl15.TabIndex = 60;
            this.labelControl15.Tag = "tEmail";
            this.labelControl15.Text = "tEmail";
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(522, 220);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 10;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(101, 223);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(23, 13);
            this.labelControl43.TabIndex = 110;
            this.labelControl43.Tag = "tPais";
            this.labelControl43.Text = "tPais";
            // 
            // TxtPaisDesc
            // 
            this.TxtPaisDesc.Activar = true;
            this.TxtPaisDesc.EnterMoveNextControl = true;
            this.TxtPaisDesc.Location = new System.Drawing.Point(224, 220);
            this.TxtPaisDesc.Name = "TxtPaisDesc";
            this.TxtPaisDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtPaisDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPaisDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPaisDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPaisDesc.Size = new System.Drawing.Size(292, 20);
            this.TxtPaisDesc.TabIndex = 112;
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(166, 220);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Size = new System.Drawing.Size(13, 20);
            this.TxtPais.TabIndex = 111;
            this.TxtPais.Visible = false;
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(224, 90);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.Mask.BeepOnError = true;
            this.TxtEmail.Properties.Mask.EditMask = ".{0,150}";
            this.TxtEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtEmail.Properties.MaxLength = 150;
            this.TxtEmail.Size = new System.Drawing.Size(292, 20);
            this.TxtEmail.TabIndex = 3;
            // 
            // TxtPersona_Contacto
            // 
            this.TxtPersona_Contacto.Activar = true;
            this.TxtPersona_Contacto.EnterMoveNextControl = true;
            this.TxtPersona_Contacto.Location = new System.Drawing.Point(224, 64);
            this.TxtPersona_Contacto.Name = "TxtPersona_Contacto";
            this.TxtPersona_Contacto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPersona_Contacto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPersona_Contacto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPersona_Contacto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPersona_Contacto.Properties.Mask.BeepOnError = true;
            this.TxtPersona_Contacto.Properties.Mask.EditMask = ".{0,150}";
            this.TxtPersona_Contacto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPersona_Contacto.Properties.MaxLength = 150;
            this.TxtPersona_Contacto.Size = new System.Drawing.Size(292, 20);
            this.TxtPersona_Contacto.TabIndex = 2;
            // 
            // TxtUrl
            // 
            this.TxtUrl.Activar = true;
            this.TxtUrl.EnterMoveNextControl = true;
            this.TxtUrl.Location = new System.Drawing.Point(224, 246);
            this.TxtUrl.Name = "TxtUrl";
            this.TxtUrl.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUrl.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUrl.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUrl.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUrl.Properties.Mask.BeepOnError = true;
            this.TxtUrl.Properties.Mask.EditMask = ".{0,50}";
            this.TxtUrl.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtUrl.Properties.MaxLength = 50;
            this.TxtUrl.Size = new System.Drawing.Size(292, 20);
            this.TxtUrl.TabIndex = 11;
            // 
            // TxtTelefono_2
            // 
            this.TxtTelefono_2.Activar = true;
            this.TxtTelefono_2.EnterMoveNextControl = true;
            this.TxtTelefono_2.Location = new System.Drawing.Point(382, 116);
            this.TxtTelefono_2.Name = "TxtTelefono_2";
            this.TxtTelefono_2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono_2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono_2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono_2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono_2.Properties.Mask.BeepOnError = true;
            this.TxtTelefono_2.Properties.Mask.EditMask = ".{0,50}";
            this.TxtTelefono_2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTelefono_2.Properties.MaxLength = 50;
            this.TxtTelefono_2.Size = new System.Drawing.Size(134, 20);
            this.TxtTelefono_2.TabIndex = 5;
            // 
            // TxtTelefono_1
            // 
            this.TxtTelefono_1.Activar = true;
            this.TxtTelefono_1.EnterMoveNextControl = true;
            this.TxtTelefono_1.Location = new System.Drawing.Point(224, 116);
            this.TxtTelefono_1.Name = "TxtTelefono_1";
            this.TxtTelefono_1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono_1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono_1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono_1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono_1.Properties.Mask.BeepOnError = true;
            this.TxtTelefono_1.Properties.Mask.EditMask = ".{0,50}";
            this.TxtTelefono_1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtTelefono_1.Properties.MaxLength = 50;
            this.TxtTelefono_1.Size = new System.Drawing.Size(152, 20);
            this.TxtTelefono_1.TabIndex = 4;
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(224, 194);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.Mask.BeepOnError = true;
            this.TxtProvincia.Properties.Mask.EditMask = ".{0,255}";
            this.TxtProvincia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(142, 20);
            this.TxtProvincia.TabIndex = 8;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(224, 168);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Properties.Mask.EditMask = ".{0,100}";
            this.TxtPoblacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPoblacion.Properties.MaxLength = 100;
            this.TxtPoblacion.Size = new System.Drawing.Size(292, 20);
            this.TxtPoblacion.TabIndex = 7;
            // 
            // TxtCod_Postal
            // 
            this.TxtCod_Postal.Activar = true;
            this.TxtCod_Postal.EnterMoveNextControl = true;
            this.TxtCod_Postal.Location = new System.Drawing.Point(430, 194);
            this.TxtCod_Postal.Name = "TxtCod_Postal";
            this.TxtCod_Postal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCod_Postal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCod_Postal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCod_Postal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCod_Postal.Properties.Mask.BeepOnError = true;
            this.TxtCod_Postal.Properties.Mask.EditMask = ".{0,50}";
            this.TxtCod_Postal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtCod_Postal.Properties.MaxLength = 50;
            this.TxtCod_Postal.Size = new System.Drawing.Size(86, 20);
            this.TxtCod_Postal.TabIndex = 9;
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(224, 142);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.Mask.BeepOnError = true;
            this.TxtDomicilio.Properties.Mask.EditMask = ".{0,250}";
            this.TxtDomicilio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDomicilio.Properties.MaxLength = 250;
            this.TxtDomicilio.Size = new System.Drawing.Size(292, 20);
            this.TxtDomicilio.TabIndex = 6;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(224, 38);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.Mask.EditMask = ".{0,255}";
            this.TxtNombre.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(292, 20);
            this.TxtNombre.TabIndex = 1;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(224, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(87, 20);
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
            this.pictureEdit1.TabIndex = 674;
            // 
            // Frm_SeguroEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 415);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPaisDesc);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.TxtPais);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtPersona_Contacto);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtObservaciones);
            this.Controls.Add(this.TxtUrl);
            this.Controls.Add(this.TxtTelefono_2);
            this.Controls.Add(this.TxtTelefono_1);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.TxtCod_Postal);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SeguroEmpresa";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tSeguroEmpresa";
            this.Text = "tSeguroEmpresa";
            this.Load += new System.EventHandler(this.Frm_SeguroEmpresa_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_SeguroEmpresa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPersona_Contacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Postal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDomicilio;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCod_Postal;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtProvincia;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono_1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono_2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtUrl;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPersona_Contacto;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtEmail;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPaisDesc;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
