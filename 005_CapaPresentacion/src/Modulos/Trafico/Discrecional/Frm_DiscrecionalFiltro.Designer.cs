namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_DiscrecionalFiltro
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DiscrecionalFiltro));
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LblVuelo = new DevExpress.XtraEditors.LabelControl();
            this.LblResponsable = new DevExpress.XtraEditors.LabelControl();
            this.LblGrupo = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtImporteIni = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteFin = new DevExpress.XtraEditors.TextEdit();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.CboFacturado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.CboCerrado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtPoblacionRegreso = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacionSalida = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLugarRegreso = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLugarSalida = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVuelo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtResponsable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtGrupo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Frm_Wait), true, true);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.CmbBImporte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbBAvisoServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbBIncidencias = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbBAnulado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtCodPresupuesto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumExpediente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombreCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboEjercicios = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.CboGrupo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtAsistente1 = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAsistente1Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodAsistente1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.CmbBServicioInterno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionExpediente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotasInternas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarEstadoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesEstadoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodEstadoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtColorEstado = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.CboNoFacturar = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbAsignado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.BtBase = new DevExpress.XtraEditors.SimpleButton();
            this.lblBase = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescBase = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodBase = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPlazasDesde = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPlazasHasta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.CboPendienteRevisionAltaOV = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LbRevisadoNuevoServicioOficinaVirtual = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.TxtItinerario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoVehiculo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFacturado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCerrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionRegreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarRegreso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVuelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBAvisoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBIncidencias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBAnulado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumExpediente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistente1Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBServicioInterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionExpediente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotasInternas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEstadoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEstadoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboNoFacturar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAsignado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboPendienteRevisionAltaOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtItinerario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoVehiculo.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(428, 576);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 99;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(88, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(272, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLocalizadorDiscrecional";
            this.labelControl1.Text = "tLocalizadorDiscrecional";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(301, 52);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 4;
            this.TxtFechaFin.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(88, 55);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(198, 52);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 3;
            this.TxtFechaIni.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(88, 78);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 9;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(88, 193);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 29;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(88, 216);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 33;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(88, 147);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Tag = "tDescripcion";
            this.labelControl8.Text = "tDescripcion";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(88, 124);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Tag = "tReferencia";
            this.labelControl2.Text = "tReferencia";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(591, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Tag = "tCodigo";
            this.labelControl3.Text = "tCodigo";
            // 
            // LblVuelo
            // 
            this.LblVuelo.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblVuelo.Appearance.Options.UseFont = true;
            this.LblVuelo.Location = new System.Drawing.Point(537, 124);
            this.LblVuelo.Name = "LblVuelo";
            this.LblVuelo.Size = new System.Drawing.Size(34, 15);
            this.LblVuelo.TabIndex = 19;
            this.LblVuelo.Tag = "tVuelo";
            this.LblVuelo.Text = "tVuelo";
            // 
            // LblResponsable
            // 
            this.LblResponsable.Location = new System.Drawing.Point(88, 170);
            this.LblResponsable.Name = "LblResponsable";
            this.LblResponsable.Size = new System.Drawing.Size(65, 13);
            this.LblResponsable.TabIndex = 25;
            this.LblResponsable.Tag = "tResponsable";
            this.LblResponsable.Text = "tResponsable";
            // 
            // LblGrupo
            // 
            this.LblGrupo.Location = new System.Drawing.Point(311, 124);
            this.LblGrupo.Name = "LblGrupo";
            this.LblGrupo.Size = new System.Drawing.Size(77, 13);
            this.LblGrupo.TabIndex = 17;
            this.LblGrupo.Tag = "tGrupoPersonas";
            this.LblGrupo.Text = "tGrupoPersonas";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(722, 75);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 11;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            this.BtBuscarCliente.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(722, 190);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 31;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            this.BtBuscarVehiculo.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(722, 213);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 35;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            this.BtBuscarConductor.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtImporteIni
            // 
            this.TxtImporteIni.Location = new System.Drawing.Point(198, 236);
            this.TxtImporteIni.Name = "TxtImporteIni";
            this.TxtImporteIni.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteIni.TabIndex = 38;
            this.TxtImporteIni.Leave += new System.EventHandler(this.TxtImporteIni_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(88, 239);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 13);
            this.labelControl4.TabIndex = 37;
            this.labelControl4.Tag = "tImporte";
            this.labelControl4.Text = "tImporte";
            // 
            // TxtImporteFin
            // 
            this.TxtImporteFin.Location = new System.Drawing.Point(301, 236);
            this.TxtImporteFin.Name = "TxtImporteFin";
            this.TxtImporteFin.Size = new System.Drawing.Size(103, 20);
            this.TxtImporteFin.TabIndex = 39;
            this.TxtImporteFin.Leave += new System.EventHandler(this.TxtImporteIni_Leave);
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
            this.BtMostrar.Location = new System.Drawing.Point(575, 576);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 98;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            this.BtMostrar.Leave += new System.EventHandler(this.Frm_DiscrecionalFiltro_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(428, 609);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 100;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(652, 609);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 101;
            this.lbNumRegistros.Text = "0000";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(88, 262);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.TabIndex = 42;
            this.labelControl10.Tag = "tCodFactura";
            this.labelControl10.Text = "tCodFactura";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(88, 285);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(59, 13);
            this.labelControl11.TabIndex = 46;
            this.labelControl11.Tag = "tLugarSalida";
            this.labelControl11.Text = "tLugarSalida";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(419, 285);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(68, 13);
            this.labelControl12.TabIndex = 48;
            this.labelControl12.Tag = "tLugarLlegada";
            this.labelControl12.Text = "tLugarLlegada";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(419, 308);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(86, 13);
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Tag = "tPoblacionLlegada";
            this.labelControl13.Text = "tPoblacionLlegada";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(88, 308);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(77, 13);
            this.labelControl14.TabIndex = 50;
            this.labelControl14.Tag = "tPoblacionSalida";
            this.labelControl14.Text = "tPoblacionSalida";
            // 
            // CboFacturado
            // 
            this.CboFacturado.Location = new System.Drawing.Point(529, 236);
            this.CboFacturado.Name = "CboFacturado";
            this.CboFacturado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboFacturado.Size = new System.Drawing.Size(187, 20);
            this.CboFacturado.TabIndex = 41;
            this.CboFacturado.EditValueChanged += new System.EventHandler(this.CboTipoServicio_EditValueChanged);
            this.CboFacturado.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(419, 239);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(53, 13);
            this.labelControl16.TabIndex = 40;
            this.labelControl16.Tag = "tFacturado";
            this.labelControl16.Text = "tFacturado";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(419, 262);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(43, 13);
            this.labelControl17.TabIndex = 44;
            this.labelControl17.Tag = "tCerrado";
            this.labelControl17.Text = "tCerrado";
            // 
            // CboCerrado
            // 
            this.CboCerrado.Location = new System.Drawing.Point(529, 259);
            this.CboCerrado.Name = "CboCerrado";
            this.CboCerrado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCerrado.Size = new System.Drawing.Size(187, 20);
            this.CboCerrado.TabIndex = 45;
            this.CboCerrado.EditValueChanged += new System.EventHandler(this.CboTipoServicio_EditValueChanged);
            this.CboCerrado.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(419, 170);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(61, 13);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Tag = "tTipoServicio";
            this.labelControl7.Text = "tTipoServicio";
            // 
            // CboTipoServicio
            // 
            this.CboTipoServicio.Location = new System.Drawing.Point(529, 167);
            this.CboTipoServicio.Name = "CboTipoServicio";
            this.CboTipoServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicio.Size = new System.Drawing.Size(187, 20);
            this.CboTipoServicio.TabIndex = 28;
            this.CboTipoServicio.EditValueChanged += new System.EventHandler(this.CboTipoServicio_EditValueChanged);
            this.CboTipoServicio.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtPoblacionRegreso
            // 
            this.TxtPoblacionRegreso.Activar = true;
            this.TxtPoblacionRegreso.EnterMoveNextControl = true;
            this.TxtPoblacionRegreso.Location = new System.Drawing.Point(529, 305);
            this.TxtPoblacionRegreso.Name = "TxtPoblacionRegreso";
            this.TxtPoblacionRegreso.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionRegreso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionRegreso.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionRegreso.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionRegreso.Properties.Mask.BeepOnError = true;
            this.TxtPoblacionRegreso.Properties.MaxLength = 255;
            this.TxtPoblacionRegreso.Size = new System.Drawing.Size(187, 20);
            this.TxtPoblacionRegreso.TabIndex = 53;
            this.TxtPoblacionRegreso.Leave += new System.EventHandler(this.TxtPoblacionRegreso_Leave);
            // 
            // TxtPoblacionSalida
            // 
            this.TxtPoblacionSalida.Activar = true;
            this.TxtPoblacionSalida.EnterMoveNextControl = true;
            this.TxtPoblacionSalida.Location = new System.Drawing.Point(198, 305);
            this.TxtPoblacionSalida.Name = "TxtPoblacionSalida";
            this.TxtPoblacionSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacionSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacionSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacionSalida.Properties.Mask.BeepOnError = true;
            this.TxtPoblacionSalida.Properties.MaxLength = 255;
            this.TxtPoblacionSalida.Size = new System.Drawing.Size(206, 20);
            this.TxtPoblacionSalida.TabIndex = 51;
            this.TxtPoblacionSalida.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtLugarRegreso
            // 
            this.TxtLugarRegreso.Activar = true;
            this.TxtLugarRegreso.EnterMoveNextControl = true;
            this.TxtLugarRegreso.Location = new System.Drawing.Point(529, 282);
            this.TxtLugarRegreso.Name = "TxtLugarRegreso";
            this.TxtLugarRegreso.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarRegreso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarRegreso.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarRegreso.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarRegreso.Properties.Mask.BeepOnError = true;
            this.TxtLugarRegreso.Properties.MaxLength = 255;
            this.TxtLugarRegreso.Size = new System.Drawing.Size(187, 20);
            this.TxtLugarRegreso.TabIndex = 49;
            this.TxtLugarRegreso.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtLugarSalida
            // 
            this.TxtLugarSalida.Activar = true;
            this.TxtLugarSalida.EnterMoveNextControl = true;
            this.TxtLugarSalida.Location = new System.Drawing.Point(198, 282);
            this.TxtLugarSalida.Name = "TxtLugarSalida";
            this.TxtLugarSalida.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLugarSalida.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLugarSalida.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLugarSalida.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLugarSalida.Properties.Mask.BeepOnError = true;
            this.TxtLugarSalida.Properties.MaxLength = 255;
            this.TxtLugarSalida.Size = new System.Drawing.Size(206, 20);
            this.TxtLugarSalida.TabIndex = 47;
            this.TxtLugarSalida.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtCodFactura
            // 
            this.TxtCodFactura.Activar = true;
            this.TxtCodFactura.EnterMoveNextControl = true;
            this.TxtCodFactura.Location = new System.Drawing.Point(198, 259);
            this.TxtCodFactura.Name = "TxtCodFactura";
            this.TxtCodFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFactura.Properties.Mask.BeepOnError = true;
            this.TxtCodFactura.Size = new System.Drawing.Size(206, 20);
            this.TxtCodFactura.TabIndex = 43;
            this.TxtCodFactura.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtVuelo
            // 
            this.TxtVuelo.Activar = true;
            this.TxtVuelo.EnterMoveNextControl = true;
            this.TxtVuelo.Location = new System.Drawing.Point(620, 121);
            this.TxtVuelo.Name = "TxtVuelo";
            this.TxtVuelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVuelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVuelo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVuelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVuelo.Properties.Mask.BeepOnError = true;
            this.TxtVuelo.Size = new System.Drawing.Size(96, 20);
            this.TxtVuelo.TabIndex = 20;
            this.TxtVuelo.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtResponsable
            // 
            this.TxtResponsable.Activar = true;
            this.TxtResponsable.EnterMoveNextControl = true;
            this.TxtResponsable.Location = new System.Drawing.Point(198, 167);
            this.TxtResponsable.Name = "TxtResponsable";
            this.TxtResponsable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtResponsable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtResponsable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtResponsable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtResponsable.Properties.Mask.BeepOnError = true;
            this.TxtResponsable.Size = new System.Drawing.Size(206, 20);
            this.TxtResponsable.TabIndex = 26;
            this.TxtResponsable.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtGrupo
            // 
            this.TxtGrupo.Activar = true;
            this.TxtGrupo.EnterMoveNextControl = true;
            this.TxtGrupo.Location = new System.Drawing.Point(405, 121);
            this.TxtGrupo.Name = "TxtGrupo";
            this.TxtGrupo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtGrupo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtGrupo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtGrupo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtGrupo.Properties.Mask.BeepOnError = true;
            this.TxtGrupo.Size = new System.Drawing.Size(126, 20);
            this.TxtGrupo.TabIndex = 18;
            this.TxtGrupo.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(646, 53);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.DisplayFormat.FormatString = "n0";
            this.TxtCodigo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Size = new System.Drawing.Size(70, 20);
            this.TxtCodigo.TabIndex = 8;
            this.TxtCodigo.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(198, 144);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(206, 20);
            this.TxtDescripcion.TabIndex = 22;
            this.TxtDescripcion.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(198, 121);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.Mask.BeepOnError = true;
            this.TxtReferencia.Properties.MaxLength = 200;
            this.TxtReferencia.Size = new System.Drawing.Size(100, 20);
            this.TxtReferencia.TabIndex = 16;
            this.TxtReferencia.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(301, 190);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(415, 20);
            this.TxtDesVehiculo.TabIndex = 32;
            this.TxtDesVehiculo.TabStop = false;
            this.TxtDesVehiculo.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(198, 190);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 30;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(301, 213);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(415, 20);
            this.TxtDesConductor.TabIndex = 36;
            this.TxtDesConductor.TabStop = false;
            this.TxtDesConductor.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(198, 213);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 34;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(301, 75);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(415, 20);
            this.TxtDesCliente.TabIndex = 12;
            this.TxtDesCliente.TabStop = false;
            this.TxtDesCliente.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(198, 75);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(100, 20);
            this.TxtCodCliente.TabIndex = 10;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(88, 331);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(42, 13);
            this.labelControl5.TabIndex = 54;
            this.labelControl5.Tag = "tImporte";
            this.labelControl5.Text = "tImporte";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(88, 354);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(57, 13);
            this.labelControl19.TabIndex = 60;
            this.labelControl19.Tag = "tIncidencias";
            this.labelControl19.Text = "tIncidencias";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(419, 354);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(147, 13);
            this.labelControl20.TabIndex = 62;
            this.labelControl20.Tag = "tPendienteConfirmacionCliente";
            this.labelControl20.Text = "tPendienteConfirmacionCliente";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(346, 331);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(43, 13);
            this.labelControl21.TabIndex = 56;
            this.labelControl21.Tag = "tAnulado";
            this.labelControl21.Text = "tAnulado";
            // 
            // CmbBImporte
            // 
            this.CmbBImporte.Location = new System.Drawing.Point(198, 328);
            this.CmbBImporte.Name = "CmbBImporte";
            this.CmbBImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBImporte.Size = new System.Drawing.Size(100, 20);
            this.CmbBImporte.TabIndex = 55;
            this.CmbBImporte.EditValueChanged += new System.EventHandler(this.CmbBImporte_EditValueChanged);
            // 
            // CmbBAvisoServicio
            // 
            this.CmbBAvisoServicio.Location = new System.Drawing.Point(620, 351);
            this.CmbBAvisoServicio.Name = "CmbBAvisoServicio";
            this.CmbBAvisoServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBAvisoServicio.Size = new System.Drawing.Size(96, 20);
            this.CmbBAvisoServicio.TabIndex = 63;
            this.CmbBAvisoServicio.SelectedIndexChanged += new System.EventHandler(this.CmbBAvisoServicio_SelectedIndexChanged);
            this.CmbBAvisoServicio.EditValueChanged += new System.EventHandler(this.CmbBAvisoServicio_EditValueChanged);
            // 
            // CmbBIncidencias
            // 
            this.CmbBIncidencias.Location = new System.Drawing.Point(198, 351);
            this.CmbBIncidencias.Name = "CmbBIncidencias";
            this.CmbBIncidencias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBIncidencias.Size = new System.Drawing.Size(100, 20);
            this.CmbBIncidencias.TabIndex = 61;
            this.CmbBIncidencias.EditValueChanged += new System.EventHandler(this.CmbBIncidencias_EditValueChanged);
            // 
            // CmbBAnulado
            // 
            this.CmbBAnulado.Location = new System.Drawing.Point(405, 328);
            this.CmbBAnulado.Name = "CmbBAnulado";
            this.CmbBAnulado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBAnulado.Size = new System.Drawing.Size(85, 20);
            this.CmbBAnulado.TabIndex = 57;
            this.CmbBAnulado.EditValueChanged += new System.EventHandler(this.CmbBAnulado_EditValueChanged);
            // 
            // TxtCodPresupuesto
            // 
            this.TxtCodPresupuesto.Activar = true;
            this.TxtCodPresupuesto.EnterMoveNextControl = true;
            this.TxtCodPresupuesto.Location = new System.Drawing.Point(529, 144);
            this.TxtCodPresupuesto.Name = "TxtCodPresupuesto";
            this.TxtCodPresupuesto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPresupuesto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPresupuesto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPresupuesto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPresupuesto.Properties.DisplayFormat.FormatString = "n0";
            this.TxtCodPresupuesto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtCodPresupuesto.Properties.Mask.BeepOnError = true;
            this.TxtCodPresupuesto.Size = new System.Drawing.Size(187, 20);
            this.TxtCodPresupuesto.TabIndex = 24;
            this.TxtCodPresupuesto.Leave += new System.EventHandler(this.TxtCodPresupuesto_Leave);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(419, 151);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(97, 13);
            this.labelControl18.TabIndex = 23;
            this.labelControl18.Tag = "tCodigoPresupuesto";
            this.labelControl18.Text = "tCodigoPresupuesto";
            // 
            // TxtNumExpediente
            // 
            this.TxtNumExpediente.Activar = true;
            this.TxtNumExpediente.EnterMoveNextControl = true;
            this.TxtNumExpediente.Location = new System.Drawing.Point(198, 374);
            this.TxtNumExpediente.Name = "TxtNumExpediente";
            this.TxtNumExpediente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumExpediente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumExpediente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumExpediente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumExpediente.Properties.DisplayFormat.FormatString = "n0";
            this.TxtNumExpediente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtNumExpediente.Properties.Mask.BeepOnError = true;
            this.TxtNumExpediente.Size = new System.Drawing.Size(206, 20);
            this.TxtNumExpediente.TabIndex = 65;
            this.TxtNumExpediente.Leave += new System.EventHandler(this.TxtNumExpediente_Leave);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(88, 377);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(91, 13);
            this.labelControl22.TabIndex = 64;
            this.labelControl22.Tag = "tCodigoExpediente";
            this.labelControl22.Text = "tCodigoExpediente";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(88, 101);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(41, 13);
            this.labelControl23.TabIndex = 13;
            this.labelControl23.Tag = "tNombre";
            this.labelControl23.Text = "tNombre";
            // 
            // TxtNombreCliente
            // 
            this.TxtNombreCliente.Activar = true;
            this.TxtNombreCliente.EnterMoveNextControl = true;
            this.TxtNombreCliente.Location = new System.Drawing.Point(198, 98);
            this.TxtNombreCliente.Name = "TxtNombreCliente";
            this.TxtNombreCliente.Properties.AllowFocused = false;
            this.TxtNombreCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreCliente.Properties.MaxLength = 100;
            this.TxtNombreCliente.Size = new System.Drawing.Size(518, 20);
            this.TxtNombreCliente.TabIndex = 14;
            this.TxtNombreCliente.Leave += new System.EventHandler(this.TxtNombreCliente_Leave);
            // 
            // CboEjercicios
            // 
            this.CboEjercicios.Location = new System.Drawing.Point(465, 53);
            this.CboEjercicios.Name = "CboEjercicios";
            this.CboEjercicios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEjercicios.Size = new System.Drawing.Size(102, 20);
            this.CboEjercicios.TabIndex = 6;
            this.CboEjercicios.EditValueChanged += new System.EventHandler(this.CboEjercicios_EditValueChanged);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(427, 56);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(23, 13);
            this.labelControl24.TabIndex = 5;
            this.labelControl24.Tag = "tAno";
            this.labelControl24.Text = "tAno";
            // 
            // CboGrupo
            // 
            this.CboGrupo.Location = new System.Drawing.Point(198, 397);
            this.CboGrupo.Name = "CboGrupo";
            this.CboGrupo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboGrupo.Properties.Appearance.Options.UseBackColor = true;
            this.CboGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboGrupo.Size = new System.Drawing.Size(206, 20);
            this.CboGrupo.TabIndex = 69;
            this.CboGrupo.SelectedIndexChanged += new System.EventHandler(this.CboGrupo_SelectedIndexChanged);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(88, 400);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(84, 13);
            this.labelControl26.TabIndex = 68;
            this.labelControl26.Tag = "tGrupoDeClientes";
            this.labelControl26.Text = "tGrupoDeClientes";
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(198, 420);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(206, 20);
            this.CboEmpresa.TabIndex = 73;
            this.CboEmpresa.SelectedIndexChanged += new System.EventHandler(this.CboEmpresa_SelectedIndexChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(88, 423);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(45, 13);
            this.labelControl27.TabIndex = 72;
            this.labelControl27.Tag = "tEmpresa";
            this.labelControl27.Text = "tEmpresa";
            // 
            // BtAsistente1
            // 
            this.BtAsistente1.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAsistente1.Appearance.Options.UseBackColor = true;
            this.BtAsistente1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsistente1.ImageOptions.Image")));
            this.BtAsistente1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAsistente1.Location = new System.Drawing.Point(384, 442);
            this.BtAsistente1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsistente1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsistente1.Name = "BtAsistente1";
            this.BtAsistente1.Size = new System.Drawing.Size(20, 20);
            this.BtAsistente1.TabIndex = 78;
            this.BtAsistente1.TabStop = false;
            this.BtAsistente1.Text = "32";
            this.BtAsistente1.Click += new System.EventHandler(this.BtAsistente1_Click);
            // 
            // TxtAsistente1Desc
            // 
            this.TxtAsistente1Desc.Activar = true;
            this.TxtAsistente1Desc.Enabled = false;
            this.TxtAsistente1Desc.EnterMoveNextControl = true;
            this.TxtAsistente1Desc.Location = new System.Drawing.Point(241, 443);
            this.TxtAsistente1Desc.Name = "TxtAsistente1Desc";
            this.TxtAsistente1Desc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtAsistente1Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAsistente1Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAsistente1Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAsistente1Desc.Size = new System.Drawing.Size(137, 20);
            this.TxtAsistente1Desc.TabIndex = 79;
            this.TxtAsistente1Desc.TabStop = false;
            // 
            // TxtCodAsistente1
            // 
            this.TxtCodAsistente1.Activar = true;
            this.TxtCodAsistente1.EnterMoveNextControl = true;
            this.TxtCodAsistente1.Location = new System.Drawing.Point(198, 443);
            this.TxtCodAsistente1.Name = "TxtCodAsistente1";
            this.TxtCodAsistente1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodAsistente1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodAsistente1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodAsistente1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodAsistente1.Size = new System.Drawing.Size(42, 20);
            this.TxtCodAsistente1.TabIndex = 77;
            this.TxtCodAsistente1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodAsistente1_KeyDown);
            this.TxtCodAsistente1.Leave += new System.EventHandler(this.TxtCodAsistente1_Leave);
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(88, 446);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(49, 13);
            this.labelControl46.TabIndex = 76;
            this.labelControl46.Tag = "tAsistente";
            this.labelControl46.Text = "tAsistente";
            // 
            // CmbBServicioInterno
            // 
            this.CmbBServicioInterno.Location = new System.Drawing.Point(620, 397);
            this.CmbBServicioInterno.Name = "CmbBServicioInterno";
            this.CmbBServicioInterno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBServicioInterno.Size = new System.Drawing.Size(96, 20);
            this.CmbBServicioInterno.TabIndex = 71;
            this.CmbBServicioInterno.SelectedIndexChanged += new System.EventHandler(this.CmbBServicioInterno_SelectedIndexChanged);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(419, 400);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(77, 13);
            this.labelControl28.TabIndex = 70;
            this.labelControl28.Tag = "tServicioInterno";
            this.labelControl28.Text = "tServicioInterno";
            // 
            // TxtDescripcionExpediente
            // 
            this.TxtDescripcionExpediente.Activar = true;
            this.TxtDescripcionExpediente.EnterMoveNextControl = true;
            this.TxtDescripcionExpediente.Location = new System.Drawing.Point(556, 374);
            this.TxtDescripcionExpediente.Name = "TxtDescripcionExpediente";
            this.TxtDescripcionExpediente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionExpediente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionExpediente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionExpediente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionExpediente.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionExpediente.Properties.MaxLength = 255;
            this.TxtDescripcionExpediente.Size = new System.Drawing.Size(160, 20);
            this.TxtDescripcionExpediente.TabIndex = 67;
            this.TxtDescripcionExpediente.Leave += new System.EventHandler(this.TxtDescripcionExpediente_Leave);
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(419, 377);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(112, 13);
            this.labelControl30.TabIndex = 66;
            this.labelControl30.Tag = "tDescripcionExpediente";
            this.labelControl30.Text = "tDescripcionExpediente";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(88, 469);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(25, 13);
            this.labelControl31.TabIndex = 80;
            this.labelControl31.Tag = "tNInt";
            this.labelControl31.Text = "tNInt";
            // 
            // TxtNotasInternas
            // 
            this.TxtNotasInternas.Activar = true;
            this.TxtNotasInternas.EnterMoveNextControl = true;
            this.TxtNotasInternas.Location = new System.Drawing.Point(198, 466);
            this.TxtNotasInternas.Name = "TxtNotasInternas";
            this.TxtNotasInternas.Properties.AllowFocused = false;
            this.TxtNotasInternas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotasInternas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotasInternas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotasInternas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotasInternas.Properties.MaxLength = 100;
            this.TxtNotasInternas.Size = new System.Drawing.Size(146, 20);
            this.TxtNotasInternas.TabIndex = 81;
            this.TxtNotasInternas.Leave += new System.EventHandler(this.TxtNotasInternas_Leave);
            // 
            // BtBuscarEstadoServicio
            // 
            this.BtBuscarEstadoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEstadoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarEstadoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEstadoServicio.ImageOptions.Image")));
            this.BtBuscarEstadoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarEstadoServicio.Location = new System.Drawing.Point(722, 489);
            this.BtBuscarEstadoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEstadoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEstadoServicio.Name = "BtBuscarEstadoServicio";
            this.BtBuscarEstadoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarEstadoServicio.TabIndex = 87;
            this.BtBuscarEstadoServicio.Text = "simpleButton1";
            this.BtBuscarEstadoServicio.Click += new System.EventHandler(this.BtBuscarEstadoServicio_Click);
            // 
            // TxtDesEstadoServicio
            // 
            this.TxtDesEstadoServicio.Activar = true;
            this.TxtDesEstadoServicio.EnterMoveNextControl = true;
            this.TxtDesEstadoServicio.Location = new System.Drawing.Point(347, 489);
            this.TxtDesEstadoServicio.Name = "TxtDesEstadoServicio";
            this.TxtDesEstadoServicio.Properties.AllowFocused = false;
            this.TxtDesEstadoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesEstadoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesEstadoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesEstadoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesEstadoServicio.Size = new System.Drawing.Size(369, 20);
            this.TxtDesEstadoServicio.TabIndex = 88;
            this.TxtDesEstadoServicio.TabStop = false;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(88, 492);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(44, 13);
            this.labelControl32.TabIndex = 84;
            this.labelControl32.Tag = "tEtiqueta";
            this.labelControl32.Text = "tEtiqueta";
            // 
            // TxtCodEstadoServicio
            // 
            this.TxtCodEstadoServicio.Activar = true;
            this.TxtCodEstadoServicio.EnterMoveNextControl = true;
            this.TxtCodEstadoServicio.Location = new System.Drawing.Point(198, 489);
            this.TxtCodEstadoServicio.Name = "TxtCodEstadoServicio";
            this.TxtCodEstadoServicio.Properties.AllowFocused = false;
            this.TxtCodEstadoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEstadoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEstadoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEstadoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEstadoServicio.Size = new System.Drawing.Size(100, 20);
            this.TxtCodEstadoServicio.TabIndex = 85;
            this.TxtCodEstadoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEstadoServicio_KeyDown);
            this.TxtCodEstadoServicio.Leave += new System.EventHandler(this.TxtCodEstadoServicio_Leave);
            // 
            // TxtColorEstado
            // 
            this.TxtColorEstado.Activar = false;
            this.TxtColorEstado.Enabled = false;
            this.TxtColorEstado.EnterMoveNextControl = true;
            this.TxtColorEstado.Location = new System.Drawing.Point(301, 489);
            this.TxtColorEstado.Name = "TxtColorEstado";
            this.TxtColorEstado.Properties.AllowFocused = false;
            this.TxtColorEstado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtColorEstado.Properties.Appearance.Options.UseBackColor = true;
            this.TxtColorEstado.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtColorEstado.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtColorEstado.Properties.ReadOnly = true;
            this.TxtColorEstado.Size = new System.Drawing.Size(43, 20);
            this.TxtColorEstado.TabIndex = 86;
            this.TxtColorEstado.TabStop = false;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(544, 331);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(58, 13);
            this.labelControl33.TabIndex = 58;
            this.labelControl33.Tag = "tNoFacturar";
            this.labelControl33.Text = "tNoFacturar";
            // 
            // CboNoFacturar
            // 
            this.CboNoFacturar.Location = new System.Drawing.Point(620, 328);
            this.CboNoFacturar.Name = "CboNoFacturar";
            this.CboNoFacturar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboNoFacturar.Size = new System.Drawing.Size(96, 20);
            this.CboNoFacturar.TabIndex = 59;
            this.CboNoFacturar.EditValueChanged += new System.EventHandler(this.CboNoFacturar_EditValueChanged);
            // 
            // CmbAsignado
            // 
            this.CmbAsignado.Location = new System.Drawing.Point(198, 514);
            this.CmbAsignado.Name = "CmbAsignado";
            this.CmbAsignado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAsignado.Properties.SmallImages = this.ImgListTotal;
            this.CmbAsignado.Size = new System.Drawing.Size(100, 20);
            this.CmbAsignado.TabIndex = 90;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(88, 517);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 13);
            this.labelControl34.TabIndex = 89;
            this.labelControl34.Tag = "tAsignado";
            this.labelControl34.Text = "tAsignado";
            // 
            // BtBase
            // 
            this.BtBase.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBase.Appearance.Options.UseBackColor = true;
            this.BtBase.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBase.ImageOptions.Image")));
            this.BtBase.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBase.Location = new System.Drawing.Point(722, 539);
            this.BtBase.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBase.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBase.Name = "BtBase";
            this.BtBase.Size = new System.Drawing.Size(20, 20);
            this.BtBase.TabIndex = 96;
            this.BtBase.Text = "simpleButton1";
            this.BtBase.Visible = false;
            this.BtBase.Click += new System.EventHandler(this.BtBase_Click);
            // 
            // lblBase
            // 
            this.lblBase.Location = new System.Drawing.Point(88, 542);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(27, 13);
            this.lblBase.TabIndex = 94;
            this.lblBase.Tag = "tBase";
            this.lblBase.Text = "tBase";
            this.lblBase.Visible = false;
            // 
            // TxtDescBase
            // 
            this.TxtDescBase.Activar = true;
            this.TxtDescBase.CausesValidation = false;
            this.TxtDescBase.EnterMoveNextControl = true;
            this.TxtDescBase.Location = new System.Drawing.Point(301, 539);
            this.TxtDescBase.Name = "TxtDescBase";
            this.TxtDescBase.Properties.AllowFocused = false;
            this.TxtDescBase.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescBase.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescBase.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescBase.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescBase.Size = new System.Drawing.Size(415, 20);
            this.TxtDescBase.TabIndex = 97;
            this.TxtDescBase.TabStop = false;
            this.TxtDescBase.Visible = false;
            // 
            // TxtCodBase
            // 
            this.TxtCodBase.Activar = true;
            this.TxtCodBase.EnterMoveNextControl = true;
            this.TxtCodBase.Location = new System.Drawing.Point(198, 539);
            this.TxtCodBase.Name = "TxtCodBase";
            this.TxtCodBase.Properties.AllowFocused = false;
            this.TxtCodBase.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodBase.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodBase.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodBase.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodBase.Size = new System.Drawing.Size(100, 20);
            this.TxtCodBase.TabIndex = 95;
            this.TxtCodBase.Visible = false;
            this.TxtCodBase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodBase_KeyDown);
            this.TxtCodBase.Leave += new System.EventHandler(this.TxtCodBase_Leave);
            // 
            // TxtPlazasDesde
            // 
            this.TxtPlazasDesde.Activar = true;
            this.TxtPlazasDesde.EnterMoveNextControl = true;
            this.TxtPlazasDesde.Location = new System.Drawing.Point(544, 515);
            this.TxtPlazasDesde.Name = "TxtPlazasDesde";
            this.TxtPlazasDesde.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlazasDesde.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlazasDesde.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPlazasDesde.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlazasDesde.Properties.DisplayFormat.FormatString = "n0";
            this.TxtPlazasDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtPlazasDesde.Properties.Mask.BeepOnError = true;
            this.TxtPlazasDesde.Properties.MaxLength = 3;
            this.TxtPlazasDesde.Size = new System.Drawing.Size(84, 20);
            this.TxtPlazasDesde.TabIndex = 92;
            this.TxtPlazasDesde.Leave += new System.EventHandler(this.TxtPlazas_Leave);
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(497, 517);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(34, 13);
            this.labelControl35.TabIndex = 91;
            this.labelControl35.Tag = "tPlazas";
            this.labelControl35.Text = "tPlazas";
            // 
            // TxtPlazasHasta
            // 
            this.TxtPlazasHasta.Activar = true;
            this.TxtPlazasHasta.EnterMoveNextControl = true;
            this.TxtPlazasHasta.Location = new System.Drawing.Point(634, 515);
            this.TxtPlazasHasta.Name = "TxtPlazasHasta";
            this.TxtPlazasHasta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlazasHasta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlazasHasta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPlazasHasta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPlazasHasta.Properties.DisplayFormat.FormatString = "n0";
            this.TxtPlazasHasta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtPlazasHasta.Properties.Mask.BeepOnError = true;
            this.TxtPlazasHasta.Properties.MaxLength = 3;
            this.TxtPlazasHasta.Size = new System.Drawing.Size(82, 20);
            this.TxtPlazasHasta.TabIndex = 93;
            this.TxtPlazasHasta.Leave += new System.EventHandler(this.TxtPlazasHasta_Leave);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl36);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 652);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl36.Appearance.Image")));
            this.labelControl36.Appearance.Options.UseImage = true;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl36.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl36.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl36.ImageOptions.Image")));
            this.labelControl36.Location = new System.Drawing.Point(1, -6);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(64, 64);
            this.labelControl36.TabIndex = 0;
            // 
            // CboPendienteRevisionAltaOV
            // 
            this.CboPendienteRevisionAltaOV.Location = new System.Drawing.Point(620, 467);
            this.CboPendienteRevisionAltaOV.Name = "CboPendienteRevisionAltaOV";
            this.CboPendienteRevisionAltaOV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboPendienteRevisionAltaOV.Size = new System.Drawing.Size(96, 20);
            this.CboPendienteRevisionAltaOV.TabIndex = 83;
            this.CboPendienteRevisionAltaOV.EditValueChanged += new System.EventHandler(this.CboPendienteRevisionAltaOV_EditValueChanged);
            // 
            // LbRevisadoNuevoServicioOficinaVirtual
            // 
            this.LbRevisadoNuevoServicioOficinaVirtual.Location = new System.Drawing.Point(357, 470);
            this.LbRevisadoNuevoServicioOficinaVirtual.Name = "LbRevisadoNuevoServicioOficinaVirtual";
            this.LbRevisadoNuevoServicioOficinaVirtual.Size = new System.Drawing.Size(174, 13);
            this.LbRevisadoNuevoServicioOficinaVirtual.TabIndex = 82;
            this.LbRevisadoNuevoServicioOficinaVirtual.Tag = "tPendienteRevisionAltaOficinaVirtual";
            this.LbRevisadoNuevoServicioOficinaVirtual.Text = "tPendienteRevisionAltaOficinaVirtual";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(419, 423);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(48, 13);
            this.labelControl37.TabIndex = 74;
            this.labelControl37.Tag = "tItinerario";
            this.labelControl37.Text = "tItinerario";
            // 
            // TxtItinerario
            // 
            this.TxtItinerario.Activar = true;
            this.TxtItinerario.EnterMoveNextControl = true;
            this.TxtItinerario.Location = new System.Drawing.Point(529, 420);
            this.TxtItinerario.Name = "TxtItinerario";
            this.TxtItinerario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtItinerario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtItinerario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtItinerario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtItinerario.Properties.DisplayFormat.FormatString = "n0";
            this.TxtItinerario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtItinerario.Properties.Mask.BeepOnError = true;
            this.TxtItinerario.Size = new System.Drawing.Size(187, 20);
            this.TxtItinerario.TabIndex = 75;
            this.TxtItinerario.Leave += new System.EventHandler(this.Frm_DiscrecionalFiltro_Leave);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(419, 446);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(63, 13);
            this.labelControl38.TabIndex = 102;
            this.labelControl38.Tag = "tTipoVehiculo";
            this.labelControl38.Text = "tTipoVehiculo";
            // 
            // CboTipoVehiculo
            // 
            this.CboTipoVehiculo.Location = new System.Drawing.Point(529, 443);
            this.CboTipoVehiculo.Name = "CboTipoVehiculo";
            this.CboTipoVehiculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoVehiculo.Size = new System.Drawing.Size(187, 20);
            this.CboTipoVehiculo.TabIndex = 103;
            this.CboTipoVehiculo.EditValueChanged += new System.EventHandler(this.CboTipoVehiculo_EditValueChanged);
            // 
            // Frm_DiscrecionalFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 652);
            this.Controls.Add(this.labelControl38);
            this.Controls.Add(this.CboTipoVehiculo);
            this.Controls.Add(this.TxtItinerario);
            this.Controls.Add(this.labelControl37);
            this.Controls.Add(this.CboPendienteRevisionAltaOV);
            this.Controls.Add(this.LbRevisadoNuevoServicioOficinaVirtual);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TxtPlazasHasta);
            this.Controls.Add(this.TxtPlazasDesde);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.BtBase);
            this.Controls.Add(this.lblBase);
            this.Controls.Add(this.TxtDescBase);
            this.Controls.Add(this.TxtCodBase);
            this.Controls.Add(this.CmbAsignado);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.CboNoFacturar);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.TxtColorEstado);
            this.Controls.Add(this.BtBuscarEstadoServicio);
            this.Controls.Add(this.TxtDesEstadoServicio);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.TxtCodEstadoServicio);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.TxtNotasInternas);
            this.Controls.Add(this.TxtDescripcionExpediente);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.CmbBServicioInterno);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.BtAsistente1);
            this.Controls.Add(this.TxtAsistente1Desc);
            this.Controls.Add(this.TxtCodAsistente1);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.CboGrupo);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.CboEjercicios);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.TxtNombreCliente);
            this.Controls.Add(this.TxtNumExpediente);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.TxtCodPresupuesto);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.CmbBAnulado);
            this.Controls.Add(this.CmbBAvisoServicio);
            this.Controls.Add(this.CmbBIncidencias);
            this.Controls.Add(this.CmbBImporte);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.CboTipoServicio);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.CboCerrado);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.CboFacturado);
            this.Controls.Add(this.TxtPoblacionRegreso);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtPoblacionSalida);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtLugarRegreso);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtLugarSalida);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtCodFactura);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.TxtImporteFin);
            this.Controls.Add(this.TxtImporteIni);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtVuelo);
            this.Controls.Add(this.LblVuelo);
            this.Controls.Add(this.TxtResponsable);
            this.Controls.Add(this.LblResponsable);
            this.Controls.Add(this.TxtGrupo);
            this.Controls.Add(this.LblGrupo);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DiscrecionalFiltro";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFrm_DiscrecionalFiltro";
            this.Text = "tFrm_DiscrecionalFiltro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_DiscrecionalFiltro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_DiscrecionalFiltro_Load);
            this.Shown += new System.EventHandler(this.Frm_DiscrecionalFiltro_Shown);
            this.VisibleChanged += new System.EventHandler(this.Frm_DiscrecionalFiltro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_DiscrecionalFiltro_KeyDown);
            this.Leave += new System.EventHandler(this.Frm_DiscrecionalFiltro_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFacturado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCerrado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionRegreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarRegreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLugarSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVuelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBAvisoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBIncidencias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBAnulado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumExpediente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistente1Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBServicioInterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionExpediente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotasInternas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEstadoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEstadoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboNoFacturar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAsignado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CboPendienteRevisionAltaOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtItinerario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoVehiculo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
