namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_Vehiculo_Filtro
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Vehiculo_Filtro));
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.CboTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.LbLocalizador = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoVehiculo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCaracteristica = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Frm_Wait), true, true);
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.CboSituacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.LblBase = new DevExpress.XtraEditors.LabelControl();
            this.CboBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.CboInhabilitadoParaTrafico = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaPrimeraMatriculaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaPrimeraMatriculaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtCodCaracteristicas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCaracteristicas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPlazasHasta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPlazasDesde = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMarca = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigoHasta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigoDesde = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMatricula = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboSituacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboInhabilitadoParaTrafico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrimeraMatriculaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrimeraMatriculaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrimeraMatriculaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrimeraMatriculaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCaracteristicas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCaracteristicas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(297, 369);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 39;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(87, 369);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 38;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(228, 336);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(134, 27);
            this.BtMostrar.TabIndex = 37;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            this.BtMostrar.Leave += new System.EventHandler(this.BtMostrar_Leave);
            // 
            // CboTipo
            // 
            this.CboTipo.Location = new System.Drawing.Point(227, 81);
            this.CboTipo.Name = "CboTipo";
            this.CboTipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboTipo.Properties.Appearance.Options.UseBackColor = true;
            this.CboTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipo.Size = new System.Drawing.Size(184, 20);
            this.CboTipo.TabIndex = 9;
            this.CboTipo.SelectedIndexChanged += new System.EventHandler(this.CboTipo_SelectedIndexChanged);
            this.CboTipo.EditValueChanged += new System.EventHandler(this.CboTipo_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(87, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(134, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Tag = "tTipo";
            this.labelControl2.Text = "tTipo";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(87, 110);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(134, 13);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Tag = "tMatricula";
            this.labelControl8.Text = "tMatricula";
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(87, 336);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(134, 27);
            this.BtLimpiarFiltros.TabIndex = 36;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // LbLocalizador
            // 
            this.LbLocalizador.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.LbLocalizador.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.LbLocalizador.Appearance.Options.UseFont = true;
            this.LbLocalizador.Appearance.Options.UseForeColor = true;
            this.LbLocalizador.Location = new System.Drawing.Point(87, 12);
            this.LbLocalizador.Name = "LbLocalizador";
            this.LbLocalizador.Size = new System.Drawing.Size(234, 37);
            this.LbLocalizador.TabIndex = 1;
            this.LbLocalizador.Tag = "tLocalizadorVehiculo";
            this.LbLocalizador.Text = "tLocalizadorVehiculo";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(87, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(134, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(428, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Tag = "tMarca";
            this.labelControl3.Text = "tMarca";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(87, 136);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(134, 13);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Tag = "tPlazas";
            this.labelControl4.Text = "tPlazas";
            // 
            // CboTipoVehiculo
            // 
            this.CboTipoVehiculo.Location = new System.Drawing.Point(524, 107);
            this.CboTipoVehiculo.Name = "CboTipoVehiculo";
            this.CboTipoVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboTipoVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.CboTipoVehiculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoVehiculo.Size = new System.Drawing.Size(184, 20);
            this.CboTipoVehiculo.TabIndex = 15;
            this.CboTipoVehiculo.SelectedIndexChanged += new System.EventHandler(this.CboTipoVehiculo_SelectedIndexChanged);
            this.CboTipoVehiculo.EditValueChanged += new System.EventHandler(this.CboTipoVehiculo_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(428, 110);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Tag = "tFamilia";
            this.labelControl5.Text = "tFamilia";
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(716, 159);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 24;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.Location = new System.Drawing.Point(87, 162);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(134, 13);
            this.labelControl29.TabIndex = 21;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(87, 214);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(134, 13);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Tag = "tCaracteristicas";
            this.labelControl7.Text = "tCaracteristicas";
            // 
            // BtBuscarCaracteristica
            // 
            this.BtBuscarCaracteristica.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCaracteristica.Appearance.Options.UseBackColor = true;
            this.BtBuscarCaracteristica.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCaracteristica.ImageOptions.Image")));
            this.BtBuscarCaracteristica.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCaracteristica.Location = new System.Drawing.Point(716, 211);
            this.BtBuscarCaracteristica.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCaracteristica.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCaracteristica.Name = "BtBuscarCaracteristica";
            this.BtBuscarCaracteristica.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCaracteristica.TabIndex = 31;
            this.BtBuscarCaracteristica.Text = "simpleButton1";
            this.BtBuscarCaracteristica.Click += new System.EventHandler(this.BtBuscarCaracteristica_Click);
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(716, 185);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 28;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(87, 188);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(134, 13);
            this.labelControl9.TabIndex = 25;
            this.labelControl9.Tag = "tProveedor";
            this.labelControl9.Text = "tProveedor";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(428, 58);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(90, 13);
            this.labelControl21.TabIndex = 6;
            this.labelControl21.Tag = "tSituacion";
            this.labelControl21.Text = "tSituacion";
            // 
            // CboSituacion
            // 
            this.CboSituacion.Location = new System.Drawing.Point(524, 55);
            this.CboSituacion.Name = "CboSituacion";
            this.CboSituacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboSituacion.Properties.Appearance.Options.UseBackColor = true;
            this.CboSituacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboSituacion.Size = new System.Drawing.Size(184, 20);
            this.CboSituacion.TabIndex = 7;
            this.CboSituacion.SelectedIndexChanged += new System.EventHandler(this.CboSituacion_SelectedIndexChanged);
            this.CboSituacion.EditValueChanged += new System.EventHandler(this.CboSituacion_EditValueChanged);
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(524, 133);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(184, 20);
            this.CboEmpresa.TabIndex = 20;
            this.CboEmpresa.EditValueChanged += new System.EventHandler(this.CboEmpresa_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(428, 136);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(90, 13);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Tag = "tEmpresa";
            this.labelControl10.Text = "tEmpresa";
            // 
            // LblBase
            // 
            this.LblBase.Appearance.Options.UseTextOptions = true;
            this.LblBase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblBase.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblBase.Location = new System.Drawing.Point(87, 266);
            this.LblBase.Name = "LblBase";
            this.LblBase.Size = new System.Drawing.Size(134, 13);
            this.LblBase.TabIndex = 34;
            this.LblBase.Tag = "tBase";
            this.LblBase.Text = "tBase";
            this.LblBase.Visible = false;
            // 
            // CboBase
            // 
            this.CboBase.Location = new System.Drawing.Point(227, 263);
            this.CboBase.Name = "CboBase";
            this.CboBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboBase.Size = new System.Drawing.Size(184, 20);
            this.CboBase.TabIndex = 35;
            this.CboBase.Visible = false;
            this.CboBase.SelectedIndexChanged += new System.EventHandler(this.CboBase_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(87, 240);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(134, 13);
            this.labelControl11.TabIndex = 32;
            this.labelControl11.Tag = "tInhabilitadoParaTrafico";
            this.labelControl11.Text = "tInhabilitadoParaTrafico";
            // 
            // CboInhabilitadoParaTrafico
            // 
            this.CboInhabilitadoParaTrafico.Location = new System.Drawing.Point(227, 237);
            this.CboInhabilitadoParaTrafico.Name = "CboInhabilitadoParaTrafico";
            this.CboInhabilitadoParaTrafico.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboInhabilitadoParaTrafico.Properties.Appearance.Options.UseBackColor = true;
            this.CboInhabilitadoParaTrafico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboInhabilitadoParaTrafico.Size = new System.Drawing.Size(184, 20);
            this.CboInhabilitadoParaTrafico.TabIndex = 33;
            this.CboInhabilitadoParaTrafico.SelectedIndexChanged += new System.EventHandler(this.CboInhabilitadoParaTrafico_SelectedIndexChanged);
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
            this.panelControl2.Size = new System.Drawing.Size(70, 423);
            this.panelControl2.TabIndex = 549;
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
            // TxtFechaPrimeraMatriculaFin
            // 
            this.TxtFechaPrimeraMatriculaFin.EditValue = null;
            this.TxtFechaPrimeraMatriculaFin.Location = new System.Drawing.Point(333, 289);
            this.TxtFechaPrimeraMatriculaFin.Name = "TxtFechaPrimeraMatriculaFin";
            this.TxtFechaPrimeraMatriculaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPrimeraMatriculaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaPrimeraMatriculaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaPrimeraMatriculaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaPrimeraMatriculaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaPrimeraMatriculaFin.TabIndex = 566;
            this.TxtFechaPrimeraMatriculaFin.EditValueChanged += new System.EventHandler(this.TxtFechaPrimeraMatriculaFin_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(109, 292);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(112, 13);
            this.labelControl15.TabIndex = 567;
            this.labelControl15.Tag = "tFechaPrimeraMatricula";
            this.labelControl15.Text = "tFechaPrimeraMatricula";
            // 
            // TxtFechaPrimeraMatriculaIni
            // 
            this.TxtFechaPrimeraMatriculaIni.EditValue = null;
            this.TxtFechaPrimeraMatriculaIni.Location = new System.Drawing.Point(227, 289);
            this.TxtFechaPrimeraMatriculaIni.Name = "TxtFechaPrimeraMatriculaIni";
            this.TxtFechaPrimeraMatriculaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPrimeraMatriculaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaPrimeraMatriculaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaPrimeraMatriculaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaPrimeraMatriculaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaPrimeraMatriculaIni.TabIndex = 565;
            this.TxtFechaPrimeraMatriculaIni.EditValueChanged += new System.EventHandler(this.TxtFechaPrimeraMatriculaIni_EditValueChanged);
            // 
            // TxtCodCaracteristicas
            // 
            this.TxtCodCaracteristicas.Activar = true;
            this.TxtCodCaracteristicas.EnterMoveNextControl = true;
            this.TxtCodCaracteristicas.Location = new System.Drawing.Point(428, 12);
            this.TxtCodCaracteristicas.Name = "TxtCodCaracteristicas";
            this.TxtCodCaracteristicas.Properties.AllowFocused = false;
            this.TxtCodCaracteristicas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCaracteristicas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCaracteristicas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCaracteristicas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCaracteristicas.Size = new System.Drawing.Size(46, 20);
            this.TxtCodCaracteristicas.TabIndex = 2;
            this.TxtCodCaracteristicas.Visible = false;
            // 
            // TxtDescProveedor
            // 
            this.TxtDescProveedor.Activar = true;
            this.TxtDescProveedor.EnterMoveNextControl = true;
            this.TxtDescProveedor.Location = new System.Drawing.Point(315, 185);
            this.TxtDescProveedor.Name = "TxtDescProveedor";
            this.TxtDescProveedor.Properties.AllowFocused = false;
            this.TxtDescProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescProveedor.Size = new System.Drawing.Size(393, 20);
            this.TxtDescProveedor.TabIndex = 27;
            this.TxtDescProveedor.TabStop = false;
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(227, 185);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Size = new System.Drawing.Size(82, 20);
            this.TxtCodProveedor.TabIndex = 26;
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // TxtDesCaracteristicas
            // 
            this.TxtDesCaracteristicas.Activar = true;
            this.TxtDesCaracteristicas.EnterMoveNextControl = true;
            this.TxtDesCaracteristicas.Location = new System.Drawing.Point(227, 211);
            this.TxtDesCaracteristicas.Name = "TxtDesCaracteristicas";
            this.TxtDesCaracteristicas.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCaracteristicas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCaracteristicas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCaracteristicas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCaracteristicas.Properties.Mask.BeepOnError = true;
            this.TxtDesCaracteristicas.Properties.MaxLength = 255;
            this.TxtDesCaracteristicas.Size = new System.Drawing.Size(481, 20);
            this.TxtDesCaracteristicas.TabIndex = 30;
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(315, 159);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(393, 20);
            this.TxtDesConductor.TabIndex = 23;
            this.TxtDesConductor.TabStop = false;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(227, 159);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(82, 20);
            this.TxtCodConductor.TabIndex = 22;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtPlazasHasta
            // 
            this.TxtPlazasHasta.Activar = true;
            this.TxtPlazasHasta.EnterMoveNextControl = true;
            this.TxtPlazasHasta.Location = new System.Drawing.Point(315, 133);
            this.TxtPlazasHasta.Name = "TxtPlazasHasta";
            this.TxtPlazasHasta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlazasHasta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlazasHasta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPlazasHasta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlazasHasta.Properties.Mask.BeepOnError = true;
            this.TxtPlazasHasta.Properties.MaxLength = 255;
            this.TxtPlazasHasta.Size = new System.Drawing.Size(96, 20);
            this.TxtPlazasHasta.TabIndex = 18;
            this.TxtPlazasHasta.Leave += new System.EventHandler(this.EventoTxtPlazasLeave);
            // 
            // TxtPlazasDesde
            // 
            this.TxtPlazasDesde.Activar = true;
            this.TxtPlazasDesde.EnterMoveNextControl = true;
            this.TxtPlazasDesde.Location = new System.Drawing.Point(227, 133);
            this.TxtPlazasDesde.Name = "TxtPlazasDesde";
            this.TxtPlazasDesde.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlazasDesde.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlazasDesde.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPlazasDesde.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlazasDesde.Properties.Mask.BeepOnError = true;
            this.TxtPlazasDesde.Properties.MaxLength = 255;
            this.TxtPlazasDesde.Size = new System.Drawing.Size(82, 20);
            this.TxtPlazasDesde.TabIndex = 17;
            this.TxtPlazasDesde.Leave += new System.EventHandler(this.EventoTxtPlazasLeave);
            // 
            // TxtMarca
            // 
            this.TxtMarca.Activar = true;
            this.TxtMarca.EnterMoveNextControl = true;
            this.TxtMarca.Location = new System.Drawing.Point(524, 81);
            this.TxtMarca.Name = "TxtMarca";
            this.TxtMarca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMarca.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMarca.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMarca.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMarca.Properties.Mask.BeepOnError = true;
            this.TxtMarca.Properties.MaxLength = 255;
            this.TxtMarca.Size = new System.Drawing.Size(184, 20);
            this.TxtMarca.TabIndex = 11;
            this.TxtMarca.Leave += new System.EventHandler(this.EventoLeave);
            // 
            // TxtCodigoHasta
            // 
            this.TxtCodigoHasta.Activar = true;
            this.TxtCodigoHasta.EnterMoveNextControl = true;
            this.TxtCodigoHasta.Location = new System.Drawing.Point(315, 55);
            this.TxtCodigoHasta.Name = "TxtCodigoHasta";
            this.TxtCodigoHasta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigoHasta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoHasta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoHasta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoHasta.Properties.Mask.BeepOnError = true;
            this.TxtCodigoHasta.Properties.MaxLength = 255;
            this.TxtCodigoHasta.Size = new System.Drawing.Size(96, 20);
            this.TxtCodigoHasta.TabIndex = 5;
            this.TxtCodigoHasta.Leave += new System.EventHandler(this.EventoTxtCodigosLeave);
            // 
            // TxtCodigoDesde
            // 
            this.TxtCodigoDesde.Activar = true;
            this.TxtCodigoDesde.EnterMoveNextControl = true;
            this.TxtCodigoDesde.Location = new System.Drawing.Point(227, 55);
            this.TxtCodigoDesde.Name = "TxtCodigoDesde";
            this.TxtCodigoDesde.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigoDesde.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoDesde.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoDesde.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoDesde.Properties.Mask.BeepOnError = true;
            this.TxtCodigoDesde.Properties.MaxLength = 255;
            this.TxtCodigoDesde.Size = new System.Drawing.Size(82, 20);
            this.TxtCodigoDesde.TabIndex = 4;
            this.TxtCodigoDesde.Leave += new System.EventHandler(this.EventoTxtCodigosLeave);
            // 
            // TxtMatricula
            // 
            this.TxtMatricula.Activar = true;
            this.TxtMatricula.EnterMoveNextControl = true;
            this.TxtMatricula.Location = new System.Drawing.Point(227, 107);
            this.TxtMatricula.Name = "TxtMatricula";
            this.TxtMatricula.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMatricula.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMatricula.Properties.Mask.BeepOnError = true;
            this.TxtMatricula.Properties.MaxLength = 255;
            this.TxtMatricula.Size = new System.Drawing.Size(184, 20);
            this.TxtMatricula.TabIndex = 13;
            this.TxtMatricula.Leave += new System.EventHandler(this.EventoLeave);
            // 
            // Frm_Vehiculo_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 423);
            this.Controls.Add(this.TxtFechaPrimeraMatriculaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaPrimeraMatriculaIni);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.CboInhabilitadoParaTrafico);
            this.Controls.Add(this.LblBase);
            this.Controls.Add(this.CboBase);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.LbLocalizador);
            this.Controls.Add(this.CboSituacion);
            this.Controls.Add(this.TxtCodCaracteristicas);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtDescProveedor);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.BtBuscarCaracteristica);
            this.Controls.Add(this.TxtDesCaracteristicas);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.CboTipoVehiculo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtPlazasHasta);
            this.Controls.Add(this.TxtPlazasDesde);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtMarca);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtCodigoHasta);
            this.Controls.Add(this.TxtCodigoDesde);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.CboTipo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtMatricula);
            this.Controls.Add(this.labelControl8);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Vehiculo_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tLocalizadorVehiculo";
            this.Text = "tLocalizadorVehiculo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Vehiculo_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Vehiculo_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Vehiculo_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Vehiculo_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CboTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboSituacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboInhabilitadoParaTrafico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrimeraMatriculaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrimeraMatriculaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrimeraMatriculaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPrimeraMatriculaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCaracteristicas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCaracteristicas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMatricula;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl LbLocalizador;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigoDesde;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigoHasta;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMarca;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPlazasHasta;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPlazasDesde;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCaracteristicas;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCaracteristica;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipo;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipoVehiculo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescProveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCaracteristicas;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboSituacion;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.LabelControl LblBase;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboBase;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboInhabilitadoParaTrafico;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.DateEdit TxtFechaPrimeraMatriculaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaPrimeraMatriculaIni;
    }
}
