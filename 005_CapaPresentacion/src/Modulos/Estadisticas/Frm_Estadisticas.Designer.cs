using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer-generated layout; most report nodes in the tree carry an uppercase key in Tag.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("tFacturacionPorVehiculo_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("tFacturacionPorVehiculoTipo_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("tFacturacionPorConductor_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("tFacturacionPorTipoDeServicio_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("tFacturacionPorTipoDeCliente_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("tFacturacionPorSerie");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("tFacturacionPorClientes", 1, 1);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("tFacturacionPorClientesEvolucion", 1, 1);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("tFacturacionEjercicio", 1, 1);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("tFacturacionEvolucion", 1, 1);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("tFacturacionPorPais_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("tFacturacionPorFormasDePago", 1, 1);
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("tFacturacionPorBases", 1, 1);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("tFacturacion", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("tPorVehiculo_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("tPorTipoDeVehiculo_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("tPorConductor_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("tPorTipoDeServicio_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("tPorTipoDeCliente_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("tInformeINE", 1, 1);
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("tRentabilidadServicios", 1, 1);
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("tPorPais_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("tImportePorVehiculo", 1, 1);
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("tImportePorConductor", 1, 1);
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("tNumDiasPorVehiculo", 1, 1);
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("tNumDiasPorConductor", 1, 1);
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("tServicios", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27});
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("tPorGrupo_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("tPorConceptoFamilia_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("tPorProveedor_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("tPorVehiculo_MES", 1, 1);
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("tPorConductor_MES");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("tGastos", new System.Windows.Forms.TreeNode[] {
            treeNode29,
            treeNode30,
            treeNode31,
            treeNode32,
            treeNode33});
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("tEstado", 1, 1);
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("tFormaContacto", 1, 1);
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("tConocido", 1, 1);
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("tAtendidoPor", 1, 1);
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("tPrevision", 1, 1);
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("tVentasPorComercial", 1, 1);
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("tPresupuestos", 3, 3, new System.Windows.Forms.TreeNode[] {
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40});
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("tCliente");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("tConductor");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("tTipo");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("tIncidencias", new System.Windows.Forms.TreeNode[] {
            treeNode42,
            treeNode43,
            treeNode44});
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("tTipo");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("tReclamaciones", new System.Windows.Forms.TreeNode[] {
            treeNode46});
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("tInternoExterno");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("tProveedor");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("tOrigenAveria");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("tMecanico");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("tMecanicoHoras", 1, 1);
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("tOrdenTrabajoTipoVehiculo");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("tPreventivaCorrectiva", 1, 1);
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("tTopArticulosMasUtilizados", 1, 1);
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("tRevisionVisualVehiculo", 1, 1);
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("tKmsRecorridosVehiculoTipo", 1, 1);
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("tTaller", new System.Windows.Forms.TreeNode[] {
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51,
            treeNode52,
            treeNode53,
            treeNode54,
            treeNode55,
            treeNode56,
            treeNode57});
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("tPorConductor");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("tImportePorCondcutor");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("tNumDietasPorTipoDieta");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("tImporteDietasPorTipoDieta");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("tDietas", new System.Windows.Forms.TreeNode[] {
            treeNode59,
            treeNode60,
            treeNode61,
            treeNode62});
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("tPorCausa");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("tPorConductor");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("tPorConductorPropio");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("tPorConductorContrario");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("tSiniestro", new System.Windows.Forms.TreeNode[] {
            treeNode64,
            treeNode65,
            treeNode66,
            treeNode67});
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("tPorEncuesta");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("tMediaPorGrupo");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("tPorCaracteristicas");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("tPorTipoServicio");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("tMediaPorTipoServicio");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("tEncuestaUsuario", new System.Windows.Forms.TreeNode[] {
            treeNode69,
            treeNode70,
            treeNode71,
            treeNode72,
            treeNode73});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Estadisticas));
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            TreeEstadisticas = new System.Windows.Forms.TreeView();
            imageList1 = new System.Windows.Forms.ImageList(components);
            PnlSuperior = new System.Windows.Forms.Panel();
            LbEmpresa2 = new DevExpress.XtraEditors.LabelControl();
            LbEmpresa = new DevExpress.XtraEditors.LabelControl();
            CboEmpresas2 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            CboEmpresas = new DevExpress.XtraEditors.ImageComboBoxEdit();
            pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            BtExportar = new DevExpress.XtraEditors.SimpleButton();
            LblTitulo = new DevExpress.XtraEditors.LabelControl();
            CboTipoGrafico = new DevExpress.XtraEditors.ImageComboBoxEdit();
            CboEjercicios = new DevExpress.XtraEditors.ImageComboBoxEdit();
            LblEjercicio = new DevExpress.XtraEditors.LabelControl();
            PanelCentral = new System.Windows.Forms.Panel();
            Grafico = new DevExpress.XtraCharts.ChartControl();
            GridDatos = new DevExpress.XtraGrid.GridControl();
            gvDatos = new DevExpress.XtraGrid.Views.Grid.GridView();
            ImgListTotal = new DevExpress.Utils.ImageCollection(components);
            PnlSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CboEmpresas2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CboEmpresas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CboTipoGrafico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CboEjercicios.Properties)).BeginInit();
            PanelCentral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Grafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImgListTotal)).BeginInit();
            SuspendLayout();
            // 
            // TreeEstadisticas
            // 
            TreeEstadisticas.Cursor = System.Windows.Forms.Cursors.Hand;
            TreeEstadisticas.Dock = System.Windows.Forms.DockStyle.Left;
            TreeEstadisticas.FullRowSelect = true;
            TreeEstadisticas.HideSelection = false;
            TreeEstadisticas.ImageIndex = 0;
            TreeEstadisticas.ImageList = imageList1;
            TreeEstadisticas.Location = new System.Drawing.Point(0, 0);
            TreeEstadisticas.Name = "TreeEstadisticas";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "NodoVehiculos_Facturacion";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Tag = "FACTURACION_VEHICULO";
            treeNode2.Text = "tFacturacionPorVehiculo_MES";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "NodoVehiculos_FacturacionVehiculoTipo";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Tag = "FACTURACION_VEHICULO_TIPO";
            treeNode3.Text = "tFacturacionPorVehiculoTipo_MES";
            treeNode4.ImageIndex = 1;
            treeNode4.Name = "Nodo7";
            treeNode4.SelectedImageIndex = 1;
            treeNode4.Tag = "FACTURACION_CONDUCTOR";
            treeNode4.Text = "tFacturacionPorConductor_MES";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "Nodo0";
            treeNode5.SelectedImageIndex = 1;
            treeNode5.Tag = "FACTURACION_TIPO_SERVICIO";
            treeNode5.Text = "tFacturacionPorTipoDeServicio_MES";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "Nodo2";
            treeNode6.SelectedImageIndex = 1;
            treeNode6.Tag = "FACTURACION_TIPO_CLIENTE";
            treeNode6.Text = "tFacturacionPorTipoDeCliente_MES";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "tFacturacionPorSerie";
            treeNode7.Tag = "FACTURACION_SERIE";
            treeNode7.Text = "tFacturacionPorSerie";
            treeNode8.ImageIndex = 1;
            treeNode8.Name = "Nodo0";
            treeNode8.SelectedImageIndex = 1;
            treeNode8.Tag = "FACTURACION_POR_CLIENTES";
            treeNode8.Text = "tFacturacionPorClientes";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "Nodo0";
            treeNode9.SelectedImageIndex = 1;
            treeNode9.Tag = "FACTURACION_POR_CLIENTES_EVOLUCION";
            treeNode9.Text = "tFacturacionPorClientesEvolucion";
            treeNode10.ImageIndex = 1;
            treeNode10.Name = "Nodo0";
            treeNode10.SelectedImageIndex = 1;
            treeNode10.Tag = "FACTURACION_EJERCICIO";
            treeNode10.Text = "tFacturacionEjercicio";
            treeNode11.ImageIndex = 1;
            treeNode11.Name = "Nodo0";
            treeNode11.SelectedImageIndex = 1;
            treeNode11.Tag = "FACTURACION_EVOLUCION";
            treeNode11.Text = "tFacturacionEvolucion";
            treeNode12.ImageIndex = 1;
            treeNode12.Name = "Nodo1";
            treeNode12.SelectedImageIndex = 1;
            treeNode12.Tag = "FACTURACION_PAIS_CLIENTE";
            treeNode12.Text = "tFacturacionPorPais_MES";
            treeNode13.ImageIndex = 1;
            treeNode13.Name = "Nodo11";
            treeNode13.SelectedImageIndex = 1;
            treeNode13.Tag = "FACTURACION_FORMAS_PAGO";
            treeNode13.Text = "tFacturacionPorFormasDePago";
            treeNode14.ImageIndex = 1;
            treeNode14.Name = "Nodo12";
            treeNode14.SelectedImageIndex = 1;
            treeNode14.Tag = "FACTURACION_BASES";
            treeNode14.Text = "tFacturacionPorBases";
            treeNode15.Name = "NodoPadreFacturacion";
            treeNode15.SelectedImageIndex = 0;
            treeNode15.Text = "tFacturacion";
            treeNode16.ImageIndex = 1;
            treeNode16.Name = "Nodo4";
            treeNode16.SelectedImageIndex = 1;
            treeNode16.Tag = "SERVICIOS_VEHICULO";
            treeNode16.Text = "tPorVehiculo_MES";
            treeNode17.ImageIndex = 1;
            treeNode17.Name = "Nodo8";
            treeNode17.SelectedImageIndex = 1;
            treeNode17.Tag = "SERVICIOS_TIPO_VEHICULO";
            treeNode17.Text = "tPorTipoDeVehiculo_MES";
            treeNode18.ImageIndex = 1;
            treeNode18.Name = "Nodo9";
            treeNode18.SelectedImageIndex = 1;
            treeNode18.Tag = "SERVICIOS_CONDUCTOR";
            treeNode18.Text = "tPorConductor_MES";
            treeNode19.ImageIndex = 1;
            treeNode19.Name = "Nodo5";
            treeNode19.SelectedImageIndex = 1;
            treeNode19.Tag = "SERVICIOS_TIPO_SERVICIO";
            treeNode19.Text = "tPorTipoDeServicio_MES";
            treeNode20.ImageIndex = 1;
            treeNode20.Name = "Nodo7";
            treeNode20.SelectedImageIndex = 1;
            treeNode20.Tag = "SERVICIOS_TIPO_CLIENTE";
            treeNode20.Text = "tPorTipoDeCliente_MES";
            treeNode21.ImageIndex = 1;
            treeNode21.Name = "Nodo0";
            treeNode21.SelectedImageIndex = 1;
            treeNode21.Tag = "INFORME_INE";
            treeNode21.Text = "tInformeINE";
            treeNode22.ImageIndex = 1;
            treeNode22.Name = "Nodo0";
            treeNode22.SelectedImageIndex = 1;
            treeNode22.StateImageKey = "(ninguno)";
            treeNode22.Tag = "RENTABILIDAD_SERVICIOS";
            treeNode22.Text = "tRentabilidadServicios";
            treeNode23.ImageIndex = 1;
            treeNode23.Name = "Nodo0";
            treeNode23.SelectedImageIndex = 1;
            treeNode23.Tag = "SERVICIOS_PAIS_CLIENTE";
            treeNode23.Text = "tPorPais_MES";
            treeNode24.ImageIndex = 1;
            treeNode24.Name = "Nodo0";
            treeNode24.SelectedImageIndex = 1;
            treeNode24.Tag = "SERVICIOS_IMPORTE_VEHICULO";
            treeNode24.Text = "tImportePorVehiculo";
            treeNode25.ImageIndex = 1;
            treeNode25.Name = "Nodo1";
            treeNode25.SelectedImageIndex = 1;
            treeNode25.Tag = "SERVICIOS_IMPORTE_CONDUCTOR";
            treeNode25.Text = "tImportePorConductor";
            treeNode26.ImageIndex = 1;
            treeNode26.Name = "Nodo0";
            treeNode26.SelectedImageIndex = 1;
            treeNode26.Tag = "SERVICIOS_DIAS_VEHICULO";
            treeNode26.Text = "tNumDiasPorVehiculo";
            treeNode27.ImageIndex = 1;
            treeNode27.Name = "Nodo1";
            treeNode27.SelectedImageIndex = 1;
            treeNode27.Tag = "SERVICIOS_DIAS_CONDUCTOR";
            treeNode27.Text = "tNumDiasPorConductor";
            treeNode28.ImageIndex = 2;
            treeNode28.Name = "NodoPadreServicios";
            treeNode28.SelectedImageIndex = 2;
            treeNode28.Text = "tServicios";
            treeNode29.ImageIndex = 1;
            treeNode29.Name = "Nodo5";
            treeNode29.SelectedImageIndex = 1;
            treeNode29.Tag = "GASTOS_FAMILIA";
            treeNode29.Text = "tPorGrupo_MES";
            treeNode30.ImageIndex = 1;
            treeNode30.Name = "Nodo10";
            treeNode30.SelectedImageIndex = 1;
            treeNode30.Tag = "GASTOS_CONCEPTO";
            treeNode30.Text = "tPorConceptoFamilia_MES";
            treeNode31.ImageIndex = 1;
            treeNode31.Name = "Nodo11";
            treeNode31.SelectedImageIndex = 1;
            treeNode31.Tag = "GASTOS_PROVEEDOR";
            treeNode31.Text = "tPorProveedor_MES";
            treeNode32.ImageIndex = 1;
            treeNode32.Name = "Nodo8";
            treeNode32.SelectedImageIndex = 1;
            treeNode32.Tag = "GASTOS_VEHICULO";
            treeNode32.Text = "tPorVehiculo_MES";
            treeNode33.ImageIndex = 1;
            treeNode33.Name = "Node0";
            treeNode33.Tag = "GASTOS_CONDUCTOR";
            treeNode33.Text = "tPorConductor_MES";
            treeNode34.ImageKey = "icons8_cash_16px.png";
            treeNode34.Name = "NodoPadreGastos";
            treeNode34.SelectedImageKey = "icons8_receipt_16px.png";
            treeNode34.Text = "tGastos";
            treeNode35.ImageIndex = 1;
            treeNode35.Name = "Nodo1";
            treeNode35.SelectedImageIndex = 1;
            treeNode35.Tag = "PRESUPUESTO_ESTADO";
            treeNode35.Text = "tEstado";
            treeNode36.ImageIndex = 1;
            treeNode36.Name = "Nodo0";
            treeNode36.SelectedImageIndex = 1;
            treeNode36.Tag = "PRESUPUESTO_FORMA_CONTACTO";
            treeNode36.Text = "tFormaContacto";
            treeNode37.ImageIndex = 1;
            treeNode37.Name = "tConocidoPor";
            treeNode37.SelectedImageIndex = 1;
            treeNode37.Tag = "PRESUPUESTO_CONOCIDO";
            treeNode37.Text = "tConocido";
            treeNode38.ImageIndex = 1;
            treeNode38.Name = "Nodo0";
            treeNode38.SelectedImageIndex = 1;
            treeNode38.Tag = "PRESUPUESTO_ATENDIDO_POR";
            treeNode38.Text = "tAtendidoPor";
            treeNode39.ImageIndex = 1;
            treeNode39.Name = "Nodo0";
            treeNode39.SelectedImageIndex = 1;
            treeNode39.Tag = "PRESUPUESTO_PREVISION";
            treeNode39.Text = "tPrevision";
            treeNode40.ImageIndex = 1;
            treeNode40.Name = "Nodo0";
            treeNode40.SelectedImageIndex = 1;
            treeNode40.Tag = "PRESUPUESTO_VENTAS_POR_COMERCIAL";
            treeNode40.Text = "tVentasPorComercial";
            treeNode41.ImageIndex = 3;
            treeNode41.Name = "NodoPadrePresupuestos";
            treeNode41.SelectedImageIndex = 3;
            treeNode41.Tag = "tPresupuestos";
            treeNode41.Text = "tPresupuestos";
            treeNode42.ImageKey = "icons8_signal_16px.png";
            treeNode42.Name = "Nodo1";
            treeNode42.SelectedImageIndex = 1;
            treeNode42.Tag = "INCIDENCIAS_CLIENTE";
            treeNode42.Text = "tCliente";
            treeNode43.ImageKey = "icons8_signal_16px.png";
            treeNode43.Name = "Nodo2";
            treeNode43.SelectedImageKey = "icons8_signal_16px.png";
            treeNode43.Tag = "INCIDENCIAS_CONDUCTOR";
            treeNode43.Text = "tConductor";
            treeNode44.ImageKey = "icons8_signal_16px.png";
            treeNode44.Name = "Nodo3";
            treeNode44.SelectedImageIndex = 1;
            treeNode44.Tag = "INCIDENCIAS_TIPO";
            treeNode44.Text = "tTipo";
            treeNode45.ImageKey = "icons8_error_16px.png";
            treeNode45.Name = "NodoIncidencias";
            treeNode45.SelectedImageKey = "icons8_error_16px.png";
            treeNode45.Tag = "tIncidencias";
            treeNode45.Text = "tIncidencias";
            treeNode46.ImageKey = "icons8_signal_16px.png";
            treeNode46.Name = "Nodo1";
            treeNode46.SelectedImageIndex = 1;
            treeNode46.Tag = "RECLAMACIONES_TIPO";
            treeNode46.Text = "tTipo";
            treeNode47.ImageKey = "icons8_documents_16px.png";
            treeNode47.Name = "NodoReclamaciones";
            treeNode47.SelectedImageIndex = 5;
            treeNode47.Tag = "tReclamaciones";
            treeNode47.Text = "tReclamaciones";
            treeNode48.ImageKey = "icons8_signal_16px.png";
            treeNode48.Name = "Nodo1";
            treeNode48.SelectedImageIndex = 1;
            treeNode48.Tag = "TALLER_TIPO";
            treeNode48.Text = "tInternoExterno";
            treeNode49.ImageKey = "icons8_signal_16px.png";
            treeNode49.Name = "Nodo3";
            treeNode49.SelectedImageIndex = 1;
            treeNode49.Tag = "TALLER_PROVEEDOR";
            treeNode49.Text = "tProveedor";
            treeNode50.ImageKey = "icons8_signal_16px.png";
            treeNode50.Name = "Nodo5";
            treeNode50.SelectedImageIndex = 1;
            treeNode50.Tag = "TALLER_ORIGEN_AVERIA";
            treeNode50.Text = "tOrigenAveria";
            treeNode51.ImageKey = "icons8_signal_16px.png";
            treeNode51.Name = "Nodo6";
            treeNode51.SelectedImageIndex = 1;
            treeNode51.Tag = "TALLER_MECANICO";
            treeNode51.Text = "tMecanico";
            treeNode52.ImageIndex = 1;
            treeNode52.Name = "Nodo3";
            treeNode52.SelectedImageIndex = 1;
            treeNode52.Tag = "TALLER_MECANICO_HORAS";
            treeNode52.Text = "tMecanicoHoras";
            treeNode53.ImageKey = "icons8_signal_16px.png";
            treeNode53.Name = "Nodo0";
            treeNode53.SelectedImageIndex = 1;
            treeNode53.Tag = "TALLER_ORDEN_TIPO_VEHICULO";
            treeNode53.Text = "tOrdenTrabajoTipoVehiculo";
            treeNode54.ImageIndex = 1;
            treeNode54.Name = "Nodo1";
            treeNode54.SelectedImageIndex = 1;
            treeNode54.Tag = "TALLER_PREVENTIVA_CORRECTIVA";
            treeNode54.Text = "tPreventivaCorrectiva";
            treeNode55.ImageIndex = 1;
            treeNode55.Name = "Nodo2";
            treeNode55.SelectedImageIndex = 1;
            treeNode55.Tag = "TALLER_TOP_ARTICULOS";
            treeNode55.Text = "tTopArticulosMasUtilizados";
            treeNode56.ImageIndex = 1;
            treeNode56.Name = "Nodo4";
            treeNode56.SelectedImageIndex = 1;
            treeNode56.Tag = "TALLER_REVISION_VISUAL_VEHICULO";
            treeNode56.Text = "tRevisionVisualVehiculo";
            treeNode57.ImageIndex = 1;
            treeNode57.Name = "Nodo0";
            treeNode57.SelectedImageIndex = 1;
            treeNode57.Tag = "TALLER_KMS_RECORRIDOS_VEHICULO_TIPO";
            treeNode57.Text = "tKmsRecorridosVehiculoTipo";
            treeNode58.ImageKey = "icons8_maintenance_16px_1.png";
            treeNode58.Name = "NodoPadreTaller";
            treeNode58.SelectedImageIndex = 6;
            treeNode58.Tag = "tTaller";
            treeNode58.Text = "tTaller";
            treeNode59.ImageKey = "icons8_signal_16px.png";
            treeNode59.Name = "Nodo1";
            treeNode59.SelectedImageIndex = 1;
            treeNode59.Tag = "DIETA_POR_CONDUCTOR";
            treeNode59.Text = "tPorConductor";
            treeNode60.ImageKey = "icons8_signal_16px.png";
            treeNode60.Name = "Nodo4";
            treeNode60.SelectedImageIndex = 1;
            treeNode60.Tag = "DIETA_IMPORTE_POR_CONDUCTOR";
            treeNode60.Text = "tImportePorCondcutor";
            treeNode61.ImageKey = "icons8_signal_16px.png";
            treeNode61.Name = "Nodo5";
            treeNode61.SelectedImageIndex = 1;
            treeNode61.Tag = "DIETA_POR_TIPO_DIETA";
            treeNode61.Text = "tNumDietasPorTipoDieta";
            treeNode62.ImageKey = "icons8_signal_16px.png";
            treeNode62.Name = "Nodo7";
            treeNode62.SelectedImageIndex = 1;
            treeNode62.Tag = "DIETA_IMPORTE_DIETAS_POR_TIPO_DIETA";
            treeNode62.Text = "tImporteDietasPorTipoDieta";
            treeNode63.ImageKey = "restaurant_16px.png";
            treeNode63.Name = "NodoPadreDietas";
            treeNode63.SelectedImageIndex = 8;
            treeNode63.Tag = "tDietas";
            treeNode63.Text = "tDietas";
            treeNode64.ImageKey = "icons8_signal_16px.png";
            treeNode64.Name = "Nodo0";
            treeNode64.SelectedImageIndex = 1;
            treeNode64.Tag = "SINIESTRO_CAUSA";
            treeNode64.Text = "tPorCausa";
            treeNode65.ImageKey = "icons8_signal_16px.png";
            treeNode65.Name = "Nodo1";
            treeNode65.SelectedImageIndex = 1;
            treeNode65.Tag = "SINIESTRO_CONDUCTOR";
            treeNode65.Text = "tPorConductor";
            treeNode66.ImageKey = "icons8_signal_16px.png";
            treeNode66.Name = "Nodo2";
            treeNode66.SelectedImageIndex = 1;
            treeNode66.Tag = "SINIESTRO_CONDUCTOR_PROPIO";
            treeNode66.Text = "tPorConductorPropio";
            treeNode67.ImageKey = "icons8_signal_16px.png";
            treeNode67.Name = "Nodo3";
            treeNode67.SelectedImageIndex = 1;
            treeNode67.Tag = "SINIESTRO_CONDUCTOR_CONTRARIO";
            treeNode67.Text = "tPorConductorContrario";
            treeNode68.ImageKey = "safe_distance_16px.png";
            treeNode68.Name = "NodoSiniestro";
            treeNode68.SelectedImageIndex = 9;
            treeNode68.Tag = "tSiniestro";
            treeNode68.Text = "tSiniestro";
            treeNode69.ImageKey = "icons8_signal_16px.png";
            treeNode69.Name = "Nodo1";
            treeNode69.SelectedImageIndex = 1;
            treeNode69.Tag = "ENCUESTA_USUARIO_RESPUESTA";
            treeNode69.Text = "tPorEncuesta";
            treeNode70.ImageKey = "icons8_signal_16px.png";
            treeNode70.Name = "Nodo2";
            treeNode70.SelectedImageIndex = 1;
            treeNode70.Tag = "ENCUESTA_USUARIO_MEDIA_GRUPO";
            treeNode70.Text = "tMediaPorGrupo";
            treeNode71.ImageKey = "icons8_signal_16px.png";
            treeNode71.Name = "NodoCaracteristicasEncuestasUsuario";
            treeNode71.SelectedImageIndex = 1;
            treeNode71.Tag = "";
            treeNode71.Text = "tPorCaracteristicas";
            treeNode72.ImageKey = "icons8_signal_16px.png";
            treeNode72.Name = "Nodo4";
            treeNode72.SelectedImageIndex = 1;
            treeNode72.Tag = "ENCUESTA_USUARIO_TIPO_SERVICIO";
            treeNode72.Text = "tPorTipoServicio";
            treeNode73.ImageKey = "icons8_signal_16px.png";
            treeNode73.Name = "Nodo0";
            treeNode73.SelectedImageIndex = 1;
            treeNode73.Tag = "ENCUESTA_USUARIO_MEDIA_TIPO_SERVICIO";
            treeNode73.Text = "tMediaPorTipoServicio";
            treeNode74.ImageKey = "pass_fail_16px.png";
            treeNode74.Name = "NodoEncuestaUsuario";
            treeNode74.SelectedImageIndex = 10;
            treeNode74.Tag = "tEncuestaUsuario";
            treeNode74.Text = "tEncuestaUsuario";
            TreeEstadisticas.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode28,
            treeNode34,
            treeNode41,
            treeNode45,
            treeNode47,
            treeNode58,
            treeNode63,
            treeNode68,
            treeNode74});
            TreeEstadisticas.SelectedImageIndex = 1;
            TreeEstadisticas.ShowNodeToolTips = true;
            TreeEstadisticas.Size = new System.Drawing.Size(225, 613);
            TreeEstadisticas.TabIndex = 2;
            TreeEstadisticas.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(TreeEstadisticas_AfterSelect);
            // 
            // imageList1
            // 
            imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream"));
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            imageList1.Images.SetKeyName(0, "icons8_cash_16px.png");
            imageList1.Images.SetKeyName(1, "icons8_signal_16px.png");
            imageList1.Images.SetKeyName(2, "opened_folder_16px.png");
            imageList1.Images.SetKeyName(3, "icons8_accounting_16px.png");
            imageList1.Images.SetKeyName(4, "icons8_error_16px.png");
            imageList1.Images.SetKeyName(5, "icons8_documents_16px.png");
            imageList1.Images.SetKeyName(6, "icons8_maintenance_16px_1.png");
            imageList1.Images.SetKeyName(7, "icons8_receipt_16px.png");
            imageList1.Images.SetKeyName(8, "restaurant_16px.png");
            imageList1.Images.SetKeyName(9, "safe_distance_16px.png");
            imageList1.Images.SetKeyName(10, "pass_fail_16px.png");
            // 
            // PnlSuperior
            // 
            PnlSuperior.BackColor = System.Drawing.Color.DimGray;
            PnlSuperior.Controls.Add(LbEmpresa2);
            PnlSuperior.Controls.Add(LbEmpresa);
            PnlSuperior.Controls.Add(CboEmpresas2);
            PnlSuperior.Controls.Add(CboEmpresas);
            PnlSuperior.Controls.Add(pictureEdit3);
            PnlSuperior.Controls.Add(BtExportar);
            PnlSuperior.Controls.Add(LblTitulo);
            PnlSuperior.Controls.Add(CboTipoGrafico);
            PnlSuperior.Controls.Add(CboEjercicios);
            PnlSuperior.Controls.Add(LblEjercicio);
            PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            PnlSuperior.Location = new System.Drawing.Point(225, 0);
            PnlSuperior.Name = "PnlSuperior";
            PnlSuperior.Size = new System.Drawing.Size(1098, 76);
            PnlSuperior.TabIndex = 0;
            // 
            // LbEmpresa2
            // 
            LbEmpresa2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LbEmpresa2.Appearance.ForeColor = System.Drawing.Color.White;
            LbEmpresa2.Appearance.Options.UseFont = true;
            LbEmpresa2.Appearance.Options.UseForeColor = true;
            LbEmpresa2.Location = new System.Drawing.Point(483, 27);
            LbEmpresa2.Name = "LbEmpresa2";
            LbEmpresa2.Size = new System.Drawing.Size(61, 16);
            LbEmpresa2.TabIndex = 687;
            LbEmpresa2.Tag = "tEmpresa2";
            LbEmpresa2.Text = "tEmpresa2";
            LbEmpresa2.Visible = false;
            // 
            // LbEmpresa
            // 
            LbEmpresa.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LbEmpresa.Appearance.ForeColor = System.Drawing.Color.White;
            LbEmpresa.Appearance.Options.UseFont = true;
            LbEmpresa.Appearance.Options.UseForeColor = true;
            LbEmpresa.Location = new System.Drawing.Point(266, 27);
            LbEmpresa.Name = "LbEmpresa";
            LbEmpresa.Size = new System.Drawing.Size(54, 16);
            LbEmpresa.TabIndex = 686;
            LbEmpresa.Tag = "tEmpresa";
            LbEmpresa.Text = "tEmpresa";
            LbEmpresa.Visible = false;
            // 
            // CboEmpresas2
            // 
            CboEmpresas2.Location = new System.Drawing.Point(483, 49);
            CboEmpresas2.Name = "CboEmpresas2";
            CboEmpresas2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CboEmpresas2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Barras", "BARRAS", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Quesito", "QUESITO", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Donut", "DONUT", -1)});
            CboEmpresas2.Size = new System.Drawing.Size(195, 20);
            CboEmpresas2.TabIndex = 685;
            CboEmpresas2.Visible = false;
            CboEmpresas2.VisibleChanged += new System.EventHandler(CboEmpresas2_VisibleChanged);
            // 
            // CboEmpresas
            // 
            CboEmpresas.Location = new System.Drawing.Point(266, 48);
            CboEmpresas.Name = "CboEmpresas";
            CboEmpresas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CboEmpresas.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Barras", "BARRAS", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Quesito", "QUESITO", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Donut", "DONUT", -1)});
            CboEmpresas.Size = new System.Drawing.Size(195, 20);
            CboEmpresas.TabIndex = 684;
            CboEmpresas.Visible = false;
            CboEmpresas.VisibleChanged += new System.EventHandler(CboEmpresas_VisibleChanged);
            // 
            // pictureEdit3
            // 
            pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            pictureEdit3.Location = new System.Drawing.Point(6, 15);
            pictureEdit3.Name = "pictureEdit3";
            pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit3.Size = new System.Drawing.Size(57, 47);
            pictureEdit3.TabIndex = 683;
            // 
            // BtExportar
            // 
            BtExportar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            BtExportar.Appearance.Options.UseBackColor = true;
            BtExportar.Appearance.Options.UseForeColor = true;
            BtExportar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtExportar.ImageOptions.Image");
            BtExportar.Location = new System.Drawing.Point(966, 46);
            BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtExportar.Name = "BtExportar";
            BtExportar.Size = new System.Drawing.Size(120, 24);
            BtExportar.TabIndex = 545;
            BtExportar.Tag = "tExportar";
            BtExportar.Text = "tExportar";
            BtExportar.Click += new System.EventHandler(BtExportar_Click);
            // 
            // LblTitulo
            // 
            LblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
            LblTitulo.Appearance.Options.UseFont = true;
            LblTitulo.Appearance.Options.UseForeColor = true;
            LblTitulo.Location = new System.Drawing.Point(87, 5);
            LblTitulo.Name = "LblTitulo";
            LblTitulo.Size = new System.Drawing.Size(78, 19);
            LblTitulo.TabIndex = 132;
            LblTitulo.Tag = "tSelecciona";
            LblTitulo.Text = "tSelecciona";
            // 
            // CboTipoGrafico
            // 
            CboTipoGrafico.Location = new System.Drawing.Point(266, 20);
            CboTipoGrafico.Name = "CboTipoGrafico";
            CboTipoGrafico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CboTipoGrafico.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Barras", "BARRAS", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Quesito", "QUESITO", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Donut", "DONUT", -1)});
            CboTipoGrafico.Size = new System.Drawing.Size(195, 20);
            CboTipoGrafico.TabIndex = 131;
            CboTipoGrafico.Visible = false;
            CboTipoGrafico.SelectedIndexChanged += new System.EventHandler(CboTipoGrafico_SelectedIndexChanged);
            // 
            // CboEjercicios
            // 
            CboEjercicios.Location = new System.Drawing.Point(163, 46);
            CboEjercicios.Name = "CboEjercicios";
            CboEjercicios.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            CboEjercicios.Properties.Appearance.Options.UseFont = true;
            CboEjercicios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            CboEjercicios.Size = new System.Drawing.Size(85, 22);
            CboEjercicios.TabIndex = 130;
            // 
            // LblEjercicio
            // 
            LblEjercicio.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblEjercicio.Appearance.ForeColor = System.Drawing.Color.White;
            LblEjercicio.Appearance.Options.UseFont = true;
            LblEjercicio.Appearance.Options.UseForeColor = true;
            LblEjercicio.Location = new System.Drawing.Point(87, 49);
            LblEjercicio.Name = "LblEjercicio";
            LblEjercicio.Size = new System.Drawing.Size(52, 16);
            LblEjercicio.TabIndex = 4;
            LblEjercicio.Tag = "tEjercicio";
            LblEjercicio.Text = "tEjercicio";
            // 
            // PanelCentral
            // 
            PanelCentral.Controls.Add(Grafico);
            PanelCentral.Controls.Add(GridDatos);
            PanelCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            PanelCentral.Location = new System.Drawing.Point(225, 76);
            PanelCentral.Name = "PanelCentral";
            PanelCentral.Size = new System.Drawing.Size(1098, 537);
            PanelCentral.TabIndex = 1;
            // 
            // Grafico
            // 
            Grafico.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            Grafico.Dock = System.Windows.Forms.DockStyle.Fill;
            Grafico.IndicatorsPaletteName = "Aspect";
            Grafico.Legend.Name = "Default Legend";
            Grafico.Location = new System.Drawing.Point(0, 239);
            Grafico.Name = "Grafico";
            Grafico.PaletteName = "Green Yellow";
            Grafico.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            Grafico.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            Grafico.Size = new System.Drawing.Size(1098, 298);
            Grafico.TabIndex = 128;
            Grafico.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(Grafico_CustomDrawSeriesPoint);
            // 
            // GridDatos
            // 
            GridDatos.Dock = System.Windows.Forms.DockStyle.Top;
            GridDatos.Location = new System.Drawing.Point(0, 0);
            GridDatos.MainView = gvDatos;
            GridDatos.Name = "GridDatos";
            GridDatos.Size = new System.Drawing.Size(1098, 239);
            GridDatos.TabIndex = 127;
            GridDatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDatos });
            // 
            // gvDatos
            // 
            gvDatos.Appearance.EvenRow.Options.UseImage = true;
            gvDatos.Appearance.SelectedRow.Options.UseImage = true;
            gvDatos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvDatos.GridControl = GridDatos;
            gvDatos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvDatos.Name = "gvDatos";
            gvDatos.OptionsBehavior.Editable = false;
            gvDatos.OptionsCustomization.AllowGroup = false;
            gvDatos.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvDatos.OptionsView.ShowAutoFilterRow = true;
            gvDatos.OptionsView.ShowGroupPanel = false;
            gvDatos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gvDatos_RowStyle);
            gvDatos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvDatos_FocusedRowChanged);
            // 
            // ImgListTotal
            // 
            ImgListTotal.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream"));
            ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            ImgListTotal.Images.SetKeyName(1, "tags.png");
            ImgListTotal.Images.SetKeyName(2, "upload.png");
            // 
            // Frm_Estadisticas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1323, 613);
            Controls.Add(PanelCentral);
            Controls.Add(PnlSuperior);
            Controls.Add(TreeEstadisticas);
            Name = "Frm_Estadisticas";
            Tag = "tEstadisticas";
            Text = "tEstadisticas";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(Frm_Estadisticas_FormClosed);
            Load += new System.EventHandler(Frm_Estadisticas_Load);
            PnlSuperior.ResumeLayout(false);
            PnlSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(CboEmpresas2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CboEmpresas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CboTipoGrafico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CboEjercicios.Properties)).EndInit();
            PanelCentral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Grafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(GridDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ImgListTotal)).EndInit();
            ResumeLayout(false);
        }
    }
}
