using System;
namespace Capa_Presentacion {
    public partial class Frm_Main : DevExpress.XtraBars.Ribbon.RibbonForm {
        private void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem5 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem6 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem7 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem8 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem9 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem10 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem11 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem12 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem13 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem14 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem15 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem16 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem17 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            this.BtComercialEstadisticas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtComercialEstadisticas_ItemClick);
            // 
            // BtAsignacionMasivaDietas
            // 
            this.BtAsignacionMasivaDietas.Caption = "tAsignacionMasiva";
            this.BtAsignacionMasivaDietas.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtAsignacionMasivaDietas.Id = 80;
            this.BtAsignacionMasivaDietas.ImageOptions.ImageIndex = 2;
            this.BtAsignacionMasivaDietas.ImageOptions.LargeImageIndex = 2;
            this.BtAsignacionMasivaDietas.Name = "BtAsignacionMasivaDietas";
            this.BtAsignacionMasivaDietas.Tag = "tAsignacionMasiva";
            this.BtAsignacionMasivaDietas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtAsignacionMasivaDietas_ItemClick);
            // 
            // BtBeneficioColaborador
            // 
            this.BtBeneficioColaborador.Caption = "tBeneficio";
            this.BtBeneficioColaborador.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtBeneficioColaborador.Id = 81;
            this.BtBeneficioColaborador.ImageOptions.ImageIndex = 40;
            this.BtBeneficioColaborador.ImageOptions.LargeImageIndex = 40;
            this.BtBeneficioColaborador.Name = "BtBeneficioColaborador";
            this.BtBeneficioColaborador.Tag = "tBeneficio";
            this.BtBeneficioColaborador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtBeneficioColaborador_ItemClick);
            // 
            // BtGenerarDietas
            // 
            this.BtGenerarDietas.Caption = "tGenerarDietas";
            this.BtGenerarDietas.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtGenerarDietas.Id = 82;
            this.BtGenerarDietas.ImageOptions.ImageIndex = 1;
            this.BtGenerarDietas.ImageOptions.LargeImageIndex = 1;
            this.BtGenerarDietas.Name = "BtGenerarDietas";
            this.BtGenerarDietas.Tag = "tGenerarDietas";
            this.BtGenerarDietas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtGenerarDietas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtGenerarDietas_ItemClick);
            // 
            // BtLogsAccesos
            // 
            this.BtLogsAccesos.Caption = "Logs Accesos";
            this.BtLogsAccesos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtLogsAccesos.Id = 83;
            this.BtLogsAccesos.ImageOptions.ImageIndex = 96;
            this.BtLogsAccesos.ImageOptions.LargeImageIndex = 96;
            this.BtLogsAccesos.Name = "BtLogsAccesos";
            this.BtLogsAccesos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtLogsAccesos_ItemClick);
            // 
            // BtEnlaceOficinaVirtual
            // 
            this.BtEnlaceOficinaVirtual.Caption = "tOficinaVirtual";
            this.BtEnlaceOficinaVirtual.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEnlaceOficinaVirtual.Id = 84;
            this.BtEnlaceOficinaVirtual.ImageOptions.ImageIndex = 96;
            this.BtEnlaceOficinaVirtual.ImageOptions.LargeImageIndex = 96;
            this.BtEnlaceOficinaVirtual.Name = "BtEnlaceOficinaVirtual";
            this.BtEnlaceOficinaVirtual.Tag = "tOficinaVirtual";
            this.BtEnlaceOficinaVirtual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEnlaceOficinaVirtual_ItemClick);
            // 
            // BtVolcanoTOUCH
            // 
            this.BtVolcanoTOUCH.Caption = "Volcano TOUCH";
            this.BtVolcanoTOUCH.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtVolcanoTOUCH.Id = 86;
            this.BtVolcanoTOUCH.ImageOptions.ImageIndex = 96;
            this.BtVolcanoTOUCH.ImageOptions.LargeImageIndex = 96;
            this.BtVolcanoTOUCH.Name = "BtVolcanoTOUCH";
            this.BtVolcanoTOUCH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtVolcanoTOUCH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtVolcanoTOUCH_ItemClick);
            // 
            // BtConfirmacionDietas
            // 
            this.BtConfirmacionDietas.Caption = "tConfirmacionDietas";
            this.BtConfirmacionDietas.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtConfirmacionDietas.Id = 87;
            this.BtConfirmacionDietas.ImageOptions.ImageIndex = 59;
            this.BtConfirmacionDietas.ImageOptions.LargeImageIndex = 59;
            this.BtConfirmacionDietas.Name = "BtConfirmacionDietas";
            this.BtConfirmacionDietas.Tag = "tConfirmacionDietas";
            this.BtConfirmacionDietas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtConfirmacionDietas_ItemClick);
            // 
            // BtDietarioEntradaSalida
            // 
            this.BtDietarioEntradaSalida.Caption = "tDietario";
            this.BtDietarioEntradaSalida.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietarioEntradaSalida.Id = 88;
            this.BtDietarioEntradaSalida.ImageOptions.ImageIndex = 92;
            this.BtDietarioEntradaSalida.ImageOptions.LargeImageIndex = 92;
            this.BtDietarioEntradaSalida.Name = "BtDietarioEntradaSalida";
            this.BtDietarioEntradaSalida.Tag = "tDietario";
            this.BtDietarioEntradaSalida.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtDietarioEntradaSalida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDietarioEntradaSalida_ItemClick);
            // 
            // BtModulos
            // 
            this.BtModulos.Caption = "Módulos";
            this.BtModulos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtModulos.Id = 90;
            this.BtModulos.ImageOptions.ImageIndex = 59;
            this.BtModulos.ImageOptions.LargeImageIndex = 59;
            this.BtModulos.Name = "BtModulos";
            this.BtModulos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtModulos_ItemClick);
            // 
            // BtCierreServicios
            // 
            this.BtCierreServicios.Caption = "tCierreServicios";
            this.BtCierreServicios.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtCierreServicios.Id = 91;
            this.BtCierreServicios.ImageOptions.ImageIndex = 80;
            this.BtCierreServicios.ImageOptions.LargeImageIndex = 80;
            this.BtCierreServicios.Name = "BtCierreServicios";
            this.BtCierreServicios.Tag = "tCierreServicios";
            this.BtCierreServicios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtCierreServicios_ItemClick);
            // 
            // BtEncuestasMedias
            // 
            this.BtEncuestasMedias.Caption = "tMediasDeSatisfaccion";
            this.BtEncuestasMedias.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEncuestasMedias.Id = 92;
            this.BtEncuestasMedias.ImageOptions.LargeImageIndex = 120;
            this.BtEncuestasMedias.Name = "BtEncuestasMedias";
            this.BtEncuestasMedias.Tag = "tMediasDeSatisfaccion";
            // 
            // BtSoporteTeamViewer
            // 
            this.BtSoporteTeamViewer.Caption = "tSoporteRemoto";
            this.BtSoporteTeamViewer.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtSoporteTeamViewer.Id = 94;
            this.BtSoporteTeamViewer.ImageOptions.ImageIndex = 23;
            this.BtSoporteTeamViewer.ImageOptions.LargeImageIndex = 23;
            this.BtSoporteTeamViewer.Name = "BtSoporteTeamViewer";
            this.BtSoporteTeamViewer.Tag = "tSoporteRemoto";
            this.BtSoporteTeamViewer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtSoporteTeamViewer_ItemClick);
            // 
            // BtDietarioOnTime
            // 
            this.BtDietarioOnTime.Caption = "tEstadoServicios";
            this.BtDietarioOnTime.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietarioOnTime.Id = 95;
            this.BtDietarioOnTime.ImageOptions.ImageIndex = 96;
            this.BtDietarioOnTime.ImageOptions.LargeImageIndex = 96;
            this.BtDietarioOnTime.Name = "BtDietarioOnTime";
            this.BtDietarioOnTime.Tag = "tEstadoServicios";
            this.BtDietarioOnTime.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtDietarioOnTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDietarioOnTime_ItemClick);
            // 
            // BtChangelog
            // 
            this.BtChangelog.Caption = "tCambiosVersion";
            this.BtChangelog.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtChangelog.Id = 96;
            this.BtChangelog.ImageOptions.ImageIndex = 26;
            this.BtChangelog.ImageOptions.LargeImageIndex = 26;
            this.BtChangelog.Name = "BtChangelog";
            this.BtChangelog.Tag = "tCambiosVersion";
            this.BtChangelog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtChangelog_ItemClick);
            // 
            // BtVehiculoTipo
            // 
            this.BtVehiculoTipo.Caption = "tTipoVehiculo";
            this.BtVehiculoTipo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtVehiculoTipo.Id = 98;
            this.BtVehiculoTipo.ImageOptions.ImageIndex = 65;
            this.BtVehiculoTipo.ImageOptions.LargeImageIndex = 65;
            this.BtVehiculoTipo.Name = "BtVehiculoTipo";
            this.BtVehiculoTipo.Tag = "tTipoVehiculo";
            this.BtVehiculoTipo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtVehiculoTipo_ItemClick);
            // 
            // BtSpeedTest
            // 
            this.BtSpeedTest.Caption = "SpeedTest";
            this.BtSpeedTest.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtSpeedTest.Id = 99;
            this.BtSpeedTest.ImageOptions.ImageIndex = 93;
            this.BtSpeedTest.ImageOptions.LargeImageIndex = 93;
            this.BtSpeedTest.Name = "BtSpeedTest";
            this.BtSpeedTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtSpeedTest_ItemClick);
            // 
            // BtAuditoria
            // 
            this.BtAuditoria.Caption = "tAuditoria";
            this.BtAuditoria.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtAuditoria.Id = 100;
            this.BtAuditoria.ImageOptions.ImageIndex = 48;
            this.BtAuditoria.ImageOptions.LargeImageIndex = 48;
            this.BtAuditoria.Name = "BtAuditoria";
            this.BtAuditoria.Tag = "tAuditoria";
            this.BtAuditoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtAuditoria_ItemClick);
            // 
            // BtPasoPorParada
            // 
            this.BtPasoPorParada.Caption = "tPuntualidadParadas";
            this.BtPasoPorParada.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtPasoPorParada.Id = 101;
            this.BtPasoPorParada.ImageOptions.LargeImageIndex = 25;
            this.BtPasoPorParada.Name = "BtPasoPorParada";
            this.BtPasoPorParada.Tag = "tPuntualidadParadas";
            this.BtPasoPorParada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPasoPorParada_ItemClick);
            // 
            // BtListadoAsistencia
            // 
            this.BtListadoAsistencia.Caption = "tListadoAsistencia";
            this.BtListadoAsistencia.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtListadoAsistencia.Id = 102;
            this.BtListadoAsistencia.ImageOptions.LargeImageIndex = 16;
            this.BtListadoAsistencia.Name = "BtListadoAsistencia";
            this.BtListadoAsistencia.Tag = "tListadoAsistencia";
            this.BtListadoAsistencia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtListadoAsistencia_ItemClick);
            // 
            // BtEncuestasEnvio
            // 
            this.BtEncuestasEnvio.Caption = "tEnvio";
            this.BtEncuestasEnvio.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEncuestasEnvio.Id = 103;
            this.BtEncuestasEnvio.ImageOptions.LargeImageIndex = 122;
            this.BtEncuestasEnvio.Name = "BtEncuestasEnvio";
            this.BtEncuestasEnvio.Tag = "tEnvio";
            // 
            // BtReclamacion
            // 
            this.BtReclamacion.Caption = "tReclamaciones";
            this.BtReclamacion.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtReclamacion.Id = 105;
            this.BtReclamacion.ImageOptions.LargeImageIndex = 48;
            this.BtReclamacion.Name = "BtReclamacion";
            this.BtReclamacion.Tag = "tReclamaciones";
            this.BtReclamacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtReclamacion_ItemClick);
            // 
            // BtTextosReclamaciones
            // 
            this.BtTextosReclamaciones.Caption = "tTextosPredefinidos";
            this.BtTextosReclamaciones.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTextosReclamaciones.Id = 106;
            this.BtTextosReclamaciones.ImageOptions.LargeImageIndex = 39;
            this.BtTextosReclamaciones.Name = "BtTextosReclamaciones";
            this.BtTextosReclamaciones.Tag = "tTextosPredefinidos";
            this.BtTextosReclamaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTextosReclamaciones_ItemClick);
            // 
            // BtInformeFinServicio
            // 
            this.BtInformeFinServicio.Caption = "tFinDeServicio";
            this.BtInformeFinServicio.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtInformeFinServicio.Id = 107;
            this.BtInformeFinServicio.ImageOptions.LargeImageIndex = 82;
            this.BtInformeFinServicio.Name = "BtInformeFinServicio";
            this.BtInformeFinServicio.Tag = "tFinDeServicio";
            this.BtInformeFinServicio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtInformeFinServicio_ItemClick);
            // 
            // BtEstadisticasReclamaciones
            // 
            this.BtEstadisticasReclamaciones.Caption = "tEstadisticas";
            this.BtEstadisticasReclamaciones.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEstadisticasReclamaciones.Id = 108;
            this.BtEstadisticasReclamaciones.ImageOptions.LargeImageIndex = 68;
            this.BtEstadisticasReclamaciones.Name = "BtEstadisticasReclamaciones";
            this.BtEstadisticasReclamaciones.Tag = "tEstadisticas";
            this.BtEstadisticasReclamaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEstadisticasReclamaciones_ItemClick);
            // 
            // btMantenimientoSpain01
            // 
            this.btMantenimientoSpain01.Caption = "Spain01";
            this.btMantenimientoSpain01.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btMantenimientoSpain01.Id = 109;
            this.btMantenimientoSpain01.ImageOptions.ImageIndex = 27;
            this.btMantenimientoSpain01.ImageOptions.LargeImageIndex = 27;
            this.btMantenimientoSpain01.Name = "btMantenimientoSpain01";
            this.btMantenimientoSpain01.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btMantenimientoSpain01_ItemClick);
            // 
            // btMantenimientoTelberen
            // 
            this.btMantenimientoTelberen.Caption = "Spain02";
            this.btMantenimientoTelberen.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btMantenimientoTelberen.Id = 110;
            this.btMantenimientoTelberen.ImageOptions.ImageIndex = 27;
            this.btMantenimientoTelberen.ImageOptions.LargeImageIndex = 27;
            this.btMantenimientoTelberen.Name = "btMantenimientoTelberen";
            this.btMantenimientoTelberen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btMantenimientoTelberen_ItemClick);
            // 
            // btMantenimientoTorrivik
            // 
            this.btMantenimientoTorrivik.Caption = "Spain03";
            this.btMantenimientoTorrivik.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btMantenimientoTorrivik.Id = 111;
            this.btMantenimientoTorrivik.ImageOptions.ImageIndex = 27;
            this.btMantenimientoTorrivik.ImageOptions.LargeImageIndex = 27;
            this.btMantenimientoTorrivik.Name = "btMantenimientoTorrivik";
            this.btMantenimientoTorrivik.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btMantenimientoTorrivik_ItemClick);
            // 
            // btMantenimientoDemo
            // 
            this.btMantenimientoDemo.Caption = "Demo";
            this.btMantenimientoDemo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btMantenimientoDemo.Id = 112;
            this.btMantenimientoDemo.ImageOptions.ImageIndex = 27;
            this.btMantenimientoDemo.ImageOptions.LargeImageIndex = 27;
            this.btMantenimientoDemo.Name = "btMantenimientoDemo";
            this.btMantenimientoDemo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btMantenimientoDemo_ItemClick);
            // 
            // BtCambioEmpresa
            // 
            this.BtCambioEmpresa.Caption = "Cambiar de empresa activa";
            this.BtCambioEmpresa.Id = 113;
            this.BtCambioEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCambioEmpresa.ImageOptions.Image")));
            this.BtCambioEmpresa.Name = "BtCambioEmpresa";
            this.BtCambioEmpresa.Tag = "tCambiarDeEmpresa";
            this.BtCambioEmpresa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtCambioEmpresa_ItemClick);
            // 
            // BtCobrosOnline
            // 
            this.BtCobrosOnline.Caption = "tCobrosOnline";
            this.BtCobrosOnline.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtCobrosOnline.Id = 114;
            this.BtCobrosOnline.ImageOptions.ImageIndex = 8;
            this.BtCobrosOnline.ImageOptions.LargeImageIndex = 8;
            this.BtCobrosOnline.Name = "BtCobrosOnline";
            this.BtCobrosOnline.Tag = "tCobrosOnline";
            this.BtCobrosOnline.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtCobrosOnline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtCobrosOnline_ItemClick);
            // 
            // BtRestaurarColumnas
            // 
            this.BtRestaurarColumnas.Caption = "tRestaurarColumnas";
            this.BtRestaurarColumnas.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtRestaurarColumnas.Id = 115;
            this.BtRestaurarColumnas.ImageOptions.ImageIndex = 7;
            this.BtRestaurarColumnas.ImageOptions.LargeImageIndex = 7;
            this.BtRestaurarColumnas.Name = "BtRestaurarColumnas";
            this.BtRestaurarColumnas.Tag = "tRestaurarColumnas";
            this.BtRestaurarColumnas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtRestaurarColumnas_ItemClick);
            // 
            // BtRepartoCobros
            // 
            this.BtRepartoCobros.Caption = "tRepartirCobros";
            this.BtRepartoCobros.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtRepartoCobros.Id = 116;
            this.BtRepartoCobros.ImageOptions.ImageIndex = 47;
            this.BtRepartoCobros.ImageOptions.LargeImageIndex = 47;
            this.BtRepartoCobros.Name = "BtRepartoCobros";
            this.BtRepartoCobros.Tag = "tRepartirCobros";
            this.BtRepartoCobros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtRepartoCobros_ItemClick);
            // 
            // BtnRecursosRestantes
            // 
            this.BtnRecursosRestantes.Caption = "Traducciones";
            this.BtnRecursosRestantes.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnRecursosRestantes.Id = 117;
            this.BtnRecursosRestantes.ImageOptions.ImageIndex = 23;
            this.BtnRecursosRestantes.ImageOptions.LargeImageIndex = 23;
            this.BtnRecursosRestantes.Name = "BtnRecursosRestantes";
            this.BtnRecursosRestantes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRecursosRestantes_ItemClick);
            // 
            // BtRutaLargoRecorrido
            // 
            this.BtRutaLargoRecorrido.Caption = "tLargoRecorrido";
            this.BtRutaLargoRecorrido.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtRutaLargoRecorrido.Id = 118;
            this.BtRutaLargoRecorrido.ImageOptions.ImageIndex = 38;
            this.BtRutaLargoRecorrido.ImageOptions.LargeImageIndex = 38;
            this.BtRutaLargoRecorrido.Name = "BtRutaLargoRecorrido";
            this.BtRutaLargoRecorrido.Tag = "tLargoRecorrido";
            this.BtRutaLargoRecorrido.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtRutaLargoRecorrido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtRutaLargoRecorrido_ItemClick);
            // 
            // BtConfirmacionGastos
            // 
            this.BtConfirmacionGastos.Caption = "tConfirmacionGastos";
            this.BtConfirmacionGastos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtConfirmacionGastos.Id = 119;
            this.BtConfirmacionGastos.ImageOptions.ImageIndex = 0;
            this.BtConfirmacionGastos.ImageOptions.LargeImageIndex = 0;
            this.BtConfirmacionGastos.Name = "BtConfirmacionGastos";
            this.BtConfirmacionGastos.Tag = "tConfirmacionGastos";
            this.BtConfirmacionGastos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtConfirmacionGastos_ItemClick);
            // 
            // BtEstadoVersiones
            // 
            this.BtEstadoVersiones.Caption = "Versiones";
            this.BtEstadoVersiones.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEstadoVersiones.Id = 120;
            this.BtEstadoVersiones.ImageOptions.ImageIndex = 39;
            this.BtEstadoVersiones.ImageOptions.LargeImageIndex = 39;
            this.BtEstadoVersiones.Name = "BtEstadoVersiones";
            this.BtEstadoVersiones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEstadoVersiones_ItemClick);
            // 
            // BtReclamaciones
            // 
            this.BtReclamaciones.ActAsDropDown = true;
            this.BtReclamaciones.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BtReclamaciones.Caption = "tReclamaciones";
            this.BtReclamaciones.DropDownControl = this.DropDownReclamaciones;
            this.BtReclamaciones.Id = 121;
            this.BtReclamaciones.ImageOptions.ImageIndex = 28;
            this.BtReclamaciones.ImageOptions.LargeImageIndex = 28;
            this.BtReclamaciones.Name = "BtReclamaciones";
            this.BtReclamaciones.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtReclamaciones.Tag = "tReclamaciones";
            // 
            // DropDownReclamaciones
            // 
            this.DropDownReclamaciones.AllowRibbonQATMenu = false;
            this.DropDownReclamaciones.Gallery.AllowFilter = false;
            this.DropDownReclamaciones.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
            galleryItemGroup1.Caption = "tReclamacionesClientes";
            galleryItem1.Caption = "tTipoReclamacion";
            galleryItem1.ImageOptions.ImageIndex = 9;
            galleryItem1.Tag = "tTipoReclamacion";
            galleryItem1.Value = "TIPO_RECLAMACION";
            galleryItem2.Caption = "tTextosPredefinidos";
            galleryItem2.ImageOptions.ImageIndex = 5;
            galleryItem2.Tag = "tTextosPredefinidos";
            galleryItem2.Value = "TEXTOS_PREDEFINIDOS";
            galleryItem3.Caption = "tReclamaciones";
            galleryItem3.ImageOptions.ImageIndex = 64;
            galleryItem3.Tag = "tReclamaciones";
            galleryItem3.Value = "RECLAMACIONES";
            galleryItem4.Caption = "tEstadisticas";
            galleryItem4.ImageOptions.ImageIndex = 15;
            galleryItem4.Tag = "tEstadisticas";
            galleryItem4.Value = "ESTADISTICAS";
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1,
            galleryItem2,
            galleryItem3,
            galleryItem4});
            galleryItemGroup1.Tag = "tReclamacionesClientes";
            galleryItemGroup2.Caption = "tObjetosPerdidos";
            galleryItem5.Caption = "tObjetoPerdido";
            galleryItem5.ImageOptions.ImageIndex = 51;
            galleryItem5.Tag = "tObjetosPerdidos";
            galleryItem5.Value = "OBJETO_PERDIDO";
            galleryItem6.Caption = "tReclamaciones";
            galleryItem6.ImageOptions.ImageIndex = 79;
            galleryItem6.Tag = "tReclamaciones";
            galleryItem6.Value = "OBJETO_PERDIDO_RECLAMACION";
            galleryItem7.Caption = "tLocalizar";
            galleryItem7.ImageOptions.ImageIndex = 96;
            galleryItem7.Tag = "tLocalizar";
            galleryItem7.Value = "OBJETO_PERDIDO_LOCALIZAR";
            galleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem5,
            galleryItem6,
            galleryItem7});
            galleryItemGroup2.Tag = "tObjetosPerdidos";
            galleryItemGroup3.Caption = "tReclamacionesPasajeros";
            galleryItem8.Caption = "tReclamaciones";
            galleryItem8.ImageOptions.ImageIndex = 64;
            galleryItem8.Tag = "tReclamaciones";
            galleryItem8.Value = "RECLAMACIONES_PASAJEROS";
            galleryItemGroup3.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem8});
            galleryItemGroup3.Tag = "tReclamacionesPasajeros";
            this.DropDownReclamaciones.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1,
            galleryItemGroup2,
            galleryItemGroup3});
            this.DropDownReclamaciones.Gallery.Images = this.RibbonImgLarge32;
            this.DropDownReclamaciones.Gallery.ShowItemText = true;
            this.DropDownReclamaciones.Gallery.SizeMode = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
            this.DropDownReclamaciones.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.DropDownReclamaciones.Name = "DropDownReclamaciones";
            this.DropDownReclamaciones.Ribbon = this.ribbonControl;
            this.DropDownReclamaciones.ShowCaption = true;
            this.DropDownReclamaciones.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.DropDownReclamaciones_GalleryItemClick);
            // 
            // BtExportaciones
            // 
            this.BtExportaciones.Caption = "tExportaciones";
            this.BtExportaciones.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtExportaciones.Id = 122;
            this.BtExportaciones.ImageOptions.ImageIndex = 33;
            this.BtExportaciones.ImageOptions.LargeImageIndex = 33;
            this.BtExportaciones.Name = "BtExportaciones";
            this.BtExportaciones.Tag = "tExportaciones";
            this.BtExportaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtExportaciones_ItemClick);
            // 
            // BtLiquidarGastos
            // 
            this.BtLiquidarGastos.Caption = "tLiquidacion";
            this.BtLiquidarGastos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtLiquidarGastos.Id = 123;
            this.BtLiquidarGastos.ImageOptions.ImageIndex = 30;
            this.BtLiquidarGastos.ImageOptions.LargeImageIndex = 30;
            this.BtLiquidarGastos.Name = "BtLiquidarGastos";
            this.BtLiquidarGastos.Tag = "tLiquidacion";
            this.BtLiquidarGastos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtLiquidarGastos_ItemClick);
            // 
            // BtComprobarRegistroHorario
            // 
            this.BtComprobarRegistroHorario.Caption = "tRegistroHorario";
            this.BtComprobarRegistroHorario.Id = 124;
            this.BtComprobarRegistroHorario.ImageOptions.ImageIndex = 21;
            this.BtComprobarRegistroHorario.ImageOptions.LargeImageIndex = 21;
            this.BtComprobarRegistroHorario.Name = "BtComprobarRegistroHorario";
            this.BtComprobarRegistroHorario.Tag = "tRegistroHorario";
            this.BtComprobarRegistroHorario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtComprobarRegistroHorario_ItemClick);
            // 
            // BtPedidos
            // 
            this.BtPedidos.Caption = "tPedidos";
            this.BtPedidos.Id = 125;
            this.BtPedidos.ImageOptions.ImageIndex = 71;
            this.BtPedidos.ImageOptions.LargeImageIndex = 71;
            this.BtPedidos.Name = "BtPedidos";
            this.BtPedidos.Tag = "tPedidos";
            this.BtPedidos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPedidos_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "barButtonItem15";
            this.barButtonItem15.Id = 126;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "barButtonItem16";
            this.barButtonItem16.Id = 127;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // btMantenimientoSpain04
            // 
            this.btMantenimientoSpain04.Caption = "Spain04";
            this.btMantenimientoSpain04.Id = 130;
            this.btMantenimientoSpain04.ImageOptions.ImageIndex = 27;
            this.btMantenimientoSpain04.ImageOptions.LargeImageIndex = 27;
            this.btMantenimientoSpain04.Name = "btMantenimientoSpain04";
            this.btMantenimientoSpain04.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btMantenimientoSpain04_ItemClick);
            // 
            // btMantenimientoSpain05
            // 
            this.btMantenimientoSpain05.Caption = "Spain05";
            this.btMantenimientoSpain05.Id = 131;
            this.btMantenimientoSpain05.ImageOptions.ImageIndex = 27;
            this.btMantenimientoSpain05.ImageOptions.LargeImageIndex = 27;
            this.btMantenimientoSpain05.Name = "btMantenimientoSpain05";
            this.btMantenimientoSpain05.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btMantenimientoSpain05_ItemClick);
            // 
            // BtAltaCompanyFormaciones
            // 
            this.BtAltaCompanyFormaciones.Caption = "Alta Company FORMACION";
            this.BtAltaCompanyFormaciones.Id = 133;
            this.BtAltaCompanyFormaciones.ImageOptions.ImageIndex = 77;
            this.BtAltaCompanyFormaciones.ImageOptions.LargeImageIndex = 77;
            this.BtAltaCompanyFormaciones.Name = "BtAltaCompanyFormaciones";
            this.BtAltaCompanyFormaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtAltaCompanyFormaciones_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "barButtonItem17";
            this.barButtonItem17.Id = 134;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // BtTallerDietario
            // 
            this.BtTallerDietario.Caption = "tTrafico";
            this.BtTallerDietario.Id = 135;
            this.BtTallerDietario.ImageOptions.ImageIndex = 69;
            this.BtTallerDietario.ImageOptions.LargeImageIndex = 69;
            this.BtTallerDietario.Name = "BtTallerDietario";
            this.BtTallerDietario.Tag = "tTrafico";
            this.BtTallerDietario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTallerDietario_ItemClick);
            // 
            // BtIngresosVSGastos
            // 
            this.BtIngresosVSGastos.Caption = "tIngresosVSGastos";
            this.BtIngresosVSGastos.Id = 137;
            this.BtIngresosVSGastos.ImageOptions.ImageIndex = 18;
            this.BtIngresosVSGastos.ImageOptions.LargeImageIndex = 18;
            this.BtIngresosVSGastos.Name = "BtIngresosVSGastos";
            this.BtIngresosVSGastos.Tag = "tIngresosVSGastos";
            this.BtIngresosVSGastos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtIngresosVSGastos_ItemClick);
            // 
            // BtMisFacturas
            // 
            this.BtMisFacturas.Caption = "tMisFacturas";
            this.BtMisFacturas.Id = 138;
            this.BtMisFacturas.ImageOptions.ImageIndex = 16;
            this.BtMisFacturas.ImageOptions.LargeImageIndex = 16;
            this.BtMisFacturas.Name = "BtMisFacturas";
            this.BtMisFacturas.Tag = "tMisFacturas";
            this.BtMisFacturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtMisFacturas_ItemClick);
            // 
            // BtVolcanoEnRuta
            // 
            this.BtVolcanoEnRuta.Caption = "tEnRuta";
            this.BtVolcanoEnRuta.Id = 139;
            this.BtVolcanoEnRuta.ImageOptions.ImageIndex = 50;
            this.BtVolcanoEnRuta.ImageOptions.LargeImageIndex = 50;
            this.BtVolcanoEnRuta.Name = "BtVolcanoEnRuta";
            this.BtVolcanoEnRuta.Tag = "tEnRuta";
            this.BtVolcanoEnRuta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtVolcanoEnRuta_ItemClick);
            // 
            // BtObjetoPerdido
            // 
            this.BtObjetoPerdido.Caption = "tObjetoPerdido";
            this.BtObjetoPerdido.Id = 140;
            this.BtObjetoPerdido.ImageOptions.LargeImageIndex = 194;
            this.BtObjetoPerdido.Name = "BtObjetoPerdido";
            this.BtObjetoPerdido.Tag = "tObjetoPerdido";
            // 
            // BtObjetoPerdidoReclamacion
            // 
            this.BtObjetoPerdidoReclamacion.Caption = "tObjetoPerdidoReclamacion";
            this.BtObjetoPerdidoReclamacion.Id = 141;
            this.BtObjetoPerdidoReclamacion.ImageOptions.LargeImageIndex = 195;
            this.BtObjetoPerdidoReclamacion.Name = "BtObjetoPerdidoReclamacion";
            this.BtObjetoPerdidoReclamacion.Tag = "tObjetoPerdidoReclamacion";
            // 
            // BtVolcanoFinder
            // 
            this.BtVolcanoFinder.Caption = "tEnviarLocalizacion";
            this.BtVolcanoFinder.Id = 142;
            this.BtVolcanoFinder.ImageOptions.ImageIndex = 73;
            this.BtVolcanoFinder.ImageOptions.LargeImageIndex = 73;
            this.BtVolcanoFinder.Name = "BtVolcanoFinder";
            this.BtVolcanoFinder.Tag = "tEnviarLocalizacion";
            this.BtVolcanoFinder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtVolcanoFinder_ItemClick);
            // 
            // BtVolcanoAlarm
            // 
            this.BtVolcanoAlarm.Caption = "tConfiguracion";
            this.BtVolcanoAlarm.Id = 144;
            this.BtVolcanoAlarm.ImageOptions.ImageIndex = 6;
            this.BtVolcanoAlarm.ImageOptions.LargeImageIndex = 6;
            this.BtVolcanoAlarm.Name = "BtVolcanoAlarm";
            this.BtVolcanoAlarm.Tag = "tConfiguracion";
            this.BtVolcanoAlarm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtVolcanoAlarm_ItemClick);
            // 
            // BtEstadoServicios
            // 
            this.BtEstadoServicios.Caption = "tEstados";
            this.BtEstadoServicios.Id = 143;
            this.BtEstadoServicios.ImageOptions.ImageIndex = 96;
            this.BtEstadoServicios.ImageOptions.LargeImageIndex = 96;
            this.BtEstadoServicios.Name = "BtEstadoServicios";
            this.BtEstadoServicios.Tag = "tEstados";
            this.BtEstadoServicios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEstadoServicios_ItemClick);
            // 
            // BtPlantillasComerciales
            // 
            this.BtPlantillasComerciales.Caption = "tPlantillasComerciales";
            this.BtPlantillasComerciales.Id = 146;
            this.BtPlantillasComerciales.ImageOptions.ImageIndex = 26;
            this.BtPlantillasComerciales.ImageOptions.LargeImageIndex = 26;
            this.BtPlantillasComerciales.Name = "BtPlantillasComerciales";
            this.BtPlantillasComerciales.Tag = "tPlantillasComerciales";
            this.BtPlantillasComerciales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPlantillasComerciales_ItemClick);
            // 
            // btEncuestaUsuario
            // 
            this.btEncuestaUsuario.Caption = "tEncuestaUsuario";
            this.btEncuestaUsuario.Id = 146;
            this.btEncuestaUsuario.ImageOptions.LargeImageIndex = 199;
            this.btEncuestaUsuario.Name = "btEncuestaUsuario";
            this.btEncuestaUsuario.Tag = "tEncuestaUsuario";
            // 
            // btImprimirQR
            // 
            this.btImprimirQR.Caption = "tImprimirQR";
            this.btImprimirQR.Id = 147;
            this.btImprimirQR.ImageOptions.LargeImageIndex = 199;
            this.btImprimirQR.Name = "btImprimirQR";
            this.btImprimirQR.Tag = "tImprimirQR";
            // 
            // BtEncuestasDesplegable
            // 
            this.BtEncuestasDesplegable.ActAsDropDown = true;
            this.BtEncuestasDesplegable.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.BtEncuestasDesplegable.Caption = "tEncuestas";
            this.BtEncuestasDesplegable.DropDownControl = this.DropDownEncuestas;
            this.BtEncuestasDesplegable.Id = 148;
            this.BtEncuestasDesplegable.ImageOptions.ImageIndex = 64;
            this.BtEncuestasDesplegable.ImageOptions.LargeImageIndex = 64;
            this.BtEncuestasDesplegable.Name = "BtEncuestasDesplegable";
            this.BtEncuestasDesplegable.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.BtEncuestasDesplegable.Tag = "tEncuestas";
            // 
            // DropDownEncuestas
            // 
            this.DropDownEncuestas.AllowRibbonQATMenu = false;
            this.DropDownEncuestas.Gallery.AllowFilter = false;
            this.DropDownEncuestas.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.OnlyImage;
            galleryItemGroup4.Caption = "tEncuestasClientes";
            galleryItem9.Caption = "tEncuestas";
            galleryItem9.ImageOptions.ImageIndex = 64;
            galleryItem9.Tag = "tEncuestas";
            galleryItem9.Value = "ENCUESTA_CLIENTE";
            galleryItem10.Caption = "tEnvio";
            galleryItem10.ImageOptions.ImageIndex = 72;
            galleryItem10.Tag = "tEnvio";
            galleryItem10.Value = "ENCUESTA_CLIENTE_ENVIO";
            galleryItem11.Caption = "tEncuestasResultados";
            galleryItem11.ImageOptions.ImageIndex = 59;
            galleryItem11.Tag = "tEncuestasResultados";
            galleryItem11.Value = "ENCUESTA_CLIENTE_RESULTADO";
            galleryItem12.Caption = "tMediasDeSatisfaccion";
            galleryItem12.ImageOptions.ImageIndex = 40;
            galleryItem12.Tag = "tMediasDeSatisfaccion";
            galleryItem12.Value = "MEDIAS_SATISFACCION";
            galleryItemGroup4.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem9,
            galleryItem10,
            galleryItem11,
            galleryItem12});
            galleryItemGroup4.Tag = "tEncuestasClientes";
            galleryItemGroup5.Caption = "tEncuestasUsuarios";
            galleryItem13.Caption = "tEncuestas";
            galleryItem13.ImageOptions.ImageIndex = 81;
            galleryItem13.Tag = "tEncuestas";
            galleryItem13.Value = "ENCUESTA_USUARIO";
            galleryItem14.Caption = "tImprimirQR";
            galleryItem14.ImageOptions.ImageIndex = 66;
            galleryItem14.Tag = "tImprimirQR";
            galleryItem14.Value = "ENCUESTA_USUARIO_IMPRIMIR_QR";
            galleryItem15.Caption = "tEncuestasResultados";
            galleryItem15.ImageOptions.ImageIndex = 59;
            galleryItem15.Tag = "tEncuestasResultados";
            galleryItem15.Value = "ENCUESTA_USUARIO_RESULTADO";
            galleryItem16.Caption = "tCartel";
            galleryItem16.ImageOptions.ImageIndex = 63;
            galleryItem16.Tag = "tCartel";
            galleryItem16.Value = "ENCUESTA_USUARIO_CARTEL";
            galleryItem17.Caption = "tEstadisticas";
            galleryItem17.ImageOptions.ImageIndex = 15;
            galleryItem17.Tag = "tEstadisticas";
            galleryItem17.Value = "ENCUESTA_USUARIO_ESTADISTICAS";
            galleryItemGroup5.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem13,
            galleryItem14,
            galleryItem15,
            galleryItem16,
            galleryItem17});
            galleryItemGroup5.Tag = "tEncuestasUsuarios";
            this.DropDownEncuestas.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup4,
            galleryItemGroup5});
            this.DropDownEncuestas.Gallery.Images = this.RibbonImgLarge32;
            this.DropDownEncuestas.Gallery.ShowItemText = true;
            this.DropDownEncuestas.Gallery.SizeMode = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
            this.DropDownEncuestas.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.DropDownEncuestas.Name = "DropDownEncuestas";
        }
    }
}
