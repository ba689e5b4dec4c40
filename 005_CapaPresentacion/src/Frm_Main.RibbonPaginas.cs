/*
 * Sets up ribbon buttons with ids, image indices and click handlers, fills two gallery drop-downs
 * with items that carry string values, and links the buttons into the groups of several ribbon
 * pages.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Google.Apis.Services;
using Google.Apis.Auth.OAuth2;
using System.Web;
using Google.Apis.Storage.v1.Data;
using Bucket = Google.Apis.Storage.v1.Data.Bucket;
using WIA;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Microsoft.WindowsAzure.Storage.Auth;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraPdfViewer;
using System.Xml.Serialization;
using CsvHelper;
using CsvHelper.Configuration;

namespace Capa_Presentacion
{
    public partial class Frm_Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Some buttons are set to Visibility Never but are still linked into ribbon groups, so
        /// they stay configured without being shown.
        /// </summary>
        private void InitializeComponentPart6()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem5 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem6 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            // 
            // DropDownEncuestas
            // 
            this.DropDownEncuestas.Ribbon = this.ribbonControl;
            this.DropDownEncuestas.ShowCaption = true;
            this.DropDownEncuestas.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.DropDownEncuestas_GalleryItemClick);
            // 
            // BtCompanyDocumento
            // 
            this.BtCompanyDocumento.Caption = "tDocumentacion";
            this.BtCompanyDocumento.Id = 147;
            this.BtCompanyDocumento.ImageOptions.ImageIndex = 57;
            this.BtCompanyDocumento.ImageOptions.LargeImageIndex = 57;
            this.BtCompanyDocumento.Name = "BtCompanyDocumento";
            this.BtCompanyDocumento.Tag = "tDocumentacion";
            this.BtCompanyDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtCompanyDocumento_ItemClick);
            // 
            // BtEmpresaDocumento
            // 
            this.BtEmpresaDocumento.Caption = "tEmpresa";
            this.BtEmpresaDocumento.Id = 148;
            this.BtEmpresaDocumento.ImageOptions.ImageIndex = 101;
            this.BtEmpresaDocumento.ImageOptions.LargeImageIndex = 101;
            this.BtEmpresaDocumento.Name = "BtEmpresaDocumento";
            this.BtEmpresaDocumento.Tag = "tEmpresa";
            this.BtEmpresaDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEmpresaDocumento_ItemClick);
            // 
            // BtClienteDocumento
            // 
            this.BtClienteDocumento.Caption = "tCliente";
            this.BtClienteDocumento.Id = 149;
            this.BtClienteDocumento.ImageOptions.ImageIndex = 99;
            this.BtClienteDocumento.ImageOptions.LargeImageIndex = 99;
            this.BtClienteDocumento.Name = "BtClienteDocumento";
            this.BtClienteDocumento.Tag = "tCliente";
            this.BtClienteDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtClienteDocumento_ItemClick);
            // 
            // BtConductorDocumento
            // 
            this.BtConductorDocumento.Caption = "tConductor";
            this.BtConductorDocumento.Id = 150;
            this.BtConductorDocumento.ImageOptions.ImageIndex = 100;
            this.BtConductorDocumento.ImageOptions.LargeImageIndex = 100;
            this.BtConductorDocumento.Name = "BtConductorDocumento";
            this.BtConductorDocumento.Tag = "tConductor";
            this.BtConductorDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtConductorDocumento_ItemClick);
            // 
            // BtPersonalDocumento
            // 
            this.BtPersonalDocumento.Caption = "tPersonal";
            this.BtPersonalDocumento.Id = 151;
            this.BtPersonalDocumento.ImageOptions.ImageIndex = 102;
            this.BtPersonalDocumento.ImageOptions.LargeImageIndex = 102;
            this.BtPersonalDocumento.Name = "BtPersonalDocumento";
            this.BtPersonalDocumento.Tag = "tPersonal";
            this.BtPersonalDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPersonalDocumento_ItemClick);
            // 
            // BtAsistentesDocumento
            // 
            this.BtAsistentesDocumento.Caption = "tAsistentes";
            this.BtAsistentesDocumento.Id = 152;
            this.BtAsistentesDocumento.ImageOptions.ImageIndex = 98;
            this.BtAsistentesDocumento.ImageOptions.LargeImageIndex = 98;
            this.BtAsistentesDocumento.Name = "BtAsistentesDocumento";
            this.BtAsistentesDocumento.Tag = "tAsistentes";
            this.BtAsistentesDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtAsistentesDocumento_ItemClick);
            // 
            // BtVehiculoDocumento
            // 
            this.BtVehiculoDocumento.Caption = "tVehiculo";
            this.BtVehiculoDocumento.Id = 153;
            this.BtVehiculoDocumento.ImageOptions.ImageIndex = 103;
            this.BtVehiculoDocumento.ImageOptions.LargeImageIndex = 103;
            this.BtVehiculoDocumento.Name = "BtVehiculoDocumento";
            this.BtVehiculoDocumento.Tag = "tVehiculo";
            this.BtVehiculoDocumento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtVehiculoDocumento_ItemClick);
            // 
            // BtGestor
            // 
            this.BtGestor.Caption = "tGestores";
            this.BtGestor.Id = 154;
            this.BtGestor.ImageOptions.ImageIndex = 13;
            this.BtGestor.ImageOptions.LargeImageIndex = 13;
            this.BtGestor.Name = "BtGestor";
            this.BtGestor.Tag = "tGestores";
            this.BtGestor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtGestor_ItemClick);
            // 
            // BtFacturasAnuladas
            // 
            this.BtFacturasAnuladas.Caption = "tFacturasAnuladas";
            this.BtFacturasAnuladas.Id = 155;
            this.BtFacturasAnuladas.ImageOptions.ImageIndex = 58;
            this.BtFacturasAnuladas.ImageOptions.LargeImageIndex = 58;
            this.BtFacturasAnuladas.Name = "BtFacturasAnuladas";
            this.BtFacturasAnuladas.Tag = "tFacturasAnuladas";
            this.BtFacturasAnuladas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtFacturasAnuladas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtFacturasAnuladas_ItemClick);
            // 
            // BtVisualizarServiciosMapa
            // 
            this.BtVisualizarServiciosMapa.Caption = "tVisualizarServicios";
            this.BtVisualizarServiciosMapa.Id = 156;
            this.BtVisualizarServiciosMapa.ImageOptions.ImageIndex = 89;
            this.BtVisualizarServiciosMapa.ImageOptions.LargeImageIndex = 89;
            this.BtVisualizarServiciosMapa.Name = "BtVisualizarServiciosMapa";
            this.BtVisualizarServiciosMapa.Tag = "tVisualizarServicios";
            this.BtVisualizarServiciosMapa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtVisualizarServiciosMapa_ItemClick);
            // 
            // BtCobrosAnulados
            // 
            this.BtCobrosAnulados.Caption = "tCobrosAnulados";
            this.BtCobrosAnulados.Id = 157;
            this.BtCobrosAnulados.ImageOptions.ImageIndex = 75;
            this.BtCobrosAnulados.ImageOptions.LargeImageIndex = 75;
            this.BtCobrosAnulados.Name = "BtCobrosAnulados";
            this.BtCobrosAnulados.Tag = "tCobrosAnulados";
            this.BtCobrosAnulados.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtCobrosAnulados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtCobrosAnulados_ItemClick);
            // 
            // BtFacturasEmitidas
            // 
            this.BtFacturasEmitidas.Caption = "tVisorDeFacturas";
            this.BtFacturasEmitidas.Id = 158;
            this.BtFacturasEmitidas.ImageOptions.ImageIndex = 36;
            this.BtFacturasEmitidas.ImageOptions.LargeImageIndex = 36;
            this.BtFacturasEmitidas.Name = "BtFacturasEmitidas";
            this.BtFacturasEmitidas.Tag = "tVisorDeFacturas";
            this.BtFacturasEmitidas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtFacturasEmitidas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtFacturasEmitidas_ItemClick);
            // 
            // BtLeyantifraude
            // 
            this.BtLeyantifraude.ActAsDropDown = true;
            this.BtLeyantifraude.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BtLeyantifraude.Caption = "tLeyAntifraude";
            this.BtLeyantifraude.DropDownControl = this.DropDownLeyAntifraude;
            this.BtLeyantifraude.Id = 159;
            this.BtLeyantifraude.ImageOptions.ImageIndex = 36;
            this.BtLeyantifraude.ImageOptions.LargeImageIndex = 36;
            this.BtLeyantifraude.Name = "BtLeyantifraude";
            this.BtLeyantifraude.Tag = "tLeyAntifraude";
            // 
            // DropDownLeyAntifraude
            // 
            this.DropDownLeyAntifraude.AllowRibbonQATMenu = false;
            this.DropDownLeyAntifraude.Gallery.AllowFilter = false;
            this.DropDownLeyAntifraude.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
            galleryItemGroup1.Caption = "Ley Antifraude";
            galleryItem1.Caption = "Visor facturas expedidas";
            galleryItem1.ImageOptions.ImageIndex = 36;
            galleryItem1.Value = "ANTIFRAUDE_FACTURAS";
            galleryItem2.Caption = "Visor facturas anuladas";
            galleryItem2.ImageOptions.ImageIndex = 58;
            galleryItem2.Value = "ANTIFRAUDE_ANULADAS";
            galleryItem3.Caption = "Visor cobros anulados";
            galleryItem3.ImageOptions.ImageIndex = 75;
            galleryItem3.Value = "ANTIFRAUDE_COBROS_ANULADOS";
            galleryItem4.Caption = "Visor registro de eventos";
            galleryItem4.ImageOptions.ImageIndex = 48;
            galleryItem4.Value = "ANTIFRAUDE_AUDITORIA";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1,
            galleryItem2,
            galleryItem3,
            galleryItem4});
            galleryItemGroup1.Tag = "Ley Antifraude";
            this.DropDownLeyAntifraude.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.DropDownLeyAntifraude.Gallery.Images = this.RibbonImgLarge32;
            this.DropDownLeyAntifraude.Gallery.ShowItemText = true;
            this.DropDownLeyAntifraude.Gallery.SizeMode = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            this.DropDownLeyAntifraude.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.DropDownLeyAntifraude.Name = "DropDownLeyAntifraude";
            this.DropDownLeyAntifraude.Ribbon = this.ribbonControl;
            this.DropDownLeyAntifraude.ShowCaption = true;
            this.DropDownLeyAntifraude.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.DropDownLeyAntifraude_GalleryItemClick);
            // 
            // BtRVTC
            // 
            this.BtRVTC.Caption = "Fomento";
            this.BtRVTC.Id = 160;
            this.BtRVTC.ImageOptions.ImageIndex = 45;
            this.BtRVTC.ImageOptions.LargeImageIndex = 45;
            this.BtRVTC.Name = "BtRVTC";
            this.BtRVTC.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtRVTC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtRVTC_ItemClick);
            // 
            // BtPresupuestoEstados
            // 
            this.BtPresupuestoEstados.Caption = "tEstados";
            this.BtPresupuestoEstados.Id = 162;
            this.BtPresupuestoEstados.ImageOptions.ImageIndex = 7;
            this.BtPresupuestoEstados.ImageOptions.LargeImageIndex = 7;
            this.BtPresupuestoEstados.Name = "BtPresupuestoEstados";
            this.BtPresupuestoEstados.Tag = "tEstados";
            this.BtPresupuestoEstados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPresupuestoEstados_ItemClick);
            // 
            // BtAsociado
            // 
            this.BtAsociado.Caption = "tAsociadoCon";
            this.BtAsociado.Id = 163;
            this.BtAsociado.ImageOptions.ImageIndex = 10;
            this.BtAsociado.ImageOptions.LargeImageIndex = 10;
            this.BtAsociado.Name = "BtAsociado";
            this.BtAsociado.Tag = "tAsociadoCon";
            this.BtAsociado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtAsociado_ItemClick);
            // 
            // BtAsociadoDietario
            // 
            this.BtAsociadoDietario.Caption = "tDietario";
            this.BtAsociadoDietario.Id = 164;
            this.BtAsociadoDietario.ImageOptions.ImageIndex = 74;
            this.BtAsociadoDietario.ImageOptions.LargeImageIndex = 74;
            this.BtAsociadoDietario.Name = "BtAsociadoDietario";
            this.BtAsociadoDietario.Tag = "tDietario";
            this.BtAsociadoDietario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtAsociadoDietario_ItemClick);
            // 
            // BtAfiliado
            // 
            this.BtAfiliado.Caption = "tAfiliados";
            this.BtAfiliado.Id = 165;
            this.BtAfiliado.ImageOptions.ImageIndex = 70;
            this.BtAfiliado.ImageOptions.LargeImageIndex = 70;
            this.BtAfiliado.Name = "BtAfiliado";
            this.BtAfiliado.Tag = "tAfiliados";
            this.BtAfiliado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtAfiliado_ItemClick);
            // 
            // BtNominaConceptoMaestro
            // 
            this.BtNominaConceptoMaestro.Caption = "tConcepto";
            this.BtNominaConceptoMaestro.Id = 166;
            this.BtNominaConceptoMaestro.ImageOptions.ImageIndex = 48;
            this.BtNominaConceptoMaestro.ImageOptions.LargeImageIndex = 48;
            this.BtNominaConceptoMaestro.Name = "BtNominaConceptoMaestro";
            this.BtNominaConceptoMaestro.Tag = "tConcepto";
            this.BtNominaConceptoMaestro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtNominaConceptoMaestro_ItemClick);
            // 
            // BtNominas
            // 
            this.BtNominas.Caption = "tNominas";
            this.BtNominas.Id = 167;
            this.BtNominas.ImageOptions.ImageIndex = 91;
            this.BtNominas.ImageOptions.LargeImageIndex = 91;
            this.BtNominas.Name = "BtNominas";
            this.BtNominas.Tag = "tNominas";
            this.BtNominas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtNominas_ItemClick);
            // 
            // BtConductorPermisosDriverMasivo
            // 
            this.BtConductorPermisosDriverMasivo.Caption = "tPermisosDriver";
            this.BtConductorPermisosDriverMasivo.Id = 168;
            this.BtConductorPermisosDriverMasivo.ImageOptions.ImageIndex = 59;
            this.BtConductorPermisosDriverMasivo.ImageOptions.LargeImageIndex = 59;
            this.BtConductorPermisosDriverMasivo.Name = "BtConductorPermisosDriverMasivo";
            this.BtConductorPermisosDriverMasivo.Tag = "tPermisosDriver";
            this.BtConductorPermisosDriverMasivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtConductorPermisosDriverMasivo_ItemClick);
            // 
            // BtRegularFomento
            // 
            this.BtRegularFomento.Caption = "tRegularFomento";
            this.BtRegularFomento.Id = 170;
            this.BtRegularFomento.ImageOptions.ImageIndex = 7;
            this.BtRegularFomento.ImageOptions.LargeImageIndex = 7;
            this.BtRegularFomento.Name = "BtRegularFomento";
            this.BtRegularFomento.Tag = "tRegularFomento";
            this.BtRegularFomento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtRegularFomento_ItemClick);
            // 
            // BtPanelControl
            // 
            this.BtPanelControl.Caption = "tPanelControl";
            this.BtPanelControl.Id = 171;
            this.BtPanelControl.ImageOptions.ImageIndex = 3;
            this.BtPanelControl.ImageOptions.LargeImageIndex = 3;
            this.BtPanelControl.Name = "BtPanelControl";
            this.BtPanelControl.Tag = "tPanelControl";
            this.BtPanelControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPanelControl_ItemClick);
            // 
            // BtConductorTokens
            // 
            this.BtConductorTokens.Caption = "tConductorTokens";
            this.BtConductorTokens.Id = 173;
            this.BtConductorTokens.ImageOptions.ImageIndex = 37;
            this.BtConductorTokens.ImageOptions.LargeImageIndex = 37;
            this.BtConductorTokens.Name = "BtConductorTokens";
            this.BtConductorTokens.Tag = "tConductorTokens";
            this.BtConductorTokens.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtConductorTokens_ItemClick);
            // 
            // BtConsultaLiquidaciones
            // 
            this.BtConsultaLiquidaciones.Caption = "tConsultaLiquidaciones";
            this.BtConsultaLiquidaciones.Id = 174;
            this.BtConsultaLiquidaciones.ImageOptions.ImageIndex = 20;
            this.BtConsultaLiquidaciones.ImageOptions.LargeImageIndex = 20;
            this.BtConsultaLiquidaciones.Name = "BtConsultaLiquidaciones";
            this.BtConsultaLiquidaciones.Tag = "tConsultaLiquidaciones";
            this.BtConsultaLiquidaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtConsultaLiquidaciones_ItemClick);
            // 
            // BtCostesNominas
            // 
            this.BtCostesNominas.Caption = "tCostes";
            this.BtCostesNominas.Id = 175;
            this.BtCostesNominas.ImageOptions.ImageIndex = 20;
            this.BtCostesNominas.ImageOptions.LargeImageIndex = 20;
            this.BtCostesNominas.Name = "BtCostesNominas";
            this.BtCostesNominas.Tag = "tCostes";
            this.BtCostesNominas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtCostesNominas_ItemClick);
            // 
            // BtExportarFacturas
            // 
            this.BtExportarFacturas.Caption = "tExportarFacturas";
            this.BtExportarFacturas.Id = 176;
            this.BtExportarFacturas.ImageOptions.ImageIndex = 34;
            this.BtExportarFacturas.ImageOptions.LargeImageIndex = 34;
            this.BtExportarFacturas.Name = "BtExportarFacturas";
            this.BtExportarFacturas.Tag = "tExportarFacturas";
            this.BtExportarFacturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtExportarFacturas_ItemClick);
            // 
            // btBancos
            // 
            this.btBancos.Caption = "tBancos";
            this.btBancos.Id = 177;
            this.btBancos.ImageOptions.ImageIndex = 25;
            this.btBancos.ImageOptions.LargeImageIndex = 25;
            this.btBancos.Name = "btBancos";
            this.btBancos.Tag = "tBancos";
            this.btBancos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btBancos_ItemClick);
            // 
            // BtDocumentosVolcano
            // 
            this.BtDocumentosVolcano.ActAsDropDown = true;
            this.BtDocumentosVolcano.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BtDocumentosVolcano.Caption = "tDocumentos";
            this.BtDocumentosVolcano.DropDownControl = this.DropDownDocumentosVolcano;
            this.BtDocumentosVolcano.Id = 179;
            this.BtDocumentosVolcano.ImageOptions.ImageIndex = 57;
            this.BtDocumentosVolcano.ImageOptions.LargeImageIndex = 57;
            this.BtDocumentosVolcano.Name = "BtDocumentosVolcano";
            this.BtDocumentosVolcano.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtDocumentosVolcano.Tag = "tDocumentos";
            // 
            // DropDownDocumentosVolcano
            // 
            this.DropDownDocumentosVolcano.AllowRibbonQATMenu = false;
            this.DropDownDocumentosVolcano.Gallery.AllowFilter = false;
            this.DropDownDocumentosVolcano.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
            galleryItemGroup2.Caption = "tDocumentos";
            galleryItem5.Caption = "tProteccionDatosGDPR";
            galleryItem5.ImageOptions.ImageIndex = 43;
            galleryItem5.Tag = "tProteccionDatosGDPR";
            galleryItem5.Value = "PROTECCION_DATOS_GDPR";
            galleryItem6.Caption = "tAcuerdoLicencia";
            galleryItem6.ImageOptions.ImageIndex = 5;
            galleryItem6.Tag = "tAcuerdoLicencia";
            galleryItem6.Value = "ACUERDO_LICENCIA";
            galleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem5,
            galleryItem6});
            galleryItemGroup2.Tag = "tDocumentos";
            this.DropDownDocumentosVolcano.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            this.DropDownDocumentosVolcano.Gallery.Images = this.RibbonImgLarge32;
            this.DropDownDocumentosVolcano.Gallery.ShowItemText = true;
            this.DropDownDocumentosVolcano.Gallery.SizeMode = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            this.DropDownDocumentosVolcano.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.DropDownDocumentosVolcano.Name = "DropDownDocumentosVolcano";
            this.DropDownDocumentosVolcano.Ribbon = this.ribbonControl;
            this.DropDownDocumentosVolcano.ShowCaption = true;
            this.DropDownDocumentosVolcano.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.DropDownDocumentosVolcano_GalleryItemClick);
            // 
            // BtServiciosIncidenciasDietasConductor
            // 
            this.BtServiciosIncidenciasDietasConductor.Caption = "tResumen";
            this.BtServiciosIncidenciasDietasConductor.Id = 180;
            this.BtServiciosIncidenciasDietasConductor.ImageOptions.ImageIndex = 9;
            this.BtServiciosIncidenciasDietasConductor.ImageOptions.LargeImageIndex = 9;
            this.BtServiciosIncidenciasDietasConductor.Name = "BtServiciosIncidenciasDietasConductor";
            this.BtServiciosIncidenciasDietasConductor.Tag = "tResumen";
            this.BtServiciosIncidenciasDietasConductor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtServiciosIncidenciasDietasConductor_ItemClick);
            // 
            // BtFormacion
            // 
            this.BtFormacion.Caption = "tFormacion";
            this.BtFormacion.Id = 181;
            this.BtFormacion.ImageOptions.ImageIndex = 35;
            this.BtFormacion.ImageOptions.LargeImageIndex = 35;
            this.BtFormacion.Name = "BtFormacion";
            this.BtFormacion.Tag = "tFormacion";
            this.BtFormacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtFormacion_ItemClick);
            // 
            // BtImportarNominas
            // 
            this.BtImportarNominas.Caption = "tImportar";
            this.BtImportarNominas.Id = 182;
            this.BtImportarNominas.ImageOptions.ImageIndex = 49;
            this.BtImportarNominas.ImageOptions.LargeImageIndex = 49;
            this.BtImportarNominas.Name = "BtImportarNominas";
            this.BtImportarNominas.Tag = "tImportar";
            this.BtImportarNominas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtImportarNominas_ItemClick);
            // 
            // BtBloques
            // 
            this.BtBloques.Caption = "tBloques";
            this.BtBloques.Id = 183;
            this.BtBloques.ImageOptions.ImageIndex = 74;
            this.BtBloques.ImageOptions.LargeImageIndex = 74;
            this.BtBloques.Name = "BtBloques";
            this.BtBloques.Tag = "tBloques";
            this.BtBloques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtBloques_ItemClick);
            // 
            // RibbonServicios
            // 
            this.RibbonServicios.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonServicios_Trafico,
            this.RibbonServicios_Regulares,
            this.RibbonServicios_VolcanoLoc,
            this.RibbonServicios_VolcanoAlarm,
            this.RibbonServicios_FinalJornada,
            this.RibbonServicios_Estadisticas});
            this.RibbonServicios.Name = "RibbonServicios";
            this.RibbonServicios.Tag = "tServicios";
            this.RibbonServicios.Text = "tServicios";
            // 
            // RibbonServicios_Trafico
            // 
            this.RibbonServicios_Trafico.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtDietario);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtDietarioMes);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtDietarioEntradaSalida);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtDietarioOnTime);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtDiscrecional);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtRVTC);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtExpedientes);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtEstadoServicios);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtRutaLargoRecorrido);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtRutas);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtServReiteracion);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtCargaTrabajo);
            this.RibbonServicios_Trafico.ItemLinks.Add(this.BtReclamaciones);
            this.RibbonServicios_Trafico.Name = "RibbonServicios_Trafico";
            this.RibbonServicios_Trafico.Tag = "tRibbonTrafico";
            this.RibbonServicios_Trafico.Text = "tRibbonTrafico";
            // 
            // RibbonServicios_Regulares
            // 
            this.RibbonServicios_Regulares.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonServicios_Regulares.ItemLinks.Add(this.BtLineasRegular);
            this.RibbonServicios_Regulares.ItemLinks.Add(this.BtServiciosRegulares);
            this.RibbonServicios_Regulares.ItemLinks.Add(this.BtBloques);
            this.RibbonServicios_Regulares.Name = "RibbonServicios_Regulares";
            this.RibbonServicios_Regulares.Tag = "tRibbonServiciosRegulares";
            this.RibbonServicios_Regulares.Text = "tRibbonServiciosRegulares";
            this.RibbonServicios_Regulares.Visible = false;
            // 
            // RibbonServicios_VolcanoLoc
            // 
            this.RibbonServicios_VolcanoLoc.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonServicios_VolcanoLoc.ItemLinks.Add(this.BtGeoLocalizacion);
            this.RibbonServicios_VolcanoLoc.ItemLinks.Add(this.BtVolcanoEnRuta);
            this.RibbonServicios_VolcanoLoc.ItemLinks.Add(this.BtVolcanoFinder);
            this.RibbonServicios_VolcanoLoc.ItemLinks.Add(this.BtVisualizarServiciosMapa);
            this.RibbonServicios_VolcanoLoc.Name = "RibbonServicios_VolcanoLoc";
            this.RibbonServicios_VolcanoLoc.Tag = "tRibbonVolcanoLoc";
            this.RibbonServicios_VolcanoLoc.Text = "tRibbonVolcanoLoc";
            // 
            // RibbonServicios_VolcanoAlarm
            // 
            this.RibbonServicios_VolcanoAlarm.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonServicios_VolcanoAlarm.ItemLinks.Add(this.BtVolcanoAlarm);
            this.RibbonServicios_VolcanoAlarm.Name = "RibbonServicios_VolcanoAlarm";
            this.RibbonServicios_VolcanoAlarm.Tag = "tVolcanoAlarm";
            this.RibbonServicios_VolcanoAlarm.Text = "tVolcanoAlarm";
            // 
            // RibbonServicios_FinalJornada
            // 
            this.RibbonServicios_FinalJornada.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonServicios_FinalJornada.ItemLinks.Add(this.BtIncidenciasServicio);
            this.RibbonServicios_FinalJornada.ItemLinks.Add(this.BtCerrarJornada);
            this.RibbonServicios_FinalJornada.ItemLinks.Add(this.BtCierreServicios);
            this.RibbonServicios_FinalJornada.Name = "RibbonServicios_FinalJornada";
            this.RibbonServicios_FinalJornada.Tag = "tRibbonFinalJornada";
            this.RibbonServicios_FinalJornada.Text = "tRibbonFinalJornada";
            // 
            // RibbonServicios_Estadisticas
            // 
            this.RibbonServicios_Estadisticas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonServicios_Estadisticas.ItemLinks.Add(this.BtEstadisticasServicios);
            this.RibbonServicios_Estadisticas.Name = "RibbonServicios_Estadisticas";
            this.RibbonServicios_Estadisticas.Tag = "tEstadisticas";
            this.RibbonServicios_Estadisticas.Text = "tEstadisticas";
            // 
            // RibbonComercial
            // 
            this.RibbonComercial.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonComercial_Presupuestos,
            this.RibbonComercial_Tarifas,
            this.RibbonComercial_Encuestas,
            this.RibbonComercial_Estadisticas});
            this.RibbonComercial.Name = "RibbonComercial";
            this.RibbonComercial.Tag = "tComercial";
            this.RibbonComercial.Text = "tComercial";
            // 
            // RibbonComercial_Presupuestos
            // 
            this.RibbonComercial_Presupuestos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonComercial_Presupuestos.ItemLinks.Add(this.BtPresupuestos);
            this.RibbonComercial_Presupuestos.ItemLinks.Add(this.BtPresupuestoEstados);
            this.RibbonComercial_Presupuestos.ItemLinks.Add(this.BtPresupuestosLocalizar);
            this.RibbonComercial_Presupuestos.ItemLinks.Add(this.BtPresupuestosRegularizar);
            this.RibbonComercial_Presupuestos.ItemLinks.Add(this.BtPresupuestosTextos);
            this.RibbonComercial_Presupuestos.ItemLinks.Add(this.BtPresupuestosOrigen);
            this.RibbonComercial_Presupuestos.ItemLinks.Add(this.BtFormaContacto);
            this.RibbonComercial_Presupuestos.ItemLinks.Add(this.BtComisionistas);
            this.RibbonComercial_Presupuestos.ItemLinks.Add(this.BtPlantillasComerciales);
            this.RibbonComercial_Presupuestos.Name = "RibbonComercial_Presupuestos";
            this.RibbonComercial_Presupuestos.Tag = "tRibbonPresupuestos";
            this.RibbonComercial_Presupuestos.Text = "tRibbonPresupuestos";
            // 
            // RibbonComercial_Tarifas
            // 
            this.RibbonComercial_Tarifas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonComercial_Tarifas.ItemLinks.Add(this.BtVehiculoTipo);
            this.RibbonComercial_Tarifas.ItemLinks.Add(this.BtTarifaTipoServicio);
            this.RibbonComercial_Tarifas.ItemLinks.Add(this.BtTarifaServicio);
            this.RibbonComercial_Tarifas.ItemLinks.Add(this.BtTarifas);
            this.RibbonComercial_Tarifas.ItemLinks.Add(this.BtTarifasAsignacionMasiva);
            this.RibbonComercial_Tarifas.Name = "RibbonComercial_Tarifas";
            this.RibbonComercial_Tarifas.Tag = "tRibbonTarifas";
            this.RibbonComercial_Tarifas.Text = "tRibbonTarifas";
            // 
            // RibbonComercial_Encuestas
            // 
            this.RibbonComercial_Encuestas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonComercial_Encuestas.ItemLinks.Add(this.BtEncuestasDesplegable);
            this.RibbonComercial_Encuestas.Name = "RibbonComercial_Encuestas";
            this.RibbonComercial_Encuestas.Tag = "tEncuestas";
            this.RibbonComercial_Encuestas.Text = "tEncuestas";
            // 
            // RibbonComercial_Estadisticas
            // 
            this.RibbonComercial_Estadisticas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonComercial_Estadisticas.ItemLinks.Add(this.BtComercialEstadisticas);
            this.RibbonComercial_Estadisticas.Name = "RibbonComercial_Estadisticas";
            this.RibbonComercial_Estadisticas.Tag = "tEstadisticas";
            this.RibbonComercial_Estadisticas.Text = "tEstadisticas";
            // 
            // RibbonFacturacion
            // 
            this.RibbonFacturacion.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonFacturacion_Facturacion,
            this.RibbonFacturacion_Cobros,
            this.RibbonFacturacion_Colaboradores,
            this.RibbonFacturacion_Estadisticas});
            this.RibbonFacturacion.Name = "RibbonFacturacion";
            this.RibbonFacturacion.Tag = "tFacturacion";
            this.RibbonFacturacion.Text = "tFacturación";
            // 
            // RibbonFacturacion_Facturacion
            // 
            this.RibbonFacturacion_Facturacion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonFacturacion_Facturacion.ItemLinks.Add(this.BtFacturacionGeneracion);
            this.RibbonFacturacion_Facturacion.ItemLinks.Add(this.BtFacturacionConsulta);
            this.RibbonFacturacion_Facturacion.ItemLinks.Add(this.BtPendienteDeFacturar);
            this.RibbonFacturacion_Facturacion.ItemLinks.Add(this.BtIngresosVSGastos);
            this.RibbonFacturacion_Facturacion.ItemLinks.Add(this.BtOtrosConceptos);
            this.RibbonFacturacion_Facturacion.ItemLinks.Add(this.BtUltimasRemesas);
            this.RibbonFacturacion_Facturacion.ItemLinks.Add(this.BtFacturacionEntreEmpresas);
            this.RibbonFacturacion_Facturacion.ItemLinks.Add(this.BtExportarFacturas);
            this.RibbonFacturacion_Facturacion.ItemLinks.Add(this.BtEnlaceContable);
            this.RibbonFacturacion_Facturacion.Name = "RibbonFacturacion_Facturacion";
            this.RibbonFacturacion_Facturacion.Tag = "tRibbonFacturacion";
            this.RibbonFacturacion_Facturacion.Text = "tRibbonFacturacion";
            // 
            // RibbonFacturacion_Cobros
            // 
            this.RibbonFacturacion_Cobros.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonFacturacion_Cobros.ItemLinks.Add(this.BtGestionCobros);
            this.RibbonFacturacion_Cobros.ItemLinks.Add(this.BtRepartoCobros);
            this.RibbonFacturacion_Cobros.ItemLinks.Add(this.BtCobrosOnline);
            this.RibbonFacturacion_Cobros.Name = "RibbonFacturacion_Cobros";
            this.RibbonFacturacion_Cobros.Tag = "tGestionDeCobros";
            this.RibbonFacturacion_Cobros.Text = "tGestionDeCobros";
            // 
            // RibbonFacturacion_Colaboradores
            // 
            this.RibbonFacturacion_Colaboradores.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonFacturacion_Colaboradores.ItemLinks.Add(this.BtLiquidColabora);
            this.RibbonFacturacion_Colaboradores.ItemLinks.Add(this.BtFacturasColaboradores);
            this.RibbonFacturacion_Colaboradores.ItemLinks.Add(this.BtBeneficioColaborador);
            this.RibbonFacturacion_Colaboradores.Name = "RibbonFacturacion_Colaboradores";
            this.RibbonFacturacion_Colaboradores.Tag = "tLiquidacionColaboradores";
            this.RibbonFacturacion_Colaboradores.Text = "tLiquidacionColaboradores";
            // 
            // RibbonFacturacion_Estadisticas
            // 
            this.RibbonFacturacion_Estadisticas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonFacturacion_Estadisticas.ItemLinks.Add(this.BtEstadisticasFacturacion);
            this.RibbonFacturacion_Estadisticas.Name = "RibbonFacturacion_Estadisticas";
            this.RibbonFacturacion_Estadisticas.Tag = "tEstadisticas";
            this.RibbonFacturacion_Estadisticas.Text = "tEstadisticas";
            // 
            // RibbonGastos
            // 
            this.RibbonGastos.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonGastos_Gastos,
            this.RibbonGastos_Nominas,
            this.RibbonGastos_Utilidades,
            this.RibbonGastos_Estadisticas,
            this.RibbonGastos_ConfirmacionGastos});
            this.RibbonGastos.Name = "RibbonGastos";
            this.RibbonGastos.Tag = "tGastos";
            this.RibbonGastos.Text = "tGastos";
            // 
            // RibbonGastos_Gastos
            // 
            this.RibbonGastos_Gastos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonGastos_Gastos.ItemLinks.Add(this.BtGastosGrupo);
            this.RibbonGastos_Gastos.ItemLinks.Add(this.BtGastosConceptos);
            this.RibbonGastos_Gastos.ItemLinks.Add(this.BtGastos);
            this.RibbonGastos_Gastos.Name = "RibbonGastos_Gastos";
            this.RibbonGastos_Gastos.Tag = "tRibbonGastos";
            this.RibbonGastos_Gastos.Text = "tRibbonGastos";
            // 
            // RibbonGastos_Nominas
            // 
            this.RibbonGastos_Nominas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonGastos_Nominas.ItemLinks.Add(this.BtNominaConceptoMaestro);
            this.RibbonGastos_Nominas.ItemLinks.Add(this.BtNominas);
            this.RibbonGastos_Nominas.ItemLinks.Add(this.BtCostesNominas);
            this.RibbonGastos_Nominas.ItemLinks.Add(this.BtImportarNominas);
            this.RibbonGastos_Nominas.Name = "RibbonGastos_Nominas";
            this.RibbonGastos_Nominas.Tag = "tNominas";
            this.RibbonGastos_Nominas.Text = "tNominas";
            // 
            // RibbonGastos_Utilidades
            // 
            this.RibbonGastos_Utilidades.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonGastos_Utilidades.ItemLinks.Add(this.BtPrevisionPagos);
            this.RibbonGastos_Utilidades.Name = "RibbonGastos_Utilidades";
            this.RibbonGastos_Utilidades.Tag = "tRibbonUtilidades";
            this.RibbonGastos_Utilidades.Text = "tRibbonUtilidades";
            // 
            // RibbonGastos_Estadisticas
            // 
            this.RibbonGastos_Estadisticas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonGastos_Estadisticas.ItemLinks.Add(this.BtGastosEstadisticas);
            this.RibbonGastos_Estadisticas.Name = "RibbonGastos_Estadisticas";
            this.RibbonGastos_Estadisticas.Tag = "tEstadisticas";
            this.RibbonGastos_Estadisticas.Text = "tEstadisticas";
            // 
            // RibbonGastos_ConfirmacionGastos
            // 
            this.RibbonGastos_ConfirmacionGastos.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonGastos_ConfirmacionGastos.ItemLinks.Add(this.BtConfirmacionGastos);
            this.RibbonGastos_ConfirmacionGastos.ItemLinks.Add(this.BtLiquidarGastos);
            this.RibbonGastos_ConfirmacionGastos.ItemLinks.Add(this.BtConsultaLiquidaciones);
            this.RibbonGastos_ConfirmacionGastos.Name = "RibbonGastos_ConfirmacionGastos";
            this.RibbonGastos_ConfirmacionGastos.Tag = "tConfirmacionGastos";
            this.RibbonGastos_ConfirmacionGastos.Text = "tConfirmacionGastos";
            // 
            // RibbonDietas
            // 
            this.RibbonDietas.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonDietas_Dietas,
            this.RibbonDietas_Liquidaciones,
            this.RibbonDietas_ConfirmacionDietas,
            this.RibbonDietas_Estadisticas});
            this.RibbonDietas.Name = "RibbonDietas";
            this.RibbonDietas.Tag = "tDietas";
            this.RibbonDietas.Text = "tDietas";
            // 
            // RibbonDietas_Dietas
            // 
            this.RibbonDietas_Dietas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonDietas_Dietas.ItemLinks.Add(this.BtDietasGrupo);
            this.RibbonDietas_Dietas.ItemLinks.Add(this.BtDietasConceptos);
            this.RibbonDietas_Dietas.ItemLinks.Add(this.BtDietas);
            this.RibbonDietas_Dietas.ItemLinks.Add(this.BtAsignacionMasivaDietas);
            this.RibbonDietas_Dietas.ItemLinks.Add(this.BtGenerarDietas);
            this.RibbonDietas_Dietas.ItemLinks.Add(this.BtServiciosIncidenciasDietasConductor);
            this.RibbonDietas_Dietas.Name = "RibbonDietas_Dietas";
            this.RibbonDietas_Dietas.Tag = "tRibbonDietas";
            this.RibbonDietas_Dietas.Text = "tRibbonDietas";
            // 
            // RibbonDietas_Liquidaciones
            // 
            this.RibbonDietas_Liquidaciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonDietas_Liquidaciones.ItemLinks.Add(this.BtDietasCalculoLiquidaciones);
            this.RibbonDietas_Liquidaciones.ItemLinks.Add(this.BtDietasConsultaLiquidaciones);
            this.RibbonDietas_Liquidaciones.Name = "RibbonDietas_Liquidaciones";
            this.RibbonDietas_Liquidaciones.Tag = "tRibbonLiquidaciones";
            this.RibbonDietas_Liquidaciones.Text = "tRibbonLiquidaciones";
            // 
            // RibbonDietas_ConfirmacionDietas
            // 
            this.RibbonDietas_ConfirmacionDietas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonDietas_ConfirmacionDietas.ItemLinks.Add(this.BtConfirmacionDietas);
            this.RibbonDietas_ConfirmacionDietas.Name = "RibbonDietas_ConfirmacionDietas";
            this.RibbonDietas_ConfirmacionDietas.Tag = "tConfirmacionDietas";
            this.RibbonDietas_ConfirmacionDietas.Text = "tConfirmacionDietas";
            // 
            // RibbonDietas_Estadisticas
            // 
            this.RibbonDietas_Estadisticas.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonDietas_Estadisticas.ItemLinks.Add(this.BtEstadisticasDietas);
            this.RibbonDietas_Estadisticas.Name = "RibbonDietas_Estadisticas";
            this.RibbonDietas_Estadisticas.Tag = "tEstadisticas";
            this.RibbonDietas_Estadisticas.Text = "tEstadisticas";
            // 
            // RibbonTaller
            // 
            this.RibbonTaller.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonTaller_Taller,
            this.RibbonTaller_Repostajes});
            this.RibbonTaller.Name = "RibbonTaller";
            this.RibbonTaller.Tag = "tTaller";
            this.RibbonTaller.Text = "tTaller";
            // 
            // RibbonTaller_Taller
            // 
            this.RibbonTaller_Taller.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtTallerManosDeObra);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtMecanicos);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtFamiliaArticulos);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtTallerArticulos);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtPedidos);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtTallerOperaciones);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtTallerMantenimientos);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtTallerRevisiones);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtTallerRevisionesVisuales);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtTallerPartesTrabajo);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtTallerDietario);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtTallerAvisos);
            this.RibbonTaller_Taller.ItemLinks.Add(this.BtEstadisticasTAller);
            this.RibbonTaller_Taller.Name = "RibbonTaller_Taller";
            this.RibbonTaller_Taller.Tag = "tRibbonTaller";
            this.RibbonTaller_Taller.Text = "tRibbonTaller";
            // 
            // RibbonTaller_Repostajes
            // 
            this.RibbonTaller_Repostajes.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonTaller_Repostajes.ItemLinks.Add(this.BtTallerRepostajes);
            this.RibbonTaller_Repostajes.ItemLinks.Add(this.BtDepositos);
            this.RibbonTaller_Repostajes.Name = "RibbonTaller_Repostajes";
            this.RibbonTaller_Repostajes.Tag = "tRibbonRepostajes";
            this.RibbonTaller_Repostajes.Text = "tRibbonRepostajes";
            // 
            // RibbonMantGenerales
            // 
            this.RibbonMantGenerales.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonMantGenerales_MantGenerales,
            this.RibbonMantGenerales_ConciliacionBancaria});
            this.RibbonMantGenerales.Name = "RibbonMantGenerales";
            this.RibbonMantGenerales.Tag = "tMantGenerales";
            this.RibbonMantGenerales.Text = "tMantGenerales";
            // 
            // RibbonMantGenerales_MantGenerales
            // 
            this.RibbonMantGenerales_MantGenerales.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtEmpresa);
            this.RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtCliente);
        }
    }
}
