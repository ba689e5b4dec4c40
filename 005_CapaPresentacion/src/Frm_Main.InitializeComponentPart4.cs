/*
 * Sets up ribbon buttons, their click handlers, and two gallery drop-downs whose items draw icons
 * from the 32px image list.
 */
using Capa_Negocio;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Capa_Presentacion.Resources.Images;

namespace Capa_Presentacion
{
    partial class Frm_Main
    {

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem5 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem6 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem7 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem8 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem9 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem10 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem11 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem12 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem13 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem14 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem15 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem16 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem17 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem18 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem19 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup6 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem20 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem21 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem22 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem23 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem24 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem25 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem26 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem27 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup7 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem28 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem29 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup8 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem30 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup9 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem31 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup10 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem32 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem33 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup11 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem34 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem35 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup12 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            var galleryItem36 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            var galleryItem37 = new DevExpress.XtraBars.Ribbon.GalleryItem();

            // 
            // Iconos mayores
            // 
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.wi_fi_32px, "wi_fi_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 93);
            this.RibbonImgLarge32.Images.SetKeyName(93, "wi_fi_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.windows_client_32px, "windows_client_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 94);
            this.RibbonImgLarge32.Images.SetKeyName(94, "windows_client_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.windows_defragmenter_32px, "windows_defragmenter_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 95);
            this.RibbonImgLarge32.Images.SetKeyName(95, "windows_defragmenter_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.workspace_32px, "workspace_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 96);
            this.RibbonImgLarge32.Images.SetKeyName(96, "workspace_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.worldwide_location_32px, "worldwide_location_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 97);
            this.RibbonImgLarge32.Images.SetKeyName(97, "worldwide_location_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.gestor_asistente_32px, "gestor_asistente_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 98);
            this.RibbonImgLarge32.Images.SetKeyName(98, "gestor_asistente_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.gestor_cliente_32px, "gestor_cliente_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 99);
            this.RibbonImgLarge32.Images.SetKeyName(99, "gestor_cliente_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.gestor_conductor_32px, "gestor_conductor_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 100);
            this.RibbonImgLarge32.Images.SetKeyName(100, "gestor_conductor_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.gestor_empresa_32px, "gestor_empresa_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 101);
            this.RibbonImgLarge32.Images.SetKeyName(101, "gestor_empresa_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.gestor_personal_32px, "gestor_personal_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 102);
            this.RibbonImgLarge32.Images.SetKeyName(102, "gestor_personal_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.gestor_vehiculo_32px, "gestor_vehiculo_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 103);
            this.RibbonImgLarge32.Images.SetKeyName(103, "gestor_vehiculo_32px");
            this.RibbonImgLarge32.InsertImage(global::Capa_Presentacion.Resources.Images.Img32x32.repeat_32px, "repeat_32px", typeof(global::Capa_Presentacion.Resources.Images.Img32x32), 104);
            this.RibbonImgLarge32.Images.SetKeyName(104, "repeat_32px");
            // 
            // BtTextosEmails
            // 
            this.BtTextosEmails.Caption = "tTextosDeEmails";
            this.BtTextosEmails.Id = 11;
            this.BtTextosEmails.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTextosEmails.ImageOptions.Image")));
            this.BtTextosEmails.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtTextosEmails.ImageOptions.LargeImage")));
            this.BtTextosEmails.Name = "BtTextosEmails";
            this.BtTextosEmails.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.BtTextosEmails.Tag = "tTextosDeEmails";
            this.BtTextosEmails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTextosEmails_ItemClick);
            // 
            // BtTiposRevisionesVisuales
            // 
            this.BtTiposRevisionesVisuales.Caption = "tTiposRevisionesVisuales";
            this.BtTiposRevisionesVisuales.Id = 22;
            this.BtTiposRevisionesVisuales.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTiposRevisionesVisuales.ImageOptions.Image")));
            this.BtTiposRevisionesVisuales.Name = "BtTiposRevisionesVisuales";
            this.BtTiposRevisionesVisuales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTiposRevisionesVisuales_ItemClick);
            // 
            // BtPresupuestosTextos
            // 
            this.BtPresupuestosTextos.Caption = "tTextosPresupuestos";
            this.BtPresupuestosTextos.Id = 24;
            this.BtPresupuestosTextos.ImageOptions.ImageIndex = 5;
            this.BtPresupuestosTextos.ImageOptions.LargeImageIndex = 5;
            this.BtPresupuestosTextos.Name = "BtPresupuestosTextos";
            this.BtPresupuestosTextos.Tag = "tTextosPresupuestos";
            this.BtPresupuestosTextos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPresupuestosTextos_ItemClick);
            // 
            // BtPresupuestosOrigen
            // 
            this.BtPresupuestosOrigen.Caption = "tFormaContacto";
            this.BtPresupuestosOrigen.Id = 25;
            this.BtPresupuestosOrigen.ImageOptions.ImageIndex = 49;
            this.BtPresupuestosOrigen.ImageOptions.LargeImageIndex = 49;
            this.BtPresupuestosOrigen.Name = "BtPresupuestosOrigen";
            this.BtPresupuestosOrigen.Tag = "tFormaContacto";
            this.BtPresupuestosOrigen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPresupuestosOrigen_ItemClick);
            // 
            // BtPrevisionPagos
            // 
            this.BtPrevisionPagos.Caption = "tPrevisionPagos";
            this.BtPrevisionPagos.Id = 28;
            this.BtPrevisionPagos.ImageOptions.ImageIndex = 24;
            this.BtPrevisionPagos.ImageOptions.LargeImageIndex = 24;
            this.BtPrevisionPagos.Name = "BtPrevisionPagos";
            this.BtPrevisionPagos.Tag = "tPrevisionPagos";
            this.BtPrevisionPagos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPrevisionPagos_ItemClick);
            // 
            // BtDepositos
            // 
            this.BtDepositos.Caption = "tDepositos";
            this.BtDepositos.Id = 29;
            this.BtDepositos.ImageOptions.ImageIndex = 67;
            this.BtDepositos.ImageOptions.LargeImageIndex = 67;
            this.BtDepositos.Name = "BtDepositos";
            this.BtDepositos.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtDepositos.Tag = "tDepositos";
            this.BtDepositos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDepositos_ItemClick);
            // 
            // BtTablasGenerales
            // 
            this.BtTablasGenerales.ActAsDropDown = true;
            this.BtTablasGenerales.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BtTablasGenerales.Caption = "tTablasGenerales";
            this.BtTablasGenerales.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTablasGenerales.DropDownControl = this.DropDownTablasGenerales;
            this.BtTablasGenerales.Id = 31;
            this.BtTablasGenerales.ImageOptions.ImageIndex = 9;
            this.BtTablasGenerales.ImageOptions.LargeImageIndex = 9;
            this.BtTablasGenerales.Name = "BtTablasGenerales";
            this.BtTablasGenerales.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtTablasGenerales.Tag = "tTablasGenerales";
            // 
            // DropDownTablasGenerales
            // 
            this.DropDownTablasGenerales.AllowRibbonQATMenu = false;
            this.DropDownTablasGenerales.Gallery.AllowFilter = false;
            this.DropDownTablasGenerales.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
            galleryItemGroup1.Caption = "tVehiculo";
            galleryItem1.Caption = "tTipo";
            galleryItem1.ImageOptions.ImageIndex = 57;
            galleryItem1.Tag = "tTipo";
            galleryItem1.Value = "VEHICULO_TIPO";
            galleryItem2.Caption = "tCaracteristicas";
            galleryItem2.ImageOptions.ImageIndex = 57;
            galleryItem2.Tag = "tCaracteristicas";
            galleryItem2.Value = "VEHICULO_CARACTERISTICA";
            galleryItem3.Caption = "tLavados";
            galleryItem3.ImageOptions.ImageIndex = 57;
            galleryItem3.Tag = "tLavados";
            galleryItem3.Value = "VEHICULO_LAVADOS";
            galleryItem4.Caption = "tIncidencias";
            galleryItem4.ImageOptions.ImageIndex = 57;
            galleryItem4.Tag = "tIncidencias";
            galleryItem4.Value = "VEHICULO_INCIDENCIAS";
            galleryItem5.Caption = "tVehiculoChequeo";
            galleryItem5.ImageOptions.ImageIndex = 57;
            galleryItem5.Tag = "tVehiculoChequeo";
            galleryItem5.Value = "VEHICULO_CHEQUEO";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1,
            galleryItem2,
            galleryItem3,
            galleryItem4,
            galleryItem5});
            galleryItemGroup1.Tag = "tVehiculo";
            galleryItemGroup2.Caption = "tConductor";
            galleryItem6.Caption = "tCaracteristicas";
            galleryItem6.ImageOptions.ImageIndex = 57;
            galleryItem6.Tag = "tCaracteristicas";
            galleryItem6.Value = "CONDUCTOR_CARACTERISTICAS";
            galleryItem7.Caption = "tIncidencias";
            galleryItem7.ImageOptions.ImageIndex = 57;
            galleryItem7.Tag = "tIncidencias";
            galleryItem7.Value = "CONDUCTOR_INCIDENCIAS";
            galleryItem8.Caption = "tTipo";
            galleryItem8.ImageOptions.ImageIndex = 57;
            galleryItem8.Tag = "tTipo";
            galleryItem8.Value = "CONDUCTOR_TIPO";
            galleryItem9.Caption = "tConductorChequeo";
            galleryItem9.ImageOptions.ImageIndex = 57;
            galleryItem9.Tag = "tConductorChequeo";
            galleryItem9.Value = "CONDUCTOR_CHEQUEO";
            galleryItem10.Caption = "tFaltaTipo";
            galleryItem10.ImageOptions.ImageIndex = 57;
            galleryItem10.Tag = "tFaltaTipo";
            galleryItem10.Value = "CONDUCTOR_FALTA_TIPO";
            galleryItem11.Caption = "tTurnoTipo";
            galleryItem11.ImageOptions.ImageIndex = 57;
            galleryItem11.Tag = "tTurnoTipo";
            galleryItem11.Value = "CONDUCTOR_TURNO_TIPO";
            galleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem6,
            galleryItem7,
            galleryItem8,
            galleryItem9,
            galleryItem10,
            galleryItem11});
            galleryItemGroup2.Tag = "tConductor";
            galleryItemGroup3.Caption = "tCliente";
            galleryItem12.Caption = "tGrupo";
            galleryItem12.ImageOptions.ImageIndex = 57;
            galleryItem12.Tag = "tGrupo";
            galleryItem12.Value = "CLIENTE_GRUPO";
            galleryItemGroup3.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem12});
            galleryItemGroup3.Tag = "tCliente";
            galleryItemGroup4.Caption = "tServicios";
            galleryItem13.Caption = "tTipo";
            galleryItem13.ImageOptions.ImageIndex = 57;
            galleryItem13.Tag = "tTipo";
            galleryItem13.Value = "SERVICIO_TIPO";
            galleryItem14.Caption = "tDestinos";
            galleryItem14.ImageOptions.ImageIndex = 57;
            galleryItem14.Tag = "tDestinos";
            galleryItem14.Value = "SERVICIO_DESTINOS";
            galleryItem15.Caption = "tIncidencias";
            galleryItem15.ImageOptions.ImageIndex = 57;
            galleryItem15.Tag = "tIncidencias";
            galleryItem15.Value = "SERVICIO_INCIDENCIAS";
            galleryItem16.Caption = "tEtiquetas";
            galleryItem16.ImageOptions.ImageIndex = 57;
            galleryItem16.Tag = "tEtiquetas";
            galleryItem16.Value = "SERVICIO_ESTADO";
            galleryItem17.Caption = "tRecaudacionTipo";
            galleryItem17.ImageOptions.ImageIndex = 57;
            galleryItem17.Tag = "tRecaudacionTipo";
            galleryItem17.Value = "SERVICIO_RECAUDACION";
            galleryItemGroup4.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem13,
            galleryItem14,
            galleryItem15,
            galleryItem16,
            galleryItem17});
            galleryItemGroup4.Tag = "tServicios";
            galleryItemGroup5.Caption = "tProveedores";
            galleryItem18.Caption = "tGrupo";
            galleryItem18.ImageOptions.ImageIndex = 57;
            galleryItem18.Tag = "tGrupo";
            galleryItem18.Value = "PROVEEDOR_GRUPO";
            galleryItem19.Caption = "tComisionistas";
            galleryItem19.ImageOptions.ImageIndex = 57;
            galleryItem19.Tag = "tComisionistas";
            galleryItem19.Value = "PROVEEDOR_COMISIONISTAS";
            galleryItemGroup5.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem18,
            galleryItem19});
            galleryItemGroup5.Tag = "tProveedores";
            galleryItemGroup6.Caption = "tEmpresa";
            galleryItem20.Caption = "tTiposSeguro";
            galleryItem20.ImageOptions.ImageIndex = 57;
            galleryItem20.Tag = "tTiposSeguro";
            galleryItem20.Value = "TIPOS_DE_SEGURO";
            galleryItem21.Caption = "tCompaniasDeSeguro";
            galleryItem21.ImageOptions.ImageIndex = 57;
            galleryItem21.Tag = "tCompaniasDeSeguro";
            galleryItem21.Value = "COMPAÑIA_SEGURO";
            galleryItem22.Caption = "tIVA";
            galleryItem22.ImageOptions.ImageIndex = 57;
            galleryItem22.Tag = "tIVA";
            galleryItem22.Value = "IVA";
            galleryItem23.Caption = "tFormasPago";
            galleryItem23.ImageOptions.ImageIndex = 57;
            galleryItem23.Tag = "tFormasPago";
            galleryItem23.Value = "FORMA_PAGO";
            galleryItem24.Caption = "tFormasCobro";
            galleryItem24.ImageOptions.ImageIndex = 57;
            galleryItem24.Tag = "tFormasCobro";
            galleryItem24.Value = "FORMA_COBRO";
            galleryItem25.Caption = "tTiposDocumento";
            galleryItem25.ImageOptions.ImageIndex = 57;
            galleryItem25.Tag = "tTiposDocumento";
            galleryItem25.Value = "TIPO_DOCUMENTO";
            galleryItem26.Caption = "tTextosPredefinidos";
            galleryItem26.ImageOptions.ImageIndex = 57;
            galleryItem26.Tag = "tTextosPredefinidos";
            galleryItem26.Value = "TEXTO_EMAILS";
            galleryItem27.Caption = "tBase";
            galleryItem27.ImageOptions.ImageIndex = 57;
            galleryItem27.Tag = "tBase";
            galleryItem27.Value = "BASE";
            galleryItemGroup6.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem20,
            galleryItem21,
            galleryItem22,
            galleryItem23,
            galleryItem24,
            galleryItem25,
            galleryItem26,
            galleryItem27});
            galleryItemGroup6.Tag = "tEmpresa";
            galleryItemGroup7.Caption = "tTaller";
            galleryItem28.Caption = "tTipoRevisionVisual";
            galleryItem28.ImageOptions.ImageIndex = 57;
            galleryItem28.Tag = "tTipoRevisionVisual";
            galleryItem28.Value = "REVISION_VISUAL_TIPO";
            galleryItem29.Caption = "tOrigenAveria";
            galleryItem29.ImageOptions.ImageIndex = 57;
            galleryItem29.Tag = "tOrigenAveria";
            galleryItem29.Value = "TALLER_ORIGEN_AVERIA";
            galleryItemGroup7.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem28,
            galleryItem29});
            galleryItemGroup7.Tag = "tTaller";
            galleryItemGroup8.Caption = "tMaterial";
            galleryItem30.Caption = "tPlantillasMaterial";
            galleryItem30.ImageOptions.ImageIndex = 57;
            galleryItem30.Tag = "tPlantillasMaterial";
            galleryItem30.Value = "PLANTILLAS_MATERIAL";
            galleryItemGroup8.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem30});
            galleryItemGroup8.Tag = "tMaterial";
            galleryItemGroup9.Caption = "tObjetosPerdidos";
            galleryItem31.Caption = "tTipo";
            galleryItem31.ImageOptions.ImageIndex = 57;
            galleryItem31.Tag = "tTipo";
            galleryItem31.Value = "OBJETO_PERDIDO_TIPO";
            galleryItemGroup9.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem31});
            galleryItemGroup9.Tag = "tObjetosPerdidos";

            // 
            // DropDownTablasGenerales.Gallery
            // 
            this.DropDownTablasGenerales.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1,
            galleryItemGroup2,
            galleryItemGroup3,
            galleryItemGroup4,
            galleryItemGroup5,
            galleryItemGroup6,
            galleryItemGroup7,
            galleryItemGroup8,
            galleryItemGroup9});
            this.DropDownTablasGenerales.Gallery.Images = this.RibbonImgLarge32;
            this.DropDownTablasGenerales.Gallery.ShowItemText = true;
            this.DropDownTablasGenerales.Gallery.SizeMode = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            this.DropDownTablasGenerales.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.DropDownTablasGenerales_GalleryItemClick);
            this.DropDownTablasGenerales.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.DropDownTablasGenerales.Name = "DropDownTablasGenerales";
            this.DropDownTablasGenerales.Ribbon = ribbonControl;
            this.DropDownTablasGenerales.ShowCaption = true;
            //
            // ribbonGalleryBarItem3
            //
            this.ribbonGalleryBarItem3.Caption = "InplaceGallery1";
            galleryItemGroup10.Caption = "Group6";
            galleryItem32.Caption = "Item11";
            galleryItem33.Caption = "Item12";
            galleryItemGroup10.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem32,
            galleryItem33});
            this.ribbonGalleryBarItem3.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup10});
            this.ribbonGalleryBarItem3.Id = 33;
            this.ribbonGalleryBarItem3.Name = "ribbonGalleryBarItem3";
            //
            // ribbonGalleryBarItem4
            //
            this.ribbonGalleryBarItem4.Caption = "InplaceGallery2";
            galleryItemGroup11.Caption = "Group7";
            galleryItem34.Caption = "Item13";
            galleryItem35.Caption = "Item14";
            galleryItemGroup11.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem34,
            galleryItem35});
            this.ribbonGalleryBarItem4.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup11});
            this.ribbonGalleryBarItem4.Id = 34;
            this.ribbonGalleryBarItem4.Name = "ribbonGalleryBarItem4";
            // 
            // ribbonGalleryBarItem5
            // 
            this.ribbonGalleryBarItem5.Caption = "InplaceGallery3";
            this.ribbonGalleryBarItem5.Id = 35;
            this.ribbonGalleryBarItem5.Name = "ribbonGalleryBarItem5";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "MenuTablasGenerales";
            this.barSubItem1.Id = 32;
            this.barSubItem1.Name = "barSubItem1";
            //
            // MenuTablasGenerales
            //
            this.MenuTablasGenerales.Caption = "tTablasGenerales";
            this.MenuTablasGenerales.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.MenuTablasGenerales.Id = 37;
            this.MenuTablasGenerales.ImageOptions.LargeImageIndex = 15;
            this.MenuTablasGenerales.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10)});
            this.MenuTablasGenerales.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.MenuTablasGenerales.Name = "MenuTablasGenerales";
            this.MenuTablasGenerales.Tag = "MenuTablasGenerales";
            //
            // barButtonItem9
            //
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 38;
            this.barButtonItem9.Name = "barButtonItem9";
            //
            // barButtonItem10
            //
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 39;
            this.barButtonItem10.Name = "barButtonItem10";
            //
            // Menú ubicaciones
            //
            this.BtGeoLocalizacion.Caption = "tVerUbicacion";
            this.BtGeoLocalizacion.Id = 42;
            this.BtGeoLocalizacion.ImageOptions.ImageIndex = 97;
            this.BtGeoLocalizacion.ImageOptions.LargeImageIndex = 97;
            this.BtGeoLocalizacion.Name = "BtGeoLocalizacion";
            this.BtGeoLocalizacion.Tag = "tVerUbicacion";
            this.BtGeoLocalizacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtGeoLocalizacion_ItemClick);

            this.BtUltimasRemesas.Caption = "tUltimasRemesas";
            this.BtUltimasRemesas.Id = 43;
            this.BtUltimasRemesas.ImageOptions.ImageIndex = 95;
            this.BtUltimasRemesas.ImageOptions.LargeImageIndex = 95;
            this.BtUltimasRemesas.Name = "BtUltimasRemesas";
            this.BtUltimasRemesas.Tag = "tUltimasRemesas";
            this.BtUltimasRemesas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtUltimasRemesas_ItemClick);
            // 
            // BtFormaContacto
            // 
            this.BtFormaContacto.Caption = "tFormaContacto";
            this.BtFormaContacto.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtFormaContacto.Id = 44;
            this.BtFormaContacto.ImageOptions.ImageIndex = 54;
            this.BtFormaContacto.ImageOptions.LargeImageIndex = 54;
            this.BtFormaContacto.Name = "BtFormaContacto";
            this.BtFormaContacto.Tag = "tFormaContacto";
            this.BtFormaContacto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtFormaContacto_ItemClick);
            // 
            // BtFamiliaArticulos
            // 
            this.BtFamiliaArticulos.Caption = "tTallerFamiliasArticulos";
            this.BtFamiliaArticulos.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtFamiliaArticulos.Id = 45;
            this.BtFamiliaArticulos.ImageOptions.DisabledLargeImageIndex = 55;
            this.BtFamiliaArticulos.ImageOptions.ImageIndex = 39;
            this.BtFamiliaArticulos.ImageOptions.LargeImageIndex = 39;
            this.BtFamiliaArticulos.Name = "BtFamiliaArticulos";
            this.BtFamiliaArticulos.Tag = "tTallerFamiliasArticulos";
            this.BtFamiliaArticulos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtFamiliaArticulos_ItemClick);
            //
            // BtTarifaTipoServicio
            //
            this.BtTarifaTipoServicio.Caption = "tTarifaTipo";
            this.BtTarifaTipoServicio.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTarifaTipoServicio.Id = 46;
            this.BtTarifaTipoServicio.ImageOptions.ImageIndex = 90;
            this.BtTarifaTipoServicio.ImageOptions.LargeImageIndex = 90;
            this.BtTarifaTipoServicio.Name = "BtTarifaTipoServicio";
            this.BtTarifaTipoServicio.Tag = "tTarifaTipo";
            this.BtTarifaTipoServicio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTarifaTipoServicio_ItemClick);
            // 
            // BtTarifaServicio
            // 
            this.BtTarifaServicio.Caption = "tTarifaServicio";
            this.BtTarifaServicio.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTarifaServicio.Id = 47;
            this.BtTarifaServicio.ImageOptions.DisabledLargeImageIndex = 8;
            this.BtTarifaServicio.ImageOptions.ImageIndex = 47;
            this.BtTarifaServicio.ImageOptions.LargeImageIndex = 47;
            this.BtTarifaServicio.Name = "BtTarifaServicio";
            this.BtTarifaServicio.Tag = "tTarifaServicio";
            this.BtTarifaServicio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTarifaServicio_ItemClick);
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "tLiquidacionColaboradores";
            this.barButtonItem14.Id = 48;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.Tag = "tLiquidacionColaboradores";
            // 
            // BtLiquidColabora
            // 
            this.BtLiquidColabora.Caption = "tLiquidaciones";
            this.BtLiquidColabora.Id = 49;
            this.BtLiquidColabora.ImageOptions.ImageIndex = 32;
            this.BtLiquidColabora.ImageOptions.LargeImageIndex = 32;
            this.BtLiquidColabora.Name = "BtLiquidColabora";
            this.BtLiquidColabora.Tag = "tLiquidaciones";
            this.BtLiquidColabora.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtLiquidColabora_ItemClick);
            // 
            // BtFacturasColaboradores
            // 
            this.BtFacturasColaboradores.Caption = "tConsultaFacturas";
            this.BtFacturasColaboradores.Id = 50;
            this.BtFacturasColaboradores.ImageOptions.ImageIndex = 70;
            this.BtFacturasColaboradores.ImageOptions.LargeImageIndex = 70;
            this.BtFacturasColaboradores.Name = "BtFacturasColaboradores";
            this.BtFacturasColaboradores.Tag = "tConsultaFacturas";
            this.BtFacturasColaboradores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtFacturasColaboradores_ItemClick);
            // 
            // BtTarifas
            // 
            this.BtTarifas.Caption = "tTarifas";
            this.BtTarifas.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTarifas.Id = 51;
            this.BtTarifas.ImageOptions.ImageIndex = 78;
            this.BtTarifas.ImageOptions.LargeImageIndex = 78;
            this.BtTarifas.Name = "BtTarifas";
            this.BtTarifas.Tag = "tTarifas";
            this.BtTarifas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTarifas_ItemClick);
            // 
            // BtServReiteracion
            // 
            this.BtServReiteracion.Caption = "tReiteracion";
            this.BtServReiteracion.Id = 52;
            this.BtServReiteracion.ImageOptions.ImageIndex = 104;
            this.BtServReiteracion.ImageOptions.LargeImageIndex = 104;
            this.BtServReiteracion.Name = "BtServReiteracion";
            this.BtServReiteracion.Tag = "tReiteracion";
            this.BtServReiteracion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtServReiteracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtServReiteracion_ItemClick);
            // 
            // BtDietarioMes
            // 

            this.BtDietarioMes.Caption = "tDietarioMes";
            this.BtDietarioMes.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietarioMes.Id = 54;
            this.BtDietarioMes.ImageOptions.ImageIndex = 60;
            this.BtDietarioMes.ImageOptions.LargeImageIndex = 60;
            this.BtDietarioMes.Name = "BtDietarioMes";
            this.BtDietarioMes.Tag = "tDietarioMes";
            this.BtDietarioMes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtDietarioMes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDietarioMes_ItemClick);
            // 
            // BtPersonal
            // 
            this.BtPersonal.Caption = "tPersonal";
            this.BtPersonal.Id = 55;
            this.BtPersonal.ImageOptions.ImageIndex = 82;
            this.BtPersonal.ImageOptions.LargeImageIndex = 82;
            this.BtPersonal.Name = "BtPersonal";
            this.BtPersonal.Tag = "tPersonal";
            this.BtPersonal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPersonal_ItemClick);
            // 
            // BtEncuestasResultados
            // 
            this.BtEncuestasResultados.Caption = "tEncuestasResultados";
            this.BtEncuestasResultados.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEncuestasResultados.Id = 56;
            this.BtEncuestasResultados.ImageOptions.LargeImageIndex = 101;
            this.BtEncuestasResultados.Name = "BtEncuestasResultados";
            this.BtEncuestasResultados.Tag = "tEncuestasResultados";
            // 
            // BtEstadisticas
            // 
            this.BtEstadisticas.Caption = "tEstadisticas";
            this.BtEstadisticas.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEstadisticas.Id = 58;
            this.BtEstadisticas.ImageOptions.ImageIndex = 15;
            this.BtEstadisticas.ImageOptions.LargeImageIndex = 15;
            this.BtEstadisticas.Name = "BtEstadisticas";
            this.BtEstadisticas.Tag = "tEstadisticas";
            this.BtEstadisticas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEstadisticas_ItemClick);
            // 
            // BtPendienteDeFacturar
            // 
            this.BtPendienteDeFacturar.Caption = "tPendienteDeFacturar";
            this.BtPendienteDeFacturar.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtPendienteDeFacturar.Id = 59;
            this.BtPendienteDeFacturar.ImageOptions.ImageIndex = 70;
            this.BtPendienteDeFacturar.ImageOptions.LargeImageIndex = 70;
            this.BtPendienteDeFacturar.Name = "BtPendienteDeFacturar";
            this.BtPendienteDeFacturar.Tag = "tPendienteDeFacturar";
            this.BtPendienteDeFacturar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPendienteDeFacturar_ItemClick);
            // 
            // BtMantGeneralesCalendariosGlobales
            // 
            this.BtMantGeneralesCalendariosGlobales.Caption = "tCalendariosGlobales";
            this.BtMantGeneralesCalendariosGlobales.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtMantGeneralesCalendariosGlobales.Id = 60;
            this.BtMantGeneralesCalendariosGlobales.ImageOptions.ImageIndex = 69;
            this.BtMantGeneralesCalendariosGlobales.ImageOptions.LargeImageIndex = 69;
            this.BtMantGeneralesCalendariosGlobales.Name = "BtMantGeneralesCalendariosGlobales";
            this.BtMantGeneralesCalendariosGlobales.Tag = "tCalendariosGlobales";
            this.BtMantGeneralesCalendariosGlobales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtMantGeneralesCalendariosGlobales_ItemClick);
            // 
            // BtFacturacionEntreEmpresas
            // 
            this.BtFacturacionEntreEmpresas.Caption = "tFacturacionEntreEmpresas";
            this.BtFacturacionEntreEmpresas.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtFacturacionEntreEmpresas.Id = 61;
            this.BtFacturacionEntreEmpresas.ImageOptions.ImageIndex = 56;
            this.BtFacturacionEntreEmpresas.ImageOptions.LargeImageIndex = 56;
            this.BtFacturacionEntreEmpresas.Name = "BtFacturacionEntreEmpresas";
            this.BtFacturacionEntreEmpresas.Tag = "tFacturacionEntreEmpresas";
            this.BtFacturacionEntreEmpresas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtFacturacionEntreEmpresas_ItemClick);
            // 
            // BtEnlaceContable
            // 
            this.BtEnlaceContable.ActAsDropDown = true;
            this.BtEnlaceContable.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BtEnlaceContable.Caption = "tEnlaceContable";
            this.BtEnlaceContable.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEnlaceContable.DropDownControl = this.DropDownEnlaceContable;
            this.BtEnlaceContable.Id = 62;
            this.BtEnlaceContable.ImageOptions.ImageIndex = 47;
            this.BtEnlaceContable.ImageOptions.LargeImageIndex = 47;
            this.BtEnlaceContable.Name = "BtEnlaceContable";
            this.BtEnlaceContable.Tag = "tEnlaceContable";

            // 
            // DropDownEnlaceContable
            // 
            this.DropDownEnlaceContable.AllowRibbonQATMenu = false;
            this.DropDownEnlaceContable.Gallery.AllowFilter = false;
            this.DropDownEnlaceContable.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;

            galleryItemGroup12.Caption = "tEnlaceContable";
            galleryItem36.Caption = "tEnlaceContable";
            galleryItem36.ImageOptions.ImageIndex = 47;
            galleryItem36.Tag = "tEnlaceContable";
            galleryItem36.Value = "ENLACE_CONTABLE";
            galleryItem37.Caption = "tHistorico";
            galleryItem37.ImageOptions.ImageIndex = 29;
            galleryItem37.Tag = "tHistorico";
            galleryItem37.Value = "HISTORICO";
            galleryItemGroup12.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem36,
            galleryItem37});
            galleryItemGroup12.Tag = "tEnlaceContable";

            // 
            // DropDownEnlaceContable.Gallery
            // 
            this.DropDownEnlaceContable.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup12});
            this.DropDownEnlaceContable.Gallery.Images = this.RibbonImgLarge32;
            this.DropDownEnlaceContable.Gallery.ShowItemText = true;
            this.DropDownEnlaceContable.Gallery.SizeMode = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            this.DropDownEnlaceContable.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.DropDownEnlaceContable_GalleryItemClick);
            this.DropDownEnlaceContable.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.DropDownEnlaceContable.Name = "DropDownEnlaceContable";
            this.DropDownEnlaceContable.Ribbon = ribbonControl;
            this.DropDownEnlaceContable.ShowCaption = true;
            // 
            // BtEstadisticasServicios
            // 
            this.BtEstadisticasServicios.Caption = "tEstadisticas";
            this.BtEstadisticasServicios.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEstadisticasServicios.Id = 63;
            this.BtEstadisticasServicios.ImageOptions.ImageIndex = 15;
            this.BtEstadisticasServicios.ImageOptions.LargeImageIndex = 15;
            this.BtEstadisticasServicios.Name = "BtEstadisticasServicios";
            this.BtEstadisticasServicios.Tag = "tEstadisticas";
            this.BtEstadisticasServicios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEstadisticasServicios_ItemClick);
            //
            // BtEstadisticasComercial
            //
            this.BtEstadisticasComercial.Caption = "tEstadisticas";
            this.BtEstadisticasComercial.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEstadisticasComercial.Id = 64;
            this.BtEstadisticasComercial.ImageOptions.LargeImageIndex = 68;
            this.BtEstadisticasComercial.Name = "BtEstadisticasComercial";
            this.BtEstadisticasComercial.Tag = "tEstadisticas";
            // 
            // BtEstadisticasFacturacion
            // 
            this.BtEstadisticasFacturacion.Caption = "tEstadisticas";
            this.BtEstadisticasFacturacion.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEstadisticasFacturacion.Id = 65;
            this.BtEstadisticasFacturacion.ImageOptions.ImageIndex = 15;
            this.BtEstadisticasFacturacion.ImageOptions.LargeImageIndex = 15;
            this.BtEstadisticasFacturacion.Name = "BtEstadisticasFacturacion";
            this.BtEstadisticasFacturacion.Tag = "tEstadisticas";
            this.BtEstadisticasFacturacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEstadisticasFacturacion_ItemClick);
            // 
            // BtEstadisticasDietas
            // 
            this.BtEstadisticasDietas.Caption = "tEstadisticas";
            this.BtEstadisticasDietas.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEstadisticasDietas.Id = 66;
            this.BtEstadisticasDietas.ImageOptions.ImageIndex = 15;
            this.BtEstadisticasDietas.ImageOptions.LargeImageIndex = 15;
            this.BtEstadisticasDietas.Name = "BtEstadisticasDietas";
            this.BtEstadisticasDietas.Tag = "tEstadisticas";
            this.BtEstadisticasDietas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEstadisticasDietas_ItemClick);
            //
            // BtEstadisticasGastos
            //
            this.BtEstadisticasGastos.Caption = "tEstadisticas";
            this.BtEstadisticasGastos.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEstadisticasGastos.Id = 67;
            this.BtEstadisticasGastos.ImageOptions.LargeImageIndex = 68;
            this.BtEstadisticasGastos.Name = "BtEstadisticasGastos";
            this.BtEstadisticasGastos.Tag = "tEstadisticas";
            // 
            // BtEstadisticasTAller
            // 
            this.BtEstadisticasTAller.Caption = "tEstadisticas";
            this.BtEstadisticasTAller.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEstadisticasTAller.Id = 68;
            this.BtEstadisticasTAller.ImageOptions.ImageIndex = 15;
            this.BtEstadisticasTAller.ImageOptions.LargeImageIndex = 15;
            this.BtEstadisticasTAller.Name = "BtEstadisticasTAller";
            this.BtEstadisticasTAller.Tag = "tEstadisticas";
            this.BtEstadisticasTAller.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEstadisticasTAller_ItemClick);
            // 
            // BtSQL
            // 
            this.BtSQL.Caption = "tSQL";
            this.BtSQL.Id = 69;
            this.BtSQL.ImageOptions.ImageIndex = 76;
            this.BtSQL.ImageOptions.LargeImageIndex = 76;
            this.BtSQL.Name = "BtSQL";
            this.BtSQL.Tag = "tSQL";
            this.BtSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtSQL_ItemClick);
            // 
            // BtLogsLogins
            // 
            this.BtLogsLogins.Caption = "tUltimosAccesos";
            this.BtLogsLogins.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtLogsLogins.Id = 72;
            this.BtLogsLogins.ImageOptions.ImageIndex = 78;
            this.BtLogsLogins.ImageOptions.LargeImageIndex = 78;
            this.BtLogsLogins.Name = "BtLogsLogins";
            this.BtLogsLogins.Tag = "tUltimosAccesos";
            this.BtLogsLogins.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtLogsLogins_ItemClick);
            // 
            // BtTarifasAsignacionMasiva
            // 
            this.BtTarifasAsignacionMasiva.Caption = "tAsignacionMasiva";
            this.BtTarifasAsignacionMasiva.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTarifasAsignacionMasiva.Id = 73;
            this.BtTarifasAsignacionMasiva.ImageOptions.ImageIndex = 14;
            this.BtTarifasAsignacionMasiva.ImageOptions.LargeImageIndex = 14;
            this.BtTarifasAsignacionMasiva.Name = "BtTarifasAsignacionMasiva";
            this.BtTarifasAsignacionMasiva.Tag = "tAsignacionMasiva";
            this.BtTarifasAsignacionMasiva.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtTarifasAsignacionMasiva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTarifasAsignacionMasiva_ItemClick);
            // 
            // BtDocumentacion
            // 
            this.BtDocumentacion.Caption = "tDocumentacion";
            this.BtDocumentacion.Id = 77;
            this.BtDocumentacion.ImageOptions.ImageIndex = 46;
            this.BtDocumentacion.ImageOptions.LargeImageIndex = 46;
            this.BtDocumentacion.Name = "BtDocumentacion";
            this.BtDocumentacion.Tag = "tDocumentacion";
            this.BtDocumentacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDocumentacion_ItemClick);
            // 
            // BtGastosEstadisticas
            // 
            this.BtGastosEstadisticas.Caption = "tEstadisticas";
            this.BtGastosEstadisticas.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtGastosEstadisticas.Id = 78;
            this.BtGastosEstadisticas.ImageOptions.ImageIndex = 15;
            this.BtGastosEstadisticas.ImageOptions.LargeImageIndex = 15;
            this.BtGastosEstadisticas.Name = "BtGastosEstadisticas";
            this.BtGastosEstadisticas.Tag = "tEstadisticas";
            this.BtGastosEstadisticas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtGastosEstadisticas_ItemClick);
            //
            // BtComercialEstadisticas
            //
            this.BtComercialEstadisticas.Caption = "tEstadisticas";
            this.BtComercialEstadisticas.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtComercialEstadisticas.Id = 79;
            this.BtComercialEstadisticas.ImageOptions.ImageIndex = 15;
            this.BtComercialEstadisticas.ImageOptions.LargeImageIndex = 15;
            this.BtComercialEstadisticas.Name = "BtComercialEstadisticas";
            this.BtComercialEstadisticas.Tag = "tEstadisticas";
        }
    }
}
