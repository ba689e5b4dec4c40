namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Factura_ModificarDatosCliente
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_ModificarDatosCliente));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPais_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvinciaEnvio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacionEnvio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostalEnvio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDomicilioEnvio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCuentaBancariaCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvinciaEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostalEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilioEnvio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaBancariaCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit1.TabIndex = 672;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(269, 306);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 670;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(382, 306);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 669;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(82, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 676;
            this.labelControl4.Tag = "tNombre";
            this.labelControl4.Text = "tNombre";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(172, 38);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 200;
            this.TxtNombre.Size = new System.Drawing.Size(303, 20);
            this.TxtNombre.TabIndex = 674;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(17, 13);
            this.labelControl2.TabIndex = 675;
            this.labelControl2.Tag = "tCIF";
            this.labelControl2.Text = "CIF";
            // 
            // TxtCIF
            // 
            this.TxtCIF.Activar = true;
            this.TxtCIF.EnterMoveNextControl = true;
            this.TxtCIF.Location = new System.Drawing.Point(172, 12);
            this.TxtCIF.Name = "TxtCIF";
            this.TxtCIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCIF.Properties.MaxLength = 50;
            this.TxtCIF.Size = new System.Drawing.Size(100, 20);
            this.TxtCIF.TabIndex = 673;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(82, 78);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(401, 141);
            this.xtraTabControl1.TabIndex = 677;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.BtBuscarPais);
            this.xtraTabPage1.Controls.Add(this.TxtPais_Desc);
            this.xtraTabPage1.Controls.Add(this.labelControl29);
            this.xtraTabPage1.Controls.Add(this.TxtPais);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.TxtProvincia);
            this.xtraTabPage1.Controls.Add(this.TxtPoblacion);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.TxtCodPostal);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.TxtDomicilio);
            this.xtraTabPage1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image")));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(395, 110);
            this.xtraTabPage1.Tag = "tDireccionFiscal";
            this.xtraTabPage1.Text = "tDireccionFiscal";
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(370, 83);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 66;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // TxtPais_Desc
            // 
            this.TxtPais_Desc.Activar = true;
            this.TxtPais_Desc.EnterMoveNextControl = true;
            this.TxtPais_Desc.Location = new System.Drawing.Point(96, 82);
            this.TxtPais_Desc.Name = "TxtPais_Desc";
            this.TxtPais_Desc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtPais_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais_Desc.Size = new System.Drawing.Size(270, 20);
            this.TxtPais_Desc.TabIndex = 64;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(6, 85);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(23, 13);
            this.labelControl29.TabIndex = 65;
            this.labelControl29.Tag = "tPais";
            this.labelControl29.Text = "tPais";
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(76, 82);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Size = new System.Drawing.Size(14, 20);
            this.TxtPais.TabIndex = 7;
            this.TxtPais.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 62;
            this.labelControl6.Tag = "tProvincia";
            this.labelControl6.Text = "tProvincia";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(96, 56);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(294, 20);
            this.TxtProvincia.TabIndex = 6;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(186, 30);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.MaxLength = 100;
            this.TxtPoblacion.Size = new System.Drawing.Size(204, 20);
            this.TxtPoblacion.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 33);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 13);
            this.labelControl8.TabIndex = 61;
            this.labelControl8.Tag = "tCodPostal";
            this.labelControl8.Text = "tCodPostal";
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(96, 30);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.MaxLength = 10;
            this.TxtCodPostal.Size = new System.Drawing.Size(84, 20);
            this.TxtCodPostal.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 60;
            this.labelControl7.Tag = "tDomicilio";
            this.labelControl7.Text = "tDomicilio";
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(96, 4);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.MaxLength = 250;
            this.TxtDomicilio.Size = new System.Drawing.Size(294, 20);
            this.TxtDomicilio.TabIndex = 3;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.TxtProvinciaEnvio);
            this.xtraTabPage2.Controls.Add(this.TxtPoblacionEnvio);
            this.xtraTabPage2.Controls.Add(this.labelControl5);
            this.xtraTabPage2.Controls.Add(this.TxtCodPostalEnvio);
            this.xtraTabPage2.Controls.Add(this.labelControl9);
            this.xtraTabPage2.Controls.Add(this.TxtDomicilioEnvio);
            this.xtraTabPage2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage2.ImageOptions.Image")));
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(395, 110);
            this.xtraTabPage2.Tag = "tDireccionEnvio";
            this.xtraTabPage2.Text = "tDireccionEnvio";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 69;
            this.labelControl3.Tag = "tProvincia";
            this.labelControl3.Text = "tProvincia";
            // 
            // TxtProvinciaEnvio
            // 
            this.TxtProvinciaEnvio.Activar = true;
            this.TxtProvinciaEnvio.EnterMoveNextControl = true;
            this.TxtProvinciaEnvio.Location = new System.Drawing.Point(96, 56);
            this.TxtProvinciaEnvio.Name = "TxtProvinciaEnvio";
            this.TxtProvinciaEnvio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvinciaEnvio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvinciaEnvio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvinciaEnvio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvinciaEnvio.Properties.MaxLength = 255;
            this.TxtProvinciaEnvio.Size = new System.Drawing.Size(294, 20);
            this.TxtProvinciaEnvio.TabIndex = 66;
            // 
            // TxtPoblacionEnvio
            // 
            this.TxtPoblacionEnvio.Activar = true;
            this.TxtPoblacionEnvio.EnterMoveNextControl = true;
            this.TxtPoblacionEnvio.Location = new System.Drawing.Point(186, 30);
            this.TxtPoblacionEnvio.Name = "TxtPoblacionEnvio";
            this.TxtPoblacionEnvio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionEnvio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionEnvio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionEnvio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionEnvio.Properties.MaxLength = 100;
            this.TxtPoblacionEnvio.Size = new System.Drawing.Size(204, 20);
            this.TxtPoblacionEnvio.TabIndex = 65;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 33);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 68;
            this.labelControl5.Tag = "tCodPostal";
            this.labelControl5.Text = "tCodPostal";
            // 
            // TxtCodPostalEnvio
            // 
            this.TxtCodPostalEnvio.Activar = true;
            this.TxtCodPostalEnvio.EnterMoveNextControl = true;
            this.TxtCodPostalEnvio.Location = new System.Drawing.Point(96, 30);
            this.TxtCodPostalEnvio.Name = "TxtCodPostalEnvio";
            this.TxtCodPostalEnvio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostalEnvio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostalEnvio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostalEnvio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostalEnvio.Properties.MaxLength = 10;
            this.TxtCodPostalEnvio.Size = new System.Drawing.Size(84, 20);
            this.TxtCodPostalEnvio.TabIndex = 64;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(44, 13);
            this.labelControl9.TabIndex = 67;
            this.labelControl9.Tag = "tDomicilio";
            this.labelControl9.Text = "tDomicilio";
            // 
            // TxtDomicilioEnvio
            // 
            this.TxtDomicilioEnvio.Activar = true;
            this.TxtDomicilioEnvio.EnterMoveNextControl = true;
            this.TxtDomicilioEnvio.Location = new System.Drawing.Point(96, 4);
            this.TxtDomicilioEnvio.Name = "TxtDomicilioEnvio";
            this.TxtDomicilioEnvio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilioEnvio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilioEnvio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilioEnvio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilioEnvio.Properties.MaxLength = 250;
            this.TxtDomicilioEnvio.Size = new System.Drawing.Size(294, 20);
            this.TxtDomicilioEnvio.TabIndex = 63;
            // 
            // TxtCuentaBancariaCliente
            // 
            this.TxtCuentaBancariaCliente.Location = new System.Drawing.Point(222, 225);
            this.TxtCuentaBancariaCliente.Name = "TxtCuentaBancariaCliente";
            this.TxtCuentaBancariaCliente.Properties.MaxLength = 50;
            this.TxtCuentaBancariaCliente.Size = new System.Drawing.Size(255, 20);
            this.TxtCuentaBancariaCliente.TabIndex = 690;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(82, 228);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(113, 13);
            this.labelControl47.TabIndex = 689;
            this.labelControl47.Tag = "tCuentaBancariaCliente";
            this.labelControl47.Text = "tCuentaBancariaCliente";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(83, 260);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(395, 42);
            this.labelControl1.TabIndex = 691;
            this.labelControl1.Tag = "tNotaModificarDatosClienteFactura";
            this.labelControl1.Text = "tNotaModificarDatosClienteFactura";
            // 
            // Frm_Factura_ModificarDatosCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 340);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCuentaBancariaCliente);
            this.Controls.Add(this.labelControl47);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCIF);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_Factura_ModificarDatosCliente";
            this.Tag = "tModificarDatosCliente";
            this.Text = "tModificarDatosCliente";
            this.Load += new System.EventHandler(this.Frm_Factura_ModificarDatosCliente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvinciaEnvio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionEnvio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostalEnvio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilioEnvio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaBancariaCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCIF;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais_Desc;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtProvincia;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDomicilio;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtProvinciaEnvio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacionEnvio;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodPostalEnvio;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDomicilioEnvio;
        private DevExpress.XtraEditors.TextEdit TxtCuentaBancariaCliente;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
