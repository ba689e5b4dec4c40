namespace Capa_Presentacion.Modulos.Trafico.Discrecional {
    partial class Frm_DiscrecionalExpediente {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DiscrecionalExpediente));
            DevExpress.XtraScheduler.Printing.DailyPrintStyle dailyPrintStyle1 = new DevExpress.XtraScheduler.Printing.DailyPrintStyle();
            DevExpress.XtraScheduler.Printing.WeeklyPrintStyle weeklyPrintStyle1 = new DevExpress.XtraScheduler.Printing.WeeklyPrintStyle();
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle monthlyPrintStyle1 = new DevExpress.XtraScheduler.Printing.MonthlyPrintStyle();
            DevExpress.XtraScheduler.Printing.TriFoldPrintStyle triFoldPrintStyle1 = new DevExpress.XtraScheduler.Printing.TriFoldPrintStyle();
            DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle calendarDetailsPrintStyle1 = new DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle();
            DevExpress.XtraScheduler.Printing.MemoPrintStyle memoPrintStyle1 = new DevExpress.XtraScheduler.Printing.MemoPrintStyle();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema1 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema2 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleYear timeScaleYear1 = new DevExpress.XtraScheduler.TimeScaleYear();
            DevExpress.XtraScheduler.TimeScaleQuarter timeScaleQuarter1 = new DevExpress.XtraScheduler.TimeScaleQuarter();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth1 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek1 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScale15Minutes timeScale15Minutes1 = new DevExpress.XtraScheduler.TimeScale15Minutes();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumExpediente = new DevExpress.XtraEditors.TextEdit();
            this.TxtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabServicios = new DevExpress.XtraTab.XtraTabPage();
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtQuitarDelExpediente = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtDuplicarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtImporteFijo = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadir = new DevExpress.XtraEditors.SimpleButton();
            this.BtImporteCalculado = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.TabFacturacion = new DevExpress.XtraTab.XtraTabPage();
            this.GridFacturacion = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtImportarConceptos = new DevExpress.XtraEditors.SimpleButton();
            this.ChkNoFacturar = new DevExpress.XtraEditors.CheckEdit();
            this.BtFacturar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgFactura = new DevExpress.XtraEditors.PictureEdit();
            this.TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.TxtFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.LblFactura = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.BtBuscarFactura = new DevExpress.XtraEditors.SimpleButton();
            this.GridFacturacionTotales = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtConceptosAgrupados = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarImporteFact = new DevExpress.XtraEditors.SimpleButton();
            this.TxtUnificarConceptosDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtEliminarImporteFact = new DevExpress.XtraEditors.SimpleButton();
            this.ChkUnificarConceptos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.LblServiciosImporteIndependiente = new DevExpress.XtraEditors.LabelControl();
            this.BtNuevoImporteFact = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.TabGestionCobros = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarCobro = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarCobro = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoCobro = new DevExpress.XtraEditors.SimpleButton();
            this.GridCobros = new DevExpress.XtraGrid.GridControl();
            this.gvCobros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabRendimiento = new DevExpress.XtraTab.XtraTabPage();
            this.flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabCierres = new DevExpress.XtraTab.XtraTabPage();
            this.GridRendimientoServicios = new DevExpress.XtraGrid.GridControl();
            this.gvRendimientoServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabIncidencias = new DevExpress.XtraTab.XtraTabPage();
            this.GridRendimientoIncidencias = new DevExpress.XtraGrid.GridControl();
            this.gvRendimientoIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabGastos = new DevExpress.XtraTab.XtraTabPage();
            this.GridRendimientoGastos = new DevExpress.XtraGrid.GridControl();
            this.gvRendimientoGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabDietas = new DevExpress.XtraTab.XtraTabPage();
            this.GridRendimientoDietas = new DevExpress.XtraGrid.GridControl();
            this.gvRendimientoDietas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabColaboradores = new DevExpress.XtraTab.XtraTabPage();
            this.GridRendimientoColaboradores = new DevExpress.XtraGrid.GridControl();
            this.gvRendimientoColaboradores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabComisionista = new DevExpress.XtraTab.XtraTabPage();
            this.GridRendimientoComisionistas = new DevExpress.XtraGrid.GridControl();
            this.gvRendimientoComisionistas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabConsumo = new DevExpress.XtraTab.XtraTabPage();
            this.GridRendimientoConsumo = new DevExpress.XtraGrid.GridControl();
            this.gvRendimientoConsumo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgInfoConsumo = new DevExpress.XtraEditors.PictureEdit();
            this.panel20 = new System.Windows.Forms.Panel();
            this.LblTotalGastos = new DevExpress.XtraEditors.LabelControl();
            this.panel21 = new System.Windows.Forms.Panel();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ChartRendimiento = new DevExpress.XtraCharts.ChartControl();
            this.panel18 = new System.Windows.Forms.Panel();
            this.LblBeneficio = new DevExpress.XtraEditors.LabelControl();
            this.panel19 = new System.Windows.Forms.Panel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panel16 = new System.Windows.Forms.Panel();
            this.LblTotalConsumo = new DevExpress.XtraEditors.LabelControl();
            this.panel17 = new System.Windows.Forms.Panel();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panel14 = new System.Windows.Forms.Panel();
            this.LblTotalComisionista = new DevExpress.XtraEditors.LabelControl();
            this.panel15 = new System.Windows.Forms.Panel();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.panel12 = new System.Windows.Forms.Panel();
            this.LblTotalColaborador = new DevExpress.XtraEditors.LabelControl();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.LblTotalDietas = new DevExpress.XtraEditors.LabelControl();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.LblGastos = new DevExpress.XtraEditors.LabelControl();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.LblTotalExpediente = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.LblTotalHoras = new DevExpress.XtraEditors.LabelControl();
            this.LblTotalKms = new DevExpress.XtraEditors.LabelControl();
            this.LblNumServicios = new DevExpress.XtraEditors.LabelControl();
            this.PnlPresupuesto31 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl87 = new DevExpress.XtraEditors.LabelControl();
            this.TabNotas = new DevExpress.XtraTab.XtraTabPage();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListServExpIndep = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtRecibo = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirPartes = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblCodExpediente = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ChkLargoRecorrido = new DevExpress.XtraEditors.CheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtImprimirReservas = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirMatriculas = new DevExpress.XtraEditors.SimpleButton();
            this.BtAsignarRecursos = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumExpediente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.TabServicios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            this.TabFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoFacturar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnificarConceptosDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUnificarConceptos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            this.TabGestionCobros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).BeginInit();
            this.TabRendimiento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabCierres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.TabIncidencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.TabGastos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            this.TabDietas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit7)).BeginInit();
            this.TabColaboradores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoColaboradores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoColaboradores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            this.TabComisionista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoComisionistas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoComisionistas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).BeginInit();
            this.TabConsumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoConsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoConsumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgInfoConsumo.Properties)).BeginInit();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartRendimiento)).BeginInit();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.PnlPresupuesto31.SuspendLayout();
            this.TabNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListServExpIndep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLargoRecorrido.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(66, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tNumExpediente";
            this.labelControl1.Text = "tNumExpediente";
            // 
            // TxtNumExpediente
            // 
            this.TxtNumExpediente.Location = new System.Drawing.Point(172, 11);
            this.TxtNumExpediente.Name = "TxtNumExpediente";
            this.TxtNumExpediente.Size = new System.Drawing.Size(130, 20);
            this.TxtNumExpediente.TabIndex = 2;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(172, 37);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(505, 74);
            this.TxtDescripcion.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(66, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tDescripcion";
            this.labelControl3.Text = "tDescripcion";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1041, 5);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TabControl
            // 
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 117);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.TabServicios;
            this.TabControl.Size = new System.Drawing.Size(1153, 446);
            this.TabControl.TabIndex = 2;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabServicios,
            this.TabFacturacion,
            this.TabGestionCobros,
            this.TabRendimiento,
            this.TabNotas});
            this.TabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.TabControl_SelectedPageChanging);
            this.TabControl.Click += new System.EventHandler(this.TabControl_Click);
            // 
            // TabServicios
            // 
            this.TabServicios.Controls.Add(this.schedulerControl1);
            this.TabServicios.Controls.Add(this.panel3);
            this.TabServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabServicios.ImageOptions.Image")));
            this.TabServicios.Name = "TabServicios";
            this.TabServicios.Size = new System.Drawing.Size(1147, 415);
            this.TabServicios.Tag = "tServicios";
            this.TabServicios.Text = "tServicios";
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.schedulerControl1.Appearance.HeaderCaption.ForeColor = System.Drawing.Color.Black;
            this.schedulerControl1.Appearance.HeaderCaption.Options.UseForeColor = true;
            this.schedulerControl1.DataStorage = this.schedulerStorage1;
            this.schedulerControl1.DateNavigationBar.Visible = false;
            this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl1.Location = new System.Drawing.Point(0, 228);
            this.schedulerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.schedulerControl1.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl1.OptionsRangeControl.AllowChangeActiveView = false;
            this.schedulerControl1.OptionsRangeControl.AutoAdjustMode = false;
            this.schedulerControl1.OptionsRangeControl.AutoFormatScaleCaptions = false;
            this.schedulerControl1.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            dailyPrintStyle1.CalendarHeaderVisible = false;
            weeklyPrintStyle1.CalendarHeaderVisible = false;
            monthlyPrintStyle1.CalendarHeaderVisible = false;
            triFoldPrintStyle1.CalendarHeaderVisible = false;
            this.schedulerControl1.PrintStyles.Add(dailyPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(weeklyPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(monthlyPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(triFoldPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(calendarDetailsPrintStyle1);
            this.schedulerControl1.PrintStyles.Add(memoPrintStyle1);
            schedulerColorSchema1.Cell = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            schedulerColorSchema1.CellBorder = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            schedulerColorSchema1.CellBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            schedulerColorSchema1.CellLight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            schedulerColorSchema1.CellLightBorder = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            schedulerColorSchema1.CellLightBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            schedulerColorSchema2.Cell = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            schedulerColorSchema2.CellBorder = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(189)))));
            schedulerColorSchema2.CellBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            schedulerColorSchema2.CellLight = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            schedulerColorSchema2.CellLightBorder = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            schedulerColorSchema2.CellLightBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema1);
            this.schedulerControl1.ResourceColorSchemas.Add(schedulerColorSchema2);
            this.schedulerControl1.ResourceNavigator.Buttons.Next.Visible = false;
            this.schedulerControl1.ResourceNavigator.Buttons.NextPage.Visible = false;
            this.schedulerControl1.ResourceNavigator.Buttons.Prev.Visible = false;
            this.schedulerControl1.ResourceNavigator.Buttons.PrevPage.Visible = false;
            this.schedulerControl1.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Always;
            this.schedulerControl1.Size = new System.Drawing.Size(1147, 187);
            this.schedulerControl1.Start = new System.DateTime(2013, 7, 8, 0, 0, 0, 0);
            this.schedulerControl1.TabIndex = 0;
            this.schedulerControl1.Text = "schedulerControl1";
            this.schedulerControl1.Views.DayView.Enabled = false;
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl1.Views.GanttView.Enabled = false;
            this.schedulerControl1.Views.MonthView.Enabled = false;
            this.schedulerControl1.Views.TimelineView.AppointmentDisplayOptions.AppointmentInterspacing = 0;
            this.schedulerControl1.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Disabled;
            timeScaleYear1.Enabled = false;
            timeScaleQuarter1.Enabled = false;
            timeScaleMonth1.Enabled = false;
            timeScaleWeek1.Enabled = false;
            timeScaleDay1.Enabled = false;
            timeScaleHour1.Width = 49;
            timeScale15Minutes1.Enabled = false;
            timeScale15Minutes1.Width = 12;
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleYear1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleQuarter1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleMonth1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleWeek1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScale15Minutes1);
            this.schedulerControl1.Views.TimelineView.WorkTime = new DevExpress.XtraScheduler.WorkTimeInterval(System.TimeSpan.Parse("00:00:00"), System.TimeSpan.Parse("23:59:59"));
            this.schedulerControl1.Views.WeekView.Enabled = false;
            this.schedulerControl1.Views.WorkWeekView.Enabled = false;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.GridServicios);
            this.panel3.Controls.Add(this.BtQuitarDelExpediente);
            this.panel3.Controls.Add(this.BtEliminar);
            this.panel3.Controls.Add(this.BtDuplicarServicio);
            this.panel3.Controls.Add(this.BtImporteFijo);
            this.panel3.Controls.Add(this.BtAnadir);
            this.panel3.Controls.Add(this.BtImporteCalculado);
            this.panel3.Controls.Add(this.BtNuevo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1147, 228);
            this.panel3.TabIndex = 0;
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridServicios.Location = new System.Drawing.Point(0, 0);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridServicios.Size = new System.Drawing.Size(1147, 187);
            this.GridServicios.TabIndex = 0;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvServicios_FocusedRowChanged);
            this.gvServicios.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvServicios_CustomUnboundColumnData);
            this.gvServicios.RowCountChanged += new System.EventHandler(this.gvServicios_RowCountChanged);
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // BtQuitarDelExpediente
            // 
            this.BtQuitarDelExpediente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtQuitarDelExpediente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtQuitarDelExpediente.ImageOptions.Image")));
            this.BtQuitarDelExpediente.Location = new System.Drawing.Point(864, 193);
            this.BtQuitarDelExpediente.Name = "BtQuitarDelExpediente";
            this.BtQuitarDelExpediente.Size = new System.Drawing.Size(168, 23);
            this.BtQuitarDelExpediente.TabIndex = 3;
            this.BtQuitarDelExpediente.Tag = "tQuitarDelExpediente";
            this.BtQuitarDelExpediente.Text = "tQuitarDelExpediente";
            this.BtQuitarDelExpediente.Click += new System.EventHandler(this.BtQuitarDelExpediente_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.ImageOptions.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(487, 193);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(96, 23);
            this.BtEliminar.TabIndex = 6;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // BtDuplicarServicio
            // 
            this.BtDuplicarServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDuplicarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDuplicarServicio.ImageOptions.Image")));
            this.BtDuplicarServicio.Location = new System.Drawing.Point(589, 193);
            this.BtDuplicarServicio.Name = "BtDuplicarServicio";
            this.BtDuplicarServicio.Size = new System.Drawing.Size(102, 23);
            this.BtDuplicarServicio.TabIndex = 5;
            this.BtDuplicarServicio.Tag = "tDuplicar";
            this.BtDuplicarServicio.Text = "tDuplicar";
            this.BtDuplicarServicio.Click += new System.EventHandler(this.BtDuplicarServicio_Click);
            // 
            // BtImporteFijo
            // 
            this.BtImporteFijo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImporteFijo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImporteFijo.ImageOptions.Image")));
            this.BtImporteFijo.Location = new System.Drawing.Point(7, 193);
            this.BtImporteFijo.Name = "BtImporteFijo";
            this.BtImporteFijo.Size = new System.Drawing.Size(203, 23);
            this.BtImporteFijo.TabIndex = 0;
            this.BtImporteFijo.Tag = "tHacerImportesIndependientes";
            this.BtImporteFijo.Text = "tHacerImportesIndependientes";
            this.BtImporteFijo.Visible = false;
            this.BtImporteFijo.Click += new System.EventHandler(this.BtImporteFijo_Click);
            // 
            // BtAnadir
            // 
            this.BtAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadir.ImageOptions.Image")));
            this.BtAnadir.Location = new System.Drawing.Point(697, 193);
            this.BtAnadir.Name = "BtAnadir";
            this.BtAnadir.Size = new System.Drawing.Size(161, 23);
            this.BtAnadir.TabIndex = 4;
            this.BtAnadir.Tag = "tAnadirAlExpediente";
            this.BtAnadir.Text = "tAnadirAlExpediente";
            this.BtAnadir.Click += new System.EventHandler(this.BtAnadir_Click);
            // 
            // BtImporteCalculado
            // 
            this.BtImporteCalculado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImporteCalculado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImporteCalculado.ImageOptions.Image")));
            this.BtImporteCalculado.Location = new System.Drawing.Point(7, 193);
            this.BtImporteCalculado.Name = "BtImporteCalculado";
            this.BtImporteCalculado.Size = new System.Drawing.Size(203, 23);
            this.BtImporteCalculado.TabIndex = 1;
            this.BtImporteCalculado.Tag = "tHacerImportesCalculados";
            this.BtImporteCalculado.Text = "tHacerImportesCalculados";
            this.BtImporteCalculado.Visible = false;
            this.BtImporteCalculado.Click += new System.EventHandler(this.BtImportesCalculados_Click);
            // 
            // BtNuevo
            // 
            this.BtNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevo.ImageOptions.Image")));
            this.BtNuevo.Location = new System.Drawing.Point(1038, 193);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Size = new System.Drawing.Size(102, 23);
            this.BtNuevo.TabIndex = 2;
            this.BtNuevo.Tag = "tNuevo";
            this.BtNuevo.Text = "tNuevo";
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // TabFacturacion
            // 
            this.TabFacturacion.Controls.Add(this.GridFacturacion);
            this.TabFacturacion.Controls.Add(this.panel4);
            this.TabFacturacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabFacturacion.ImageOptions.Image")));
            this.TabFacturacion.Name = "TabFacturacion";
            this.TabFacturacion.Size = new System.Drawing.Size(1147, 415);
            this.TabFacturacion.Tag = "tFacturacion";
            this.TabFacturacion.Text = "tFacturacion";
            // 
            // GridFacturacion
            // 
            this.GridFacturacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridFacturacion.Location = new System.Drawing.Point(0, 0);
            this.GridFacturacion.MainView = this.gvFacturacion;
            this.GridFacturacion.Name = "GridFacturacion";
            this.GridFacturacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridFacturacion.Size = new System.Drawing.Size(1147, 206);
            this.GridFacturacion.TabIndex = 0;
            this.GridFacturacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacion});
            this.GridFacturacion.DoubleClick += new System.EventHandler(this.GridFacturacion_DoubleClick);
            // 
            // gvFacturacion
            // 
            this.gvFacturacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacion.GridControl = this.GridFacturacion;
            this.gvFacturacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacion.Name = "gvFacturacion";
            this.gvFacturacion.OptionsBehavior.Editable = false;
            this.gvFacturacion.OptionsCustomization.AllowGroup = false;
            this.gvFacturacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacion.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BtImportarConceptos);
            this.panel4.Controls.Add(this.ChkNoFacturar);
            this.panel4.Controls.Add(this.BtFacturar);
            this.panel4.Controls.Add(this.pictureEdit4);
            this.panel4.Controls.Add(this.ImgFactura);
            this.panel4.Controls.Add(this.TxtTotalIVA);
            this.panel4.Controls.Add(this.TxtFactura);
            this.panel4.Controls.Add(this.TxtTotal);
            this.panel4.Controls.Add(this.LblFactura);
            this.panel4.Controls.Add(this.TxtBaseImponible);
            this.panel4.Controls.Add(this.BtBuscarFactura);
            this.panel4.Controls.Add(this.GridFacturacionTotales);
            this.panel4.Controls.Add(this.BtConceptosAgrupados);
            this.panel4.Controls.Add(this.BtModificarImporteFact);
            this.panel4.Controls.Add(this.TxtUnificarConceptosDescripcion);
            this.panel4.Controls.Add(this.BtEliminarImporteFact);
            this.panel4.Controls.Add(this.ChkUnificarConceptos);
            this.panel4.Controls.Add(this.labelControl7);
            this.panel4.Controls.Add(this.LblServiciosImporteIndependiente);
            this.panel4.Controls.Add(this.BtNuevoImporteFact);
            this.panel4.Controls.Add(this.pictureEdit5);
            this.panel4.Controls.Add(this.labelControl14);
            this.panel4.Controls.Add(this.labelControl16);
            this.panel4.Controls.Add(this.TxtSumaImportes);
            this.panel4.Controls.Add(this.labelControl34);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 206);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1147, 209);
            this.panel4.TabIndex = 1;
            // 
            // BtImportarConceptos
            // 
            this.BtImportarConceptos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImportarConceptos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarConceptos.ImageOptions.Image")));
            this.BtImportarConceptos.Location = new System.Drawing.Point(689, 3);
            this.BtImportarConceptos.Name = "BtImportarConceptos";
            this.BtImportarConceptos.Size = new System.Drawing.Size(132, 23);
            this.BtImportarConceptos.TabIndex = 3;
            this.BtImportarConceptos.Tag = "tImportarConceptos";
            this.BtImportarConceptos.Text = "tImportarConceptos";
            this.BtImportarConceptos.Click += new System.EventHandler(this.BtImportarConceptos_Click);
            // 
            // ChkNoFacturar
            // 
            this.ChkNoFacturar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkNoFacturar.Location = new System.Drawing.Point(689, 32);
            this.ChkNoFacturar.Name = "ChkNoFacturar";
            this.ChkNoFacturar.Properties.Caption = "tNoFacturar";
            this.ChkNoFacturar.Size = new System.Drawing.Size(110, 19);
            this.ChkNoFacturar.TabIndex = 14;
            this.ChkNoFacturar.Tag = "tNoFacturar";
            this.ChkNoFacturar.CheckedChanged += new System.EventHandler(this.ChkNoFacturar_CheckedChanged);
            // 
            // BtFacturar
            // 
            this.BtFacturar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtFacturar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtFacturar.Appearance.Options.UseBackColor = true;
            this.BtFacturar.Appearance.Options.UseForeColor = true;
            this.BtFacturar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFacturar.ImageOptions.Image")));
            this.BtFacturar.Location = new System.Drawing.Point(451, 86);
            this.BtFacturar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFacturar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFacturar.Name = "BtFacturar";
            this.BtFacturar.Size = new System.Drawing.Size(156, 24);
            this.BtFacturar.TabIndex = 9;
            this.BtFacturar.Tag = "tCrearFactura";
            this.BtFacturar.Text = "tCrearFactura";
            this.BtFacturar.Click += new System.EventHandler(this.BtFacturar_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(3, 3);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit4.TabIndex = 4;
            // 
            // ImgFactura
            // 
            this.ImgFactura.EditValue = ((object)(resources.GetObject("ImgFactura.EditValue")));
            this.ImgFactura.Location = new System.Drawing.Point(456, 169);
            this.ImgFactura.Name = "ImgFactura";
            this.ImgFactura.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgFactura.Properties.Appearance.Options.UseBackColor = true;
            this.ImgFactura.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgFactura.Size = new System.Drawing.Size(24, 24);
            this.ImgFactura.TabIndex = 12;
            this.ImgFactura.Visible = false;
            // 
            // TxtTotalIVA
            // 
            this.TxtTotalIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalIVA.Location = new System.Drawing.Point(1003, 116);
            this.TxtTotalIVA.Name = "TxtTotalIVA";
            this.TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVA.Size = new System.Drawing.Size(127, 20);
            this.TxtTotalIVA.TabIndex = 22;
            // 
            // TxtFactura
            // 
            this.TxtFactura.Activar = true;
            this.TxtFactura.EnterMoveNextControl = true;
            this.TxtFactura.Location = new System.Drawing.Point(456, 149);
            this.TxtFactura.Name = "TxtFactura";
            this.TxtFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFactura.Properties.DisplayFormat.FormatString = "n0";
            this.TxtFactura.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtFactura.Properties.Mask.BeepOnError = true;
            this.TxtFactura.Size = new System.Drawing.Size(151, 20);
            this.TxtFactura.TabIndex = 11;
            this.TxtFactura.Visible = false;
            // 
            // TxtTotal
            // 
            this.TxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotal.Location = new System.Drawing.Point(1004, 142);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Size = new System.Drawing.Size(127, 22);
            this.TxtTotal.TabIndex = 24;
            // 
            // LblFactura
            // 
            this.LblFactura.Location = new System.Drawing.Point(456, 132);
            this.LblFactura.Name = "LblFactura";
            this.LblFactura.Size = new System.Drawing.Size(41, 13);
            this.LblFactura.TabIndex = 10;
            this.LblFactura.Tag = "tFactura";
            this.LblFactura.Text = "tFactura";
            this.LblFactura.Visible = false;
            // 
            // TxtBaseImponible
            // 
            this.TxtBaseImponible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBaseImponible.Location = new System.Drawing.Point(1003, 90);
            this.TxtBaseImponible.Name = "TxtBaseImponible";
            this.TxtBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            this.TxtBaseImponible.Size = new System.Drawing.Size(127, 20);
            this.TxtBaseImponible.TabIndex = 20;
            // 
            // BtBuscarFactura
            // 
            this.BtBuscarFactura.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscarFactura.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscarFactura.Appearance.Options.UseBackColor = true;
            this.BtBuscarFactura.Appearance.Options.UseForeColor = true;
            this.BtBuscarFactura.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarFactura.Location = new System.Drawing.Point(514, 175);
            this.BtBuscarFactura.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarFactura.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarFactura.Name = "BtBuscarFactura";
            this.BtBuscarFactura.Size = new System.Drawing.Size(93, 17);
            this.BtBuscarFactura.TabIndex = 13;
            this.BtBuscarFactura.Tag = "tVisualizar";
            this.BtBuscarFactura.Text = "tVisualizar";
            this.BtBuscarFactura.Visible = false;
            this.BtBuscarFactura.Click += new System.EventHandler(this.BtBuscarFactura_Click);
            // 
            // GridFacturacionTotales
            // 
            this.GridFacturacionTotales.Location = new System.Drawing.Point(42, 3);
            this.GridFacturacionTotales.MainView = this.gvFacturacionTotales;
            this.GridFacturacionTotales.Name = "GridFacturacionTotales";
            this.GridFacturacionTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit6,
            this.repositoryItemPictureEdit6});
            this.GridFacturacionTotales.Size = new System.Drawing.Size(403, 199);
            this.GridFacturacionTotales.TabIndex = 5;
            this.GridFacturacionTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionTotales});
            // 
            // gvFacturacionTotales
            // 
            this.gvFacturacionTotales.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionTotales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionTotales.GridControl = this.GridFacturacionTotales;
            this.gvFacturacionTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionTotales.Name = "gvFacturacionTotales";
            this.gvFacturacionTotales.OptionsBehavior.Editable = false;
            this.gvFacturacionTotales.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionTotales.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit6
            // 
            this.repositoryItemImageEdit6.AutoHeight = false;
            this.repositoryItemImageEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit6.Name = "repositoryItemImageEdit6";
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // BtConceptosAgrupados
            // 
            this.BtConceptosAgrupados.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConceptosAgrupados.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConceptosAgrupados.Appearance.Options.UseBackColor = true;
            this.BtConceptosAgrupados.Appearance.Options.UseForeColor = true;
            this.BtConceptosAgrupados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConceptosAgrupados.ImageOptions.Image")));
            this.BtConceptosAgrupados.Location = new System.Drawing.Point(451, 56);
            this.BtConceptosAgrupados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConceptosAgrupados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConceptosAgrupados.Name = "BtConceptosAgrupados";
            this.BtConceptosAgrupados.Size = new System.Drawing.Size(156, 24);
            this.BtConceptosAgrupados.TabIndex = 8;
            this.BtConceptosAgrupados.Tag = "tConceptosAgrupados";
            this.BtConceptosAgrupados.Text = "tConceptosAgrupados";
            this.BtConceptosAgrupados.Click += new System.EventHandler(this.BtConceptosAgrupados_Click);
            // 
            // BtModificarImporteFact
            // 
            this.BtModificarImporteFact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarImporteFact.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarImporteFact.ImageOptions.Image")));
            this.BtModificarImporteFact.Location = new System.Drawing.Point(929, 3);
            this.BtModificarImporteFact.Name = "BtModificarImporteFact";
            this.BtModificarImporteFact.Size = new System.Drawing.Size(96, 23);
            this.BtModificarImporteFact.TabIndex = 1;
            this.BtModificarImporteFact.Tag = "tModificar";
            this.BtModificarImporteFact.Text = "tModificar";
            this.BtModificarImporteFact.Click += new System.EventHandler(this.BtModificarImporteFact_Click);
            // 
            // TxtUnificarConceptosDescripcion
            // 
            this.TxtUnificarConceptosDescripcion.Activar = true;
            this.TxtUnificarConceptosDescripcion.EnterMoveNextControl = true;
            this.TxtUnificarConceptosDescripcion.Location = new System.Drawing.Point(451, 29);
            this.TxtUnificarConceptosDescripcion.Name = "TxtUnificarConceptosDescripcion";
            this.TxtUnificarConceptosDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUnificarConceptosDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUnificarConceptosDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUnificarConceptosDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUnificarConceptosDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtUnificarConceptosDescripcion.Properties.MaxLength = 255;
            this.TxtUnificarConceptosDescripcion.Size = new System.Drawing.Size(218, 20);
            this.TxtUnificarConceptosDescripcion.TabIndex = 7;
            // 
            // BtEliminarImporteFact
            // 
            this.BtEliminarImporteFact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarImporteFact.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarImporteFact.ImageOptions.Image")));
            this.BtEliminarImporteFact.Location = new System.Drawing.Point(827, 3);
            this.BtEliminarImporteFact.Name = "BtEliminarImporteFact";
            this.BtEliminarImporteFact.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarImporteFact.TabIndex = 2;
            this.BtEliminarImporteFact.Tag = "tEliminar";
            this.BtEliminarImporteFact.Text = "tEliminar";
            this.BtEliminarImporteFact.Click += new System.EventHandler(this.BtEliminarImporteFact_Click);
            // 
            // ChkUnificarConceptos
            // 
            this.ChkUnificarConceptos.Location = new System.Drawing.Point(449, 4);
            this.ChkUnificarConceptos.Name = "ChkUnificarConceptos";
            this.ChkUnificarConceptos.Properties.Caption = "tUnificarConceptos";
            this.ChkUnificarConceptos.Size = new System.Drawing.Size(140, 19);
            this.ChkUnificarConceptos.TabIndex = 6;
            this.ChkUnificarConceptos.Tag = "tUnificarConceptos";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(897, 93);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 13);
            this.labelControl7.TabIndex = 19;
            this.labelControl7.Tag = "tBaseImponible";
            this.labelControl7.Text = "tBaseImponible";
            // 
            // LblServiciosImporteIndependiente
            // 
            this.LblServiciosImporteIndependiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblServiciosImporteIndependiente.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LblServiciosImporteIndependiente.Appearance.Options.UseForeColor = true;
            this.LblServiciosImporteIndependiente.Appearance.Options.UseTextOptions = true;
            this.LblServiciosImporteIndependiente.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.LblServiciosImporteIndependiente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblServiciosImporteIndependiente.Location = new System.Drawing.Point(831, 32);
            this.LblServiciosImporteIndependiente.Name = "LblServiciosImporteIndependiente";
            this.LblServiciosImporteIndependiente.Size = new System.Drawing.Size(306, 29);
            this.LblServiciosImporteIndependiente.TabIndex = 15;
            this.LblServiciosImporteIndependiente.Tag = "tMensajeServiciosImporteIndependiente";
            this.LblServiciosImporteIndependiente.Text = "tMensajeServiciosImporteIndependiente";
            this.LblServiciosImporteIndependiente.Visible = false;
            // 
            // BtNuevoImporteFact
            // 
            this.BtNuevoImporteFact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoImporteFact.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoImporteFact.ImageOptions.Image")));
            this.BtNuevoImporteFact.Location = new System.Drawing.Point(1031, 3);
            this.BtNuevoImporteFact.Name = "BtNuevoImporteFact";
            this.BtNuevoImporteFact.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoImporteFact.TabIndex = 0;
            this.BtNuevoImporteFact.Tag = "tNuevo";
            this.BtNuevoImporteFact.Text = "tNuevo";
            this.BtNuevoImporteFact.Click += new System.EventHandler(this.BtNuevoImporteFact_Click);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(850, 67);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit5.TabIndex = 16;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Location = new System.Drawing.Point(897, 119);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(21, 13);
            this.labelControl14.TabIndex = 21;
            this.labelControl14.Tag = "tIVA";
            this.labelControl14.Text = "tIVA";
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Location = new System.Drawing.Point(897, 147);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(28, 13);
            this.labelControl16.TabIndex = 23;
            this.labelControl16.Tag = "tTotal";
            this.labelControl16.Text = "tTotal";
            // 
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtSumaImportes.Location = new System.Drawing.Point(1003, 64);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(127, 20);
            this.TxtSumaImportes.TabIndex = 18;
            // 
            // labelControl34
            // 
            this.labelControl34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl34.Location = new System.Drawing.Point(897, 67);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(73, 13);
            this.labelControl34.TabIndex = 17;
            this.labelControl34.Tag = "tSumaImportes";
            this.labelControl34.Text = "tSumaImportes";
            // 
            // TabGestionCobros
            // 
            this.TabGestionCobros.Controls.Add(this.BtModificarCobro);
            this.TabGestionCobros.Controls.Add(this.BtEliminarCobro);
            this.TabGestionCobros.Controls.Add(this.BtNuevoCobro);
            this.TabGestionCobros.Controls.Add(this.GridCobros);
            this.TabGestionCobros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabGestionCobros.ImageOptions.Image")));
            this.TabGestionCobros.Name = "TabGestionCobros";
            this.TabGestionCobros.Size = new System.Drawing.Size(1147, 415);
            this.TabGestionCobros.Tag = "tAnticipos";
            this.TabGestionCobros.Text = "tAnticipos";
            // 
            // BtModificarCobro
            // 
            this.BtModificarCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarCobro.ImageOptions.Image")));
            this.BtModificarCobro.Location = new System.Drawing.Point(932, 389);
            this.BtModificarCobro.Name = "BtModificarCobro";
            this.BtModificarCobro.Size = new System.Drawing.Size(96, 23);
            this.BtModificarCobro.TabIndex = 2;
            this.BtModificarCobro.Tag = "tModificar";
            this.BtModificarCobro.Text = "tModificar";
            this.BtModificarCobro.Click += new System.EventHandler(this.BtModificarCobro_Click);
            // 
            // BtEliminarCobro
            // 
            this.BtEliminarCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarCobro.ImageOptions.Image")));
            this.BtEliminarCobro.Location = new System.Drawing.Point(830, 389);
            this.BtEliminarCobro.Name = "BtEliminarCobro";
            this.BtEliminarCobro.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarCobro.TabIndex = 3;
            this.BtEliminarCobro.Tag = "tEliminar";
            this.BtEliminarCobro.Text = "tEliminar";
            this.BtEliminarCobro.Click += new System.EventHandler(this.BtEliminarCobro_Click);
            // 
            // BtNuevoCobro
            // 
            this.BtNuevoCobro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoCobro.ImageOptions.Image")));
            this.BtNuevoCobro.Location = new System.Drawing.Point(1034, 389);
            this.BtNuevoCobro.Name = "BtNuevoCobro";
            this.BtNuevoCobro.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoCobro.TabIndex = 1;
            this.BtNuevoCobro.Tag = "tNuevo";
            this.BtNuevoCobro.Text = "tNuevo";
            this.BtNuevoCobro.Click += new System.EventHandler(this.BtNuevoCobro_Click);
            // 
            // GridCobros
            // 
            this.GridCobros.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridCobros.Location = new System.Drawing.Point(0, 0);
            this.GridCobros.MainView = this.gvCobros;
            this.GridCobros.Name = "GridCobros";
            this.GridCobros.Size = new System.Drawing.Size(1147, 383);
            this.GridCobros.TabIndex = 0;
            this.GridCobros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCobros});
            // 
            // gvCobros
            // 
            this.gvCobros.Appearance.EvenRow.Options.UseImage = true;
            this.gvCobros.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCobros.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCobros.GridControl = this.GridCobros;
            this.gvCobros.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCobros.Name = "gvCobros";
            this.gvCobros.OptionsBehavior.Editable = false;
            this.gvCobros.OptionsCustomization.AllowGroup = false;
            this.gvCobros.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCobros.OptionsView.ShowAutoFilterRow = true;
            this.gvCobros.OptionsView.ShowGroupPanel = false;
            this.gvCobros.DoubleClick += new System.EventHandler(this.gvCobros_DoubleClick);
            // 
            // TabRendimiento
            // 
            this.TabRendimiento.Controls.Add(this.flyoutPanel1);
            this.TabRendimiento.Controls.Add(this.xtraTabControl1);
            this.TabRendimiento.Controls.Add(this.ImgInfoConsumo);
            this.TabRendimiento.Controls.Add(this.panel20);
            this.TabRendimiento.Controls.Add(this.panel21);
            this.TabRendimiento.Controls.Add(this.ChartRendimiento);
            this.TabRendimiento.Controls.Add(this.panel18);
            this.TabRendimiento.Controls.Add(this.panel19);
            this.TabRendimiento.Controls.Add(this.panel16);
            this.TabRendimiento.Controls.Add(this.panel17);
            this.TabRendimiento.Controls.Add(this.panel14);
            this.TabRendimiento.Controls.Add(this.panel15);
            this.TabRendimiento.Controls.Add(this.panel12);
            this.TabRendimiento.Controls.Add(this.panel13);
            this.TabRendimiento.Controls.Add(this.panel10);
            this.TabRendimiento.Controls.Add(this.panel11);
            this.TabRendimiento.Controls.Add(this.panel8);
            this.TabRendimiento.Controls.Add(this.panel9);
            this.TabRendimiento.Controls.Add(this.panel6);
            this.TabRendimiento.Controls.Add(this.panel7);
            this.TabRendimiento.Controls.Add(this.panel5);
            this.TabRendimiento.Controls.Add(this.PnlPresupuesto31);
            this.TabRendimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRendimiento.ImageOptions.Image")));
            this.TabRendimiento.Name = "TabRendimiento";
            this.TabRendimiento.Size = new System.Drawing.Size(1147, 415);
            this.TabRendimiento.Tag = "tRendimiento";
            this.TabRendimiento.Text = "tRendimiento";
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.Appearance.BackColor = System.Drawing.Color.DarkCyan;
            this.flyoutPanel1.Appearance.Options.UseBackColor = true;
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel1.Location = new System.Drawing.Point(2, 355);
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
            this.flyoutPanel1.Options.CloseOnOuterClick = true;
            this.flyoutPanel1.OptionsBeakPanel.BackColor = System.Drawing.Color.DarkCyan;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Outside;
            this.flyoutPanel1.OwnerControl = this.TabRendimiento;
            this.flyoutPanel1.Size = new System.Drawing.Size(1142, 60);
            this.flyoutPanel1.TabIndex = 724;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.DarkCyan;
            this.flyoutPanelControl1.Appearance.Options.UseBackColor = true;
            this.flyoutPanelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.flyoutPanelControl1.Controls.Add(this.labelControl29);
            this.flyoutPanelControl1.Controls.Add(this.labelControl28);
            this.flyoutPanelControl1.Controls.Add(this.labelControl26);
            this.flyoutPanelControl1.Controls.Add(this.labelControl24);
            this.flyoutPanelControl1.Controls.Add(this.labelControl22);
            this.flyoutPanelControl1.Controls.Add(this.labelControl21);
            this.flyoutPanelControl1.Controls.Add(this.labelControl19);
            this.flyoutPanelControl1.Controls.Add(this.labelControl17);
            this.flyoutPanelControl1.Controls.Add(this.labelControl6);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(1142, 60);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl29.Appearance.Options.UseForeColor = true;
            this.labelControl29.Location = new System.Drawing.Point(734, 18);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(207, 13);
            this.labelControl29.TabIndex = 8;
            this.labelControl29.Tag = "tPrecioPorLitroUltimoRepostajeMasCercano";
            this.labelControl29.Text = "tPrecioPorLitroUltimoRepostajeMasCercano";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl28.Appearance.Options.UseForeColor = true;
            this.labelControl28.Location = new System.Drawing.Point(715, 18);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(6, 13);
            this.labelControl28.TabIndex = 7;
            this.labelControl28.Text = "x";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(524, 34);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(18, 13);
            this.labelControl26.TabIndex = 6;
            this.labelControl26.Text = "100";
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.BorderColor = System.Drawing.Color.White;
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl24.Appearance.Options.UseBorderColor = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl24.Location = new System.Drawing.Point(399, 26);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(295, 1);
            this.labelControl24.TabIndex = 5;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl22.Appearance.Options.UseForeColor = true;
            this.labelControl22.Location = new System.Drawing.Point(546, 9);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(115, 13);
            this.labelControl22.TabIndex = 4;
            this.labelControl22.Tag = "tMediaConsumoVehiculo";
            this.labelControl22.Text = "tMediaConsumoVehiculo";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl21.Appearance.Options.UseForeColor = true;
            this.labelControl21.Location = new System.Drawing.Point(524, 9);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(6, 13);
            this.labelControl21.TabIndex = 3;
            this.labelControl21.Text = "x";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(413, 9);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(94, 13);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Tag = "tKmsTotalesCircuito";
            this.labelControl19.Text = "tKmsTotalesCircuito";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(80, 15);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(240, 14);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Tag = "tElConsumoSeCalculaConLaSiguienteFormula";
            this.labelControl17.Text = "tElConsumoSeCalculaConLaSiguienteFormula";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(22, 15);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(35, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Tag = "tNota";
            this.labelControl6.Text = "tNota";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(11, 16);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabCierres;
            this.xtraTabControl1.Size = new System.Drawing.Size(792, 396);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabCierres,
            this.TabIncidencias,
            this.TabGastos,
            this.TabDietas,
            this.TabColaboradores,
            this.TabComisionista,
            this.TabConsumo});
            // 
            // TabCierres
            // 
            this.TabCierres.Controls.Add(this.GridRendimientoServicios);
            this.TabCierres.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCierres.ImageOptions.Image")));
            this.TabCierres.Name = "TabCierres";
            this.TabCierres.Size = new System.Drawing.Size(679, 390);
            this.TabCierres.Tag = "tServicios";
            this.TabCierres.Text = "tServicios";
            // 
            // GridRendimientoServicios
            // 
            this.GridRendimientoServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRendimientoServicios.Location = new System.Drawing.Point(0, 0);
            this.GridRendimientoServicios.MainView = this.gvRendimientoServicios;
            this.GridRendimientoServicios.Name = "GridRendimientoServicios";
            this.GridRendimientoServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridRendimientoServicios.Size = new System.Drawing.Size(679, 390);
            this.GridRendimientoServicios.TabIndex = 0;
            this.GridRendimientoServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRendimientoServicios});
            // 
            // gvRendimientoServicios
            // 
            this.gvRendimientoServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvRendimientoServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRendimientoServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRendimientoServicios.GridControl = this.GridRendimientoServicios;
            this.gvRendimientoServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRendimientoServicios.Name = "gvRendimientoServicios";
            this.gvRendimientoServicios.OptionsBehavior.Editable = false;
            this.gvRendimientoServicios.OptionsCustomization.AllowGroup = false;
            this.gvRendimientoServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRendimientoServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvRendimientoServicios.OptionsView.ShowGroupPanel = false;
            this.gvRendimientoServicios.DoubleClick += new System.EventHandler(this.GvRendimientoServicios_DoubleClick);
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // TabIncidencias
            // 
            this.TabIncidencias.Controls.Add(this.GridRendimientoIncidencias);
            this.TabIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabIncidencias.ImageOptions.Image")));
            this.TabIncidencias.Name = "TabIncidencias";
            this.TabIncidencias.Size = new System.Drawing.Size(679, 390);
            this.TabIncidencias.Tag = "tIncidencias";
            this.TabIncidencias.Text = "tIncidencias";
            // 
            // GridRendimientoIncidencias
            // 
            this.GridRendimientoIncidencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRendimientoIncidencias.Location = new System.Drawing.Point(0, 0);
            this.GridRendimientoIncidencias.MainView = this.gvRendimientoIncidencias;
            this.GridRendimientoIncidencias.Name = "GridRendimientoIncidencias";
            this.GridRendimientoIncidencias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridRendimientoIncidencias.Size = new System.Drawing.Size(679, 390);
            this.GridRendimientoIncidencias.TabIndex = 89;
            this.GridRendimientoIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRendimientoIncidencias});
            // 
            // gvRendimientoIncidencias
            // 
            this.gvRendimientoIncidencias.Appearance.EvenRow.Options.UseImage = true;
            this.gvRendimientoIncidencias.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRendimientoIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRendimientoIncidencias.GridControl = this.GridRendimientoIncidencias;
            this.gvRendimientoIncidencias.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRendimientoIncidencias.Name = "gvRendimientoIncidencias";
            this.gvRendimientoIncidencias.OptionsBehavior.Editable = false;
            this.gvRendimientoIncidencias.OptionsCustomization.AllowGroup = false;
            this.gvRendimientoIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRendimientoIncidencias.OptionsView.ShowAutoFilterRow = true;
            this.gvRendimientoIncidencias.OptionsView.ShowGroupPanel = false;
            this.gvRendimientoIncidencias.DoubleClick += new System.EventHandler(this.GvRendimientoIncidencias_DoubleClick);
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // TabGastos
            // 
            this.TabGastos.Controls.Add(this.GridRendimientoGastos);
            this.TabGastos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabGastos.ImageOptions.Image")));
            this.TabGastos.Name = "TabGastos";
            this.TabGastos.Size = new System.Drawing.Size(679, 390);
            this.TabGastos.Tag = "tGastos";
            this.TabGastos.Text = "tGastos";
            // 
            // GridRendimientoGastos
            // 
            this.GridRendimientoGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRendimientoGastos.Location = new System.Drawing.Point(0, 0);
            this.GridRendimientoGastos.MainView = this.gvRendimientoGastos;
            this.GridRendimientoGastos.Name = "GridRendimientoGastos";
            this.GridRendimientoGastos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit5,
            this.repositoryItemPictureEdit5});
            this.GridRendimientoGastos.Size = new System.Drawing.Size(679, 390);
            this.GridRendimientoGastos.TabIndex = 90;
            this.GridRendimientoGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRendimientoGastos});
            // 
            // gvRendimientoGastos
            // 
            this.gvRendimientoGastos.Appearance.EvenRow.Options.UseImage = true;
            this.gvRendimientoGastos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRendimientoGastos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRendimientoGastos.GridControl = this.GridRendimientoGastos;
            this.gvRendimientoGastos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRendimientoGastos.Name = "gvRendimientoGastos";
            this.gvRendimientoGastos.OptionsBehavior.Editable = false;
            this.gvRendimientoGastos.OptionsCustomization.AllowGroup = false;
            this.gvRendimientoGastos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRendimientoGastos.OptionsView.ShowAutoFilterRow = true;
            this.gvRendimientoGastos.OptionsView.ShowGroupPanel = false;
            this.gvRendimientoGastos.DoubleClick += new System.EventHandler(this.GvRendimientoGastos_DoubleClick);
            // 
            // repositoryItemImageEdit5
            // 
            this.repositoryItemImageEdit5.AutoHeight = false;
            this.repositoryItemImageEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit5.Name = "repositoryItemImageEdit5";
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // TabDietas
            // 
            this.TabDietas.Controls.Add(this.GridRendimientoDietas);
            this.TabDietas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDietas.ImageOptions.Image")));
            this.TabDietas.Name = "TabDietas";
            this.TabDietas.Size = new System.Drawing.Size(679, 390);
            this.TabDietas.Tag = "tDietas";
            this.TabDietas.Text = "tDietas";
            // 
            // GridRendimientoDietas
            // 
            this.GridRendimientoDietas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRendimientoDietas.Location = new System.Drawing.Point(0, 0);
            this.GridRendimientoDietas.MainView = this.gvRendimientoDietas;
            this.GridRendimientoDietas.Name = "GridRendimientoDietas";
            this.GridRendimientoDietas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit7,
            this.repositoryItemPictureEdit7});
            this.GridRendimientoDietas.Size = new System.Drawing.Size(679, 390);
            this.GridRendimientoDietas.TabIndex = 89;
            this.GridRendimientoDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRendimientoDietas});
            // 
            // gvRendimientoDietas
            // 
            this.gvRendimientoDietas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRendimientoDietas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRendimientoDietas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRendimientoDietas.GridControl = this.GridRendimientoDietas;
            this.gvRendimientoDietas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRendimientoDietas.Name = "gvRendimientoDietas";
            this.gvRendimientoDietas.OptionsBehavior.Editable = false;
            this.gvRendimientoDietas.OptionsCustomization.AllowGroup = false;
            this.gvRendimientoDietas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRendimientoDietas.OptionsView.ShowAutoFilterRow = true;
            this.gvRendimientoDietas.OptionsView.ShowGroupPanel = false;
            this.gvRendimientoDietas.DoubleClick += new System.EventHandler(this.GvRendimientoDietas_DoubleClick);
            // 
            // repositoryItemImageEdit7
            // 
            this.repositoryItemImageEdit7.AutoHeight = false;
            this.repositoryItemImageEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit7.Name = "repositoryItemImageEdit7";
            // 
            // repositoryItemPictureEdit7
            // 
            this.repositoryItemPictureEdit7.Name = "repositoryItemPictureEdit7";
            // 
            // TabColaboradores
            // 
            this.TabColaboradores.Controls.Add(this.GridRendimientoColaboradores);
            this.TabColaboradores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabColaboradores.ImageOptions.Image")));
            this.TabColaboradores.Name = "TabColaboradores";
            this.TabColaboradores.Size = new System.Drawing.Size(679, 390);
            this.TabColaboradores.Tag = "tColaboradores";
            this.TabColaboradores.Text = "tColaboradores";
            // 
            // GridRendimientoColaboradores
            // 
            this.GridRendimientoColaboradores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRendimientoColaboradores.Location = new System.Drawing.Point(0, 0);
            this.GridRendimientoColaboradores.MainView = this.gvRendimientoColaboradores;
            this.GridRendimientoColaboradores.Name = "GridRendimientoColaboradores";
            this.GridRendimientoColaboradores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridRendimientoColaboradores.Size = new System.Drawing.Size(679, 390);
            this.GridRendimientoColaboradores.TabIndex = 90;
            this.GridRendimientoColaboradores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRendimientoColaboradores});
            // 
            // gvRendimientoColaboradores
            // 
            this.gvRendimientoColaboradores.Appearance.EvenRow.Options.UseImage = true;
            this.gvRendimientoColaboradores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRendimientoColaboradores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRendimientoColaboradores.GridControl = this.GridRendimientoColaboradores;
            this.gvRendimientoColaboradores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRendimientoColaboradores.Name = "gvRendimientoColaboradores";
            this.gvRendimientoColaboradores.OptionsBehavior.Editable = false;
            this.gvRendimientoColaboradores.OptionsCustomization.AllowGroup = false;
            this.gvRendimientoColaboradores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRendimientoColaboradores.OptionsView.ShowAutoFilterRow = true;
            this.gvRendimientoColaboradores.OptionsView.ShowGroupPanel = false;
            this.gvRendimientoColaboradores.DoubleClick += new System.EventHandler(this.GvRendimientoColaboradores_DoubleClick);
            // 
            // repositoryItemImageEdit8
            // 
            this.repositoryItemImageEdit8.AutoHeight = false;
            this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // TabComisionista
            // 
            this.TabComisionista.Controls.Add(this.GridRendimientoComisionistas);
            this.TabComisionista.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabComisionista.ImageOptions.Image")));
            this.TabComisionista.Name = "TabComisionista";
            this.TabComisionista.Size = new System.Drawing.Size(679, 390);
            this.TabComisionista.Tag = "tComisionistas";
            this.TabComisionista.Text = "tComisionistas";
            // 
            // GridRendimientoComisionistas
            // 
            this.GridRendimientoComisionistas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRendimientoComisionistas.Location = new System.Drawing.Point(0, 0);
            this.GridRendimientoComisionistas.MainView = this.gvRendimientoComisionistas;
            this.GridRendimientoComisionistas.Name = "GridRendimientoComisionistas";
            this.GridRendimientoComisionistas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit9,
            this.repositoryItemPictureEdit9});
            this.GridRendimientoComisionistas.Size = new System.Drawing.Size(679, 390);
            this.GridRendimientoComisionistas.TabIndex = 91;
            this.GridRendimientoComisionistas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRendimientoComisionistas});
            // 
            // gvRendimientoComisionistas
            // 
            this.gvRendimientoComisionistas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRendimientoComisionistas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRendimientoComisionistas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRendimientoComisionistas.GridControl = this.GridRendimientoComisionistas;
            this.gvRendimientoComisionistas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRendimientoComisionistas.Name = "gvRendimientoComisionistas";
            this.gvRendimientoComisionistas.OptionsBehavior.Editable = false;
            this.gvRendimientoComisionistas.OptionsCustomization.AllowGroup = false;
            this.gvRendimientoComisionistas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRendimientoComisionistas.OptionsView.ShowAutoFilterRow = true;
            this.gvRendimientoComisionistas.OptionsView.ShowGroupPanel = false;
            this.gvRendimientoComisionistas.DoubleClick += new System.EventHandler(this.GvRendimientoComisionistas_DoubleClick);
            // 
            // repositoryItemImageEdit9
            // 
            this.repositoryItemImageEdit9.AutoHeight = false;
            this.repositoryItemImageEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit9.Name = "repositoryItemImageEdit9";
            // 
            // repositoryItemPictureEdit9
            // 
            this.repositoryItemPictureEdit9.Name = "repositoryItemPictureEdit9";
            // 
            // TabConsumo
            // 
            this.TabConsumo.Controls.Add(this.GridRendimientoConsumo);
            this.TabConsumo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabConsumo.ImageOptions.Image")));
            this.TabConsumo.Name = "TabConsumo";
            this.TabConsumo.Size = new System.Drawing.Size(679, 390);
            this.TabConsumo.Tag = "tConsumo";
            this.TabConsumo.Text = "tConsumo";
            // 
            // GridRendimientoConsumo
            // 
            this.GridRendimientoConsumo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRendimientoConsumo.Location = new System.Drawing.Point(0, 0);
            this.GridRendimientoConsumo.MainView = this.gvRendimientoConsumo;
            this.GridRendimientoConsumo.Name = "GridRendimientoConsumo";
            this.GridRendimientoConsumo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit10,
            this.repositoryItemPictureEdit10});
            this.GridRendimientoConsumo.Size = new System.Drawing.Size(679, 390);
            this.GridRendimientoConsumo.TabIndex = 92;
            this.GridRendimientoConsumo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRendimientoConsumo});
            // 
            // gvRendimientoConsumo
            // 
            this.gvRendimientoConsumo.Appearance.EvenRow.Options.UseImage = true;
            this.gvRendimientoConsumo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRendimientoConsumo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRendimientoConsumo.GridControl = this.GridRendimientoConsumo;
            this.gvRendimientoConsumo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRendimientoConsumo.Name = "gvRendimientoConsumo";
            this.gvRendimientoConsumo.OptionsBehavior.Editable = false;
            this.gvRendimientoConsumo.OptionsCustomization.AllowGroup = false;
            this.gvRendimientoConsumo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRendimientoConsumo.OptionsView.ShowAutoFilterRow = true;
            this.gvRendimientoConsumo.OptionsView.ShowGroupPanel = false;
            this.gvRendimientoConsumo.DoubleClick += new System.EventHandler(this.GvRendimientoConsumo_DoubleClick);
            // 
            // repositoryItemImageEdit10
            // 
            this.repositoryItemImageEdit10.AutoHeight = false;
            this.repositoryItemImageEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit10.Name = "repositoryItemImageEdit10";
            // 
            // repositoryItemPictureEdit10
            // 
            this.repositoryItemPictureEdit10.Name = "repositoryItemPictureEdit10";
            // 
            // ImgInfoConsumo
            // 
            this.ImgInfoConsumo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgInfoConsumo.EditValue = ((object)(resources.GetObject("ImgInfoConsumo.EditValue")));
            this.ImgInfoConsumo.Location = new System.Drawing.Point(985, 313);
            this.ImgInfoConsumo.Name = "ImgInfoConsumo";
            this.ImgInfoConsumo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgInfoConsumo.Properties.Appearance.Options.UseBackColor = true;
            this.ImgInfoConsumo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgInfoConsumo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.ImgInfoConsumo.Size = new System.Drawing.Size(16, 16);
            this.ImgInfoConsumo.TabIndex = 2;
            this.ImgInfoConsumo.Click += new System.EventHandler(this.ImgInfoConsumo_Click);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.OrangeRed;
            this.panel20.Controls.Add(this.LblTotalGastos);
            this.panel20.Location = new System.Drawing.Point(897, 336);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(86, 29);
            this.panel20.TabIndex = 15;
            // 
            // LblTotalGastos
            // 
            this.LblTotalGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotalGastos.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblTotalGastos.Appearance.Options.UseForeColor = true;
            this.LblTotalGastos.Appearance.Options.UseTextOptions = true;
            this.LblTotalGastos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalGastos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblTotalGastos.Location = new System.Drawing.Point(3, 8);
            this.LblTotalGastos.Name = "LblTotalGastos";
            this.LblTotalGastos.Size = new System.Drawing.Size(74, 13);
            this.LblTotalGastos.TabIndex = 0;
            this.LblTotalGastos.Tag = " ";
            this.LblTotalGastos.Text = "XX";
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.panel21.Controls.Add(this.labelControl13);
            this.panel21.Location = new System.Drawing.Point(806, 336);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(91, 29);
            this.panel21.TabIndex = 14;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(9, 8);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(61, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Tag = "tTotalGastos";
            this.labelControl13.Text = "tTotalGastos";
            // 
            // ChartRendimiento
            // 
            this.ChartRendimiento.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnLoad;
            this.ChartRendimiento.Legend.Name = "Default Legend";
            this.ChartRendimiento.Location = new System.Drawing.Point(1001, 16);
            this.ChartRendimiento.Name = "ChartRendimiento";
            this.ChartRendimiento.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.ChartRendimiento.Size = new System.Drawing.Size(140, 396);
            this.ChartRendimiento.TabIndex = 5;
            this.ChartRendimiento.CustomDrawCrosshair += new DevExpress.XtraCharts.CustomDrawCrosshairEventHandler(this.ChartRendimiento_CustomDrawCrosshair);
            this.ChartRendimiento.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.ChartRendimiento_CustomDrawSeriesPoint);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(181)))), ((int)(((byte)(246)))));
            this.panel18.Controls.Add(this.LblBeneficio);
            this.panel18.Location = new System.Drawing.Point(897, 365);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(86, 29);
            this.panel18.TabIndex = 4;
            // 
            // LblBeneficio
            // 
            this.LblBeneficio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblBeneficio.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblBeneficio.Appearance.Options.UseForeColor = true;
            this.LblBeneficio.Appearance.Options.UseTextOptions = true;
            this.LblBeneficio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblBeneficio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblBeneficio.Location = new System.Drawing.Point(3, 8);
            this.LblBeneficio.Name = "LblBeneficio";
            this.LblBeneficio.Size = new System.Drawing.Size(74, 13);
            this.LblBeneficio.TabIndex = 0;
            this.LblBeneficio.Tag = " ";
            this.LblBeneficio.Text = "XX";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.panel19.Controls.Add(this.labelControl11);
            this.panel19.Location = new System.Drawing.Point(806, 365);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(91, 29);
            this.panel19.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(9, 8);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(47, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Tag = "tBeneficio";
            this.labelControl11.Text = "tBeneficio";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(72)))));
            this.panel16.Controls.Add(this.LblTotalConsumo);
            this.panel16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel16.Location = new System.Drawing.Point(897, 307);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(86, 29);
            this.panel16.TabIndex = 13;
            this.panel16.Click += new System.EventHandler(this.TotalesConsumo_Click);
            // 
            // LblTotalConsumo
            // 
            this.LblTotalConsumo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotalConsumo.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblTotalConsumo.Appearance.Options.UseForeColor = true;
            this.LblTotalConsumo.Appearance.Options.UseTextOptions = true;
            this.LblTotalConsumo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalConsumo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblTotalConsumo.Location = new System.Drawing.Point(3, 8);
            this.LblTotalConsumo.Name = "LblTotalConsumo";
            this.LblTotalConsumo.Size = new System.Drawing.Size(74, 13);
            this.LblTotalConsumo.TabIndex = 0;
            this.LblTotalConsumo.Tag = " ";
            this.LblTotalConsumo.Text = "XX";
            this.LblTotalConsumo.Click += new System.EventHandler(this.TotalesConsumo_Click);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.OrangeRed;
            this.panel17.Controls.Add(this.labelControl18);
            this.panel17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel17.Location = new System.Drawing.Point(806, 307);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(91, 29);
            this.panel17.TabIndex = 12;
            this.panel17.Click += new System.EventHandler(this.TotalesConsumo_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(9, 8);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Tag = "tConsumo";
            this.labelControl18.Text = "tConsumo";
            this.labelControl18.Click += new System.EventHandler(this.TotalesConsumo_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(72)))));
            this.panel14.Controls.Add(this.LblTotalComisionista);
            this.panel14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel14.Location = new System.Drawing.Point(897, 278);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(86, 29);
            this.panel14.TabIndex = 11;
            this.panel14.Click += new System.EventHandler(this.TotalesComisionistas_Click);
            // 
            // LblTotalComisionista
            // 
            this.LblTotalComisionista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotalComisionista.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblTotalComisionista.Appearance.Options.UseForeColor = true;
            this.LblTotalComisionista.Appearance.Options.UseTextOptions = true;
            this.LblTotalComisionista.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalComisionista.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblTotalComisionista.Location = new System.Drawing.Point(3, 8);
            this.LblTotalComisionista.Name = "LblTotalComisionista";
            this.LblTotalComisionista.Size = new System.Drawing.Size(74, 13);
            this.LblTotalComisionista.TabIndex = 0;
            this.LblTotalComisionista.Tag = " ";
            this.LblTotalComisionista.Text = "XX";
            this.LblTotalComisionista.Click += new System.EventHandler(this.TotalesComisionistas_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.OrangeRed;
            this.panel15.Controls.Add(this.labelControl15);
            this.panel15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel15.Location = new System.Drawing.Point(806, 278);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(91, 29);
            this.panel15.TabIndex = 10;
            this.panel15.Click += new System.EventHandler(this.TotalesComisionistas_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(9, 8);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(63, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Tag = "tComisionista";
            this.labelControl15.Text = "tComisionista";
            this.labelControl15.Click += new System.EventHandler(this.TotalesComisionistas_Click);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(72)))));
            this.panel12.Controls.Add(this.LblTotalColaborador);
            this.panel12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel12.Location = new System.Drawing.Point(897, 249);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(86, 29);
            this.panel12.TabIndex = 9;
            this.panel12.Click += new System.EventHandler(this.TotalesColaboradores_Click);
            // 
            // LblTotalColaborador
            // 
            this.LblTotalColaborador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotalColaborador.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblTotalColaborador.Appearance.Options.UseForeColor = true;
            this.LblTotalColaborador.Appearance.Options.UseTextOptions = true;
            this.LblTotalColaborador.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalColaborador.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblTotalColaborador.Location = new System.Drawing.Point(3, 8);
            this.LblTotalColaborador.Name = "LblTotalColaborador";
            this.LblTotalColaborador.Size = new System.Drawing.Size(74, 13);
            this.LblTotalColaborador.TabIndex = 0;
            this.LblTotalColaborador.Tag = " ";
            this.LblTotalColaborador.Text = "XX";
            this.LblTotalColaborador.Click += new System.EventHandler(this.TotalesColaboradores_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.OrangeRed;
            this.panel13.Controls.Add(this.labelControl12);
            this.panel13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel13.Location = new System.Drawing.Point(806, 249);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(91, 29);
            this.panel13.TabIndex = 8;
            this.panel13.Click += new System.EventHandler(this.TotalesColaboradores_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(9, 8);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(74, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Tag = "tColaboradores";
            this.labelControl12.Text = "tColaboradores";
            this.labelControl12.Click += new System.EventHandler(this.TotalesColaboradores_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(72)))));
            this.panel10.Controls.Add(this.LblTotalDietas);
            this.panel10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel10.Location = new System.Drawing.Point(897, 220);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(86, 29);
            this.panel10.TabIndex = 7;
            this.panel10.Click += new System.EventHandler(this.TotalesDietas_Click);
            // 
            // LblTotalDietas
            // 
            this.LblTotalDietas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotalDietas.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblTotalDietas.Appearance.Options.UseForeColor = true;
            this.LblTotalDietas.Appearance.Options.UseTextOptions = true;
            this.LblTotalDietas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalDietas.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblTotalDietas.Location = new System.Drawing.Point(3, 8);
            this.LblTotalDietas.Name = "LblTotalDietas";
            this.LblTotalDietas.Size = new System.Drawing.Size(74, 13);
            this.LblTotalDietas.TabIndex = 0;
            this.LblTotalDietas.Tag = " ";
            this.LblTotalDietas.Text = "XX";
            this.LblTotalDietas.Click += new System.EventHandler(this.TotalesDietas_Click);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.OrangeRed;
            this.panel11.Controls.Add(this.labelControl9);
            this.panel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel11.Location = new System.Drawing.Point(806, 220);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(91, 29);
            this.panel11.TabIndex = 6;
            this.panel11.Click += new System.EventHandler(this.TotalesDietas_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(9, 8);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(34, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Tag = "tDietas";
            this.labelControl9.Text = "tDietas";
            this.labelControl9.Click += new System.EventHandler(this.TotalesDietas_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(116)))), ((int)(((byte)(72)))));
            this.panel8.Controls.Add(this.LblGastos);
            this.panel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel8.Location = new System.Drawing.Point(897, 191);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(86, 29);
            this.panel8.TabIndex = 5;
            this.panel8.Click += new System.EventHandler(this.TotalesGastos_Click);
            // 
            // LblGastos
            // 
            this.LblGastos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblGastos.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblGastos.Appearance.Options.UseForeColor = true;
            this.LblGastos.Appearance.Options.UseTextOptions = true;
            this.LblGastos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblGastos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblGastos.Location = new System.Drawing.Point(3, 8);
            this.LblGastos.Name = "LblGastos";
            this.LblGastos.Size = new System.Drawing.Size(74, 13);
            this.LblGastos.TabIndex = 0;
            this.LblGastos.Tag = " ";
            this.LblGastos.Text = "XX";
            this.LblGastos.Click += new System.EventHandler(this.TotalesGastos_Click);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.OrangeRed;
            this.panel9.Controls.Add(this.labelControl8);
            this.panel9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel9.Location = new System.Drawing.Point(806, 191);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(91, 29);
            this.panel9.TabIndex = 4;
            this.panel9.Click += new System.EventHandler(this.TotalesGastos_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(9, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Tag = "tGastos";
            this.labelControl8.Text = "tGastos";
            this.labelControl8.Click += new System.EventHandler(this.TotalesGastos_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(187)))), ((int)(((byte)(57)))));
            this.panel6.Controls.Add(this.LblTotalExpediente);
            this.panel6.Location = new System.Drawing.Point(897, 162);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(86, 29);
            this.panel6.TabIndex = 4;
            // 
            // LblTotalExpediente
            // 
            this.LblTotalExpediente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotalExpediente.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblTotalExpediente.Appearance.Options.UseForeColor = true;
            this.LblTotalExpediente.Appearance.Options.UseTextOptions = true;
            this.LblTotalExpediente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalExpediente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblTotalExpediente.Location = new System.Drawing.Point(3, 8);
            this.LblTotalExpediente.Name = "LblTotalExpediente";
            this.LblTotalExpediente.Size = new System.Drawing.Size(74, 13);
            this.LblTotalExpediente.TabIndex = 0;
            this.LblTotalExpediente.Tag = " ";
            this.LblTotalExpediente.Text = "XX";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.panel7.Controls.Add(this.labelControl10);
            this.panel7.Location = new System.Drawing.Point(806, 162);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(91, 29);
            this.panel7.TabIndex = 3;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(9, 8);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Tag = "tTotalIngresos";
            this.labelControl10.Text = "tTotalIngresos";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(181)))), ((int)(((byte)(246)))));
            this.panel5.Controls.Add(this.LblTotalHoras);
            this.panel5.Controls.Add(this.LblTotalKms);
            this.panel5.Controls.Add(this.LblNumServicios);
            this.panel5.Location = new System.Drawing.Point(897, 90);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(86, 66);
            this.panel5.TabIndex = 2;
            // 
            // LblTotalHoras
            // 
            this.LblTotalHoras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotalHoras.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblTotalHoras.Appearance.Options.UseForeColor = true;
            this.LblTotalHoras.Appearance.Options.UseTextOptions = true;
            this.LblTotalHoras.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalHoras.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblTotalHoras.Location = new System.Drawing.Point(6, 46);
            this.LblTotalHoras.Name = "LblTotalHoras";
            this.LblTotalHoras.Size = new System.Drawing.Size(71, 13);
            this.LblTotalHoras.TabIndex = 2;
            this.LblTotalHoras.Tag = " ";
            this.LblTotalHoras.Text = "XX";
            // 
            // LblTotalKms
            // 
            this.LblTotalKms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTotalKms.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblTotalKms.Appearance.Options.UseForeColor = true;
            this.LblTotalKms.Appearance.Options.UseTextOptions = true;
            this.LblTotalKms.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblTotalKms.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblTotalKms.Location = new System.Drawing.Point(6, 27);
            this.LblTotalKms.Name = "LblTotalKms";
            this.LblTotalKms.Size = new System.Drawing.Size(71, 13);
            this.LblTotalKms.TabIndex = 1;
            this.LblTotalKms.Tag = " ";
            this.LblTotalKms.Text = "XX";
            // 
            // LblNumServicios
            // 
            this.LblNumServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblNumServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblNumServicios.Appearance.Options.UseForeColor = true;
            this.LblNumServicios.Appearance.Options.UseTextOptions = true;
            this.LblNumServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNumServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblNumServicios.Location = new System.Drawing.Point(6, 8);
            this.LblNumServicios.Name = "LblNumServicios";
            this.LblNumServicios.Size = new System.Drawing.Size(71, 13);
            this.LblNumServicios.TabIndex = 0;
            this.LblNumServicios.Tag = " ";
            this.LblNumServicios.Text = "XX";
            // 
            // PnlPresupuesto31
            // 
            this.PnlPresupuesto31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.PnlPresupuesto31.Controls.Add(this.labelControl5);
            this.PnlPresupuesto31.Controls.Add(this.labelControl86);
            this.PnlPresupuesto31.Controls.Add(this.labelControl87);
            this.PnlPresupuesto31.Location = new System.Drawing.Point(806, 90);
            this.PnlPresupuesto31.Name = "PnlPresupuesto31";
            this.PnlPresupuesto31.Size = new System.Drawing.Size(91, 66);
            this.PnlPresupuesto31.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(9, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Tag = "tServicios";
            this.labelControl5.Text = "tServicios";
            // 
            // labelControl86
            // 
            this.labelControl86.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl86.Appearance.Options.UseForeColor = true;
            this.labelControl86.Location = new System.Drawing.Point(9, 45);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Size = new System.Drawing.Size(32, 13);
            this.labelControl86.TabIndex = 2;
            this.labelControl86.Tag = "tHoras";
            this.labelControl86.Text = "tHoras";
            // 
            // labelControl87
            // 
            this.labelControl87.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl87.Appearance.Options.UseForeColor = true;
            this.labelControl87.Location = new System.Drawing.Point(9, 27);
            this.labelControl87.Name = "labelControl87";
            this.labelControl87.Size = new System.Drawing.Size(23, 13);
            this.labelControl87.TabIndex = 1;
            this.labelControl87.Tag = "tKms";
            this.labelControl87.Text = "tKms";
            // 
            // TabNotas
            // 
            this.TabNotas.Controls.Add(this.TxtNotas);
            this.TabNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNotas.ImageOptions.Image")));
            this.TabNotas.Name = "TabNotas";
            this.TabNotas.Size = new System.Drawing.Size(1147, 415);
            this.TabNotas.Tag = "tNotas";
            this.TabNotas.Text = "tNotas";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtNotas.Location = new System.Drawing.Point(10, 11);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(1126, 394);
            this.TxtNotas.TabIndex = 0;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(716, 41);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 10;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarCliente.Location = new System.Drawing.Point(1117, 36);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 12;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(884, 37);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(229, 20);
            this.TxtDesCliente.TabIndex = 13;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(802, 38);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 11;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(4, 6);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 0;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(935, 5);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 6;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // ImgListServExpIndep
            // 
            this.ImgListServExpIndep.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListServExpIndep.ImageStream")));
            this.ImgListServExpIndep.Images.SetKeyName(0, "icons8_coins_16px.png");
            this.ImgListServExpIndep.Images.SetKeyName(1, "icons8_restart_16px.png");
            this.ImgListServExpIndep.Images.SetKeyName(2, "icons8_pencil_drawing_16px.png");
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Location = new System.Drawing.Point(802, 12);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Size = new System.Drawing.Size(198, 20);
            this.TxtReferencia.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(716, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Tag = "tReferencia";
            this.labelControl4.Text = "tReferencia";
            // 
            // BtRecibo
            // 
            this.BtRecibo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRecibo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtRecibo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRecibo.Appearance.Options.UseBackColor = true;
            this.BtRecibo.Appearance.Options.UseForeColor = true;
            this.BtRecibo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRecibo.ImageOptions.Image")));
            this.BtRecibo.Location = new System.Drawing.Point(822, 5);
            this.BtRecibo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRecibo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRecibo.Name = "BtRecibo";
            this.BtRecibo.Size = new System.Drawing.Size(107, 24);
            this.BtRecibo.TabIndex = 0;
            this.BtRecibo.Tag = "tRecibo";
            this.BtRecibo.Text = "tRecibo";
            this.BtRecibo.Click += new System.EventHandler(this.BtRecibo_Click);
            // 
            // BtImprimirPartes
            // 
            this.BtImprimirPartes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirPartes.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirPartes.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirPartes.Appearance.Options.UseBackColor = true;
            this.BtImprimirPartes.Appearance.Options.UseForeColor = true;
            this.BtImprimirPartes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirPartes.ImageOptions.Image")));
            this.BtImprimirPartes.Location = new System.Drawing.Point(709, 5);
            this.BtImprimirPartes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirPartes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirPartes.Name = "BtImprimirPartes";
            this.BtImprimirPartes.Size = new System.Drawing.Size(107, 24);
            this.BtImprimirPartes.TabIndex = 1;
            this.BtImprimirPartes.Tag = "tImprimirPartes";
            this.BtImprimirPartes.Text = "tImprimirPartes";
            this.BtImprimirPartes.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(716, 68);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(61, 13);
            this.labelControl27.TabIndex = 14;
            this.labelControl27.Tag = "tTipoServicio";
            this.labelControl27.Text = "tTipoServicio";
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(1117, 63);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 16;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // TxtDesTipoServicio
            // 
            this.TxtDesTipoServicio.Activar = true;
            this.TxtDesTipoServicio.EnterMoveNextControl = true;
            this.TxtDesTipoServicio.Location = new System.Drawing.Point(884, 64);
            this.TxtDesTipoServicio.Name = "TxtDesTipoServicio";
            this.TxtDesTipoServicio.Properties.AllowFocused = false;
            this.TxtDesTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesTipoServicio.Size = new System.Drawing.Size(229, 20);
            this.TxtDesTipoServicio.TabIndex = 17;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(802, 64);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(76, 20);
            this.TxtCodTipoServicio.TabIndex = 15;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LblCodExpediente);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.ChkLargoRecorrido);
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl27);
            this.panel1.Controls.Add(this.TxtNumExpediente);
            this.panel1.Controls.Add(this.BtBuscarTipoServicio);
            this.panel1.Controls.Add(this.TxtDescripcion);
            this.panel1.Controls.Add(this.TxtDesTipoServicio);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.TxtCodTipoServicio);
            this.panel1.Controls.Add(this.TxtCodCliente);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.TxtDesCliente);
            this.panel1.Controls.Add(this.TxtReferencia);
            this.panel1.Controls.Add(this.BtBuscarCliente);
            this.panel1.Controls.Add(this.labelControl25);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1153, 117);
            this.panel1.TabIndex = 0;
            // 
            // LblCodExpediente
            // 
            this.LblCodExpediente.Location = new System.Drawing.Point(308, 12);
            this.LblCodExpediente.Name = "LblCodExpediente";
            this.LblCodExpediente.Size = new System.Drawing.Size(18, 13);
            this.LblCodExpediente.TabIndex = 3;
            this.LblCodExpediente.Text = "XXX";
            this.LblCodExpediente.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(417, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 20);
            this.labelControl2.TabIndex = 6;
            // 
            // ChkLargoRecorrido
            // 
            this.ChkLargoRecorrido.Location = new System.Drawing.Point(443, 12);
            this.ChkLargoRecorrido.Name = "ChkLargoRecorrido";
            this.ChkLargoRecorrido.Properties.Caption = "tLargoRecorrido";
            this.ChkLargoRecorrido.Size = new System.Drawing.Size(234, 19);
            this.ChkLargoRecorrido.TabIndex = 7;
            this.ChkLargoRecorrido.Tag = "tLargoRecorrido";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtImprimirReservas);
            this.panel2.Controls.Add(this.BtAnadirMatriculas);
            this.panel2.Controls.Add(this.BtAsignarRecursos);
            this.panel2.Controls.Add(this.BtAceptar);
            this.panel2.Controls.Add(this.BtCancelar);
            this.panel2.Controls.Add(this.BtRecibo);
            this.panel2.Controls.Add(this.BtImprimirPartes);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 563);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1153, 41);
            this.panel2.TabIndex = 2;
            // 
            // BtImprimirReservas
            // 
            this.BtImprimirReservas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirReservas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirReservas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirReservas.Appearance.Options.UseBackColor = true;
            this.BtImprimirReservas.Appearance.Options.UseForeColor = true;
            this.BtImprimirReservas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirReservas.ImageOptions.Image")));
            this.BtImprimirReservas.Location = new System.Drawing.Point(285, 5);
            this.BtImprimirReservas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirReservas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirReservas.Name = "BtImprimirReservas";
            this.BtImprimirReservas.Size = new System.Drawing.Size(126, 24);
            this.BtImprimirReservas.TabIndex = 4;
            this.BtImprimirReservas.Tag = "tImpresionReservas";
            this.BtImprimirReservas.Text = "tImpresionReservas";
            this.BtImprimirReservas.Click += new System.EventHandler(this.BtImprimirReservas_Click);
            // 
            // BtAnadirMatriculas
            // 
            this.BtAnadirMatriculas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirMatriculas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAnadirMatriculas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnadirMatriculas.Appearance.Options.UseBackColor = true;
            this.BtAnadirMatriculas.Appearance.Options.UseForeColor = true;
            this.BtAnadirMatriculas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirMatriculas.ImageOptions.Image")));
            this.BtAnadirMatriculas.Location = new System.Drawing.Point(417, 5);
            this.BtAnadirMatriculas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnadirMatriculas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnadirMatriculas.Name = "BtAnadirMatriculas";
            this.BtAnadirMatriculas.Size = new System.Drawing.Size(137, 24);
            this.BtAnadirMatriculas.TabIndex = 3;
            this.BtAnadirMatriculas.Tag = "tAnadirMatricula";
            this.BtAnadirMatriculas.Text = "tAnadirMatricula";
            this.BtAnadirMatriculas.Visible = false;
            this.BtAnadirMatriculas.Click += new System.EventHandler(this.BtAnadirMatriculas_Click);
            // 
            // BtAsignarRecursos
            // 
            this.BtAsignarRecursos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAsignarRecursos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAsignarRecursos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignarRecursos.Appearance.Options.UseBackColor = true;
            this.BtAsignarRecursos.Appearance.Options.UseForeColor = true;
            this.BtAsignarRecursos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignarRecursos.ImageOptions.Image")));
            this.BtAsignarRecursos.Location = new System.Drawing.Point(560, 5);
            this.BtAsignarRecursos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignarRecursos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignarRecursos.Name = "BtAsignarRecursos";
            this.BtAsignarRecursos.Size = new System.Drawing.Size(143, 24);
            this.BtAsignarRecursos.TabIndex = 2;
            this.BtAsignarRecursos.Tag = "tAsignarRecursos";
            this.BtAsignarRecursos.Text = "tAsignarRecursos";
            this.BtAsignarRecursos.Click += new System.EventHandler(this.BtAsignarRecursos_Click);
            // 
            // Frm_DiscrecionalExpediente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 604);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "Frm_DiscrecionalExpediente";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tExpediente";
            this.Text = "tExpediente";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_DiscrecionalExpediente_FormClosed);
            this.Load += new System.EventHandler(this.Frm_DiscrecionalExpediente_Load);
            this.Shown += new System.EventHandler(this.Frm_DiscrecionalExpediente_Shown);
            this.SizeChanged += new System.EventHandler(this.Frm_DiscrecionalExpediente_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_DiscrecionalExpediente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumExpediente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.TabServicios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            this.TabFacturacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoFacturar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnificarConceptosDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUnificarConceptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            this.TabGestionCobros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCobros)).EndInit();
            this.TabRendimiento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.flyoutPanelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabCierres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.TabIncidencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.TabGastos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            this.TabDietas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit7)).EndInit();
            this.TabColaboradores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoColaboradores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoColaboradores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            this.TabComisionista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoComisionistas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoComisionistas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).EndInit();
            this.TabConsumo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRendimientoConsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRendimientoConsumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgInfoConsumo.Properties)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartRendimiento)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.PnlPresupuesto31.ResumeLayout(false);
            this.PnlPresupuesto31.PerformLayout();
            this.TabNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListServExpIndep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLargoRecorrido.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
