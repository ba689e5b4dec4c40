namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    partial class Frm_Cliente_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Cliente_Filtro));
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CboGrupo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Frm_Wait), true, true);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNIF = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaAltaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaAltaIni = new DevExpress.XtraEditors.DateEdit();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.CboCuentaContable = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumeroCuentaContable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.CboOficinaVirtual = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroCuentaContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOficinaVirtual.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(177, 431);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 15;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            this.BtLimpiarFiltros.Leave += new System.EventHandler(this.BtLimpiarFiltros_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(85, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(216, 37);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tLocalizadorCliente";
            this.labelControl1.Text = "tLocalizadorCliente";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(222, 55);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(243, 20);
            this.TxtNombre.TabIndex = 0;
            this.TxtNombre.Leave += new System.EventHandler(this.TxtNombre_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(85, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 540;
            this.labelControl8.Tag = "tNombre";
            this.labelControl8.Text = "tNombre";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(85, 162);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 542;
            this.labelControl2.Tag = "tGrupo";
            this.labelControl2.Text = "tGrupo";
            // 
            // CboGrupo
            // 
            this.CboGrupo.Location = new System.Drawing.Point(222, 159);
            this.CboGrupo.Name = "CboGrupo";
            this.CboGrupo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboGrupo.Properties.Appearance.Options.UseBackColor = true;
            this.CboGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboGrupo.Size = new System.Drawing.Size(243, 20);
            this.CboGrupo.TabIndex = 4;
            this.CboGrupo.SelectedIndexChanged += new System.EventHandler(this.CboGrupo_SelectedIndexChanged);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(401, 464);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 546;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(177, 464);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 545;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(324, 431);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 14;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 515);
            this.panelControl2.TabIndex = 547;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 683;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(222, 81);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Properties.Mask.BeepOnError = true;
            this.TxtCodCliente.Properties.MaxLength = 255;
            this.TxtCodCliente.Size = new System.Drawing.Size(243, 20);
            this.TxtCodCliente.TabIndex = 1;
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 549;
            this.labelControl3.Tag = "tCodigo";
            this.labelControl3.Text = "tCodigo";
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(470, 185);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 10;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // TxtDescPais
            // 
            this.TxtDescPais.Activar = true;
            this.TxtDescPais.EnterMoveNextControl = true;
            this.TxtDescPais.Location = new System.Drawing.Point(222, 185);
            this.TxtDescPais.Name = "TxtDescPais";
            this.TxtDescPais.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescPais.Size = new System.Drawing.Size(243, 20);
            this.TxtDescPais.TabIndex = 5;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(85, 188);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(23, 13);
            this.labelControl29.TabIndex = 551;
            this.labelControl29.Tag = "tPais";
            this.labelControl29.Text = "tPais";
            // 
            // TxtCodPais
            // 
            this.TxtCodPais.Activar = true;
            this.TxtCodPais.EnterMoveNextControl = true;
            this.TxtCodPais.Location = new System.Drawing.Point(199, 185);
            this.TxtCodPais.Name = "TxtCodPais";
            this.TxtCodPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPais.Size = new System.Drawing.Size(17, 20);
            this.TxtCodPais.TabIndex = 4;
            this.TxtCodPais.Visible = false;
            this.TxtCodPais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodPais_KeyDown);
            this.TxtCodPais.Leave += new System.EventHandler(this.TxtCodPais_Leave);
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Activar = true;
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(222, 211);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono.Properties.Mask.BeepOnError = true;
            this.TxtTelefono.Properties.MaxLength = 255;
            this.TxtTelefono.Size = new System.Drawing.Size(243, 20);
            this.TxtTelefono.TabIndex = 6;
            this.TxtTelefono.Leave += new System.EventHandler(this.TxtTelefono_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 214);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 555;
            this.labelControl4.Tag = "tTelefono";
            this.labelControl4.Text = "tTelefono";
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(222, 237);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Properties.MaxLength = 255;
            this.TxtPoblacion.Size = new System.Drawing.Size(243, 20);
            this.TxtPoblacion.TabIndex = 7;
            this.TxtPoblacion.Leave += new System.EventHandler(this.TxtPoblacion_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(85, 240);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 557;
            this.labelControl5.Tag = "tPoblacion";
            this.labelControl5.Text = "tPoblacion";
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = true;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(222, 263);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.Mask.BeepOnError = true;
            this.TxtCodPostal.Properties.MaxLength = 255;
            this.TxtCodPostal.Size = new System.Drawing.Size(243, 20);
            this.TxtCodPostal.TabIndex = 8;
            this.TxtCodPostal.Leave += new System.EventHandler(this.TxtCodPostal_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(85, 266);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(66, 13);
            this.labelControl7.TabIndex = 559;
            this.labelControl7.Tag = "tCodigoPostal";
            this.labelControl7.Text = "tCodigoPostal";
            // 
            // TxtNIF
            // 
            this.TxtNIF.Activar = true;
            this.TxtNIF.EnterMoveNextControl = true;
            this.TxtNIF.Location = new System.Drawing.Point(222, 107);
            this.TxtNIF.Name = "TxtNIF";
            this.TxtNIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNIF.Properties.Mask.BeepOnError = true;
            this.TxtNIF.Properties.MaxLength = 255;
            this.TxtNIF.Size = new System.Drawing.Size(243, 20);
            this.TxtNIF.TabIndex = 2;
            this.TxtNIF.Leave += new System.EventHandler(this.TxtNIF_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(85, 110);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 561;
            this.labelControl9.Tag = "tNIF";
            this.labelControl9.Text = "tNIF";
            // 
            // TxtFechaAltaFin
            // 
            this.TxtFechaAltaFin.EditValue = null;
            this.TxtFechaAltaFin.Location = new System.Drawing.Point(327, 289);
            this.TxtFechaAltaFin.Name = "TxtFechaAltaFin";
            this.TxtFechaAltaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaAltaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaAltaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaAltaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaAltaFin.TabIndex = 10;
            this.TxtFechaAltaFin.EditValueChanged += new System.EventHandler(this.TxtFechaAltaFin_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(85, 292);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 13);
            this.labelControl15.TabIndex = 564;
            this.labelControl15.Tag = "tFechaAlta";
            this.labelControl15.Text = "tFechaAlta";
            // 
            // TxtFechaAltaIni
            // 
            this.TxtFechaAltaIni.EditValue = null;
            this.TxtFechaAltaIni.Location = new System.Drawing.Point(221, 289);
            this.TxtFechaAltaIni.Name = "TxtFechaAltaIni";
            this.TxtFechaAltaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaAltaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaAltaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaAltaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaAltaIni.TabIndex = 9;
            this.TxtFechaAltaIni.EditValueChanged += new System.EventHandler(this.TxtFechaAltaIni_EditValueChanged);
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(222, 315);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(243, 20);
            this.CboEstado.TabIndex = 11;
            this.CboEstado.SelectedIndexChanged += new System.EventHandler(this.CboEstado_SelectedIndexChanged);
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(85, 318);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(37, 13);
            this.labelControl44.TabIndex = 565;
            this.labelControl44.Tag = "tEstado";
            this.labelControl44.Text = "tEstado";
            // 
            // CboCuentaContable
            // 
            this.CboCuentaContable.Location = new System.Drawing.Point(222, 341);
            this.CboCuentaContable.Name = "CboCuentaContable";
            this.CboCuentaContable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuentaContable.Size = new System.Drawing.Size(53, 20);
            this.CboCuentaContable.TabIndex = 12;
            this.CboCuentaContable.SelectedIndexChanged += new System.EventHandler(this.CboCuentaContable_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(85, 344);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(82, 13);
            this.labelControl10.TabIndex = 567;
            this.labelControl10.Tag = "tCuentaContable";
            this.labelControl10.Text = "tCuentaContable";
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(222, 133);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Properties.Mask.BeepOnError = true;
            this.TxtEmail.Properties.MaxLength = 255;
            this.TxtEmail.Size = new System.Drawing.Size(243, 20);
            this.TxtEmail.TabIndex = 3;
            this.TxtEmail.Leave += new System.EventHandler(this.TxtEmail_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(85, 136);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(28, 13);
            this.labelControl12.TabIndex = 572;
            this.labelControl12.Tag = "tEmail";
            this.labelControl12.Text = "tEmail";
            // 
            // TxtNumeroCuentaContable
            // 
            this.TxtNumeroCuentaContable.Activar = true;
            this.TxtNumeroCuentaContable.EnterMoveNextControl = true;
            this.TxtNumeroCuentaContable.Location = new System.Drawing.Point(281, 341);
            this.TxtNumeroCuentaContable.Name = "TxtNumeroCuentaContable";
            this.TxtNumeroCuentaContable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumeroCuentaContable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumeroCuentaContable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumeroCuentaContable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumeroCuentaContable.Properties.Mask.BeepOnError = true;
            this.TxtNumeroCuentaContable.Properties.MaxLength = 255;
            this.TxtNumeroCuentaContable.Size = new System.Drawing.Size(184, 20);
            this.TxtNumeroCuentaContable.TabIndex = 575;
            this.TxtNumeroCuentaContable.Leave += new System.EventHandler(this.TxtNumeroCuentaContable_Leave);
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(222, 367);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(243, 20);
            this.CboEmpresa.TabIndex = 13;
            this.CboEmpresa.SelectedIndexChanged += new System.EventHandler(this.CboEmpresa_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(85, 370);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(45, 13);
            this.labelControl11.TabIndex = 570;
            this.labelControl11.Tag = "tEmpresa";
            this.labelControl11.Text = "tEmpresa";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(85, 396);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 13);
            this.labelControl13.TabIndex = 573;
            this.labelControl13.Tag = "tOficinaVirtual";
            this.labelControl13.Text = "tOficinaVirtual";
            // 
            // CboOficinaVirtual
            // 
            this.CboOficinaVirtual.Location = new System.Drawing.Point(222, 393);
            this.CboOficinaVirtual.Name = "CboOficinaVirtual";
            this.CboOficinaVirtual.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboOficinaVirtual.Properties.Appearance.Options.UseBackColor = true;
            this.CboOficinaVirtual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboOficinaVirtual.Size = new System.Drawing.Size(243, 20);
            this.CboOficinaVirtual.TabIndex = 574;
            this.CboOficinaVirtual.SelectedIndexChanged += new System.EventHandler(this.CboOficinaVirtual_SelectedIndexChanged);
            // 
            // Frm_Cliente_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 515);
            this.Controls.Add(this.TxtNumeroCuentaContable);
            this.Controls.Add(this.CboOficinaVirtual);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.CboCuentaContable);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.labelControl44);
            this.Controls.Add(this.TxtFechaAltaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaAltaIni);
            this.Controls.Add(this.TxtNIF);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtCodPais);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtDescPais);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.CboGrupo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Cliente_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFrm_Cliente_Filtro";
            this.Text = "tFrm_Cliente_Filtro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Cliente_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Cliente_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Cliente_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Cliente_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroCuentaContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOficinaVirtual.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboGrupo;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescPais;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodPais;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNIF;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.DateEdit TxtFechaAltaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaAltaIni;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCuentaContable;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumeroCuentaContable;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboOficinaVirtual;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
