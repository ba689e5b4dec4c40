using Capa_Negocio;
using Capa_Presentacion.Modulos.Taller;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Web;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{   
    public partial class Frm_Gasto : DevExpress.XtraEditors.XtraForm
    {       
        /// <summary>
        /// Every BeginInit and SuspendLayout here has a matching EndInit or ResumeLayout at the
        /// end, so any control added needs both. Several controls start hidden (workshop order,
        /// category, file previews), and drag-and-drop is handled by the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gasto));
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.TabConceptos = new DevExpress.XtraTab.XtraTabPage();
            this.BtTipoGastoConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.GridGastoImporte = new DevExpress.XtraGrid.GridControl();
            this.gvGastoImporte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.BtNuevoGastoImporte = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarGastoImporte = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarGastoImporte = new DevExpress.XtraEditors.SimpleButton();
            this.GridGastoTotales = new DevExpress.XtraGrid.GridControl();
            this.gvGastoTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.TabVehiculos = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtTotalImporte_Vehiculos = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtModificar_Vehiculos = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar_Vehiculos = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadir_Vehiculos = new DevExpress.XtraEditors.SimpleButton();
            this.TabConductores = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtTotalImporte_Conductores = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtModificar_Conductores = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar_Conductores = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadir_Conductores = new DevExpress.XtraEditors.SimpleButton();
            this.TabVencimientos = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificar_Vencimiento = new DevExpress.XtraEditors.SimpleButton();
            this.GridVencimientos = new DevExpress.XtraGrid.GridControl();
            this.gvVencimientos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtEliminar_Vencimiento = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadir_Vencimiento = new DevExpress.XtraEditors.SimpleButton();
            this.TabDocumentosRelacionados = new DevExpress.XtraTab.XtraTabPage();
            this.GridDocumentos = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtModificar_Documentos = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar_Documentos = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadir_Documentos = new DevExpress.XtraEditors.SimpleButton();
            this.TabNotas = new DevExpress.XtraTab.XtraTabPage();
            this.MeNotas = new DevExpress.XtraEditors.MemoEdit();
            this.TabAlbaranes = new DevExpress.XtraTab.XtraTabPage();
            this.GridAlbaranes = new DevExpress.XtraGrid.GridControl();
            this.gvAlbaranes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.LblTotalFactura = new DevExpress.XtraEditors.LabelControl();
            this.LblInfoImporteAlbaranes = new DevExpress.XtraEditors.LabelControl();
            this.LblImporteAlbaranes = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            this.TabActividad = new DevExpress.XtraTab.XtraTabPage();
            this.BtActividadModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtActividadNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.GridActividad = new DevExpress.XtraGrid.GridControl();
            this.gvActividad = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabContabilidad = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkTraspasableContabilidad = new DevExpress.XtraEditors.CheckEdit();
            this.TxtUsuarioTraspaso = new DevExpress.XtraEditors.TextEdit();
            this.ChkContabilizado = new DevExpress.XtraEditors.CheckEdit();
            this.TxtFechaHoraTraspaso = new DevExpress.XtraEditors.DateEdit();
            this.BtDescontabilizar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCodUsuarioTraspaso = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkPagadoConductor = new DevExpress.XtraEditors.CheckEdit();
            this.LblConductorPagado = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaLiquidadoConductor = new DevExpress.XtraEditors.DateEdit();
            this.LblFechaLiquidadoConductor = new DevExpress.XtraEditors.LabelControl();
            this.TxtFinGarantia = new DevExpress.XtraEditors.DateEdit();
            this.TxtFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDes_Proveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtOrdenTaller = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LbOrdenTaller = new DevExpress.XtraEditors.LabelControl();
            this.TxtCod_Proveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFacturaFecha = new DevExpress.XtraEditors.DateEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarOrdenTaller = new DevExpress.XtraEditors.SimpleButton();
            this.ImgEstadosVencimientos = new DevExpress.Utils.ImageCollection(this.components);
            this.BtNuevoProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.CboTipoGasto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.LbEstadoPago = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaGasto = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtMostrarFichero = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ChkFechaFinGarantiaActiva = new DevExpress.XtraEditors.CheckEdit();
            this.BtMostrarFicheroGastoPendiente = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimirWellaNia = new DevExpress.XtraEditors.SimpleButton();
            this.BtVerServicio = new DevExpress.XtraEditors.SimpleButton();
            this.PanelGastoOtraEmpresa = new DevExpress.Utils.FlyoutPanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgTipoActividad = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtCodGastoConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescGastoConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarGastoConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.LbGastoConcepto = new DevExpress.XtraEditors.LabelControl();
            this.CboTipologia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LbAplicaA = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminarOrdenTaller = new DevExpress.XtraEditors.SimpleButton();
            this.BtSeleccionarFichero = new DevExpress.XtraEditors.SimpleButton();
            this.ImgArrastraSueltaArchivo = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscarCategoria = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblNombreFichero = new DevExpress.XtraEditors.LabelControl();
            this.pdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.wbVistaPrevia = new System.Windows.Forms.WebBrowser();
            this.sccMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.sccInputsGridBotonesAbajo = new DevExpress.XtraEditors.SplitContainerControl();
            this.sccInputsGrid = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.TabConceptos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.TabVehiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalImporte_Vehiculos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            this.TabConductores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalImporte_Conductores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            this.TabVencimientos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVencimientos)).BeginInit();
            this.TabDocumentosRelacionados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).BeginInit();
            this.TabNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MeNotas.Properties)).BeginInit();
            this.TabAlbaranes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlbaranes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlbaranes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.TabActividad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.TabContabilidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTraspasableContabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuarioTraspaso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContabilizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodUsuarioTraspaso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPagadoConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLiquidadoConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLiquidadoConductor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinGarantia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinGarantia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrdenTaller.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Proveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosVencimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaGasto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFechaFinGarantiaActiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelGastoOtraEmpresa)).BeginInit();
            this.PanelGastoOtraEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipologia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgArrastraSueltaArchivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).BeginInit();
            this.sccMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).BeginInit();
            this.sccMain.Panel2.SuspendLayout();
            this.sccMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGridBotonesAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGridBotonesAbajo.Panel1)).BeginInit();
            this.sccInputsGridBotonesAbajo.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGridBotonesAbajo.Panel2)).BeginInit();
            this.sccInputsGridBotonesAbajo.Panel2.SuspendLayout();
            this.sccInputsGridBotonesAbajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGrid.Panel1)).BeginInit();
            this.sccInputsGrid.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGrid.Panel2)).BeginInit();
            this.sccInputsGrid.Panel2.SuspendLayout();
            this.sccInputsGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tabs
            // 
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tabs.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.Tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.Tabs.Location = new System.Drawing.Point(0, 0);
            this.Tabs.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.TabConceptos;
            this.Tabs.Size = new System.Drawing.Size(930, 345);
            this.Tabs.TabIndex = 44;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabConceptos,
            this.TabVehiculos,
            this.TabConductores,
            this.TabVencimientos,
            this.TabDocumentosRelacionados,
            this.TabNotas,
            this.TabAlbaranes,
            this.TabActividad,
            this.TabContabilidad});
            this.Tabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.Tabs_SelectedPageChanged);
            // 
            // TabConceptos
            // 
            this.TabConceptos.Controls.Add(this.BtTipoGastoConcepto);
            this.TabConceptos.Controls.Add(this.pictureEdit5);
            this.TabConceptos.Controls.Add(this.GridGastoImporte);
            this.TabConceptos.Controls.Add(this.TxtSumaImportes);
            this.TabConceptos.Controls.Add(this.labelControl34);
            this.TabConceptos.Controls.Add(this.BtNuevoGastoImporte);
            this.TabConceptos.Controls.Add(this.BtEliminarGastoImporte);
            this.TabConceptos.Controls.Add(this.BtModificarGastoImporte);
            this.TabConceptos.Controls.Add(this.GridGastoTotales);
            this.TabConceptos.Controls.Add(this.labelControl10);
            this.TabConceptos.Controls.Add(this.TxtBaseImponible);
            this.TabConceptos.Controls.Add(this.labelControl9);
            this.TabConceptos.Controls.Add(this.TxtTotalIVA);
            this.TabConceptos.Controls.Add(this.labelControl8);
            this.TabConceptos.Controls.Add(this.TxtTotal);
            this.TabConceptos.Controls.Add(this.pictureEdit4);
            this.TabConceptos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabConceptos.ImageOptions.Image")));
            this.TabConceptos.Name = "TabConceptos";
            this.TabConceptos.Size = new System.Drawing.Size(928, 317);
            this.TabConceptos.Tag = "tConceptos";
            this.TabConceptos.Text = "tConceptos";
            // 
            // BtTipoGastoConcepto
            // 
            this.BtTipoGastoConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTipoGastoConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTipoGastoConcepto.ImageOptions.Image")));
            this.BtTipoGastoConcepto.Location = new System.Drawing.Point(418, 216);
            this.BtTipoGastoConcepto.Name = "BtTipoGastoConcepto";
            this.BtTipoGastoConcepto.Size = new System.Drawing.Size(180, 24);
            this.BtTipoGastoConcepto.TabIndex = 1;
            this.BtTipoGastoConcepto.Tag = "tTipoDeGastoPorConcepto";
            this.BtTipoGastoConcepto.Text = "tTipoDeGastoPorConcepto";
            this.BtTipoGastoConcepto.Click += new System.EventHandler(this.BtTipoGastoConcepto_Click);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(436, 253);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit5.TabIndex = 7;
            // 
            // GridGastoImporte
            // 
            this.GridGastoImporte.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridGastoImporte.Location = new System.Drawing.Point(0, 0);
            this.GridGastoImporte.MainView = this.gvGastoImporte;
            this.GridGastoImporte.Name = "GridGastoImporte";
            this.GridGastoImporte.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridGastoImporte.Size = new System.Drawing.Size(928, 127);
            this.GridGastoImporte.TabIndex = 0;
            this.GridGastoImporte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastoImporte});
            this.GridGastoImporte.DoubleClick += new System.EventHandler(this.GridGastoImporte_DoubleClick);
            // 
            // gvGastoImporte
            // 
            this.gvGastoImporte.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastoImporte.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastoImporte.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastoImporte.GridControl = this.GridGastoImporte;
            this.gvGastoImporte.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastoImporte.Name = "gvGastoImporte";
            this.gvGastoImporte.OptionsBehavior.Editable = false;
            this.gvGastoImporte.OptionsCustomization.AllowGroup = false;
            this.gvGastoImporte.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastoImporte.OptionsView.ShowAutoFilterRow = true;
            this.gvGastoImporte.OptionsView.ShowGroupPanel = false;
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
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtSumaImportes.Location = new System.Drawing.Point(483, 265);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(101, 20);
            this.TxtSumaImportes.TabIndex = 9;
            // 
            // labelControl34
            // 
            this.labelControl34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl34.Location = new System.Drawing.Point(483, 246);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(73, 13);
            this.labelControl34.TabIndex = 8;
            this.labelControl34.Tag = "tSumaImportes";
            this.labelControl34.Text = "tSumaImportes";
            // 
            // BtNuevoGastoImporte
            // 
            this.BtNuevoGastoImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoGastoImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoGastoImporte.ImageOptions.Image")));
            this.BtNuevoGastoImporte.Location = new System.Drawing.Point(816, 216);
            this.BtNuevoGastoImporte.Name = "BtNuevoGastoImporte";
            this.BtNuevoGastoImporte.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoGastoImporte.TabIndex = 2;
            this.BtNuevoGastoImporte.Tag = "tNuevo";
            this.BtNuevoGastoImporte.Text = "tNuevo";
            this.BtNuevoGastoImporte.Click += new System.EventHandler(this.BtNuevoGastoImporte_Click);
            // 
            // BtEliminarGastoImporte
            // 
            this.BtEliminarGastoImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarGastoImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarGastoImporte.ImageOptions.Image")));
            this.BtEliminarGastoImporte.Location = new System.Drawing.Point(604, 216);
            this.BtEliminarGastoImporte.Name = "BtEliminarGastoImporte";
            this.BtEliminarGastoImporte.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarGastoImporte.TabIndex = 4;
            this.BtEliminarGastoImporte.Tag = "tEliminar";
            this.BtEliminarGastoImporte.Text = "tEliminar";
            this.BtEliminarGastoImporte.Click += new System.EventHandler(this.BtEliminarGastoImporte_Click);
            // 
            // BtModificarGastoImporte
            // 
            this.BtModificarGastoImporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarGastoImporte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarGastoImporte.ImageOptions.Image")));
            this.BtModificarGastoImporte.Location = new System.Drawing.Point(710, 216);
            this.BtModificarGastoImporte.Name = "BtModificarGastoImporte";
            this.BtModificarGastoImporte.Size = new System.Drawing.Size(100, 24);
            this.BtModificarGastoImporte.TabIndex = 3;
            this.BtModificarGastoImporte.Tag = "tModificar";
            this.BtModificarGastoImporte.Text = "tModificar";
            this.BtModificarGastoImporte.Click += new System.EventHandler(this.BtModificarGastoImporte_Click);
            // 
            // GridGastoTotales
            // 
            this.GridGastoTotales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridGastoTotales.Location = new System.Drawing.Point(42, 133);
            this.GridGastoTotales.MainView = this.gvGastoTotales;
            this.GridGastoTotales.Name = "GridGastoTotales";
            this.GridGastoTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit6,
            this.repositoryItemPictureEdit6});
            this.GridGastoTotales.Size = new System.Drawing.Size(331, 152);
            this.GridGastoTotales.TabIndex = 6;
            this.GridGastoTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastoTotales});
            // 
            // gvGastoTotales
            // 
            this.gvGastoTotales.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastoTotales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastoTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastoTotales.GridControl = this.GridGastoTotales;
            this.gvGastoTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastoTotales.Name = "gvGastoTotales";
            this.gvGastoTotales.OptionsBehavior.Editable = false;
            this.gvGastoTotales.OptionsCustomization.AllowGroup = false;
            this.gvGastoTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastoTotales.OptionsView.ShowAutoFilterRow = true;
            this.gvGastoTotales.OptionsView.ShowGroupPanel = false;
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
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Location = new System.Drawing.Point(590, 246);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(73, 13);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Tag = "tBaseImponible";
            this.labelControl10.Text = "tBaseImponible";
            // 
            // TxtBaseImponible
            // 
            this.TxtBaseImponible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBaseImponible.Location = new System.Drawing.Point(590, 265);
            this.TxtBaseImponible.Name = "TxtBaseImponible";
            this.TxtBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            this.TxtBaseImponible.Size = new System.Drawing.Size(100, 20);
            this.TxtBaseImponible.TabIndex = 11;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Location = new System.Drawing.Point(696, 246);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Tag = "tIVA";
            this.labelControl9.Text = "tIVA";
            // 
            // TxtTotalIVA
            // 
            this.TxtTotalIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalIVA.Location = new System.Drawing.Point(696, 265);
            this.TxtTotalIVA.Name = "TxtTotalIVA";
            this.TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVA.Size = new System.Drawing.Size(100, 20);
            this.TxtTotalIVA.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Location = new System.Drawing.Point(802, 246);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Tag = "tTotal";
            this.labelControl8.Text = "tTotal";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotal.Location = new System.Drawing.Point(802, 263);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Size = new System.Drawing.Size(114, 22);
            this.TxtTotal.TabIndex = 15;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(4, 133);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(44, 117);
            this.pictureEdit4.TabIndex = 5;
            // 
            // TabVehiculos
            // 
            this.TabVehiculos.Controls.Add(this.labelControl12);
            this.TabVehiculos.Controls.Add(this.pictureEdit6);
            this.TabVehiculos.Controls.Add(this.TxtTotalImporte_Vehiculos);
            this.TabVehiculos.Controls.Add(this.labelControl4);
            this.TabVehiculos.Controls.Add(this.GridVehiculos);
            this.TabVehiculos.Controls.Add(this.BtModificar_Vehiculos);
            this.TabVehiculos.Controls.Add(this.BtEliminar_Vehiculos);
            this.TabVehiculos.Controls.Add(this.BtAnadir_Vehiculos);
            this.TabVehiculos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVehiculos.ImageOptions.Image")));
            this.TabVehiculos.Name = "TabVehiculos";
            this.TabVehiculos.Size = new System.Drawing.Size(928, 317);
            this.TabVehiculos.Tag = "tVehiculos";
            this.TabVehiculos.Text = "tVehiculos";
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl12.Location = new System.Drawing.Point(233, 292);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(104, 13);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Tag = "tEsteImporteEsSinIva";
            this.labelControl12.Text = "tEsteImporteEsSinIva";
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(19, 286);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit6.TabIndex = 1;
            // 
            // TxtTotalImporte_Vehiculos
            // 
            this.TxtTotalImporte_Vehiculos.Activar = true;
            this.TxtTotalImporte_Vehiculos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtTotalImporte_Vehiculos.EnterMoveNextControl = true;
            this.TxtTotalImporte_Vehiculos.Location = new System.Drawing.Point(145, 289);
            this.TxtTotalImporte_Vehiculos.Name = "TxtTotalImporte_Vehiculos";
            this.TxtTotalImporte_Vehiculos.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalImporte_Vehiculos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalImporte_Vehiculos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalImporte_Vehiculos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalImporte_Vehiculos.Properties.Mask.BeepOnError = true;
            this.TxtTotalImporte_Vehiculos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotalImporte_Vehiculos.Size = new System.Drawing.Size(82, 20);
            this.TxtTotalImporte_Vehiculos.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Location = new System.Drawing.Point(49, 292);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Tag = "tSumaImportes";
            this.labelControl4.Text = "tSumaImportes";
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridVehiculos.Location = new System.Drawing.Point(0, 0);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(917, 205);
            this.GridVehiculos.TabIndex = 0;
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
            this.gvVehiculos.DoubleClick += new System.EventHandler(this.gvVehiculos_DoubleClick);
            // 
            // BtModificar_Vehiculos
            // 
            this.BtModificar_Vehiculos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificar_Vehiculos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar_Vehiculos.ImageOptions.Image")));
            this.BtModificar_Vehiculos.Location = new System.Drawing.Point(706, 287);
            this.BtModificar_Vehiculos.Name = "BtModificar_Vehiculos";
            this.BtModificar_Vehiculos.Size = new System.Drawing.Size(100, 24);
            this.BtModificar_Vehiculos.TabIndex = 5;
            this.BtModificar_Vehiculos.Tag = "tModificar";
            this.BtModificar_Vehiculos.Text = "tModificar";
            this.BtModificar_Vehiculos.Click += new System.EventHandler(this.BtModificar_Vehiculos_Click);
            // 
            // BtEliminar_Vehiculos
            // 
            this.BtEliminar_Vehiculos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminar_Vehiculos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar_Vehiculos.ImageOptions.Image")));
            this.BtEliminar_Vehiculos.Location = new System.Drawing.Point(600, 287);
            this.BtEliminar_Vehiculos.Name = "BtEliminar_Vehiculos";
            this.BtEliminar_Vehiculos.Size = new System.Drawing.Size(100, 24);
            this.BtEliminar_Vehiculos.TabIndex = 6;
            this.BtEliminar_Vehiculos.Tag = "tEliminar";
            this.BtEliminar_Vehiculos.Text = "tEliminar";
            this.BtEliminar_Vehiculos.Click += new System.EventHandler(this.BtEliminar_Vehiculos_Click);
            // 
            // BtAnadir_Vehiculos
            // 
            this.BtAnadir_Vehiculos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadir_Vehiculos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadir_Vehiculos.ImageOptions.Image")));
            this.BtAnadir_Vehiculos.Location = new System.Drawing.Point(812, 287);
            this.BtAnadir_Vehiculos.Name = "BtAnadir_Vehiculos";
            this.BtAnadir_Vehiculos.Size = new System.Drawing.Size(100, 24);
            this.BtAnadir_Vehiculos.TabIndex = 4;
            this.BtAnadir_Vehiculos.Tag = "tAñadir";
            this.BtAnadir_Vehiculos.Text = "tAñadir";
            this.BtAnadir_Vehiculos.Click += new System.EventHandler(this.BtAnadir_Vehiculos_Click);
            // 
            // TabConductores
            // 
            this.TabConductores.Controls.Add(this.pictureEdit7);
            this.TabConductores.Controls.Add(this.TxtTotalImporte_Conductores);
            this.TabConductores.Controls.Add(this.labelControl7);
            this.TabConductores.Controls.Add(this.GridConductores);
            this.TabConductores.Controls.Add(this.BtModificar_Conductores);
            this.TabConductores.Controls.Add(this.BtEliminar_Conductores);
            this.TabConductores.Controls.Add(this.BtAnadir_Conductores);
            this.TabConductores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabConductores.ImageOptions.Image")));
            this.TabConductores.Name = "TabConductores";
            this.TabConductores.Size = new System.Drawing.Size(928, 317);
            this.TabConductores.Tag = "tConductores";
            this.TabConductores.Text = "tConductores";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(19, 286);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit7.TabIndex = 1;
            // 
            // TxtTotalImporte_Conductores
            // 
            this.TxtTotalImporte_Conductores.Activar = true;
            this.TxtTotalImporte_Conductores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtTotalImporte_Conductores.EnterMoveNextControl = true;
            this.TxtTotalImporte_Conductores.Location = new System.Drawing.Point(131, 289);
            this.TxtTotalImporte_Conductores.Name = "TxtTotalImporte_Conductores";
            this.TxtTotalImporte_Conductores.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalImporte_Conductores.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalImporte_Conductores.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalImporte_Conductores.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalImporte_Conductores.Properties.Mask.BeepOnError = true;
            this.TxtTotalImporte_Conductores.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotalImporte_Conductores.Size = new System.Drawing.Size(82, 20);
            this.TxtTotalImporte_Conductores.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl7.Location = new System.Drawing.Point(49, 292);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Tag = "tSumaImportes";
            this.labelControl7.Text = "tSumaImportes";
            // 
            // GridConductores
            // 
            this.GridConductores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridConductores.Location = new System.Drawing.Point(0, 0);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(912, 196);
            this.GridConductores.TabIndex = 0;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            this.gvConductores.DoubleClick += new System.EventHandler(this.gvConductores_DoubleClick);
            // 
            // BtModificar_Conductores
            // 
            this.BtModificar_Conductores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificar_Conductores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar_Conductores.ImageOptions.Image")));
            this.BtModificar_Conductores.Location = new System.Drawing.Point(706, 287);
            this.BtModificar_Conductores.Name = "BtModificar_Conductores";
            this.BtModificar_Conductores.Size = new System.Drawing.Size(100, 24);
            this.BtModificar_Conductores.TabIndex = 5;
            this.BtModificar_Conductores.Tag = "tModificar";
            this.BtModificar_Conductores.Text = "tModificar";
            this.BtModificar_Conductores.Click += new System.EventHandler(this.BtModificar_Conductores_Click);
            // 
            // BtEliminar_Conductores
            // 
            this.BtEliminar_Conductores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminar_Conductores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar_Conductores.ImageOptions.Image")));
            this.BtEliminar_Conductores.Location = new System.Drawing.Point(600, 287);
            this.BtEliminar_Conductores.Name = "BtEliminar_Conductores";
            this.BtEliminar_Conductores.Size = new System.Drawing.Size(100, 24);
            this.BtEliminar_Conductores.TabIndex = 6;
            this.BtEliminar_Conductores.Tag = "tEliminar";
            this.BtEliminar_Conductores.Text = "tEliminar";
            this.BtEliminar_Conductores.Click += new System.EventHandler(this.BtEliminar_Conductores_Click);
            // 
            // BtAnadir_Conductores
            // 
            this.BtAnadir_Conductores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadir_Conductores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadir_Conductores.ImageOptions.Image")));
            this.BtAnadir_Conductores.Location = new System.Drawing.Point(812, 287);
            this.BtAnadir_Conductores.Name = "BtAnadir_Conductores";
            this.BtAnadir_Conductores.Size = new System.Drawing.Size(100, 24);
            this.BtAnadir_Conductores.TabIndex = 4;
            this.BtAnadir_Conductores.Tag = "tAñadir";
            this.BtAnadir_Conductores.Text = "tAñadir";
            this.BtAnadir_Conductores.Click += new System.EventHandler(this.BtAnadir_Conductores_Click);
            // 
            // TabVencimientos
            // 
            this.TabVencimientos.Controls.Add(this.BtModificar_Vencimiento);
            this.TabVencimientos.Controls.Add(this.GridVencimientos);
            this.TabVencimientos.Controls.Add(this.BtEliminar_Vencimiento);
            this.TabVencimientos.Controls.Add(this.BtAnadir_Vencimiento);
            this.TabVencimientos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVencimientos.ImageOptions.Image")));
            this.TabVencimientos.Name = "TabVencimientos";
            this.TabVencimientos.Size = new System.Drawing.Size(928, 317);
            this.TabVencimientos.Tag = "tVencimientos";
            this.TabVencimientos.Text = "tVencimientos";
            // 
            // BtModificar_Vencimiento
            // 
            this.BtModificar_Vencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificar_Vencimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar_Vencimiento.ImageOptions.Image")));
            this.BtModificar_Vencimiento.Location = new System.Drawing.Point(706, 287);
            this.BtModificar_Vencimiento.Name = "BtModificar_Vencimiento";
            this.BtModificar_Vencimiento.Size = new System.Drawing.Size(100, 24);
            this.BtModificar_Vencimiento.TabIndex = 2;
            this.BtModificar_Vencimiento.Tag = "tModificar";
            this.BtModificar_Vencimiento.Text = "tModificar";
            this.BtModificar_Vencimiento.Click += new System.EventHandler(this.BtModificar_Vencimiento_Click);
            // 
            // GridVencimientos
            // 
            this.GridVencimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridVencimientos.Location = new System.Drawing.Point(0, 0);
            this.GridVencimientos.MainView = this.gvVencimientos;
            this.GridVencimientos.Name = "GridVencimientos";
            this.GridVencimientos.Size = new System.Drawing.Size(912, 196);
            this.GridVencimientos.TabIndex = 0;
            this.GridVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVencimientos});
            this.GridVencimientos.DoubleClick += new System.EventHandler(this.GridVencimientos_DoubleClick);
            // 
            // gvVencimientos
            // 
            this.gvVencimientos.Appearance.EvenRow.Options.UseImage = true;
            this.gvVencimientos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVencimientos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVencimientos.GridControl = this.GridVencimientos;
            this.gvVencimientos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVencimientos.Name = "gvVencimientos";
            this.gvVencimientos.OptionsBehavior.Editable = false;
            this.gvVencimientos.OptionsCustomization.AllowGroup = false;
            this.gvVencimientos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVencimientos.OptionsView.ShowAutoFilterRow = true;
            this.gvVencimientos.OptionsView.ShowGroupPanel = false;
            // 
            // BtEliminar_Vencimiento
            // 
            this.BtEliminar_Vencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminar_Vencimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar_Vencimiento.ImageOptions.Image")));
            this.BtEliminar_Vencimiento.Location = new System.Drawing.Point(600, 287);
            this.BtEliminar_Vencimiento.Name = "BtEliminar_Vencimiento";
            this.BtEliminar_Vencimiento.Size = new System.Drawing.Size(100, 24);
            this.BtEliminar_Vencimiento.TabIndex = 3;
            this.BtEliminar_Vencimiento.Tag = "tEliminar";
            this.BtEliminar_Vencimiento.Text = "tEliminar";
            this.BtEliminar_Vencimiento.Click += new System.EventHandler(this.BtEliminar_Vencimiento_Click);
            // 
            // BtAnadir_Vencimiento
            // 
            this.BtAnadir_Vencimiento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadir_Vencimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadir_Vencimiento.ImageOptions.Image")));
            this.BtAnadir_Vencimiento.Location = new System.Drawing.Point(812, 287);
            this.BtAnadir_Vencimiento.Name = "BtAnadir_Vencimiento";
            this.BtAnadir_Vencimiento.Size = new System.Drawing.Size(100, 24);
            this.BtAnadir_Vencimiento.TabIndex = 1;
            this.BtAnadir_Vencimiento.Tag = "tAnadir";
            this.BtAnadir_Vencimiento.Text = "tAnadir";
            this.BtAnadir_Vencimiento.Click += new System.EventHandler(this.BtAnadir_Vencimiento_Click);
            // 
            // TabDocumentosRelacionados
            // 
            this.TabDocumentosRelacionados.Controls.Add(this.GridDocumentos);
            this.TabDocumentosRelacionados.Controls.Add(this.BtModificar_Documentos);
            this.TabDocumentosRelacionados.Controls.Add(this.BtEliminar_Documentos);
            this.TabDocumentosRelacionados.Controls.Add(this.BtAnadir_Documentos);
            this.TabDocumentosRelacionados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentosRelacionados.ImageOptions.Image")));
            this.TabDocumentosRelacionados.Name = "TabDocumentosRelacionados";
            this.TabDocumentosRelacionados.Size = new System.Drawing.Size(928, 317);
            this.TabDocumentosRelacionados.Tag = "tDocumentacion";
            this.TabDocumentosRelacionados.Text = "tDocumentacion";
            // 
            // GridDocumentos
            // 
            this.GridDocumentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridDocumentos.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentos.MainView = this.gvDocumentos;
            this.GridDocumentos.Name = "GridDocumentos";
            this.GridDocumentos.Size = new System.Drawing.Size(912, 196);
            this.GridDocumentos.TabIndex = 0;
            this.GridDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentos});
            this.GridDocumentos.DoubleClick += new System.EventHandler(this.GridDocumentos_DoubleClick);
            // 
            // gvDocumentos
            // 
            this.gvDocumentos.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentos.GridControl = this.GridDocumentos;
            this.gvDocumentos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentos.Name = "gvDocumentos";
            this.gvDocumentos.OptionsBehavior.Editable = false;
            this.gvDocumentos.OptionsCustomization.AllowGroup = false;
            this.gvDocumentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentos.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentos.OptionsView.ShowGroupPanel = false;
            // 
            // BtModificar_Documentos
            // 
            this.BtModificar_Documentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificar_Documentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar_Documentos.ImageOptions.Image")));
            this.BtModificar_Documentos.Location = new System.Drawing.Point(706, 287);
            this.BtModificar_Documentos.Name = "BtModificar_Documentos";
            this.BtModificar_Documentos.Size = new System.Drawing.Size(100, 24);
            this.BtModificar_Documentos.TabIndex = 2;
            this.BtModificar_Documentos.Tag = "tModificar";
            this.BtModificar_Documentos.Text = "tModificar";
            this.BtModificar_Documentos.Click += new System.EventHandler(this.BtModificar_Documentos_Click);
            // 
            // BtEliminar_Documentos
            // 
            this.BtEliminar_Documentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminar_Documentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar_Documentos.ImageOptions.Image")));
            this.BtEliminar_Documentos.Location = new System.Drawing.Point(600, 287);
            this.BtEliminar_Documentos.Name = "BtEliminar_Documentos";
            this.BtEliminar_Documentos.Size = new System.Drawing.Size(100, 24);
            this.BtEliminar_Documentos.TabIndex = 3;
            this.BtEliminar_Documentos.Tag = "tEliminar";
            this.BtEliminar_Documentos.Text = "tEliminar";
            this.BtEliminar_Documentos.Click += new System.EventHandler(this.BtEliminar_Documentos_Click);
            // 
            // BtAnadir_Documentos
            // 
            this.BtAnadir_Documentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadir_Documentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadir_Documentos.ImageOptions.Image")));
            this.BtAnadir_Documentos.Location = new System.Drawing.Point(812, 287);
            this.BtAnadir_Documentos.Name = "BtAnadir_Documentos";
            this.BtAnadir_Documentos.Size = new System.Drawing.Size(100, 24);
            this.BtAnadir_Documentos.TabIndex = 1;
            this.BtAnadir_Documentos.Tag = "tAñadir";
            this.BtAnadir_Documentos.Text = "tAñadir";
            this.BtAnadir_Documentos.Click += new System.EventHandler(this.BtAnadir_Documentos_Click);
            // 
            // TabNotas
            // 
            this.TabNotas.Controls.Add(this.MeNotas);
            this.TabNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNotas.ImageOptions.Image")));
            this.TabNotas.Name = "TabNotas";
            this.TabNotas.Size = new System.Drawing.Size(928, 317);
            this.TabNotas.Tag = "tNotas";
            this.TabNotas.Text = "tNotas";
            // 
            // MeNotas
            // 
            this.MeNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MeNotas.Location = new System.Drawing.Point(0, 0);
            this.MeNotas.Name = "MeNotas";
            this.MeNotas.Size = new System.Drawing.Size(928, 317);
            this.MeNotas.TabIndex = 0;
            // 
            // TabAlbaranes
            // 
            this.TabAlbaranes.Controls.Add(this.GridAlbaranes);
            this.TabAlbaranes.Controls.Add(this.panelControl2);
            this.TabAlbaranes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAlbaranes.ImageOptions.Image")));
            this.TabAlbaranes.Name = "TabAlbaranes";
            this.TabAlbaranes.Size = new System.Drawing.Size(928, 317);
            this.TabAlbaranes.Tag = "tAlbaranesRelacionados";
            this.TabAlbaranes.Text = "tAlbaranesRelacionados";
            // 
            // GridAlbaranes
            // 
            this.GridAlbaranes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridAlbaranes.Location = new System.Drawing.Point(0, 0);
            this.GridAlbaranes.MainView = this.gvAlbaranes;
            this.GridAlbaranes.Name = "GridAlbaranes";
            this.GridAlbaranes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridAlbaranes.Size = new System.Drawing.Size(924, 196);
            this.GridAlbaranes.TabIndex = 0;
            this.GridAlbaranes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlbaranes});
            this.GridAlbaranes.DoubleClick += new System.EventHandler(this.GridAlbaranes_DoubleClick);
            // 
            // gvAlbaranes
            // 
            this.gvAlbaranes.Appearance.EvenRow.Options.UseImage = true;
            this.gvAlbaranes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAlbaranes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlbaranes.GridControl = this.GridAlbaranes;
            this.gvAlbaranes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAlbaranes.Name = "gvAlbaranes";
            this.gvAlbaranes.OptionsBehavior.Editable = false;
            this.gvAlbaranes.OptionsCustomization.AllowGroup = false;
            this.gvAlbaranes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlbaranes.OptionsView.ShowAutoFilterRow = true;
            this.gvAlbaranes.OptionsView.ShowGroupPanel = false;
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
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.LblTotalFactura);
            this.panelControl2.Controls.Add(this.LblInfoImporteAlbaranes);
            this.panelControl2.Controls.Add(this.LblImporteAlbaranes);
            this.panelControl2.Controls.Add(this.BtEliminarDocumentacion);
            this.panelControl2.Controls.Add(this.BtNuevoDocumentacion);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 279);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(928, 38);
            this.panelControl2.TabIndex = 1;
            // 
            // LblTotalFactura
            // 
            this.LblTotalFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblTotalFactura.Location = new System.Drawing.Point(7, 6);
            this.LblTotalFactura.Name = "LblTotalFactura";
            this.LblTotalFactura.Size = new System.Drawing.Size(27, 13);
            this.LblTotalFactura.TabIndex = 0;
            this.LblTotalFactura.Text = "XXX €";
            // 
            // LblInfoImporteAlbaranes
            // 
            this.LblInfoImporteAlbaranes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblInfoImporteAlbaranes.Location = new System.Drawing.Point(74, 22);
            this.LblInfoImporteAlbaranes.Name = "LblInfoImporteAlbaranes";
            this.LblInfoImporteAlbaranes.Size = new System.Drawing.Size(369, 13);
            this.LblInfoImporteAlbaranes.TabIndex = 2;
            this.LblInfoImporteAlbaranes.Tag = "tLaSumaDeLosImportesDeLosAlbaranesNoCoincideConElImporteDeLaFactura";
            this.LblInfoImporteAlbaranes.Text = "tLaSumaDeLosImportesDeLosAlbaranesNoCoincideConElImporteDeLaFactura";
            // 
            // LblImporteAlbaranes
            // 
            this.LblImporteAlbaranes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblImporteAlbaranes.Location = new System.Drawing.Point(7, 22);
            this.LblImporteAlbaranes.Name = "LblImporteAlbaranes";
            this.LblImporteAlbaranes.Size = new System.Drawing.Size(27, 13);
            this.LblImporteAlbaranes.TabIndex = 1;
            this.LblImporteAlbaranes.Text = "XXX €";
            // 
            // BtEliminarDocumentacion
            // 
            this.BtEliminarDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
            this.BtEliminarDocumentacion.Location = new System.Drawing.Point(713, 7);
            this.BtEliminarDocumentacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
            this.BtEliminarDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarDocumentacion.TabIndex = 4;
            this.BtEliminarDocumentacion.Tag = "tEliminar";
            this.BtEliminarDocumentacion.Text = "tEliminar";
            this.BtEliminarDocumentacion.Click += new System.EventHandler(this.BtEliminarDocumentacion_Click);
            // 
            // BtNuevoDocumentacion
            // 
            this.BtNuevoDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoDocumentacion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumentacion.BackgroundImage")));
            this.BtNuevoDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumentacion.ImageOptions.Image")));
            this.BtNuevoDocumentacion.Location = new System.Drawing.Point(817, 7);
            this.BtNuevoDocumentacion.Margin = new System.Windows.Forms.Padding(1);
            this.BtNuevoDocumentacion.Name = "BtNuevoDocumentacion";
            this.BtNuevoDocumentacion.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoDocumentacion.TabIndex = 3;
            this.BtNuevoDocumentacion.Tag = "tNuevo";
            this.BtNuevoDocumentacion.Text = "tNuevo";
            this.BtNuevoDocumentacion.Click += new System.EventHandler(this.BtNuevoDocumentacion_Click);
            // 
            // TabActividad
            // 
            this.TabActividad.Controls.Add(this.BtActividadModificar);
            this.TabActividad.Controls.Add(this.BtActividadEliminar);
            this.TabActividad.Controls.Add(this.BtActividadNuevo);
            this.TabActividad.Controls.Add(this.GridActividad);
            this.TabActividad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabActividad.ImageOptions.Image")));
            this.TabActividad.Name = "TabActividad";
            this.TabActividad.Size = new System.Drawing.Size(928, 317);
            this.TabActividad.Tag = "tActividad";
            this.TabActividad.Text = "tActividad";
            // 
            // BtActividadModificar
            // 
            this.BtActividadModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadModificar.ImageOptions.Image")));
            this.BtActividadModificar.Location = new System.Drawing.Point(706, 287);
            this.BtActividadModificar.Name = "BtActividadModificar";
            this.BtActividadModificar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadModificar.TabIndex = 2;
            this.BtActividadModificar.Tag = "tModificar";
            this.BtActividadModificar.Text = "tModificar";
            this.BtActividadModificar.Click += new System.EventHandler(this.BtActividadModificar_Click);
            // 
            // BtActividadEliminar
            // 
            this.BtActividadEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadEliminar.ImageOptions.Image")));
            this.BtActividadEliminar.Location = new System.Drawing.Point(600, 287);
            this.BtActividadEliminar.Name = "BtActividadEliminar";
            this.BtActividadEliminar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadEliminar.TabIndex = 3;
            this.BtActividadEliminar.Tag = "tEliminar";
            this.BtActividadEliminar.Text = "tEliminar";
            this.BtActividadEliminar.Click += new System.EventHandler(this.BtActividadEliminar_Click);
            // 
            // BtActividadNuevo
            // 
            this.BtActividadNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadNuevo.ImageOptions.Image")));
            this.BtActividadNuevo.Location = new System.Drawing.Point(812, 287);
            this.BtActividadNuevo.Name = "BtActividadNuevo";
            this.BtActividadNuevo.Size = new System.Drawing.Size(100, 24);
            this.BtActividadNuevo.TabIndex = 1;
            this.BtActividadNuevo.Tag = "tNuevo";
            this.BtActividadNuevo.Text = "tNuevo";
            this.BtActividadNuevo.Click += new System.EventHandler(this.BtActividadNuevo_Click);
            // 
            // GridActividad
            // 
            this.GridActividad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridActividad.Location = new System.Drawing.Point(0, 0);
            this.GridActividad.MainView = this.gvActividad;
            this.GridActividad.Name = "GridActividad";
            this.GridActividad.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridActividad.Size = new System.Drawing.Size(924, 199);
            this.GridActividad.TabIndex = 0;
            this.GridActividad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvActividad});
            // 
            // gvActividad
            // 
            this.gvActividad.Appearance.EvenRow.Options.UseImage = true;
            this.gvActividad.Appearance.SelectedRow.Options.UseImage = true;
            this.gvActividad.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvActividad.GridControl = this.GridActividad;
            this.gvActividad.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvActividad.Name = "gvActividad";
            this.gvActividad.OptionsBehavior.Editable = false;
            this.gvActividad.OptionsCustomization.AllowGroup = false;
            this.gvActividad.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvActividad.OptionsView.ShowAutoFilterRow = true;
            this.gvActividad.OptionsView.ShowGroupPanel = false;
            this.gvActividad.DoubleClick += new System.EventHandler(this.gvActividad_DoubleClick);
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
            // TabContabilidad
            // 
            this.TabContabilidad.Controls.Add(this.pictureEdit8);
            this.TabContabilidad.Controls.Add(this.ChkTraspasableContabilidad);
            this.TabContabilidad.Controls.Add(this.TxtUsuarioTraspaso);
            this.TabContabilidad.Controls.Add(this.ChkContabilizado);
            this.TabContabilidad.Controls.Add(this.TxtFechaHoraTraspaso);
            this.TabContabilidad.Controls.Add(this.BtDescontabilizar);
            this.TabContabilidad.Controls.Add(this.TxtCodUsuarioTraspaso);
            this.TabContabilidad.Controls.Add(this.ChkPagadoConductor);
            this.TabContabilidad.Controls.Add(this.LblConductorPagado);
            this.TabContabilidad.Controls.Add(this.TxtFechaLiquidadoConductor);
            this.TabContabilidad.Controls.Add(this.LblFechaLiquidadoConductor);
            this.TabContabilidad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabContabilidad.ImageOptions.Image")));
            this.TabContabilidad.Name = "TabContabilidad";
            this.TabContabilidad.Size = new System.Drawing.Size(928, 317);
            this.TabContabilidad.Tag = "tContabilidad";
            this.TabContabilidad.Text = "tContabilidad";
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new System.Drawing.Point(365, 14);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit8.TabIndex = 44;
            // 
            // ChkTraspasableContabilidad
            // 
            this.ChkTraspasableContabilidad.EditValue = true;
            this.ChkTraspasableContabilidad.Location = new System.Drawing.Point(19, 17);
            this.ChkTraspasableContabilidad.Name = "ChkTraspasableContabilidad";
            this.ChkTraspasableContabilidad.Properties.Caption = "tTraspasableEnContabilidad";
            this.ChkTraspasableContabilidad.Size = new System.Drawing.Size(218, 20);
            this.ChkTraspasableContabilidad.TabIndex = 20;
            this.ChkTraspasableContabilidad.Tag = "tTraspasableEnContabilidad";
            // 
            // TxtUsuarioTraspaso
            // 
            this.TxtUsuarioTraspaso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtUsuarioTraspaso.Location = new System.Drawing.Point(19, 99);
            this.TxtUsuarioTraspaso.Name = "TxtUsuarioTraspaso";
            this.TxtUsuarioTraspaso.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtUsuarioTraspaso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUsuarioTraspaso.Size = new System.Drawing.Size(203, 20);
            this.TxtUsuarioTraspaso.TabIndex = 24;
            // 
            // ChkContabilizado
            // 
            this.ChkContabilizado.Location = new System.Drawing.Point(20, 74);
            this.ChkContabilizado.Name = "ChkContabilizado";
            this.ChkContabilizado.Properties.Caption = "tGastoContabilizado";
            this.ChkContabilizado.Size = new System.Drawing.Size(127, 20);
            this.ChkContabilizado.TabIndex = 21;
            this.ChkContabilizado.Tag = "tGastoContabilizado";
            this.ChkContabilizado.CheckedChanged += new System.EventHandler(this.ChkContabilizado_CheckedChanged);
            // 
            // TxtFechaHoraTraspaso
            // 
            this.TxtFechaHoraTraspaso.EditValue = null;
            this.TxtFechaHoraTraspaso.Location = new System.Drawing.Point(20, 125);
            this.TxtFechaHoraTraspaso.Name = "TxtFechaHoraTraspaso";
            this.TxtFechaHoraTraspaso.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaHoraTraspaso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaHoraTraspaso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHoraTraspaso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.TxtFechaHoraTraspaso.Properties)).Mask.BeepOnError = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.TxtFechaHoraTraspaso.Properties)).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaHoraTraspaso.Size = new System.Drawing.Size(124, 20);
            this.TxtFechaHoraTraspaso.TabIndex = 25;
            // 
            // BtDescontabilizar
            // 
            this.BtDescontabilizar.Enabled = false;
            this.BtDescontabilizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDescontabilizar.ImageOptions.Image")));
            this.BtDescontabilizar.Location = new System.Drawing.Point(19, 40);
            this.BtDescontabilizar.Margin = new System.Windows.Forms.Padding(1);
            this.BtDescontabilizar.Name = "BtDescontabilizar";
            this.BtDescontabilizar.Size = new System.Drawing.Size(135, 24);
            this.BtDescontabilizar.TabIndex = 23;
            this.BtDescontabilizar.Tag = "tDescontabilizar";
            this.BtDescontabilizar.Text = "tDescontabilizar";
            this.BtDescontabilizar.Click += new System.EventHandler(this.BtDescontabilizar_Click);
            // 
            // TxtCodUsuarioTraspaso
            // 
            this.TxtCodUsuarioTraspaso.Activar = true;
            this.TxtCodUsuarioTraspaso.EnterMoveNextControl = true;
            this.TxtCodUsuarioTraspaso.Location = new System.Drawing.Point(226, 99);
            this.TxtCodUsuarioTraspaso.Name = "TxtCodUsuarioTraspaso";
            this.TxtCodUsuarioTraspaso.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodUsuarioTraspaso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodUsuarioTraspaso.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodUsuarioTraspaso.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodUsuarioTraspaso.Properties.Mask.BeepOnError = true;
            this.TxtCodUsuarioTraspaso.Properties.Mask.EditMask = "n0";
            this.TxtCodUsuarioTraspaso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodUsuarioTraspaso.Size = new System.Drawing.Size(48, 20);
            this.TxtCodUsuarioTraspaso.TabIndex = 22;
            this.TxtCodUsuarioTraspaso.Visible = false;
            // 
            // ChkPagadoConductor
            // 
            this.ChkPagadoConductor.Location = new System.Drawing.Point(428, 17);
            this.ChkPagadoConductor.Name = "ChkPagadoConductor";
            this.ChkPagadoConductor.Properties.Caption = "tPagadoPorElConductor";
            this.ChkPagadoConductor.Size = new System.Drawing.Size(249, 20);
            this.ChkPagadoConductor.TabIndex = 40;
            this.ChkPagadoConductor.Tag = "tPagadoPorElConductor";
            this.ChkPagadoConductor.CheckedChanged += new System.EventHandler(this.ChkPagadoConductor_CheckedChanged);
            // 
            // LblConductorPagado
            // 
            this.LblConductorPagado.Location = new System.Drawing.Point(428, 77);
            this.LblConductorPagado.Name = "LblConductorPagado";
            this.LblConductorPagado.Size = new System.Drawing.Size(192, 13);
            this.LblConductorPagado.TabIndex = 43;
            this.LblConductorPagado.Text = "Label conductor que ha pagado el gasto";
            // 
            // TxtFechaLiquidadoConductor
            // 
            this.TxtFechaLiquidadoConductor.EditValue = null;
            this.TxtFechaLiquidadoConductor.Location = new System.Drawing.Point(597, 42);
            this.TxtFechaLiquidadoConductor.Name = "TxtFechaLiquidadoConductor";
            this.TxtFechaLiquidadoConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLiquidadoConductor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLiquidadoConductor.Size = new System.Drawing.Size(84, 20);
            this.TxtFechaLiquidadoConductor.TabIndex = 42;
            this.TxtFechaLiquidadoConductor.Visible = false;
            // 
            // LblFechaLiquidadoConductor
            // 
            this.LblFechaLiquidadoConductor.Location = new System.Drawing.Point(428, 45);
            this.LblFechaLiquidadoConductor.Name = "LblFechaLiquidadoConductor";
            this.LblFechaLiquidadoConductor.Size = new System.Drawing.Size(128, 13);
            this.LblFechaLiquidadoConductor.TabIndex = 41;
            this.LblFechaLiquidadoConductor.Tag = "tFechaLiquidadoConductor";
            this.LblFechaLiquidadoConductor.Text = "tFechaLiquidadoConductor";
            this.LblFechaLiquidadoConductor.Visible = false;
            // 
            // TxtFinGarantia
            // 
            this.TxtFinGarantia.EditValue = null;
            this.TxtFinGarantia.Location = new System.Drawing.Point(762, 122);
            this.TxtFinGarantia.Name = "TxtFinGarantia";
            this.TxtFinGarantia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFinGarantia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFinGarantia.Size = new System.Drawing.Size(110, 20);
            this.TxtFinGarantia.TabIndex = 37;
            this.TxtFinGarantia.EditValueChanged += new System.EventHandler(this.TxtFinGarantia_EditValueChanged);
            // 
            // TxtFactura
            // 
            this.TxtFactura.Activar = true;
            this.TxtFactura.EnterMoveNextControl = true;
            this.TxtFactura.Location = new System.Drawing.Point(762, 44);
            this.TxtFactura.Name = "TxtFactura";
            this.TxtFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFactura.Properties.Mask.BeepOnError = true;
            this.TxtFactura.Size = new System.Drawing.Size(110, 20);
            this.TxtFactura.TabIndex = 30;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(617, 47);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(41, 13);
            this.labelControl16.TabIndex = 29;
            this.labelControl16.Tag = "tFactura";
            this.labelControl16.Text = "tFactura";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(617, 125);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(59, 13);
            this.labelControl15.TabIndex = 36;
            this.labelControl15.Tag = "tFinGarantia";
            this.labelControl15.Text = "tFinGarantia";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(179, 105);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,100}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Size = new System.Drawing.Size(308, 20);
            this.TxtDescripcion.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(63, 109);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(179, 25);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Size = new System.Drawing.Size(60, 20);
            this.TxtCodigo.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(63, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(617, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 31;
            this.labelControl3.Tag = "tFechaFactura";
            this.labelControl3.Text = "tFechaFactura";
            // 
            // TxtDes_Proveedor
            // 
            this.TxtDes_Proveedor.Activar = true;
            this.TxtDes_Proveedor.EnterMoveNextControl = true;
            this.TxtDes_Proveedor.Location = new System.Drawing.Point(266, 131);
            this.TxtDes_Proveedor.Name = "TxtDes_Proveedor";
            this.TxtDes_Proveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDes_Proveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDes_Proveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDes_Proveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDes_Proveedor.Properties.Mask.BeepOnError = true;
            this.TxtDes_Proveedor.Size = new System.Drawing.Size(221, 20);
            this.TxtDes_Proveedor.TabIndex = 13;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(64, 135);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(54, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Tag = "tProveedor";
            this.labelControl6.Text = "tProveedor";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(719, 0);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 50;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(825, 0);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 49;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtOrdenTaller
            // 
            this.TxtOrdenTaller.Activar = true;
            this.TxtOrdenTaller.EnterMoveNextControl = true;
            this.TxtOrdenTaller.Location = new System.Drawing.Point(762, 96);
            this.TxtOrdenTaller.Name = "TxtOrdenTaller";
            this.TxtOrdenTaller.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtOrdenTaller.Properties.Appearance.Options.UseBackColor = true;
            this.TxtOrdenTaller.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtOrdenTaller.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtOrdenTaller.Properties.Mask.BeepOnError = true;
            this.TxtOrdenTaller.Size = new System.Drawing.Size(84, 20);
            this.TxtOrdenTaller.TabIndex = 34;
            this.TxtOrdenTaller.Visible = false;
            // 
            // LbOrdenTaller
            // 
            this.LbOrdenTaller.Location = new System.Drawing.Point(617, 99);
            this.LbOrdenTaller.Name = "LbOrdenTaller";
            this.LbOrdenTaller.Size = new System.Drawing.Size(60, 13);
            this.LbOrdenTaller.TabIndex = 33;
            this.LbOrdenTaller.Tag = "tOrdenTaller";
            this.LbOrdenTaller.Text = "tOrdenTaller";
            this.LbOrdenTaller.Visible = false;
            // 
            // TxtCod_Proveedor
            // 
            this.TxtCod_Proveedor.Activar = true;
            this.TxtCod_Proveedor.EnterMoveNextControl = true;
            this.TxtCod_Proveedor.Location = new System.Drawing.Point(179, 131);
            this.TxtCod_Proveedor.Name = "TxtCod_Proveedor";
            this.TxtCod_Proveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCod_Proveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCod_Proveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCod_Proveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCod_Proveedor.Properties.Mask.BeepOnError = true;
            this.TxtCod_Proveedor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCod_Proveedor.Size = new System.Drawing.Size(82, 20);
            this.TxtCod_Proveedor.TabIndex = 12;
            this.TxtCod_Proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCod_Proveedor_KeyDown);
            this.TxtCod_Proveedor.Leave += new System.EventHandler(this.TxtCod_Proveedor_Leave);
            // 
            // TxtFacturaFecha
            // 
            this.TxtFacturaFecha.EditValue = null;
            this.TxtFacturaFecha.Location = new System.Drawing.Point(762, 70);
            this.TxtFacturaFecha.Name = "TxtFacturaFecha";
            this.TxtFacturaFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFacturaFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.TxtFacturaFecha.Properties)).Mask.BeepOnError = true;
            this.TxtFacturaFecha.Size = new System.Drawing.Size(110, 20);
            this.TxtFacturaFecha.TabIndex = 32;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(493, 131);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 14;
            this.BtBuscarProveedor.TabStop = false;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // BtBuscarOrdenTaller
            // 
            this.BtBuscarOrdenTaller.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarOrdenTaller.Appearance.Options.UseBackColor = true;
            this.BtBuscarOrdenTaller.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarOrdenTaller.ImageOptions.Image")));
            this.BtBuscarOrdenTaller.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarOrdenTaller.Location = new System.Drawing.Point(852, 96);
            this.BtBuscarOrdenTaller.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarOrdenTaller.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarOrdenTaller.Name = "BtBuscarOrdenTaller";
            this.BtBuscarOrdenTaller.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarOrdenTaller.TabIndex = 35;
            this.BtBuscarOrdenTaller.TabStop = false;
            this.BtBuscarOrdenTaller.Text = "simpleButton1";
            this.BtBuscarOrdenTaller.Visible = false;
            this.BtBuscarOrdenTaller.Click += new System.EventHandler(this.BtBuscarOrdenTaller_Click);
            // 
            // ImgEstadosVencimientos
            // 
            this.ImgEstadosVencimientos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstadosVencimientos.ImageStream")));
            this.ImgEstadosVencimientos.Images.SetKeyName(0, "3_icons8_cancel_16px.png");
            this.ImgEstadosVencimientos.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            // 
            // BtNuevoProveedor
            // 
            this.BtNuevoProveedor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtNuevoProveedor.Appearance.Options.UseBackColor = true;
            this.BtNuevoProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoProveedor.ImageOptions.Image")));
            this.BtNuevoProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtNuevoProveedor.Location = new System.Drawing.Point(519, 132);
            this.BtNuevoProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNuevoProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNuevoProveedor.Name = "BtNuevoProveedor";
            this.BtNuevoProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtNuevoProveedor.TabIndex = 15;
            this.BtNuevoProveedor.Click += new System.EventHandler(this.BtNuevoProveedor_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(3, 21);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit1.TabIndex = 0;
            // 
            // CboTipoGasto
            // 
            this.CboTipoGasto.Location = new System.Drawing.Point(179, 79);
            this.CboTipoGasto.Name = "CboTipoGasto";
            this.CboTipoGasto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboTipoGasto.Properties.Appearance.Options.UseBackColor = true;
            this.CboTipoGasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoGasto.Size = new System.Drawing.Size(308, 20);
            this.CboTipoGasto.TabIndex = 8;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(63, 84);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 13);
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Tag = "tTipo";
            this.labelControl14.Text = "tTipo";
            // 
            // LbEstadoPago
            // 
            this.LbEstadoPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LbEstadoPago.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LbEstadoPago.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.LbEstadoPago.Appearance.Options.UseFont = true;
            this.LbEstadoPago.Appearance.Options.UseForeColor = true;
            this.LbEstadoPago.Location = new System.Drawing.Point(6, 6);
            this.LbEstadoPago.Margin = new System.Windows.Forms.Padding(1);
            this.LbEstadoPago.Name = "LbEstadoPago";
            this.LbEstadoPago.Size = new System.Drawing.Size(87, 18);
            this.LbEstadoPago.TabIndex = 0;
            this.LbEstadoPago.Text = "EstadoPago";
            this.LbEstadoPago.Visible = false;
            // 
            // TxtFechaGasto
            // 
            this.TxtFechaGasto.EditValue = null;
            this.TxtFechaGasto.Location = new System.Drawing.Point(762, 18);
            this.TxtFechaGasto.Name = "TxtFechaGasto";
            this.TxtFechaGasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaGasto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(this.TxtFechaGasto.Properties)).Mask.BeepOnError = true;
            this.TxtFechaGasto.Size = new System.Drawing.Size(110, 20);
            this.TxtFechaGasto.TabIndex = 28;
            this.TxtFechaGasto.Leave += new System.EventHandler(this.TxtFechaGasto_Leave);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(617, 21);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(61, 13);
            this.labelControl17.TabIndex = 27;
            this.labelControl17.Tag = "tFechaGasto";
            this.labelControl17.Text = "tFechaGasto";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(561, 21);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit2.TabIndex = 26;
            // 
            // BtMostrarFichero
            // 
            this.BtMostrarFichero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrarFichero.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtMostrarFichero.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarFichero.Appearance.Options.UseBackColor = true;
            this.BtMostrarFichero.Appearance.Options.UseForeColor = true;
            this.BtMostrarFichero.Location = new System.Drawing.Point(593, 0);
            this.BtMostrarFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarFichero.Name = "BtMostrarFichero";
            this.BtMostrarFichero.Size = new System.Drawing.Size(120, 24);
            this.BtMostrarFichero.TabIndex = 47;
            this.BtMostrarFichero.Tag = "tMostrarFichero";
            this.BtMostrarFichero.Text = "tMostrarFichero";
            this.BtMostrarFichero.Visible = false;
            this.BtMostrarFichero.Click += new System.EventHandler(this.BtMostrarFichero_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(878, 122);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.TabIndex = 38;
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(179, 51);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(308, 20);
            this.CmbEmpresa.TabIndex = 6;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(63, 54);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Tag = "tEmpresa";
            this.labelControl5.Text = "tEmpresa";
            // 
            // ChkFechaFinGarantiaActiva
            // 
            this.ChkFechaFinGarantiaActiva.Location = new System.Drawing.Point(762, 148);
            this.ChkFechaFinGarantiaActiva.Name = "ChkFechaFinGarantiaActiva";
            this.ChkFechaFinGarantiaActiva.Properties.Caption = "tActiva";
            this.ChkFechaFinGarantiaActiva.Size = new System.Drawing.Size(75, 20);
            this.ChkFechaFinGarantiaActiva.TabIndex = 39;
            this.ChkFechaFinGarantiaActiva.Tag = "tActiva";
            // 
            // BtMostrarFicheroGastoPendiente
            // 
            this.BtMostrarFicheroGastoPendiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrarFicheroGastoPendiente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrarFicheroGastoPendiente.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarFicheroGastoPendiente.Appearance.Options.UseBackColor = true;
            this.BtMostrarFicheroGastoPendiente.Appearance.Options.UseForeColor = true;
            this.BtMostrarFicheroGastoPendiente.Location = new System.Drawing.Point(593, 18);
            this.BtMostrarFicheroGastoPendiente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarFicheroGastoPendiente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarFicheroGastoPendiente.Name = "BtMostrarFicheroGastoPendiente";
            this.BtMostrarFicheroGastoPendiente.Size = new System.Drawing.Size(120, 24);
            this.BtMostrarFicheroGastoPendiente.TabIndex = 48;
            this.BtMostrarFicheroGastoPendiente.Tag = "tMostrarFichero";
            this.BtMostrarFicheroGastoPendiente.Text = "tMostrarFichero";
            this.BtMostrarFicheroGastoPendiente.Visible = false;
            this.BtMostrarFicheroGastoPendiente.Click += new System.EventHandler(this.BtMostrarFicheroGastoPendiente_Click);
            // 
            // BtImprimirWellaNia
            // 
            this.BtImprimirWellaNia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimirWellaNia.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirWellaNia.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirWellaNia.Appearance.Options.UseBackColor = true;
            this.BtImprimirWellaNia.Appearance.Options.UseForeColor = true;
            this.BtImprimirWellaNia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirWellaNia.ImageOptions.Image")));
            this.BtImprimirWellaNia.Location = new System.Drawing.Point(467, 0);
            this.BtImprimirWellaNia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirWellaNia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirWellaNia.Name = "BtImprimirWellaNia";
            this.BtImprimirWellaNia.Size = new System.Drawing.Size(120, 24);
            this.BtImprimirWellaNia.TabIndex = 46;
            this.BtImprimirWellaNia.Tag = "tImprimir";
            this.BtImprimirWellaNia.Text = "tImprimir";
            this.BtImprimirWellaNia.Visible = false;
            this.BtImprimirWellaNia.Click += new System.EventHandler(this.BtImprimirWellaNia_Click);
            // 
            // BtVerServicio
            // 
            this.BtVerServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVerServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtVerServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerServicio.Appearance.Options.UseBackColor = true;
            this.BtVerServicio.Appearance.Options.UseForeColor = true;
            this.BtVerServicio.Location = new System.Drawing.Point(307, 0);
            this.BtVerServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerServicio.Name = "BtVerServicio";
            this.BtVerServicio.Size = new System.Drawing.Size(154, 24);
            this.BtVerServicio.TabIndex = 45;
            this.BtVerServicio.Tag = "tVerServicioRelacionado";
            this.BtVerServicio.Text = "tVerServicioRelacionado";
            this.BtVerServicio.Visible = false;
            this.BtVerServicio.Click += new System.EventHandler(this.BtVerServicio_Click);
            // 
            // PanelGastoOtraEmpresa
            // 
            this.PanelGastoOtraEmpresa.Appearance.BackColor = System.Drawing.Color.OrangeRed;
            this.PanelGastoOtraEmpresa.Appearance.Options.UseBackColor = true;
            this.PanelGastoOtraEmpresa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelGastoOtraEmpresa.Controls.Add(this.labelControl11);
            this.PanelGastoOtraEmpresa.Controls.Add(this.labelControl18);
            this.PanelGastoOtraEmpresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGastoOtraEmpresa.FlyoutPanel = null;
            this.PanelGastoOtraEmpresa.Location = new System.Drawing.Point(0, 0);
            this.PanelGastoOtraEmpresa.Name = "PanelGastoOtraEmpresa";
            this.PanelGastoOtraEmpresa.Size = new System.Drawing.Size(930, 45);
            this.PanelGastoOtraEmpresa.TabIndex = 0;
            this.PanelGastoOtraEmpresa.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(80, 15);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(195, 14);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Tag = "tEsteGastoPerteneceAOtraEmpresa";
            this.labelControl11.Text = "tEsteGastoPerteneceAOtraEmpresa";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(22, 15);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(35, 14);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Tag = "tNota";
            this.labelControl18.Text = "tNota";
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "signal_flag.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "mail.png");
            this.ImgEstados.Images.SetKeyName(3, "check.png");
            this.ImgEstados.Images.SetKeyName(4, "delete.png");
            this.ImgEstados.Images.SetKeyName(5, "button.png");
            this.ImgEstados.Images.SetKeyName(6, "notebook2.png");
            this.ImgEstados.Images.SetKeyName(7, "flame.png");
            this.ImgEstados.Images.SetKeyName(8, "CIRCULO_VERDE.png");
            this.ImgEstados.Images.SetKeyName(9, "CIRCULO_AMARILLO.png");
            this.ImgEstados.Images.SetKeyName(10, "CIRCULO_ROJO.png");
            this.ImgEstados.Images.SetKeyName(11, "briefcase.png");
            this.ImgEstados.Images.SetKeyName(12, "money_refund.png");
            this.ImgEstados.Images.SetKeyName(13, "notebook.png");
            this.ImgEstados.Images.SetKeyName(14, "calendar_31.png");
            this.ImgEstados.Images.SetKeyName(15, "map_route.png");
            this.ImgEstados.Images.SetKeyName(16, "invoice_dollar.png");
            this.ImgEstados.Images.SetKeyName(17, "mail_attachment.png");
            this.ImgEstados.Images.SetKeyName(18, "document_attachment.png");
            this.ImgEstados.Images.SetKeyName(19, "mail_forward.png");
            this.ImgEstados.Images.SetKeyName(20, "fuel_dispenser.png");
            this.ImgEstados.Images.SetKeyName(21, "sign_forbidden.png");
            // 
            // ImgTipoActividad
            // 
            this.ImgTipoActividad.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoActividad.ImageStream")));
            this.ImgTipoActividad.Images.SetKeyName(0, "comida_selected");
            this.ImgTipoActividad.Images.SetKeyName(1, "llamada_selected");
            this.ImgTipoActividad.Images.SetKeyName(2, "mail_selected");
            this.ImgTipoActividad.Images.SetKeyName(3, "reunion_selected");
            this.ImgTipoActividad.Images.SetKeyName(4, "tarea_selected");
            this.ImgTipoActividad.Images.SetKeyName(5, "nota_selected");
            // 
            // TxtCodGastoConcepto
            // 
            this.TxtCodGastoConcepto.Activar = true;
            this.TxtCodGastoConcepto.EnterMoveNextControl = true;
            this.TxtCodGastoConcepto.Location = new System.Drawing.Point(179, 157);
            this.TxtCodGastoConcepto.Name = "TxtCodGastoConcepto";
            this.TxtCodGastoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodGastoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodGastoConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodGastoConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodGastoConcepto.Properties.Mask.BeepOnError = true;
            this.TxtCodGastoConcepto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodGastoConcepto.Size = new System.Drawing.Size(81, 20);
            this.TxtCodGastoConcepto.TabIndex = 17;
            this.TxtCodGastoConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodGastoConcepto_KeyDown);
            this.TxtCodGastoConcepto.Leave += new System.EventHandler(this.TxtCodGastoConcepto_Leave);
            // 
            // TxtDescGastoConcepto
            // 
            this.TxtDescGastoConcepto.Activar = true;
            this.TxtDescGastoConcepto.EnterMoveNextControl = true;
            this.TxtDescGastoConcepto.Location = new System.Drawing.Point(266, 157);
            this.TxtDescGastoConcepto.Name = "TxtDescGastoConcepto";
            this.TxtDescGastoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescGastoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescGastoConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescGastoConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescGastoConcepto.Properties.Mask.BeepOnError = true;
            this.TxtDescGastoConcepto.Size = new System.Drawing.Size(221, 20);
            this.TxtDescGastoConcepto.TabIndex = 18;
            // 
            // BtBuscarGastoConcepto
            // 
            this.BtBuscarGastoConcepto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarGastoConcepto.Appearance.Options.UseBackColor = true;
            this.BtBuscarGastoConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarGastoConcepto.ImageOptions.Image")));
            this.BtBuscarGastoConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarGastoConcepto.Location = new System.Drawing.Point(493, 157);
            this.BtBuscarGastoConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarGastoConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarGastoConcepto.Name = "BtBuscarGastoConcepto";
            this.BtBuscarGastoConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarGastoConcepto.TabIndex = 19;
            this.BtBuscarGastoConcepto.TabStop = false;
            this.BtBuscarGastoConcepto.Text = "simpleButton1";
            this.BtBuscarGastoConcepto.Click += new System.EventHandler(this.BtBuscarGastoConcepto_Click);
            // 
            // LbGastoConcepto
            // 
            this.LbGastoConcepto.Location = new System.Drawing.Point(64, 160);
            this.LbGastoConcepto.Name = "LbGastoConcepto";
            this.LbGastoConcepto.Size = new System.Drawing.Size(50, 13);
            this.LbGastoConcepto.TabIndex = 16;
            this.LbGastoConcepto.Tag = "tConcepto";
            this.LbGastoConcepto.Text = "tConcepto";
            // 
            // CboTipologia
            // 
            this.CboTipologia.Location = new System.Drawing.Point(325, 25);
            this.CboTipologia.Name = "CboTipologia";
            this.CboTipologia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CboTipologia.Properties.Appearance.Options.UseBackColor = true;
            this.CboTipologia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipologia.Size = new System.Drawing.Size(162, 20);
            this.CboTipologia.TabIndex = 4;
            // 
            // LbAplicaA
            // 
            this.LbAplicaA.Location = new System.Drawing.Point(266, 28);
            this.LbAplicaA.Name = "LbAplicaA";
            this.LbAplicaA.Size = new System.Drawing.Size(39, 13);
            this.LbAplicaA.TabIndex = 3;
            this.LbAplicaA.Tag = "tAplicaA";
            this.LbAplicaA.Text = "tAplicaA";
            // 
            // BtEliminarOrdenTaller
            // 
            this.BtEliminarOrdenTaller.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtEliminarOrdenTaller.Appearance.Options.UseBackColor = true;
            this.BtEliminarOrdenTaller.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarOrdenTaller.ImageOptions.Image")));
            this.BtEliminarOrdenTaller.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtEliminarOrdenTaller.Location = new System.Drawing.Point(878, 96);
            this.BtEliminarOrdenTaller.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEliminarOrdenTaller.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEliminarOrdenTaller.Name = "BtEliminarOrdenTaller";
            this.BtEliminarOrdenTaller.Size = new System.Drawing.Size(20, 20);
            this.BtEliminarOrdenTaller.TabIndex = 52;
            this.BtEliminarOrdenTaller.TabStop = false;
            this.BtEliminarOrdenTaller.Text = "simpleButton1";
            this.BtEliminarOrdenTaller.Visible = false;
            this.BtEliminarOrdenTaller.Click += new System.EventHandler(this.BtEliminarOrdenTaller_Click);
            // 
            // BtSeleccionarFichero
            // 
            this.BtSeleccionarFichero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtSeleccionarFichero.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSeleccionarFichero.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSeleccionarFichero.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarFichero.Appearance.Options.UseForeColor = true;
            this.BtSeleccionarFichero.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarFichero.ImageOptions.Image")));
            this.BtSeleccionarFichero.Location = new System.Drawing.Point(187, 10);
            this.BtSeleccionarFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarFichero.Name = "BtSeleccionarFichero";
            this.BtSeleccionarFichero.Size = new System.Drawing.Size(158, 24);
            this.BtSeleccionarFichero.TabIndex = 677;
            this.BtSeleccionarFichero.Tag = "tSeleccionarFichero";
            this.BtSeleccionarFichero.Text = "tSeleccionarFichero";
            this.BtSeleccionarFichero.Click += new System.EventHandler(this.BtFichero_Click);
            // 
            // ImgArrastraSueltaArchivo
            // 
            this.ImgArrastraSueltaArchivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ImgArrastraSueltaArchivo.EditValue = resources.GetObject("ImgArrastraSueltaArchivo.EditValue");
            this.ImgArrastraSueltaArchivo.Location = new System.Drawing.Point(16, 161);
            this.ImgArrastraSueltaArchivo.Name = "ImgArrastraSueltaArchivo";
            this.ImgArrastraSueltaArchivo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(224)))));
            this.ImgArrastraSueltaArchivo.Properties.Appearance.Options.UseBackColor = true;
            this.ImgArrastraSueltaArchivo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgArrastraSueltaArchivo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgArrastraSueltaArchivo.Size = new System.Drawing.Size(347, 281);
            this.ImgArrastraSueltaArchivo.TabIndex = 47;
            // 
            // BtBuscarCategoria
            // 
            this.BtBuscarCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscarCategoria.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCategoria.Appearance.Options.UseBackColor = true;
            this.BtBuscarCategoria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCategoria.ImageOptions.Image")));
            this.BtBuscarCategoria.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtBuscarCategoria.Location = new System.Drawing.Point(351, 38);
            this.BtBuscarCategoria.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCategoria.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCategoria.Name = "BtBuscarCategoria";
            this.BtBuscarCategoria.Size = new System.Drawing.Size(23, 20);
            this.BtBuscarCategoria.TabIndex = 33;
            this.BtBuscarCategoria.Visible = false;
            this.BtBuscarCategoria.Click += new System.EventHandler(this.BtBuscarCategoria_Click);
            // 
            // TxtDesCategoria
            // 
            this.TxtDesCategoria.Activar = true;
            this.TxtDesCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDesCategoria.Enabled = false;
            this.TxtDesCategoria.EnterMoveNextControl = true;
            this.TxtDesCategoria.Location = new System.Drawing.Point(239, 39);
            this.TxtDesCategoria.Name = "TxtDesCategoria";
            this.TxtDesCategoria.Properties.AllowFocused = false;
            this.TxtDesCategoria.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCategoria.Size = new System.Drawing.Size(106, 20);
            this.TxtDesCategoria.TabIndex = 32;
            this.TxtDesCategoria.Visible = false;
            // 
            // TxtCodCategoria
            // 
            this.TxtCodCategoria.Activar = true;
            this.TxtCodCategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCodCategoria.Enabled = false;
            this.TxtCodCategoria.EnterMoveNextControl = true;
            this.TxtCodCategoria.Location = new System.Drawing.Point(187, 39);
            this.TxtCodCategoria.Name = "TxtCodCategoria";
            this.TxtCodCategoria.Properties.AllowFocused = false;
            this.TxtCodCategoria.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtCodCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCategoria.Properties.MaxLength = 9;
            this.TxtCodCategoria.Size = new System.Drawing.Size(46, 20);
            this.TxtCodCategoria.TabIndex = 31;
            this.TxtCodCategoria.Visible = false;
            // 
            // LblNombreFichero
            // 
            this.LblNombreFichero.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombreFichero.Appearance.Options.UseFont = true;
            this.LblNombreFichero.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LblNombreFichero.Location = new System.Drawing.Point(76, 285);
            this.LblNombreFichero.Name = "LblNombreFichero";
            this.LblNombreFichero.Size = new System.Drawing.Size(220, 33);
            this.LblNombreFichero.TabIndex = 30;
            this.LblNombreFichero.Tag = "";
            this.LblNombreFichero.Text = "tFicheroArrastrado";
            this.LblNombreFichero.Visible = false;
            // 
            // pdfViewer
            // 
            this.pdfViewer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pdfViewer.Location = new System.Drawing.Point(0, 400);
            this.pdfViewer.Name = "pdfViewer";
            this.pdfViewer.Size = new System.Drawing.Size(382, 202);
            this.pdfViewer.TabIndex = 1;
            this.pdfViewer.Visible = false;
            // 
            // wbVistaPrevia
            // 
            this.wbVistaPrevia.Dock = System.Windows.Forms.DockStyle.Top;
            this.wbVistaPrevia.Location = new System.Drawing.Point(0, 0);
            this.wbVistaPrevia.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbVistaPrevia.Name = "wbVistaPrevia";
            this.wbVistaPrevia.Size = new System.Drawing.Size(382, 170);
            this.wbVistaPrevia.TabIndex = 0;
            this.wbVistaPrevia.Visible = false;
            // 
            // sccMain
            // 
            this.sccMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sccMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.sccMain.IsSplitterFixed = true;
            this.sccMain.Location = new System.Drawing.Point(0, 0);
            this.sccMain.Name = "sccMain";
            // 
            // sccMain.Panel1
            // 
            this.sccMain.Panel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(223)))), ((int)(((byte)(224)))));
            this.sccMain.Panel1.Appearance.Options.UseBackColor = true;
            this.sccMain.Panel1.Controls.Add(this.BtBuscarCategoria);
            this.sccMain.Panel1.Controls.Add(this.TxtDesCategoria);
            this.sccMain.Panel1.Controls.Add(this.TxtCodCategoria);
            this.sccMain.Panel1.Controls.Add(this.ImgArrastraSueltaArchivo);
            this.sccMain.Panel1.Controls.Add(this.BtSeleccionarFichero);
            this.sccMain.Panel1.Controls.Add(this.LblNombreFichero);
            this.sccMain.Panel1.Controls.Add(this.pdfViewer);
            this.sccMain.Panel1.Controls.Add(this.wbVistaPrevia);
            this.sccMain.Panel1.Text = "Panel1";
            // 
            // sccMain.Panel2
            // 
            this.sccMain.Panel2.Controls.Add(this.sccInputsGridBotonesAbajo);
            this.sccMain.Panel2.Text = "Panel2";
            this.sccMain.Size = new System.Drawing.Size(1322, 602);
            this.sccMain.SplitterPosition = 930;
            this.sccMain.TabIndex = 678;
            // 
            // sccInputsGridBotonesAbajo
            // 
            this.sccInputsGridBotonesAbajo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sccInputsGridBotonesAbajo.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.sccInputsGridBotonesAbajo.Horizontal = false;
            this.sccInputsGridBotonesAbajo.IsSplitterFixed = true;
            this.sccInputsGridBotonesAbajo.Location = new System.Drawing.Point(0, 0);
            this.sccInputsGridBotonesAbajo.Name = "sccInputsGridBotonesAbajo";
            // 
            // sccInputsGridBotonesAbajo.Panel1
            // 
            this.sccInputsGridBotonesAbajo.Panel1.Controls.Add(this.sccInputsGrid);
            this.sccInputsGridBotonesAbajo.Panel1.Text = "Panel1";
            // 
            // sccInputsGridBotonesAbajo.Panel2
            // 
            this.sccInputsGridBotonesAbajo.Panel2.Controls.Add(this.PanelGastoOtraEmpresa);
            this.sccInputsGridBotonesAbajo.Panel2.Controls.Add(this.BtAceptar);
            this.sccInputsGridBotonesAbajo.Panel2.Controls.Add(this.BtVerServicio);
            this.sccInputsGridBotonesAbajo.Panel2.Controls.Add(this.BtMostrarFicheroGastoPendiente);
            this.sccInputsGridBotonesAbajo.Panel2.Controls.Add(this.BtMostrarFichero);
            this.sccInputsGridBotonesAbajo.Panel2.Controls.Add(this.BtCancelar);
            this.sccInputsGridBotonesAbajo.Panel2.Controls.Add(this.BtImprimirWellaNia);
            this.sccInputsGridBotonesAbajo.Panel2.Controls.Add(this.LbEstadoPago);
            this.sccInputsGridBotonesAbajo.Panel2.Text = "Panel2";
            this.sccInputsGridBotonesAbajo.Size = new System.Drawing.Size(930, 602);
            this.sccInputsGridBotonesAbajo.SplitterPosition = 45;
            this.sccInputsGridBotonesAbajo.TabIndex = 1;
            // 
            // sccInputsGrid
            // 
            this.sccInputsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sccInputsGrid.Horizontal = false;
            this.sccInputsGrid.IsSplitterFixed = true;
            this.sccInputsGrid.Location = new System.Drawing.Point(0, 0);
            this.sccInputsGrid.Name = "sccInputsGrid";
            // 
            // sccInputsGrid.Panel1
            // 
            this.sccInputsGrid.Panel1.Controls.Add(this.pictureEdit1);
            this.sccInputsGrid.Panel1.Controls.Add(this.labelControl1);
            this.sccInputsGrid.Panel1.Controls.Add(this.labelControl14);
            this.sccInputsGrid.Panel1.Controls.Add(this.BtBuscarOrdenTaller);
            this.sccInputsGrid.Panel1.Controls.Add(this.BtEliminarOrdenTaller);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtOrdenTaller);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtCodigo);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtFinGarantia);
            this.sccInputsGrid.Panel1.Controls.Add(this.BtNuevoProveedor);
            this.sccInputsGrid.Panel1.Controls.Add(this.CboTipologia);
            this.sccInputsGrid.Panel1.Controls.Add(this.CboTipoGasto);
            this.sccInputsGrid.Panel1.Controls.Add(this.labelControl17);
            this.sccInputsGrid.Panel1.Controls.Add(this.LbOrdenTaller);
            this.sccInputsGrid.Panel1.Controls.Add(this.BtBuscarProveedor);
            this.sccInputsGrid.Panel1.Controls.Add(this.labelControl2);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtFechaGasto);
            this.sccInputsGrid.Panel1.Controls.Add(this.LbAplicaA);
            this.sccInputsGrid.Panel1.Controls.Add(this.labelControl15);
            this.sccInputsGrid.Panel1.Controls.Add(this.pictureEdit2);
            this.sccInputsGrid.Panel1.Controls.Add(this.labelControl5);
            this.sccInputsGrid.Panel1.Controls.Add(this.LbGastoConcepto);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtDescripcion);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtFactura);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtCod_Proveedor);
            this.sccInputsGrid.Panel1.Controls.Add(this.pictureEdit3);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtCodGastoConcepto);
            this.sccInputsGrid.Panel1.Controls.Add(this.labelControl16);
            this.sccInputsGrid.Panel1.Controls.Add(this.labelControl3);
            this.sccInputsGrid.Panel1.Controls.Add(this.BtBuscarGastoConcepto);
            this.sccInputsGrid.Panel1.Controls.Add(this.labelControl6);
            this.sccInputsGrid.Panel1.Controls.Add(this.CmbEmpresa);
            this.sccInputsGrid.Panel1.Controls.Add(this.ChkFechaFinGarantiaActiva);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtDescGastoConcepto);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtFacturaFecha);
            this.sccInputsGrid.Panel1.Controls.Add(this.TxtDes_Proveedor);
            this.sccInputsGrid.Panel1.Text = "Panel1";
            // 
            // sccInputsGrid.Panel2
            // 
            this.sccInputsGrid.Panel2.Controls.Add(this.Tabs);
            this.sccInputsGrid.Panel2.Text = "Panel2";
            this.sccInputsGrid.Size = new System.Drawing.Size(930, 547);
            this.sccInputsGrid.SplitterPosition = 192;
            this.sccInputsGrid.TabIndex = 0;
            // 
            // Frm_Gasto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 602);
            this.Controls.Add(this.sccMain);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Gasto";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tGastoMantenimiento";
            this.Text = "tGastoMantenimiento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Gasto_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Gasto_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Gasto_Load);
            this.Shown += new System.EventHandler(this.Frm_Gasto_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Frm_Gasto_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Frm_Gasto_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.TabConceptos.ResumeLayout(false);
            this.TabConceptos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastoTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastoTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.TabVehiculos.ResumeLayout(false);
            this.TabVehiculos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalImporte_Vehiculos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            this.TabConductores.ResumeLayout(false);
            this.TabConductores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalImporte_Conductores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            this.TabVencimientos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVencimientos)).EndInit();
            this.TabDocumentosRelacionados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).EndInit();
            this.TabNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MeNotas.Properties)).EndInit();
            this.TabAlbaranes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridAlbaranes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlbaranes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.TabActividad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.TabContabilidad.ResumeLayout(false);
            this.TabContabilidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTraspasableContabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuarioTraspaso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContabilizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodUsuarioTraspaso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPagadoConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLiquidadoConductor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLiquidadoConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinGarantia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinGarantia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrdenTaller.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Proveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosVencimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaGasto.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFechaFinGarantiaActiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelGastoOtraEmpresa)).EndInit();
            this.PanelGastoOtraEmpresa.ResumeLayout(false);
            this.PanelGastoOtraEmpresa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipologia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgArrastraSueltaArchivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).EndInit();
            this.sccMain.Panel1.ResumeLayout(false);
            this.sccMain.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).EndInit();
            this.sccMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).EndInit();
            this.sccMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGridBotonesAbajo.Panel1)).EndInit();
            this.sccInputsGridBotonesAbajo.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGridBotonesAbajo.Panel2)).EndInit();
            this.sccInputsGridBotonesAbajo.Panel2.ResumeLayout(false);
            this.sccInputsGridBotonesAbajo.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGridBotonesAbajo)).EndInit();
            this.sccInputsGridBotonesAbajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGrid.Panel1)).EndInit();
            this.sccInputsGrid.Panel1.ResumeLayout(false);
            this.sccInputsGrid.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGrid.Panel2)).EndInit();
            this.sccInputsGrid.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccInputsGrid)).EndInit();
            this.sccInputsGrid.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
