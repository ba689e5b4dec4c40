namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    partial class Frm_ClienteContacto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ClienteContacto));
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.CkOficinaVirtual = new DevExpress.XtraEditors.CheckEdit();
            this.BtPartirServicio = new DevExpress.XtraEditors.SimpleButton();
            this.ChkVerPreciosOV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkNoEnviosComerciales = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ChkVerPlazasVehiculoOV = new DevExpress.XtraEditors.CheckEdit();
            this.TxtAntelacionAltaServicioOV = new DevExpress.XtraEditors.TextEdit();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.ChkVerVehiculoAsignadoOV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVerTelConductorOV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVerConductorOV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkVerLocalizacionServiciosOV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkDarAltaServiciosOV = new DevExpress.XtraEditors.CheckEdit();
            this.TxtOV_User = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtOV_Pwd = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCargo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono2 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPais_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkEditarServiciosOV = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkOficinaVirtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerPreciosOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoEnviosComerciales.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerPlazasVehiculoOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAntelacionAltaServicioOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerVehiculoAsignadoOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerTelConductorOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerConductorOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerLocalizacionServiciosOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDarAltaServiciosOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOV_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOV_Pwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEditarServiciosOV.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(72, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Tag = "tNombre";
            this.labelControl4.Text = "tNombre";
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(464, 252);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 23;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(72, 278);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(23, 13);
            this.labelControl29.TabIndex = 76;
            this.labelControl29.Tag = "tPais";
            this.labelControl29.Text = "tPais";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(72, 229);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Tag = "tProvincia";
            this.labelControl6.Text = "tProvincia";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(72, 203);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Tag = "tCP_Poblacion";
            this.labelControl8.Text = "tCP_Poblacion";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(72, 176);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Tag = "tDomicilio";
            this.labelControl7.Text = "tDomicilio";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(72, 100);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(22, 13);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Tag = "tFax";
            this.labelControl11.Text = "tFax";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(72, 74);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Tag = "tTelefono";
            this.labelControl10.Text = "tTelefono";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(72, 126);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(22, 13);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Tag = "tMail";
            this.labelControl12.Text = "tMail";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(181, 278);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(303, 126);
            this.TxtNotas.TabIndex = 25;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(72, 281);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Tag = "tNotas";
            this.labelControl1.Text = "tNotas";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(72, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tCargo";
            this.labelControl2.Text = "tCargo";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(764, 415);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 29;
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
            this.BtAceptar.Location = new System.Drawing.Point(866, 415);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 28;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(72, 255);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(23, 13);
            this.labelControl43.TabIndex = 20;
            this.labelControl43.Tag = "tPais";
            this.labelControl43.Text = "tPais";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(6, 101);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(60, 13);
            this.labelControl27.TabIndex = 3;
            this.labelControl27.Tag = "tContraseña";
            this.labelControl27.Text = "tContraseña";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(6, 75);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(40, 13);
            this.labelControl28.TabIndex = 1;
            this.labelControl28.Tag = "tUsuario";
            this.labelControl28.Text = "tUsuario";
            // 
            // CkOficinaVirtual
            // 
            this.CkOficinaVirtual.Location = new System.Drawing.Point(6, 20);
            this.CkOficinaVirtual.Name = "CkOficinaVirtual";
            this.CkOficinaVirtual.Properties.Caption = "tActivarOficinaVirtual";
            this.CkOficinaVirtual.Size = new System.Drawing.Size(186, 20);
            this.CkOficinaVirtual.TabIndex = 0;
            this.CkOficinaVirtual.Tag = "tActivarOficinaVirtual";
            this.CkOficinaVirtual.CheckedChanged += new System.EventHandler(this.CkOficinaVirtual_CheckedChanged);
            // 
            // BtPartirServicio
            // 
            this.BtPartirServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtPartirServicio.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtPartirServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtPartirServicio.Appearance.Options.UseBackColor = true;
            this.BtPartirServicio.Appearance.Options.UseForeColor = true;
            this.BtPartirServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPartirServicio.ImageOptions.Image")));
            this.BtPartirServicio.Location = new System.Drawing.Point(6, 365);
            this.BtPartirServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPartirServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPartirServicio.Name = "BtPartirServicio";
            this.BtPartirServicio.Size = new System.Drawing.Size(167, 21);
            this.BtPartirServicio.TabIndex = 17;
            this.BtPartirServicio.Tag = "tNotificarDatosDeAcceso";
            this.BtPartirServicio.Text = "tNotificarDatosDeAcceso";
            this.BtPartirServicio.Click += new System.EventHandler(this.BtPartirServicio_Click);
            // 
            // ChkVerPreciosOV
            // 
            this.ChkVerPreciosOV.Enabled = false;
            this.ChkVerPreciosOV.Location = new System.Drawing.Point(6, 149);
            this.ChkVerPreciosOV.Name = "ChkVerPreciosOV";
            this.ChkVerPreciosOV.Properties.Caption = "tVerPreciosOV";
            this.ChkVerPreciosOV.Size = new System.Drawing.Size(193, 20);
            this.ChkVerPreciosOV.TabIndex = 5;
            this.ChkVerPreciosOV.Tag = "tVerPreciosOV";
            // 
            // ChkNoEnviosComerciales
            // 
            this.ChkNoEnviosComerciales.Location = new System.Drawing.Point(180, 149);
            this.ChkNoEnviosComerciales.Name = "ChkNoEnviosComerciales";
            this.ChkNoEnviosComerciales.Properties.Caption = "tNoIncluirEnEnviosComerciales";
            this.ChkNoEnviosComerciales.Size = new System.Drawing.Size(304, 20);
            this.ChkNoEnviosComerciales.TabIndex = 12;
            this.ChkNoEnviosComerciales.Tag = "tNoIncluirEnEnviosComerciales";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ChkEditarServiciosOV);
            this.groupBox1.Controls.Add(this.ChkVerPlazasVehiculoOV);
            this.groupBox1.Controls.Add(this.TxtAntelacionAltaServicioOV);
            this.groupBox1.Controls.Add(this.labelControl76);
            this.groupBox1.Controls.Add(this.labelControl75);
            this.groupBox1.Controls.Add(this.labelControl74);
            this.groupBox1.Controls.Add(this.ChkVerVehiculoAsignadoOV);
            this.groupBox1.Controls.Add(this.ChkVerTelConductorOV);
            this.groupBox1.Controls.Add(this.ChkVerConductorOV);
            this.groupBox1.Controls.Add(this.ChkVerLocalizacionServiciosOV);
            this.groupBox1.Controls.Add(this.ChkDarAltaServiciosOV);
            this.groupBox1.Controls.Add(this.CkOficinaVirtual);
            this.groupBox1.Controls.Add(this.ChkVerPreciosOV);
            this.groupBox1.Controls.Add(this.TxtOV_User);
            this.groupBox1.Controls.Add(this.BtPartirServicio);
            this.groupBox1.Controls.Add(this.labelControl28);
            this.groupBox1.Controls.Add(this.TxtOV_Pwd);
            this.groupBox1.Controls.Add(this.labelControl27);
            this.groupBox1.Location = new System.Drawing.Point(566, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 392);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "tOficinaVirtual";
            this.groupBox1.Text = "tOficinaVirtual";
            // 
            // ChkVerPlazasVehiculoOV
            // 
            this.ChkVerPlazasVehiculoOV.Enabled = false;
            this.ChkVerPlazasVehiculoOV.Location = new System.Drawing.Point(205, 225);
            this.ChkVerPlazasVehiculoOV.Name = "ChkVerPlazasVehiculoOV";
            this.ChkVerPlazasVehiculoOV.Properties.Caption = "tVerPlazasVehiculoOV";
            this.ChkVerPlazasVehiculoOV.Size = new System.Drawing.Size(193, 20);
            this.ChkVerPlazasVehiculoOV.TabIndex = 12;
            this.ChkVerPlazasVehiculoOV.Tag = "tVerPlazasVehiculoOV";
            // 
            // TxtAntelacionAltaServicioOV
            // 
            this.TxtAntelacionAltaServicioOV.Enabled = false;
            this.TxtAntelacionAltaServicioOV.Location = new System.Drawing.Point(28, 301);
            this.TxtAntelacionAltaServicioOV.Name = "TxtAntelacionAltaServicioOV";
            this.TxtAntelacionAltaServicioOV.Properties.MaxLength = 3;
            this.TxtAntelacionAltaServicioOV.Size = new System.Drawing.Size(40, 20);
            this.TxtAntelacionAltaServicioOV.TabIndex = 15;
            // 
            // labelControl76
            // 
            this.labelControl76.Location = new System.Drawing.Point(74, 304);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(32, 13);
            this.labelControl76.TabIndex = 16;
            this.labelControl76.Tag = "tHoras";
            this.labelControl76.Text = "tHoras";
            // 
            // labelControl75
            // 
            this.labelControl75.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl75.Appearance.Options.UseFont = true;
            this.labelControl75.Location = new System.Drawing.Point(28, 282);
            this.labelControl75.Name = "labelControl75";
            this.labelControl75.Size = new System.Drawing.Size(133, 13);
            this.labelControl75.TabIndex = 14;
            this.labelControl75.Tag = "tAntelacionAltaServicio";
            this.labelControl75.Text = "tAntelacionAltaServicio";
            // 
            // labelControl74
            // 
            this.labelControl74.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl74.Appearance.Image")));
            this.labelControl74.Appearance.Options.UseImage = true;
            this.labelControl74.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl74.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl74.ImageOptions.Image")));
            this.labelControl74.Location = new System.Drawing.Point(6, 278);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(18, 21);
            this.labelControl74.TabIndex = 13;
            // 
            // ChkVerVehiculoAsignadoOV
            // 
            this.ChkVerVehiculoAsignadoOV.Enabled = false;
            this.ChkVerVehiculoAsignadoOV.Location = new System.Drawing.Point(205, 200);
            this.ChkVerVehiculoAsignadoOV.Name = "ChkVerVehiculoAsignadoOV";
            this.ChkVerVehiculoAsignadoOV.Properties.Caption = "tVerVehiculoAsignadoOV";
            this.ChkVerVehiculoAsignadoOV.Size = new System.Drawing.Size(193, 20);
            this.ChkVerVehiculoAsignadoOV.TabIndex = 11;
            this.ChkVerVehiculoAsignadoOV.Tag = "tVerVehiculoAsignadoOV";
            // 
            // ChkVerTelConductorOV
            // 
            this.ChkVerTelConductorOV.Enabled = false;
            this.ChkVerTelConductorOV.Location = new System.Drawing.Point(205, 175);
            this.ChkVerTelConductorOV.Name = "ChkVerTelConductorOV";
            this.ChkVerTelConductorOV.Properties.Caption = "tVerTelConductorOV";
            this.ChkVerTelConductorOV.Size = new System.Drawing.Size(193, 20);
            this.ChkVerTelConductorOV.TabIndex = 10;
            this.ChkVerTelConductorOV.Tag = "tVerTelConductorOV";
            // 
            // ChkVerConductorOV
            // 
            this.ChkVerConductorOV.Enabled = false;
            this.ChkVerConductorOV.Location = new System.Drawing.Point(205, 149);
            this.ChkVerConductorOV.Name = "ChkVerConductorOV";
            this.ChkVerConductorOV.Properties.Caption = "tVerConductorOV";
            this.ChkVerConductorOV.Size = new System.Drawing.Size(193, 20);
            this.ChkVerConductorOV.TabIndex = 9;
            this.ChkVerConductorOV.Tag = "tVerConductorOV";
            // 
            // ChkVerLocalizacionServiciosOV
            // 
            this.ChkVerLocalizacionServiciosOV.Enabled = false;
            this.ChkVerLocalizacionServiciosOV.Location = new System.Drawing.Point(6, 225);
            this.ChkVerLocalizacionServiciosOV.Name = "ChkVerLocalizacionServiciosOV";
            this.ChkVerLocalizacionServiciosOV.Properties.Caption = "tVerLocalizacionServiciosOV";
            this.ChkVerLocalizacionServiciosOV.Size = new System.Drawing.Size(193, 20);
            this.ChkVerLocalizacionServiciosOV.TabIndex = 8;
            this.ChkVerLocalizacionServiciosOV.Tag = "tVerLocalizacionServiciosOV";
            // 
            // ChkDarAltaServiciosOV
            // 
            this.ChkDarAltaServiciosOV.Enabled = false;
            this.ChkDarAltaServiciosOV.Location = new System.Drawing.Point(6, 174);
            this.ChkDarAltaServiciosOV.Name = "ChkDarAltaServiciosOV";
            this.ChkDarAltaServiciosOV.Properties.Caption = "tDarAltaServiciosOV";
            this.ChkDarAltaServiciosOV.Size = new System.Drawing.Size(193, 20);
            this.ChkDarAltaServiciosOV.TabIndex = 6;
            this.ChkDarAltaServiciosOV.Tag = "tDarAltaServiciosOV";
            this.ChkDarAltaServiciosOV.CheckedChanged += new System.EventHandler(this.ChkDarAltaServiciosOV_CheckedChanged);
            // 
            // TxtOV_User
            // 
            this.TxtOV_User.Activar = true;
            this.TxtOV_User.Enabled = false;
            this.TxtOV_User.EnterMoveNextControl = true;
            this.TxtOV_User.Location = new System.Drawing.Point(81, 72);
            this.TxtOV_User.Name = "TxtOV_User";
            this.TxtOV_User.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtOV_User.Properties.Appearance.Options.UseBackColor = true;
            this.TxtOV_User.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtOV_User.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtOV_User.Properties.MaxLength = 50;
            this.TxtOV_User.Size = new System.Drawing.Size(118, 20);
            this.TxtOV_User.TabIndex = 2;
            // 
            // TxtOV_Pwd
            // 
            this.TxtOV_Pwd.Activar = true;
            this.TxtOV_Pwd.Enabled = false;
            this.TxtOV_Pwd.EnterMoveNextControl = true;
            this.TxtOV_Pwd.Location = new System.Drawing.Point(81, 98);
            this.TxtOV_Pwd.Name = "TxtOV_Pwd";
            this.TxtOV_Pwd.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtOV_Pwd.Properties.Appearance.Options.UseBackColor = true;
            this.TxtOV_Pwd.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtOV_Pwd.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtOV_Pwd.Properties.MaxLength = 50;
            this.TxtOV_Pwd.Size = new System.Drawing.Size(118, 20);
            this.TxtOV_Pwd.TabIndex = 4;
            // 
            // TxtCargo
            // 
            this.TxtCargo.Activar = true;
            this.TxtCargo.EnterMoveNextControl = true;
            this.TxtCargo.Location = new System.Drawing.Point(180, 45);
            this.TxtCargo.Name = "TxtCargo";
            this.TxtCargo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCargo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCargo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCargo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCargo.Properties.MaxLength = 150;
            this.TxtCargo.Size = new System.Drawing.Size(303, 20);
            this.TxtCargo.TabIndex = 4;
            // 
            // TxtMail
            // 
            this.TxtMail.Activar = true;
            this.TxtMail.EnterMoveNextControl = true;
            this.TxtMail.Location = new System.Drawing.Point(180, 123);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMail.Properties.MaxLength = 100;
            this.TxtMail.Size = new System.Drawing.Size(303, 20);
            this.TxtMail.TabIndex = 11;
            // 
            // TxtFax
            // 
            this.TxtFax.Activar = true;
            this.TxtFax.EnterMoveNextControl = true;
            this.TxtFax.Location = new System.Drawing.Point(180, 97);
            this.TxtFax.Name = "TxtFax";
            this.TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFax.Properties.MaxLength = 50;
            this.TxtFax.Size = new System.Drawing.Size(136, 20);
            this.TxtFax.TabIndex = 9;
            // 
            // TxtTelefono2
            // 
            this.TxtTelefono2.Activar = true;
            this.TxtTelefono2.EnterMoveNextControl = true;
            this.TxtTelefono2.Location = new System.Drawing.Point(322, 71);
            this.TxtTelefono2.Name = "TxtTelefono2";
            this.TxtTelefono2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono2.Properties.MaxLength = 50;
            this.TxtTelefono2.Size = new System.Drawing.Size(161, 20);
            this.TxtTelefono2.TabIndex = 7;
            // 
            // TxtTelefono1
            // 
            this.TxtTelefono1.Activar = true;
            this.TxtTelefono1.EnterMoveNextControl = true;
            this.TxtTelefono1.Location = new System.Drawing.Point(180, 71);
            this.TxtTelefono1.Name = "TxtTelefono1";
            this.TxtTelefono1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono1.Properties.MaxLength = 50;
            this.TxtTelefono1.Size = new System.Drawing.Size(136, 20);
            this.TxtTelefono1.TabIndex = 6;
            // 
            // TxtPais_Desc
            // 
            this.TxtPais_Desc.Activar = true;
            this.TxtPais_Desc.EnterMoveNextControl = true;
            this.TxtPais_Desc.Location = new System.Drawing.Point(181, 252);
            this.TxtPais_Desc.Name = "TxtPais_Desc";
            this.TxtPais_Desc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais_Desc.Size = new System.Drawing.Size(277, 20);
            this.TxtPais_Desc.TabIndex = 22;
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(132, 252);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Size = new System.Drawing.Size(16, 20);
            this.TxtPais.TabIndex = 21;
            this.TxtPais.Visible = false;
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(181, 226);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(303, 20);
            this.TxtProvincia.TabIndex = 19;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(242, 200);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.MaxLength = 100;
            this.TxtPoblacion.Size = new System.Drawing.Size(242, 20);
            this.TxtPoblacion.TabIndex = 17;
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(181, 200);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.MaxLength = 50;
            this.TxtCodPostal.Size = new System.Drawing.Size(55, 20);
            this.TxtCodPostal.TabIndex = 16;
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = true;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(180, 174);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.MaxLength = 250;
            this.TxtDomicilio.Size = new System.Drawing.Size(303, 20);
            this.TxtDomicilio.TabIndex = 14;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(180, 19);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 150;
            this.TxtNombre.Size = new System.Drawing.Size(303, 20);
            this.TxtNombre.TabIndex = 2;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit3.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(510, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit1.TabIndex = 26;
            // 
            // ChkEditarServiciosOV
            // 
            this.ChkEditarServiciosOV.Enabled = false;
            this.ChkEditarServiciosOV.Location = new System.Drawing.Point(6, 199);
            this.ChkEditarServiciosOV.Name = "ChkEditarServiciosOV";
            this.ChkEditarServiciosOV.Properties.Caption = "tPoderEditarServiciosOV";
            this.ChkEditarServiciosOV.Size = new System.Drawing.Size(193, 20);
            this.ChkEditarServiciosOV.TabIndex = 7;
            this.ChkEditarServiciosOV.Tag = "tPoderEditarServiciosOV";
            // 
            // Frm_ClienteContacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 449);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ChkNoEnviosComerciales);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCargo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFax);
            this.Controls.Add(this.TxtTelefono2);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtTelefono1);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPais_Desc);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtPais);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNombre);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ClienteContacto";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantClientesContacto";
            this.Text = "tMantClientesContacto";
            this.Load += new System.EventHandler(this.Frm_ClienteContacto_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_ClienteContacto_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkOficinaVirtual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerPreciosOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoEnviosComerciales.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerPlazasVehiculoOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAntelacionAltaServicioOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerVehiculoAsignadoOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerTelConductorOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerConductorOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerLocalizacionServiciosOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDarAltaServiciosOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOV_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOV_Pwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEditarServiciosOV.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl4;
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
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtFax;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtMail;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCargo;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtOV_Pwd;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtOV_User;
        private DevExpress.XtraEditors.CheckEdit CkOficinaVirtual;
        private DevExpress.XtraEditors.SimpleButton BtPartirServicio;
        private DevExpress.XtraEditors.CheckEdit ChkVerPreciosOV;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.CheckEdit ChkNoEnviosComerciales;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.CheckEdit ChkDarAltaServiciosOV;
        private DevExpress.XtraEditors.CheckEdit ChkVerLocalizacionServiciosOV;
        private DevExpress.XtraEditors.CheckEdit ChkVerVehiculoAsignadoOV;
        private DevExpress.XtraEditors.CheckEdit ChkVerTelConductorOV;
        private DevExpress.XtraEditors.CheckEdit ChkVerConductorOV;
        private DevExpress.XtraEditors.TextEdit TxtAntelacionAltaServicioOV;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.CheckEdit ChkVerPlazasVehiculoOV;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.CheckEdit ChkEditarServiciosOV;
    }
}
