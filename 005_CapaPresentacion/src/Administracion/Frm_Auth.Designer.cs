namespace Capa_Presentacion.Administracion
{
    partial class Frm_Auth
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Auth));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPrecioVehiculoComunicacionFomento = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.ChkSeguimiento = new DevExpress.XtraEditors.CheckEdit();
            this.CboServidorAPI = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPrecioLlamadaAlarm = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPrecioBaseAlarm = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPrecioVehiculoLocaliza = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.CboCompanyPlantilla = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtCodClienteObmerix = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPrecioConductorDriver = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumeroConductoresDriver = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.BtEnvioMailDatosDemo = new DevExpress.XtraEditors.SimpleButton();
            this.ChkCopiarDatosDemo = new DevExpress.XtraEditors.CheckEdit();
            this.TxtNumeroFlota = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.CboServidorAlmacenamientoOV = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.ChkInsertarDatosIniciales = new DevExpress.XtraEditors.CheckEdit();
            this.TxtCompresionEscaneo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.LbTamanoAzure = new DevExpress.XtraEditors.LabelControl();
            this.CboServidorAlmacenamiento = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CboServidor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaExp = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtIdCompany = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmp = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboPlantillaConfig = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TxtPaisDefecto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraFormat = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDateFormat = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAppLang = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtURLGoogleMap = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtVehiculosVisiblesDietario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportarDocumentos = new DevExpress.XtraEditors.SimpleButton();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.LbProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.GridModulos = new DevExpress.XtraGrid.GridControl();
            this.gvModulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAccesoATodos = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtApiKey = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtGenerarApiKey = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabModulos = new DevExpress.XtraTab.XtraTabPage();
            this.TabTablasReadonly = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarTablasStoredsReadonly = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarTablasStoredsReadonly = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirTablasStoredsReadonly = new DevExpress.XtraEditors.SimpleButton();
            this.GridTablasStoredsReadonly = new DevExpress.XtraGrid.GridControl();
            this.gvTablasStoredsReadonly = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabListCodClienteFacturas = new DevExpress.XtraTab.XtraTabPage();
            this.TxtListaCodObmeRix = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAsignarAccesoCodClienteObmerix = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.GridAccesoFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvAccesoFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridClientesObmerix = new DevExpress.XtraGrid.GridControl();
            this.gvClientesObmerix = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Vehiculos = new DevExpress.XtraTab.XtraTabPage();
            this.ChkRevisado = new DevExpress.XtraEditors.CheckEdit();
            this.LbTotalVehiculos = new DevExpress.XtraEditors.LabelControl();
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtFechaAvisoImpago = new DevExpress.XtraEditors.DateEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioVehiculoComunicacionFomento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeguimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServidorAPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioLlamadaAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioBaseAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioVehiculoLocaliza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCompanyPlantilla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodClienteObmerix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioConductorDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroConductoresDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCopiarDatosDemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroFlota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServidorAlmacenamientoOV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkInsertarDatosIniciales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompresionEscaneo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServidorAlmacenamiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaExp.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaExp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPlantillaConfig.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDateFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAppLang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtURLGoogleMap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculosVisiblesDietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridModulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabModulos.SuspendLayout();
            this.TabTablasReadonly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTablasStoredsReadonly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTablasStoredsReadonly)).BeginInit();
            this.TabListCodClienteFacturas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtListaCodObmeRix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAccesoFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccesoFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientesObmerix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientesObmerix)).BeginInit();
            this.Vehiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRevisado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAvisoImpago.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAvisoImpago.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "ID_COMPANY";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Código Empresa (Alias)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TxtFechaAvisoImpago);
            this.groupBox1.Controls.Add(this.labelControl33);
            this.groupBox1.Controls.Add(this.labelControl31);
            this.groupBox1.Controls.Add(this.TxtPrecioVehiculoComunicacionFomento);
            this.groupBox1.Controls.Add(this.labelControl32);
            this.groupBox1.Controls.Add(this.ChkSeguimiento);
            this.groupBox1.Controls.Add(this.CboServidorAPI);
            this.groupBox1.Controls.Add(this.labelControl30);
            this.groupBox1.Controls.Add(this.labelControl29);
            this.groupBox1.Controls.Add(this.TxtObservaciones);
            this.groupBox1.Controls.Add(this.labelControl28);
            this.groupBox1.Controls.Add(this.labelControl27);
            this.groupBox1.Controls.Add(this.TxtPrecioLlamadaAlarm);
            this.groupBox1.Controls.Add(this.TxtPrecioBaseAlarm);
            this.groupBox1.Controls.Add(this.labelControl26);
            this.groupBox1.Controls.Add(this.labelControl25);
            this.groupBox1.Controls.Add(this.TxtPrecioVehiculoLocaliza);
            this.groupBox1.Controls.Add(this.labelControl24);
            this.groupBox1.Controls.Add(this.CboCompanyPlantilla);
            this.groupBox1.Controls.Add(this.txtCodClienteObmerix);
            this.groupBox1.Controls.Add(this.labelControl21);
            this.groupBox1.Controls.Add(this.TxtPrecioConductorDriver);
            this.groupBox1.Controls.Add(this.labelControl20);
            this.groupBox1.Controls.Add(this.TxtNumeroConductoresDriver);
            this.groupBox1.Controls.Add(this.labelControl19);
            this.groupBox1.Controls.Add(this.BtEnvioMailDatosDemo);
            this.groupBox1.Controls.Add(this.ChkCopiarDatosDemo);
            this.groupBox1.Controls.Add(this.TxtNumeroFlota);
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.CboServidorAlmacenamientoOV);
            this.groupBox1.Controls.Add(this.labelControl11);
            this.groupBox1.Controls.Add(this.ChkInsertarDatosIniciales);
            this.groupBox1.Controls.Add(this.TxtCompresionEscaneo);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.LbTamanoAzure);
            this.groupBox1.Controls.Add(this.CboServidorAlmacenamiento);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.CboServidor);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.TxtPais);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.CboTipoEmpresa);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.TxtFechaExp);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.TxtIdCompany);
            this.groupBox1.Controls.Add(this.TxtCodEmp);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(875, 278);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "AUTH";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(755, 173);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(55, 13);
            this.labelControl31.TabIndex = 46;
            this.labelControl31.Text = "€ / Vehículo";
            // 
            // TxtPrecioVehiculoComunicacionFomento
            // 
            this.TxtPrecioVehiculoComunicacionFomento.Activar = true;
            this.TxtPrecioVehiculoComunicacionFomento.EnterMoveNextControl = true;
            this.TxtPrecioVehiculoComunicacionFomento.Location = new System.Drawing.Point(709, 170);
            this.TxtPrecioVehiculoComunicacionFomento.Name = "TxtPrecioVehiculoComunicacionFomento";
            this.TxtPrecioVehiculoComunicacionFomento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecioVehiculoComunicacionFomento.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecioVehiculoComunicacionFomento.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecioVehiculoComunicacionFomento.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecioVehiculoComunicacionFomento.Size = new System.Drawing.Size(39, 20);
            this.TxtPrecioVehiculoComunicacionFomento.TabIndex = 45;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(555, 173);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(142, 13);
            this.labelControl32.TabIndex = 44;
            this.labelControl32.Text = "Precio Comunicación Fomento";
            // 
            // ChkSeguimiento
            // 
            this.ChkSeguimiento.Location = new System.Drawing.Point(339, 117);
            this.ChkSeguimiento.Name = "ChkSeguimiento";
            this.ChkSeguimiento.Properties.Caption = "Seguimiento";
            this.ChkSeguimiento.Size = new System.Drawing.Size(117, 19);
            this.ChkSeguimiento.TabIndex = 14;
            // 
            // CboServidorAPI
            // 
            this.CboServidorAPI.Location = new System.Drawing.Point(124, 95);
            this.CboServidorAPI.Name = "CboServidorAPI";
            this.CboServidorAPI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboServidorAPI.Size = new System.Drawing.Size(183, 20);
            this.CboServidorAPI.TabIndex = 7;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(6, 98);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(60, 13);
            this.labelControl30.TabIndex = 6;
            this.labelControl30.Text = "Servidor API";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(6, 202);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(75, 13);
            this.labelControl29.TabIndex = 37;
            this.labelControl29.Text = "Observaciones:";
            this.labelControl29.Visible = false;
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(6, 221);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Size = new System.Drawing.Size(450, 51);
            this.TxtObservaciones.TabIndex = 38;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(633, 150);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(64, 13);
            this.labelControl28.TabIndex = 30;
            this.labelControl28.Text = "Importe base";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(754, 150);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(84, 13);
            this.labelControl27.TabIndex = 32;
            this.labelControl27.Text = "€ / Llamada extra";
            // 
            // TxtPrecioLlamadaAlarm
            // 
            this.TxtPrecioLlamadaAlarm.Activar = true;
            this.TxtPrecioLlamadaAlarm.EnterMoveNextControl = true;
            this.TxtPrecioLlamadaAlarm.Location = new System.Drawing.Point(709, 147);
            this.TxtPrecioLlamadaAlarm.Name = "TxtPrecioLlamadaAlarm";
            this.TxtPrecioLlamadaAlarm.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecioLlamadaAlarm.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecioLlamadaAlarm.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecioLlamadaAlarm.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecioLlamadaAlarm.Size = new System.Drawing.Size(40, 20);
            this.TxtPrecioLlamadaAlarm.TabIndex = 31;
            // 
            // TxtPrecioBaseAlarm
            // 
            this.TxtPrecioBaseAlarm.Activar = true;
            this.TxtPrecioBaseAlarm.EnterMoveNextControl = true;
            this.TxtPrecioBaseAlarm.Location = new System.Drawing.Point(587, 147);
            this.TxtPrecioBaseAlarm.Name = "TxtPrecioBaseAlarm";
            this.TxtPrecioBaseAlarm.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecioBaseAlarm.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecioBaseAlarm.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecioBaseAlarm.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecioBaseAlarm.Size = new System.Drawing.Size(40, 20);
            this.TxtPrecioBaseAlarm.TabIndex = 29;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(481, 150);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(67, 13);
            this.labelControl26.TabIndex = 28;
            this.labelControl26.Text = "Welvatia Alarm";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(754, 124);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(55, 13);
            this.labelControl25.TabIndex = 27;
            this.labelControl25.Text = "€ / Vehículo";
            // 
            // TxtPrecioVehiculoLocaliza
            // 
            this.TxtPrecioVehiculoLocaliza.Activar = true;
            this.TxtPrecioVehiculoLocaliza.EnterMoveNextControl = true;
            this.TxtPrecioVehiculoLocaliza.Location = new System.Drawing.Point(708, 121);
            this.TxtPrecioVehiculoLocaliza.Name = "TxtPrecioVehiculoLocaliza";
            this.TxtPrecioVehiculoLocaliza.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecioVehiculoLocaliza.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecioVehiculoLocaliza.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecioVehiculoLocaliza.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecioVehiculoLocaliza.Size = new System.Drawing.Size(40, 20);
            this.TxtPrecioVehiculoLocaliza.TabIndex = 26;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(603, 124);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(77, 13);
            this.labelControl24.TabIndex = 25;
            this.labelControl24.Text = "Welvatia Localiza";
            // 
            // CboCompanyPlantilla
            // 
            this.CboCompanyPlantilla.EditValue = "10001";
            this.CboCompanyPlantilla.Location = new System.Drawing.Point(195, 154);
            this.CboCompanyPlantilla.Name = "CboCompanyPlantilla";
            this.CboCompanyPlantilla.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCompanyPlantilla.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("España", "10001", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Francia", "30004", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("U.S.A.", "20010", -1)});
            this.CboCompanyPlantilla.Size = new System.Drawing.Size(132, 20);
            this.CboCompanyPlantilla.TabIndex = 36;
            // 
            // txtCodClienteObmerix
            // 
            this.txtCodClienteObmerix.Activar = true;
            this.txtCodClienteObmerix.EnterMoveNextControl = true;
            this.txtCodClienteObmerix.Location = new System.Drawing.Point(709, 197);
            this.txtCodClienteObmerix.Name = "txtCodClienteObmerix";
            this.txtCodClienteObmerix.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCodClienteObmerix.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodClienteObmerix.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtCodClienteObmerix.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtCodClienteObmerix.Size = new System.Drawing.Size(115, 20);
            this.txtCodClienteObmerix.TabIndex = 40;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(604, 200);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(93, 13);
            this.labelControl21.TabIndex = 39;
            this.labelControl21.Text = "Cód. OBMERIX";
            // 
            // TxtPrecioConductorDriver
            // 
            this.TxtPrecioConductorDriver.Activar = true;
            this.TxtPrecioConductorDriver.EnterMoveNextControl = true;
            this.TxtPrecioConductorDriver.Location = new System.Drawing.Point(754, 95);
            this.TxtPrecioConductorDriver.Name = "TxtPrecioConductorDriver";
            this.TxtPrecioConductorDriver.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecioConductorDriver.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecioConductorDriver.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecioConductorDriver.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecioConductorDriver.Size = new System.Drawing.Size(40, 20);
            this.TxtPrecioConductorDriver.TabIndex = 23;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(797, 98);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(66, 13);
            this.labelControl20.TabIndex = 24;
            this.labelControl20.Text = "€ / Conductor";
            // 
            // TxtNumeroConductoresDriver
            // 
            this.TxtNumeroConductoresDriver.Activar = true;
            this.TxtNumeroConductoresDriver.EditValue = "999";
            this.TxtNumeroConductoresDriver.EnterMoveNextControl = true;
            this.TxtNumeroConductoresDriver.Location = new System.Drawing.Point(708, 95);
            this.TxtNumeroConductoresDriver.Name = "TxtNumeroConductoresDriver";
            this.TxtNumeroConductoresDriver.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumeroConductoresDriver.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumeroConductoresDriver.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumeroConductoresDriver.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumeroConductoresDriver.Size = new System.Drawing.Size(40, 20);
            this.TxtNumeroConductoresDriver.TabIndex = 22;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(603, 98);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(76, 13);
            this.labelControl19.TabIndex = 21;
            this.labelControl19.Text = "Nº Cond. Driver";
            // 
            // BtEnvioMailDatosDemo
            // 
            this.BtEnvioMailDatosDemo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEnvioMailDatosDemo.ImageOptions.Image")));
            this.BtEnvioMailDatosDemo.Location = new System.Drawing.Point(638, 244);
            this.BtEnvioMailDatosDemo.Name = "BtEnvioMailDatosDemo";
            this.BtEnvioMailDatosDemo.Size = new System.Drawing.Size(220, 24);
            this.BtEnvioMailDatosDemo.TabIndex = 43;
            this.BtEnvioMailDatosDemo.Text = "Envío mail datos DEMO";
            this.BtEnvioMailDatosDemo.Click += new System.EventHandler(this.BtEnvioMailDatosDemo_Click);
            // 
            // ChkCopiarDatosDemo
            // 
            this.ChkCopiarDatosDemo.Location = new System.Drawing.Point(193, 131);
            this.ChkCopiarDatosDemo.Name = "ChkCopiarDatosDemo";
            this.ChkCopiarDatosDemo.Properties.Caption = "¿Copiar datos demo?";
            this.ChkCopiarDatosDemo.Size = new System.Drawing.Size(134, 19);
            this.ChkCopiarDatosDemo.TabIndex = 35;
            this.ChkCopiarDatosDemo.CheckedChanged += new System.EventHandler(this.ChkCopiarDatosDemo_CheckedChanged);
            // 
            // TxtNumeroFlota
            // 
            this.TxtNumeroFlota.Activar = true;
            this.TxtNumeroFlota.EnterMoveNextControl = true;
            this.TxtNumeroFlota.Location = new System.Drawing.Point(708, 69);
            this.TxtNumeroFlota.Name = "TxtNumeroFlota";
            this.TxtNumeroFlota.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumeroFlota.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumeroFlota.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumeroFlota.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumeroFlota.Size = new System.Drawing.Size(115, 20);
            this.TxtNumeroFlota.TabIndex = 20;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(603, 72);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(39, 13);
            this.labelControl12.TabIndex = 19;
            this.labelControl12.Text = "Nº Flota";
            // 
            // CboServidorAlmacenamientoOV
            // 
            this.CboServidorAlmacenamientoOV.Location = new System.Drawing.Point(709, 222);
            this.CboServidorAlmacenamientoOV.Name = "CboServidorAlmacenamientoOV";
            this.CboServidorAlmacenamientoOV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboServidorAlmacenamientoOV.Size = new System.Drawing.Size(115, 20);
            this.CboServidorAlmacenamientoOV.TabIndex = 42;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(476, 225);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(216, 13);
            this.labelControl11.TabIndex = 41;
            this.labelControl11.Text = "Serv. Almacenamiento OV (empresas LOCAL)";
            // 
            // ChkInsertarDatosIniciales
            // 
            this.ChkInsertarDatosIniciales.EditValue = true;
            this.ChkInsertarDatosIniciales.Location = new System.Drawing.Point(6, 153);
            this.ChkInsertarDatosIniciales.Name = "ChkInsertarDatosIniciales";
            this.ChkInsertarDatosIniciales.Properties.Caption = "Insertar datos iniciales";
            this.ChkInsertarDatosIniciales.Size = new System.Drawing.Size(147, 19);
            this.ChkInsertarDatosIniciales.TabIndex = 34;
            // 
            // TxtCompresionEscaneo
            // 
            this.TxtCompresionEscaneo.Activar = true;
            this.TxtCompresionEscaneo.EditValue = "50";
            this.TxtCompresionEscaneo.EnterMoveNextControl = true;
            this.TxtCompresionEscaneo.Location = new System.Drawing.Point(708, 43);
            this.TxtCompresionEscaneo.Name = "TxtCompresionEscaneo";
            this.TxtCompresionEscaneo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCompresionEscaneo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCompresionEscaneo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCompresionEscaneo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCompresionEscaneo.Size = new System.Drawing.Size(115, 20);
            this.TxtCompresionEscaneo.TabIndex = 18;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(603, 46);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(99, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Compresion escaneo";
            // 
            // LbTamanoAzure
            // 
            this.LbTamanoAzure.Location = new System.Drawing.Point(6, 134);
            this.LbTamanoAzure.Name = "LbTamanoAzure";
            this.LbTamanoAzure.Size = new System.Drawing.Size(76, 13);
            this.LbTamanoAzure.TabIndex = 33;
            this.LbTamanoAzure.Text = "Tamaño Azure: ";
            this.LbTamanoAzure.Visible = false;
            // 
            // CboServidorAlmacenamiento
            // 
            this.CboServidorAlmacenamiento.Location = new System.Drawing.Point(451, 69);
            this.CboServidorAlmacenamiento.Name = "CboServidorAlmacenamiento";
            this.CboServidorAlmacenamiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboServidorAlmacenamiento.Size = new System.Drawing.Size(115, 20);
            this.CboServidorAlmacenamiento.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(339, 72);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(107, 13);
            this.labelControl8.TabIndex = 12;
            this.labelControl8.Text = "Serv. Almacenamiento";
            // 
            // CboServidor
            // 
            this.CboServidor.Location = new System.Drawing.Point(124, 69);
            this.CboServidor.Name = "CboServidor";
            this.CboServidor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboServidor.Size = new System.Drawing.Size(183, 20);
            this.CboServidor.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 72);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Servidor";
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EditValue = "ESP";
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(708, 17);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Size = new System.Drawing.Size(115, 20);
            this.TxtPais.TabIndex = 16;
            this.TxtPais.EditValueChanged += new System.EventHandler(this.TxtPais_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(603, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(78, 13);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Pais por defecto";
            // 
            // CboTipoEmpresa
            // 
            this.CboTipoEmpresa.Location = new System.Drawing.Point(451, 43);
            this.CboTipoEmpresa.Name = "CboTipoEmpresa";
            this.CboTipoEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoEmpresa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("PRODUCCION", "PRODUCCION", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("DEMO", "DEMO", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("FORMACION", "FORMACION", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ADMIN", "ADMIN", -1)});
            this.CboTipoEmpresa.Size = new System.Drawing.Size(115, 20);
            this.CboTipoEmpresa.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(339, 46);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Tipo Empresa";
            // 
            // TxtFechaExp
            // 
            this.TxtFechaExp.EditValue = null;
            this.TxtFechaExp.Location = new System.Drawing.Point(451, 17);
            this.TxtFechaExp.Name = "TxtFechaExp";
            this.TxtFechaExp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaExp.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaExp.Size = new System.Drawing.Size(115, 20);
            this.TxtFechaExp.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(339, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Fecha Exp.";
            // 
            // TxtIdCompany
            // 
            this.TxtIdCompany.Activar = true;
            this.TxtIdCompany.EnterMoveNextControl = true;
            this.TxtIdCompany.Location = new System.Drawing.Point(124, 17);
            this.TxtIdCompany.Name = "TxtIdCompany";
            this.TxtIdCompany.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtIdCompany.Properties.Appearance.Options.UseBackColor = true;
            this.TxtIdCompany.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtIdCompany.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtIdCompany.Size = new System.Drawing.Size(115, 20);
            this.TxtIdCompany.TabIndex = 1;
            // 
            // TxtCodEmp
            // 
            this.TxtCodEmp.Activar = true;
            this.TxtCodEmp.EnterMoveNextControl = true;
            this.TxtCodEmp.Location = new System.Drawing.Point(124, 43);
            this.TxtCodEmp.Name = "TxtCodEmp";
            this.TxtCodEmp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmp.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmp.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmp.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmp.Size = new System.Drawing.Size(115, 20);
            this.TxtCodEmp.TabIndex = 3;
            // 
            // CboPlantillaConfig
            // 
            this.CboPlantillaConfig.Location = new System.Drawing.Point(98, 297);
            this.CboPlantillaConfig.Name = "CboPlantillaConfig";
            this.CboPlantillaConfig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboPlantillaConfig.Size = new System.Drawing.Size(226, 20);
            this.CboPlantillaConfig.TabIndex = 2;
            this.CboPlantillaConfig.SelectedIndexChanged += new System.EventHandler(this.CboPlantillaConfig_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 300);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Plantilla Config";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TxtPaisDefecto);
            this.groupBox2.Controls.Add(this.labelControl17);
            this.groupBox2.Controls.Add(this.TxtHoraFormat);
            this.groupBox2.Controls.Add(this.labelControl16);
            this.groupBox2.Controls.Add(this.TxtDateFormat);
            this.groupBox2.Controls.Add(this.labelControl15);
            this.groupBox2.Controls.Add(this.TxtAppLang);
            this.groupBox2.Controls.Add(this.labelControl14);
            this.groupBox2.Controls.Add(this.TxtURLGoogleMap);
            this.groupBox2.Controls.Add(this.labelControl13);
            this.groupBox2.Controls.Add(this.TxtVehiculosVisiblesDietario);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Location = new System.Drawing.Point(17, 317);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(865, 81);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CONFIG";
            // 
            // TxtPaisDefecto
            // 
            this.TxtPaisDefecto.Activar = true;
            this.TxtPaisDefecto.EnterMoveNextControl = true;
            this.TxtPaisDefecto.Location = new System.Drawing.Point(148, 46);
            this.TxtPaisDefecto.Name = "TxtPaisDefecto";
            this.TxtPaisDefecto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPaisDefecto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPaisDefecto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPaisDefecto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPaisDefecto.Size = new System.Drawing.Size(159, 20);
            this.TxtPaisDefecto.TabIndex = 3;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(6, 49);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 13);
            this.labelControl17.TabIndex = 2;
            this.labelControl17.Text = "Pais Defecto";
            // 
            // TxtHoraFormat
            // 
            this.TxtHoraFormat.Activar = true;
            this.TxtHoraFormat.EnterMoveNextControl = true;
            this.TxtHoraFormat.Location = new System.Drawing.Point(708, 46);
            this.TxtHoraFormat.Name = "TxtHoraFormat";
            this.TxtHoraFormat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtHoraFormat.Properties.Appearance.Options.UseBackColor = true;
            this.TxtHoraFormat.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtHoraFormat.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtHoraFormat.Size = new System.Drawing.Size(115, 20);
            this.TxtHoraFormat.TabIndex = 11;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(603, 49);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 13);
            this.labelControl16.TabIndex = 10;
            this.labelControl16.Text = "Hora Format";
            // 
            // TxtDateFormat
            // 
            this.TxtDateFormat.Activar = true;
            this.TxtDateFormat.EnterMoveNextControl = true;
            this.TxtDateFormat.Location = new System.Drawing.Point(708, 20);
            this.TxtDateFormat.Name = "TxtDateFormat";
            this.TxtDateFormat.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDateFormat.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDateFormat.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDateFormat.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDateFormat.Size = new System.Drawing.Size(115, 20);
            this.TxtDateFormat.TabIndex = 9;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(603, 23);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 13);
            this.labelControl15.TabIndex = 8;
            this.labelControl15.Text = "Date Format";
            // 
            // TxtAppLang
            // 
            this.TxtAppLang.Activar = true;
            this.TxtAppLang.EnterMoveNextControl = true;
            this.TxtAppLang.Location = new System.Drawing.Point(451, 20);
            this.TxtAppLang.Name = "TxtAppLang";
            this.TxtAppLang.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAppLang.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAppLang.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAppLang.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAppLang.Size = new System.Drawing.Size(115, 20);
            this.TxtAppLang.TabIndex = 5;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(341, 23);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(32, 13);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "Idioma";
            // 
            // TxtURLGoogleMap
            // 
            this.TxtURLGoogleMap.Activar = true;
            this.TxtURLGoogleMap.EnterMoveNextControl = true;
            this.TxtURLGoogleMap.Location = new System.Drawing.Point(451, 46);
            this.TxtURLGoogleMap.Name = "TxtURLGoogleMap";
            this.TxtURLGoogleMap.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtURLGoogleMap.Properties.Appearance.Options.UseBackColor = true;
            this.TxtURLGoogleMap.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtURLGoogleMap.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtURLGoogleMap.Size = new System.Drawing.Size(115, 20);
            this.TxtURLGoogleMap.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(339, 49);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(78, 13);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "URL Google Map";
            // 
            // TxtVehiculosVisiblesDietario
            // 
            this.TxtVehiculosVisiblesDietario.Activar = true;
            this.TxtVehiculosVisiblesDietario.EnterMoveNextControl = true;
            this.TxtVehiculosVisiblesDietario.Location = new System.Drawing.Point(148, 20);
            this.TxtVehiculosVisiblesDietario.Name = "TxtVehiculosVisiblesDietario";
            this.TxtVehiculosVisiblesDietario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVehiculosVisiblesDietario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculosVisiblesDietario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculosVisiblesDietario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculosVisiblesDietario.Size = new System.Drawing.Size(159, 20);
            this.TxtVehiculosVisiblesDietario.TabIndex = 1;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(6, 23);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(121, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Vehiculos Visibles Dietario";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Location = new System.Drawing.Point(676, 774);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 12;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Location = new System.Drawing.Point(782, 774);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 11;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtImportarDocumentos
            // 
            this.BtImportarDocumentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarDocumentos.ImageOptions.Image")));
            this.BtImportarDocumentos.Location = new System.Drawing.Point(23, 404);
            this.BtImportarDocumentos.Name = "BtImportarDocumentos";
            this.BtImportarDocumentos.Size = new System.Drawing.Size(180, 24);
            this.BtImportarDocumentos.TabIndex = 7;
            this.BtImportarDocumentos.Tag = "tImportarDocumentos";
            this.BtImportarDocumentos.Text = "tImportarDocumentos";
            this.BtImportarDocumentos.Click += new System.EventHandler(this.BtImportarDocumentos_Click);
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(226, 405);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(361, 23);
            this.ProgressBar.TabIndex = 8;
            // 
            // LbProgressBar
            // 
            this.LbProgressBar.Location = new System.Drawing.Point(599, 410);
            this.LbProgressBar.Name = "LbProgressBar";
            this.LbProgressBar.Size = new System.Drawing.Size(43, 13);
            this.LbProgressBar.TabIndex = 9;
            this.LbProgressBar.Text = "progreso";
            this.LbProgressBar.Visible = false;
            // 
            // GridModulos
            // 
            this.GridModulos.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridModulos.Location = new System.Drawing.Point(0, 0);
            this.GridModulos.MainView = this.gvModulos;
            this.GridModulos.Name = "GridModulos";
            this.GridModulos.Size = new System.Drawing.Size(859, 273);
            this.GridModulos.TabIndex = 0;
            this.GridModulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvModulos});
            this.GridModulos.DoubleClick += new System.EventHandler(this.GridModulos_DoubleClick);
            // 
            // gvModulos
            // 
            this.gvModulos.Appearance.EvenRow.Options.UseImage = true;
            this.gvModulos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvModulos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvModulos.GridControl = this.GridModulos;
            this.gvModulos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvModulos.Name = "gvModulos";
            this.gvModulos.OptionsBehavior.Editable = false;
            this.gvModulos.OptionsCustomization.AllowGroup = false;
            this.gvModulos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvModulos.OptionsView.ShowAutoFilterRow = true;
            this.gvModulos.OptionsView.ShowGroupPanel = false;
            // 
            // BtAccesoATodos
            // 
            this.BtAccesoATodos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAccesoATodos.ImageOptions.Image")));
            this.BtAccesoATodos.Location = new System.Drawing.Point(5, 279);
            this.BtAccesoATodos.Name = "BtAccesoATodos";
            this.BtAccesoATodos.Size = new System.Drawing.Size(285, 24);
            this.BtAccesoATodos.TabIndex = 1;
            this.BtAccesoATodos.Text = "Acceso a todos los módulos NO CUSTOM";
            this.BtAccesoATodos.Click += new System.EventHandler(this.BtAccesoATodos_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(358, 298);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(35, 13);
            this.labelControl18.TabIndex = 3;
            this.labelControl18.Tag = "APIKEY";
            this.labelControl18.Text = "APIKEY";
            // 
            // TxtApiKey
            // 
            this.TxtApiKey.Activar = true;
            this.TxtApiKey.EnterMoveNextControl = true;
            this.TxtApiKey.Location = new System.Drawing.Point(468, 297);
            this.TxtApiKey.Name = "TxtApiKey";
            this.TxtApiKey.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtApiKey.Properties.Appearance.Options.UseBackColor = true;
            this.TxtApiKey.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtApiKey.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtApiKey.Size = new System.Drawing.Size(308, 20);
            this.TxtApiKey.TabIndex = 4;
            // 
            // BtGenerarApiKey
            // 
            this.BtGenerarApiKey.Location = new System.Drawing.Point(782, 294);
            this.BtGenerarApiKey.Name = "BtGenerarApiKey";
            this.BtGenerarApiKey.Size = new System.Drawing.Size(58, 24);
            this.BtGenerarApiKey.TabIndex = 5;
            this.BtGenerarApiKey.Tag = "Generar";
            this.BtGenerarApiKey.Text = "Generar";
            this.BtGenerarApiKey.Click += new System.EventHandler(this.BtGenerarApiKey_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(17, 434);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabModulos;
            this.xtraTabControl1.Size = new System.Drawing.Size(865, 334);
            this.xtraTabControl1.TabIndex = 10;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabModulos,
            this.TabTablasReadonly,
            this.TabListCodClienteFacturas,
            this.Vehiculos});
            // 
            // TabModulos
            // 
            this.TabModulos.Controls.Add(this.GridModulos);
            this.TabModulos.Controls.Add(this.BtAccesoATodos);
            this.TabModulos.Name = "TabModulos";
            this.TabModulos.Size = new System.Drawing.Size(859, 306);
            this.TabModulos.Text = "Módulos";
            // 
            // TabTablasReadonly
            // 
            this.TabTablasReadonly.Controls.Add(this.BtEliminarTablasStoredsReadonly);
            this.TabTablasReadonly.Controls.Add(this.BtModificarTablasStoredsReadonly);
            this.TabTablasReadonly.Controls.Add(this.BtAnadirTablasStoredsReadonly);
            this.TabTablasReadonly.Controls.Add(this.GridTablasStoredsReadonly);
            this.TabTablasReadonly.Name = "TabTablasReadonly";
            this.TabTablasReadonly.Size = new System.Drawing.Size(859, 306);
            this.TabTablasReadonly.Text = "Tablas / Storeds Readonly (licencia caducada)";
            // 
            // BtEliminarTablasStoredsReadonly
            // 
            this.BtEliminarTablasStoredsReadonly.Location = new System.Drawing.Point(668, 279);
            this.BtEliminarTablasStoredsReadonly.Name = "BtEliminarTablasStoredsReadonly";
            this.BtEliminarTablasStoredsReadonly.Size = new System.Drawing.Size(58, 24);
            this.BtEliminarTablasStoredsReadonly.TabIndex = 3;
            this.BtEliminarTablasStoredsReadonly.Tag = "Eliminar";
            this.BtEliminarTablasStoredsReadonly.Text = "Eliminar";
            this.BtEliminarTablasStoredsReadonly.Click += new System.EventHandler(this.BtEliminarTablasStoredsReadonly_Click);
            // 
            // BtModificarTablasStoredsReadonly
            // 
            this.BtModificarTablasStoredsReadonly.Location = new System.Drawing.Point(732, 279);
            this.BtModificarTablasStoredsReadonly.Name = "BtModificarTablasStoredsReadonly";
            this.BtModificarTablasStoredsReadonly.Size = new System.Drawing.Size(58, 24);
            this.BtModificarTablasStoredsReadonly.TabIndex = 2;
            this.BtModificarTablasStoredsReadonly.Tag = "Modificar";
            this.BtModificarTablasStoredsReadonly.Text = "Modificar";
            this.BtModificarTablasStoredsReadonly.Click += new System.EventHandler(this.BtModificarTablasStoredsReadonly_Click);
            // 
            // BtAnadirTablasStoredsReadonly
            // 
            this.BtAnadirTablasStoredsReadonly.Location = new System.Drawing.Point(796, 279);
            this.BtAnadirTablasStoredsReadonly.Name = "BtAnadirTablasStoredsReadonly";
            this.BtAnadirTablasStoredsReadonly.Size = new System.Drawing.Size(58, 24);
            this.BtAnadirTablasStoredsReadonly.TabIndex = 1;
            this.BtAnadirTablasStoredsReadonly.Tag = "Añadir";
            this.BtAnadirTablasStoredsReadonly.Text = "Añadir";
            this.BtAnadirTablasStoredsReadonly.Click += new System.EventHandler(this.BtAnadirTablasStoredsReadonly_Click);
            // 
            // GridTablasStoredsReadonly
            // 
            this.GridTablasStoredsReadonly.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridTablasStoredsReadonly.Location = new System.Drawing.Point(0, 0);
            this.GridTablasStoredsReadonly.MainView = this.gvTablasStoredsReadonly;
            this.GridTablasStoredsReadonly.Name = "GridTablasStoredsReadonly";
            this.GridTablasStoredsReadonly.Size = new System.Drawing.Size(859, 273);
            this.GridTablasStoredsReadonly.TabIndex = 0;
            this.GridTablasStoredsReadonly.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTablasStoredsReadonly});
            // 
            // gvTablasStoredsReadonly
            // 
            this.gvTablasStoredsReadonly.Appearance.EvenRow.Options.UseImage = true;
            this.gvTablasStoredsReadonly.Appearance.SelectedRow.Options.UseImage = true;
            this.gvTablasStoredsReadonly.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTablasStoredsReadonly.GridControl = this.GridTablasStoredsReadonly;
            this.gvTablasStoredsReadonly.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTablasStoredsReadonly.Name = "gvTablasStoredsReadonly";
            this.gvTablasStoredsReadonly.OptionsBehavior.Editable = false;
            this.gvTablasStoredsReadonly.OptionsCustomization.AllowGroup = false;
            this.gvTablasStoredsReadonly.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTablasStoredsReadonly.OptionsView.ShowAutoFilterRow = true;
            this.gvTablasStoredsReadonly.OptionsView.ShowGroupPanel = false;
            this.gvTablasStoredsReadonly.DoubleClick += new System.EventHandler(this.gvTablasStoredsReadonly_DoubleClick);
            // 
            // TabListCodClienteFacturas
            // 
            this.TabListCodClienteFacturas.Controls.Add(this.TxtListaCodObmeRix);
            this.TabListCodClienteFacturas.Controls.Add(this.BtAsignarAccesoCodClienteObmerix);
            this.TabListCodClienteFacturas.Controls.Add(this.labelControl23);
            this.TabListCodClienteFacturas.Controls.Add(this.labelControl22);
            this.TabListCodClienteFacturas.Controls.Add(this.GridAccesoFacturas);
            this.TabListCodClienteFacturas.Controls.Add(this.GridClientesObmerix);
            this.TabListCodClienteFacturas.Name = "TabListCodClienteFacturas";
            this.TabListCodClienteFacturas.Size = new System.Drawing.Size(859, 306);
            this.TabListCodClienteFacturas.Text = "Acceso a \"Mis Facturas\"";
            // 
            // TxtListaCodObmeRix
            // 
            this.TxtListaCodObmeRix.Activar = true;
            this.TxtListaCodObmeRix.EnterMoveNextControl = true;
            this.TxtListaCodObmeRix.Location = new System.Drawing.Point(422, 281);
            this.TxtListaCodObmeRix.Name = "TxtListaCodObmeRix";
            this.TxtListaCodObmeRix.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtListaCodObmeRix.Properties.Appearance.Options.UseBackColor = true;
            this.TxtListaCodObmeRix.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtListaCodObmeRix.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtListaCodObmeRix.Size = new System.Drawing.Size(434, 20);
            this.TxtListaCodObmeRix.TabIndex = 5;
            // 
            // BtAsignarAccesoCodClienteObmerix
            // 
            this.BtAsignarAccesoCodClienteObmerix.Appearance.Options.UseTextOptions = true;
            this.BtAsignarAccesoCodClienteObmerix.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtAsignarAccesoCodClienteObmerix.Location = new System.Drawing.Point(79, 279);
            this.BtAsignarAccesoCodClienteObmerix.Name = "BtAsignarAccesoCodClienteObmerix";
            this.BtAsignarAccesoCodClienteObmerix.Size = new System.Drawing.Size(260, 24);
            this.BtAsignarAccesoCodClienteObmerix.TabIndex = 4;
            this.BtAsignarAccesoCodClienteObmerix.Text = "Guardar ficha y asignar acceso";
            this.BtAsignarAccesoCodClienteObmerix.Click += new System.EventHandler(this.BtAsignarAccesoCodClienteObmerix_Click);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(439, 14);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(255, 13);
            this.labelControl23.TabIndex = 2;
            this.labelControl23.Text = "Company con acceso a \"Mis Facturas\" de los clientes:";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(10, 14);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(100, 13);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "Clientes Welvatia TEC";
            // 
            // GridAccesoFacturas
            // 
            this.GridAccesoFacturas.Location = new System.Drawing.Point(422, 33);
            this.GridAccesoFacturas.MainView = this.gvAccesoFacturas;
            this.GridAccesoFacturas.Name = "GridAccesoFacturas";
            this.GridAccesoFacturas.Size = new System.Drawing.Size(434, 241);
            this.GridAccesoFacturas.TabIndex = 3;
            this.GridAccesoFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccesoFacturas});
            // 
            // gvAccesoFacturas
            // 
            this.gvAccesoFacturas.Appearance.EvenRow.Options.UseImage = true;
            this.gvAccesoFacturas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAccesoFacturas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAccesoFacturas.GridControl = this.GridAccesoFacturas;
            this.gvAccesoFacturas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAccesoFacturas.Name = "gvAccesoFacturas";
            this.gvAccesoFacturas.OptionsBehavior.Editable = false;
            this.gvAccesoFacturas.OptionsCustomization.AllowGroup = false;
            this.gvAccesoFacturas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAccesoFacturas.OptionsView.ShowAutoFilterRow = true;
            this.gvAccesoFacturas.OptionsView.ShowGroupPanel = false;
            // 
            // GridClientesObmerix
            // 
            this.GridClientesObmerix.Location = new System.Drawing.Point(3, 33);
            this.GridClientesObmerix.MainView = this.gvClientesObmerix;
            this.GridClientesObmerix.Name = "GridClientesObmerix";
            this.GridClientesObmerix.Size = new System.Drawing.Size(413, 241);
            this.GridClientesObmerix.TabIndex = 1;
            this.GridClientesObmerix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientesObmerix});
            // 
            // gvClientesObmerix
            // 
            this.gvClientesObmerix.Appearance.EvenRow.Options.UseImage = true;
            this.gvClientesObmerix.Appearance.SelectedRow.Options.UseImage = true;
            this.gvClientesObmerix.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvClientesObmerix.GridControl = this.GridClientesObmerix;
            this.gvClientesObmerix.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvClientesObmerix.Name = "gvClientesObmerix";
            this.gvClientesObmerix.OptionsBehavior.Editable = false;
            this.gvClientesObmerix.OptionsCustomization.AllowGroup = false;
            this.gvClientesObmerix.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientesObmerix.OptionsView.ShowAutoFilterRow = true;
            this.gvClientesObmerix.OptionsView.ShowGroupPanel = false;
            // 
            // Vehiculos
            // 
            this.Vehiculos.Controls.Add(this.ChkRevisado);
            this.Vehiculos.Controls.Add(this.LbTotalVehiculos);
            this.Vehiculos.Controls.Add(this.GridVehiculos);
            this.Vehiculos.Name = "Vehiculos";
            this.Vehiculos.Size = new System.Drawing.Size(859, 306);
            this.Vehiculos.Text = "Vehiculos";
            // 
            // ChkRevisado
            // 
            this.ChkRevisado.EditValue = true;
            this.ChkRevisado.Location = new System.Drawing.Point(771, 282);
            this.ChkRevisado.Name = "ChkRevisado";
            this.ChkRevisado.Properties.Caption = "Revisado";
            this.ChkRevisado.Size = new System.Drawing.Size(85, 19);
            this.ChkRevisado.TabIndex = 35;
            // 
            // LbTotalVehiculos
            // 
            this.LbTotalVehiculos.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LbTotalVehiculos.Appearance.Options.UseFont = true;
            this.LbTotalVehiculos.Location = new System.Drawing.Point(10, 283);
            this.LbTotalVehiculos.Name = "LbTotalVehiculos";
            this.LbTotalVehiculos.Size = new System.Drawing.Size(82, 16);
            this.LbTotalVehiculos.TabIndex = 7;
            this.LbTotalVehiculos.Text = "XX vehículos";
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridVehiculos.Location = new System.Drawing.Point(0, 0);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(859, 273);
            this.GridVehiculos.TabIndex = 1;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos});
            // 
            // gvVehiculos
            // 
            this.gvVehiculos.Appearance.EvenRow.Options.UseImage = true;
            this.gvVehiculos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVehiculos.GridControl = this.GridVehiculos;
            this.gvVehiculos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos.Name = "gvVehiculos";
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.gvVehiculos.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos.OptionsView.ShowGroupPanel = false;
            // 
            // TxtFechaAvisoImpago
            // 
            this.TxtFechaAvisoImpago.EditValue = null;
            this.TxtFechaAvisoImpago.Location = new System.Drawing.Point(451, 95);
            this.TxtFechaAvisoImpago.Name = "TxtFechaAvisoImpago";
            this.TxtFechaAvisoImpago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAvisoImpago.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAvisoImpago.Size = new System.Drawing.Size(115, 20);
            this.TxtFechaAvisoImpago.TabIndex = 48;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(339, 98);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(94, 13);
            this.labelControl33.TabIndex = 47;
            this.labelControl33.Text = "Fecha aviso impago";
            // 
            // Frm_Auth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 808);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtGenerarApiKey);
            this.Controls.Add(this.TxtApiKey);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.LbProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.BtImportarDocumentos);
            this.Controls.Add(this.CboPlantillaConfig);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Frm_Auth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nueva Alta";
            this.Load += new System.EventHandler(this.Frm_Auth_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioVehiculoComunicacionFomento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeguimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServidorAPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioLlamadaAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioBaseAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioVehiculoLocaliza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCompanyPlantilla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodClienteObmerix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioConductorDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroConductoresDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCopiarDatosDemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroFlota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServidorAlmacenamientoOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkInsertarDatosIniciales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompresionEscaneo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServidorAlmacenamiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaExp.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaExp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboPlantillaConfig.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDefecto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDateFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAppLang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtURLGoogleMap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculosVisiblesDietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridModulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvModulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApiKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabModulos.ResumeLayout(false);
            this.TabTablasReadonly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTablasStoredsReadonly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTablasStoredsReadonly)).EndInit();
            this.TabListCodClienteFacturas.ResumeLayout(false);
            this.TabListCodClienteFacturas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtListaCodObmeRix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAccesoFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccesoFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientesObmerix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientesObmerix)).EndInit();
            this.Vehiculos.ResumeLayout(false);
            this.Vehiculos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRevisado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAvisoImpago.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAvisoImpago.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtIdCompany;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmp;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit TxtFechaExp;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboServidor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPaisDefecto;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtHoraFormat;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDateFormat;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtAppLang;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtURLGoogleMap;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtVehiculosVisiblesDietario;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboPlantillaConfig;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboServidorAlmacenamiento;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtImportarDocumentos;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.LabelControl LbTamanoAzure;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCompresionEscaneo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit ChkInsertarDatosIniciales;
        private DevExpress.XtraEditors.LabelControl LbProgressBar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboServidorAlmacenamientoOV;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraGrid.GridControl GridModulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvModulos;
        private DevExpress.XtraEditors.SimpleButton BtAccesoATodos;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNumeroFlota;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit ChkCopiarDatosDemo;
        private DevExpress.XtraEditors.SimpleButton BtEnvioMailDatosDemo;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtApiKey;
        private DevExpress.XtraEditors.SimpleButton BtGenerarApiKey;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNumeroConductoresDriver;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPrecioConductorDriver;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private Capa_Presentacion.UserControls.Uc_TextBox txtCodClienteObmerix;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCompanyPlantilla;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabModulos;
        private DevExpress.XtraTab.XtraTabPage TabTablasReadonly;
        private DevExpress.XtraEditors.SimpleButton BtEliminarTablasStoredsReadonly;
        private DevExpress.XtraEditors.SimpleButton BtModificarTablasStoredsReadonly;
        private DevExpress.XtraEditors.SimpleButton BtAnadirTablasStoredsReadonly;
        private DevExpress.XtraGrid.GridControl GridTablasStoredsReadonly;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTablasStoredsReadonly;
        private DevExpress.XtraTab.XtraTabPage TabListCodClienteFacturas;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraGrid.GridControl GridAccesoFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccesoFacturas;
        private DevExpress.XtraGrid.GridControl GridClientesObmerix;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientesObmerix;
        private DevExpress.XtraEditors.SimpleButton BtAsignarAccesoCodClienteObmerix;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtListaCodObmeRix;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPrecioLlamadaAlarm;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPrecioBaseAlarm;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPrecioVehiculoLocaliza;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboServidorAPI;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.CheckEdit ChkSeguimiento;
        private DevExpress.XtraTab.XtraTabPage Vehiculos;
        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private DevExpress.XtraEditors.LabelControl LbTotalVehiculos;
        private DevExpress.XtraEditors.CheckEdit ChkRevisado;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPrecioVehiculoComunicacionFomento;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.DateEdit TxtFechaAvisoImpago;
        private DevExpress.XtraEditors.LabelControl labelControl33;
    }
}
