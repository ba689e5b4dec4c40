/*
 * Fills the main form's ribbon pages and groups with button links, names, tags, visibility, item
 * ids and click handlers.
 */
using System;
using System.Collections.Generic;

namespace Capa_Presentacion {
    public partial class Frm_Main :DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Builds its own resource manager to load the stored images.
        /// </summary>
        private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtVehiculo);
            RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtConductor);
            RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtProveedor);
            RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtColaborador);
            RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtPersonal);
            RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtAsistentes);
            RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtMantGeneralesCalendariosGlobales);
            RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtComprobarRegistroHorario);
            RibbonMantGenerales_MantGenerales.ItemLinks.Add(this.BtTablasGenerales);
            RibbonMantGenerales_MantGenerales.Name = "RibbonMantGenerales_MantGenerales";
            RibbonMantGenerales_MantGenerales.Tag = "tRibbonMantGenerales";
            RibbonMantGenerales_MantGenerales.Text = "tRibbonMantGenerales";
            RibbonMantGenerales_ConciliacionBancaria.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            RibbonMantGenerales_ConciliacionBancaria.ItemLinks.Add(this.btBancos);
            RibbonMantGenerales_ConciliacionBancaria.Name = "RibbonMantGenerales_ConciliacionBancaria";
            RibbonMantGenerales_ConciliacionBancaria.Tag = "tConciliacionBancaria";
            RibbonMantGenerales_ConciliacionBancaria.Text = "tConciliacionBancaria";
            RibbonGestorDocumental.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonGestorDocumental_GestorDocumental,});
            RibbonGestorDocumental.Name = "RibbonGestorDocumental";
            RibbonGestorDocumental.Tag = "tGestorDocumental";
            RibbonGestorDocumental.Text = "tGestorDocumental";
            RibbonGestorDocumental_GestorDocumental.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            RibbonGestorDocumental_GestorDocumental.ItemLinks.Add(this.BtCompanyDocumento);
            RibbonGestorDocumental_GestorDocumental.ItemLinks.Add(this.BtEmpresaDocumento);
            RibbonGestorDocumental_GestorDocumental.ItemLinks.Add(this.BtClienteDocumento);
            RibbonGestorDocumental_GestorDocumental.ItemLinks.Add(this.BtConductorDocumento);
            RibbonGestorDocumental_GestorDocumental.ItemLinks.Add(this.BtPersonalDocumento);
            RibbonGestorDocumental_GestorDocumental.ItemLinks.Add(this.BtAsistentesDocumento);
            RibbonGestorDocumental_GestorDocumental.ItemLinks.Add(this.BtVehiculoDocumento);
            RibbonGestorDocumental_GestorDocumental.Name = "RibbonGestorDocumental_GestorDocumental";
            RibbonGestorDocumental_GestorDocumental.Tag = "tRibbonGestorDocumental";
            RibbonGestorDocumental_GestorDocumental.Text = "tRibbonGestorDocumental";
            // 
            // RibbonVolcanoNetwork
            // 
            this.RibbonVolcanoNetwork.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonVolcanoNetwork_Asociado,
            this.RibbonVolcanoNetwork_Afiliado,
            this.RibbonVolcanoNetwork_RegularFomento});
            this.RibbonVolcanoNetwork.Name = "RibbonVolcanoNetwork";
            this.RibbonVolcanoNetwork.Tag = "";
            this.RibbonVolcanoNetwork.Text = "Volcano Network";
            // 
            // RibbonVolcanoNetwork_Asociado
            // 
            this.RibbonVolcanoNetwork_Asociado.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonVolcanoNetwork_Asociado.ItemLinks.Add(this.BtAsociadoDietario);
            this.RibbonVolcanoNetwork_Asociado.ItemLinks.Add(this.BtAsociado);
            this.RibbonVolcanoNetwork_Asociado.Name = "RibbonVolcanoNetwork_Asociado";
            this.RibbonVolcanoNetwork_Asociado.Tag = "tRibbonAsociado";
            this.RibbonVolcanoNetwork_Asociado.Text = "tRibbonAsociado";
            // 
            // RibbonVolcanoNetwork_Afiliado
            // 
            this.RibbonVolcanoNetwork_Afiliado.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonVolcanoNetwork_Afiliado.ItemLinks.Add(this.BtAfiliado);
            this.RibbonVolcanoNetwork_Afiliado.Name = "RibbonVolcanoNetwork_Afiliado";
            this.RibbonVolcanoNetwork_Afiliado.Tag = "tRibbonAfiliado";
            this.RibbonVolcanoNetwork_Afiliado.Text = "tRibbonAfiliado";
            // 
            // RibbonVolcanoNetwork_RegularFomento
            // 
            this.RibbonVolcanoNetwork_RegularFomento.ItemLinks.Add(this.BtRegularFomento);
            this.RibbonVolcanoNetwork_RegularFomento.Name = "RibbonVolcanoNetwork_RegularFomento";
            this.RibbonVolcanoNetwork_RegularFomento.Tag = "tRibbonPageRegularFomento";
            this.RibbonVolcanoNetwork_RegularFomento.Text = "tRibbonPageRegularFomento";
            this.RibbonVolcanoNetwork_RegularFomento.Visible = false;
            // 
            // RibbonSistema
            // 
            this.RibbonSistema.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonSistema_Sistema,
            this.RibbonSistema_Auditoria});
            this.RibbonSistema.Name = "RibbonSistema";
            this.RibbonSistema.Tag = "tSistema";
            this.RibbonSistema.Text = "tSistema";
            // 
            // RibbonSistema_Sistema
            // 
            this.RibbonSistema_Sistema.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtPanelControl);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtEquipos);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtUsuarios);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtGestor);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtConfiguraciones);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtConductorPermisosDriverMasivo);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtEstadisticas);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtLogsLogins);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtExportaciones);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtSpeedTest);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtConductorTokens);
            this.RibbonSistema_Sistema.ItemLinks.Add(this.BtMisFacturas);
            this.RibbonSistema_Sistema.Name = "RibbonSistema_Sistema";
            this.RibbonSistema_Sistema.Tag = "tSistema";
            this.RibbonSistema_Sistema.Text = "tSistema";
            // 
            // RibbonSistema_Auditoria
            // 
            this.RibbonSistema_Auditoria.ItemLinks.Add(this.BtAuditoria);
            this.RibbonSistema_Auditoria.ItemLinks.Add(this.BtLeyantifraude);
            this.RibbonSistema_Auditoria.ItemLinks.Add(this.BtFacturasEmitidas);
            this.RibbonSistema_Auditoria.ItemLinks.Add(this.BtFacturasAnuladas);
            this.RibbonSistema_Auditoria.ItemLinks.Add(this.BtCobrosAnulados);
            this.RibbonSistema_Auditoria.Name = "RibbonSistema_Auditoria";
            this.RibbonSistema_Auditoria.Tag = "tAuditoria";
            this.RibbonSistema_Auditoria.Text = "tAuditoria";
            // 
            // RibonAdministracion
            // 
            this.RibonAdministracion.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibonAdministracion_Administracion,
            this.RibonAdministracion_Mantenimiento});
            this.RibonAdministracion.Name = "RibonAdministracion";
            this.RibonAdministracion.Tag = "tAdministracion";
            this.RibonAdministracion.Text = "tAdministracion";
            this.RibonAdministracion.Visible = false;
            // 
            // RibonAdministracion_Administracion
            // 
            this.RibonAdministracion_Administracion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibonAdministracion_Administracion.ItemLinks.Add(this.BtAltaCompany);
            this.RibonAdministracion_Administracion.ItemLinks.Add(this.BtModulos);
            this.RibonAdministracion_Administracion.ItemLinks.Add(this.BtEncriptador);
            this.RibonAdministracion_Administracion.ItemLinks.Add(this.BtLogTransferencias);
            this.RibonAdministracion_Administracion.ItemLinks.Add(this.BtLogsAccesos);
            this.RibonAdministracion_Administracion.ItemLinks.Add(this.BtSQL);
            this.RibonAdministracion_Administracion.ItemLinks.Add(this.BtnRecursosRestantes);
            this.RibonAdministracion_Administracion.ItemLinks.Add(this.BtEstadoVersiones);
            this.RibonAdministracion_Administracion.ItemLinks.Add(this.BtAltaCompanyFormaciones);
            this.RibonAdministracion_Administracion.Name = "RibonAdministracion_Administracion";
            this.RibonAdministracion_Administracion.Tag = "tAdministracion";
            this.RibonAdministracion_Administracion.Text = "tAdministracion";
            this.RibonAdministracion_Administracion.Visible = false;
            // 
            // RibonAdministracion_Mantenimiento
            // 
            this.RibonAdministracion_Mantenimiento.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibonAdministracion_Mantenimiento.ItemLinks.Add(this.btMantenimientoSpain01);
            this.RibonAdministracion_Mantenimiento.ItemLinks.Add(this.btMantenimientoTelberen);
            this.RibonAdministracion_Mantenimiento.ItemLinks.Add(this.btMantenimientoTorrivik);
            this.RibonAdministracion_Mantenimiento.ItemLinks.Add(this.btMantenimientoSpain04);
            this.RibonAdministracion_Mantenimiento.ItemLinks.Add(this.btMantenimientoSpain05);
            this.RibonAdministracion_Mantenimiento.ItemLinks.Add(this.btMantenimientoDemo);
            this.RibonAdministracion_Mantenimiento.Name = "RibonAdministracion_Mantenimiento";
            this.RibonAdministracion_Mantenimiento.Text = "Mantenimiento";
            this.RibonAdministracion_Mantenimiento.Visible = false;
            // 
            // RibbonVolcano
            // 
            this.RibbonVolcano.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonVolcano_Volcano});
            this.RibbonVolcano.Name = "RibbonVolcano";
            this.RibbonVolcano.Text = "Volcano";
            // 
            // RibbonVolcano_Volcano
            // 
            this.RibbonVolcano_Volcano.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonVolcano_Volcano.ItemLinks.Add(this.BtSoporteTeamViewer);
            this.RibbonVolcano_Volcano.ItemLinks.Add(this.BtDocumentacion);
            this.RibbonVolcano_Volcano.ItemLinks.Add(this.BtEnlaceOficinaVirtual);
            this.RibbonVolcano_Volcano.ItemLinks.Add(this.BtFormacion);
            this.RibbonVolcano_Volcano.ItemLinks.Add(this.BtVolcanoTOUCH);
            this.RibbonVolcano_Volcano.ItemLinks.Add(this.BtRestaurarColumnas);
            this.RibbonVolcano_Volcano.ItemLinks.Add(this.BtChangelog);
            this.RibbonVolcano_Volcano.ItemLinks.Add(this.BtDocumentosVolcano);
            this.RibbonVolcano_Volcano.Name = "RibbonVolcano_Volcano";
            this.RibbonVolcano_Volcano.Text = "Volcano";
            // 
            // RibbonWellaNia
            // 
            this.RibbonWellaNia.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.RibbonWellaNia_DietasRepostajes });
            this.RibbonWellaNia.Name = "RibbonWellaNia";
            this.RibbonWellaNia.Text = "Dietas y repostajes";
            this.RibbonWellaNia.Visible = false;

            // 
            // RibbonWellaNia_DietasRepostajes
            // 
            this.RibbonWellaNia_DietasRepostajes.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonWellaNia_DietasRepostajes.ItemLinks.Add(this.BtDietas);
            this.RibbonWellaNia_DietasRepostajes.ItemLinks.Add(this.BtTallerRepostajes);
            this.RibbonWellaNia_DietasRepostajes.Name = "RibbonWellaNia_DietasRepostajes";
            this.RibbonWellaNia_DietasRepostajes.Text = "Dietas y repostajes";
            // barStaticItem1
            this.barStaticItem1.Caption = "Some Status Info";
            this.barStaticItem1.Id = 31;
            this.barStaticItem1.Name = "barStaticItem1";
            // barStaticItem2
            this.barStaticItem2.Caption = "Some Info";
            this.barStaticItem2.Id = 32;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // fileRibbonPage2
            // 
            this.fileRibbonPage2.Name = "fileRibbonPage2";
            // 
            // openScheduleItem2
            // 
            this.openScheduleItem2.Id = 96;
            this.openScheduleItem2.Name = "openScheduleItem2";
            // 
            // saveScheduleItem2
            // 
            this.saveScheduleItem2.Id = 97;
            this.saveScheduleItem2.Name = "saveScheduleItem2";
            // 
            // printPreviewItem2
            // 
            this.printPreviewItem2.Id = 98;
            this.printPreviewItem2.Name = "printPreviewItem2";
            // 
            // printItem2
            // 
            this.printItem2.Id = 99;
            this.printItem2.Name = "printItem2";
            // 
            // printPageSetupItem2
            // 
            this.printPageSetupItem2.Id = 100;
            this.printPageSetupItem2.Name = "printPageSetupItem2";
            // 
            // homeRibbonPage2
            // 
            this.homeRibbonPage2.Name = "homeRibbonPage2";
            // 
            // newAppointmentItem2
            // 
            this.newAppointmentItem2.Id = 86;
            this.newAppointmentItem2.Name = "newAppointmentItem2";
            // 
            // newRecurringAppointmentItem2
            // 
            this.newRecurringAppointmentItem2.Id = 87;
            this.newRecurringAppointmentItem2.Name = "newRecurringAppointmentItem2";
            // 
            // navigateViewBackwardItem2
            // 
            this.navigateViewBackwardItem2.Id = 88;
            this.navigateViewBackwardItem2.Name = "navigateViewBackwardItem2";
            // 
            // navigateViewForwardItem2
            // 
            this.navigateViewForwardItem2.Id = 89;
            this.navigateViewForwardItem2.Name = "navigateViewForwardItem2";
            // 
            // gotoTodayItem2
            // 
            this.gotoTodayItem2.Id = 90;
            this.gotoTodayItem2.Name = "gotoTodayItem2";
            // 
            // viewZoomInItem2
            // 
            this.viewZoomInItem2.Id = 91;
            this.viewZoomInItem2.Name = "viewZoomInItem2";
            // 
            // viewZoomOutItem2
            // 
            this.viewZoomOutItem2.Id = 92;
            this.viewZoomOutItem2.Name = "viewZoomOutItem2";
            // 
            // switchToDayViewItem2
            // 
            this.switchToDayViewItem2.Id = 73;
            this.switchToDayViewItem2.Name = "switchToDayViewItem2";
            // 
            // switchToWorkWeekViewItem2
            // 
            this.switchToWorkWeekViewItem2.Id = 74;
            this.switchToWorkWeekViewItem2.Name = "switchToWorkWeekViewItem2";
            // 
            // switchToWeekViewItem2
            // 
            this.switchToWeekViewItem2.Id = 75;
            this.switchToWeekViewItem2.Name = "switchToWeekViewItem2";
            // 
            // switchToMonthViewItem2
            // 
            this.switchToMonthViewItem2.Id = 76;
            this.switchToMonthViewItem2.Name = "switchToMonthViewItem2";
            // 
            // switchToTimelineViewItem2
            // 
            this.switchToTimelineViewItem2.Id = 77;
            this.switchToTimelineViewItem2.Name = "switchToTimelineViewItem2";
            // 
            // switchToGanttViewItem2
            // 
            this.switchToGanttViewItem2.Id = 78;
            this.switchToGanttViewItem2.Name = "switchToGanttViewItem2";
            // 
            // groupByNoneItem2
            // 
            this.groupByNoneItem2.Id = 93;
            this.groupByNoneItem2.Name = "groupByNoneItem2";
            // 
            // groupByDateItem2
            // 
            this.groupByDateItem2.Id = 94;
            this.groupByDateItem2.Name = "groupByDateItem2";
            // 
            // groupByResourceItem2
            // 
            this.groupByResourceItem2.Id = 95;
            this.groupByResourceItem2.Name = "groupByResourceItem2";
            // 
            // viewRibbonPage2
            // 
            this.viewRibbonPage2.Name = "viewRibbonPage2";
            // 
            // switchTimeScalesItem2
            // 
            this.switchTimeScalesItem2.Id = 79;
            this.switchTimeScalesItem2.Name = "switchTimeScalesItem2";
            // 
            // changeScaleWidthItem2
            // 
            this.changeScaleWidthItem2.Edit = null;
            this.changeScaleWidthItem2.Id = 80;
            this.changeScaleWidthItem2.Name = "changeScaleWidthItem2";
            this.changeScaleWidthItem2.UseCommandCaption = true;
            // 
            // switchTimeScalesCaptionItem2
            // 
            this.switchTimeScalesCaptionItem2.Id = 81;
            this.switchTimeScalesCaptionItem2.Name = "switchTimeScalesCaptionItem2";
            // 
            // switchCompressWeekendItem2
            // 
            this.switchCompressWeekendItem2.Id = 82;
            this.switchCompressWeekendItem2.Name = "switchCompressWeekendItem2";
            // 
            // switchShowWorkTimeOnlyItem2
            // 
            this.switchShowWorkTimeOnlyItem2.Id = 83;
            this.switchShowWorkTimeOnlyItem2.Name = "switchShowWorkTimeOnlyItem2";
            // 
            // switchCellsAutoHeightItem2
            // 
            this.switchCellsAutoHeightItem2.Id = 84;
            this.switchCellsAutoHeightItem2.Name = "switchCellsAutoHeightItem2";
            // 
            // changeSnapToCellsUIItem2
            // 
            this.changeSnapToCellsUIItem2.Id = 85;
            this.changeSnapToCellsUIItem2.Name = "changeSnapToCellsUIItem2";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Skins";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.ribbonGalleryBarItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Skins";
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Caption = "Skins";
            this.ribbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            this.ribbonGalleryBarItem1.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseFont = true;
            this.ribbonGalleryBarItem1.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.ribbonGalleryBarItem1.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ribbonGalleryBarItem1.Gallery.ColumnCount = 4;
            this.ribbonGalleryBarItem1.Gallery.FixedHoverImageSize = false;
            this.ribbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.ribbonGalleryBarItem1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            this.ribbonGalleryBarItem1.Gallery.RowCount = 4;
            this.ribbonGalleryBarItem1.Id = 60;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Help";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Help";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Help";
            this.barButtonItem1.Description = "Start the program help system.";
            this.barButtonItem1.Hint = "Start the program help system";
            this.barButtonItem1.Id = 22;
            this.barButtonItem1.ImageOptions.ImageIndex = 7;
            this.barButtonItem1.ImageOptions.LargeImageIndex = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "About";
            this.barButtonItem2.Description = "Displays general program information.";
            this.barButtonItem2.Hint = "Displays general program information";
            this.barButtonItem2.Id = 24;
            this.barButtonItem2.ImageOptions.ImageIndex = 8;
            this.barButtonItem2.ImageOptions.LargeImageIndex = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Exit";
            this.barButtonItem3.Description = "Closes this program after prompting you to save unsaved data.";
            this.barButtonItem3.Hint = "Closes this program after prompting you to save unsaved data";
            this.barButtonItem3.Id = 20;
            this.barButtonItem3.ImageOptions.ImageIndex = 6;
            this.barButtonItem3.ImageOptions.LargeImageIndex = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // editAppointmentQueryItem2
            // 
            this.editAppointmentQueryItem2.Id = 62;
            this.editAppointmentQueryItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editOccurrenceUICommandItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.editSeriesUICommandItem2)});
            this.editAppointmentQueryItem2.Name = "editAppointmentQueryItem2";
            this.editAppointmentQueryItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // editOccurrenceUICommandItem2
            // 
            this.editOccurrenceUICommandItem2.Id = 63;
            this.editOccurrenceUICommandItem2.Name = "editOccurrenceUICommandItem2";
            // 
            // editSeriesUICommandItem2
            // 
            this.editSeriesUICommandItem2.Id = 64;
            this.editSeriesUICommandItem2.Name = "editSeriesUICommandItem2";
            // 
            // deleteAppointmentsItem2
            // 
            this.deleteAppointmentsItem2.Id = 65;
            this.deleteAppointmentsItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteOccurrenceItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteSeriesItem2)});
            this.deleteAppointmentsItem2.Name = "deleteAppointmentsItem2";
            this.deleteAppointmentsItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // deleteOccurrenceItem2
            // 
            this.deleteOccurrenceItem2.Id = 66;
            this.deleteOccurrenceItem2.Name = "deleteOccurrenceItem2";
            // 
            // deleteSeriesItem2
            // 
            this.deleteSeriesItem2.Id = 67;
            this.deleteSeriesItem2.Name = "deleteSeriesItem2";
            // 
            // splitAppointmentItem2
            // 
            this.splitAppointmentItem2.Id = 68;
            this.splitAppointmentItem2.Name = "splitAppointmentItem2";
            // 
            // changeAppointmentStatusItem2
            // 
            this.changeAppointmentStatusItem2.Id = 69;
            this.changeAppointmentStatusItem2.Name = "changeAppointmentStatusItem2";
            // 
            // changeAppointmentLabelItem2
            // 
            this.changeAppointmentLabelItem2.Id = 70;
            this.changeAppointmentLabelItem2.Name = "changeAppointmentLabelItem2";
            // 
            // toggleRecurrenceItem2
            // 
            this.toggleRecurrenceItem2.Id = 71;
            this.toggleRecurrenceItem2.Name = "toggleRecurrenceItem2";
            // 
            // changeAppointmentReminderItem2
            // 
            this.changeAppointmentReminderItem2.Edit = null;
            this.changeAppointmentReminderItem2.Id = 72;
            this.changeAppointmentReminderItem2.Name = "changeAppointmentReminderItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Some Status Info";
            this.barStaticItem3.Id = 31;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "Some Info";
            this.barStaticItem4.Id = 32;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // fileRibbonPage3
            // 
            this.fileRibbonPage3.Name = "fileRibbonPage3";
            // 
            // openScheduleItem3
            // 
            this.openScheduleItem3.Id = 96;
            this.openScheduleItem3.Name = "openScheduleItem3";
            // 
            // saveScheduleItem3
            // 
            this.saveScheduleItem3.Id = 97;
            this.saveScheduleItem3.Name = "saveScheduleItem3";
            // 
            // printPreviewItem3
            // 
            this.printPreviewItem3.Id = 98;
            this.printPreviewItem3.Name = "printPreviewItem3";
            // 
            // printItem3
            // 
            this.printItem3.Id = 99;
            this.printItem3.Name = "printItem3";
            // 
            // printPageSetupItem3
            // 
            this.printPageSetupItem3.Id = 100;
            this.printPageSetupItem3.Name = "printPageSetupItem3";
            // 
            // homeRibbonPage3
            // 
            this.homeRibbonPage3.Name = "homeRibbonPage3";
            // 
            // newAppointmentItem3
            // 
            this.newAppointmentItem3.Id = 86;
            this.newAppointmentItem3.Name = "newAppointmentItem3";
            // 
            // newRecurringAppointmentItem3
            // 
            this.newRecurringAppointmentItem3.Id = 87;
            this.newRecurringAppointmentItem3.Name = "newRecurringAppointmentItem3";
            // 
            // navigateViewBackwardItem3
            // 
            this.navigateViewBackwardItem3.Id = 88;
            this.navigateViewBackwardItem3.Name = "navigateViewBackwardItem3";
            // 
            // navigateViewForwardItem3
            // 
            this.navigateViewForwardItem3.Id = 89;
            this.navigateViewForwardItem3.Name = "navigateViewForwardItem3";
            // 
            // gotoTodayItem3
            // 
            this.gotoTodayItem3.Id = 90;
            this.gotoTodayItem3.Name = "gotoTodayItem3";
            // 
            // viewZoomInItem3
            // 
            this.viewZoomInItem3.Id = 91;
            this.viewZoomInItem3.Name = "viewZoomInItem3";
            // 
            // viewZoomOutItem3
            // 
            this.viewZoomOutItem3.Id = 92;
            this.viewZoomOutItem3.Name = "viewZoomOutItem3";
            // 
            // switchToDayViewItem3
            // 
            this.switchToDayViewItem3.Id = 73;
            this.switchToDayViewItem3.Name = "switchToDayViewItem3";
            // 
            // switchToWorkWeekViewItem3
            // 
            this.switchToWorkWeekViewItem3.Id = 74;
            this.switchToWorkWeekViewItem3.Name = "switchToWorkWeekViewItem3";
            // 
            // switchToWeekViewItem3
            // 
            this.switchToWeekViewItem3.Id = 75;
            this.switchToWeekViewItem3.Name = "switchToWeekViewItem3";
            // 
            // switchToMonthViewItem3
            // 
            this.switchToMonthViewItem3.Id = 76;
            this.switchToMonthViewItem3.Name = "switchToMonthViewItem3";
            // 
            // switchToTimelineViewItem3
            // 
            this.switchToTimelineViewItem3.Id = 77;
            this.switchToTimelineViewItem3.Name = "switchToTimelineViewItem3";
            // 
            // switchToGanttViewItem3
            // 
            this.switchToGanttViewItem3.Id = 78;
            this.switchToGanttViewItem3.Name = "switchToGanttViewItem3";
            // 
            // groupByNoneItem3
            // 
            this.groupByNoneItem3.Id = 93;
            this.groupByNoneItem3.Name = "groupByNoneItem3";
            // 
            // groupByDateItem3
            // 
            this.groupByDateItem3.Id = 94;
            this.groupByDateItem3.Name = "groupByDateItem3";
            // 
            // groupByResourceItem3
            // 
            this.groupByResourceItem3.Id = 95;
            this.groupByResourceItem3.Name = "groupByResourceItem3";
            // 
            // viewRibbonPage3
            // 
            this.viewRibbonPage3.Name = "viewRibbonPage3";
            // 
            // switchTimeScalesItem3
            // 
            this.switchTimeScalesItem3.Id = 79;
            this.switchTimeScalesItem3.Name = "switchTimeScalesItem3";
            // 
            // changeScaleWidthItem3
            // 
            this.changeScaleWidthItem3.Edit = null;
            this.changeScaleWidthItem3.Id = 80;
            this.changeScaleWidthItem3.Name = "changeScaleWidthItem3";
            this.changeScaleWidthItem3.UseCommandCaption = true;
            // 
            // switchTimeScalesCaptionItem3
            // 
            this.switchTimeScalesCaptionItem3.Id = 81;
            this.switchTimeScalesCaptionItem3.Name = "switchTimeScalesCaptionItem3";
            // 
            // switchCompressWeekendItem3
            // 
            this.switchCompressWeekendItem3.Id = 82;
            this.switchCompressWeekendItem3.Name = "switchCompressWeekendItem3";
            // 
            // switchShowWorkTimeOnlyItem3
            // 
            this.switchShowWorkTimeOnlyItem3.Id = 83;
            this.switchShowWorkTimeOnlyItem3.Name = "switchShowWorkTimeOnlyItem3";
            // 
            // switchCellsAutoHeightItem3
            // 
            this.switchCellsAutoHeightItem3.Id = 84;
            this.switchCellsAutoHeightItem3.Name = "switchCellsAutoHeightItem3";
            // 
            // changeSnapToCellsUIItem3
            // 
            this.changeSnapToCellsUIItem3.Id = 85;
            this.changeSnapToCellsUIItem3.Name = "changeSnapToCellsUIItem3";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Skins";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.ribbonGalleryBarItem2);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Skins";
            // 
            // ribbonGalleryBarItem2
            // 
            this.ribbonGalleryBarItem2.Caption = "Skins";
            this.ribbonGalleryBarItem2.Gallery.AllowHoverImages = true;
            this.ribbonGalleryBarItem2.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseFont = true;
            this.ribbonGalleryBarItem2.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.ribbonGalleryBarItem2.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ribbonGalleryBarItem2.Gallery.ColumnCount = 4;
            this.ribbonGalleryBarItem2.Gallery.FixedHoverImageSize = false;
            this.ribbonGalleryBarItem2.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.ribbonGalleryBarItem2.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            this.ribbonGalleryBarItem2.Gallery.RowCount = 4;
            this.ribbonGalleryBarItem2.Id = 60;
            this.ribbonGalleryBarItem2.Name = "ribbonGalleryBarItem2";
            
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Help";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Help";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Help";
            this.barButtonItem4.Description = "Start the program help system.";
            this.barButtonItem4.Hint = "Start the program help system";
            this.barButtonItem4.Id = 22;
            this.barButtonItem4.ImageOptions.ImageIndex = 7;
            this.barButtonItem4.ImageOptions.LargeImageIndex = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "About";
            this.barButtonItem5.Description = "Displays general program information.";
            this.barButtonItem5.Hint = "Displays general program information";
            this.barButtonItem5.Id = 24;
            this.barButtonItem5.ImageOptions.ImageIndex = 8;
            this.barButtonItem5.ImageOptions.LargeImageIndex = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Exit";
            this.barButtonItem6.Description = "Closes this program after prompting you to save unsaved data.";
            this.barButtonItem6.Hint = "Closes this program after prompting you to save unsaved data";
            this.barButtonItem6.Id = 20;
            this.barButtonItem6.ImageOptions.ImageIndex = 6;
            this.barButtonItem6.ImageOptions.LargeImageIndex = 6;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // editAppointmentQueryItem3
            // 
            this.editAppointmentQueryItem3.Id = 62;
            this.editAppointmentQueryItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.editOccurrenceUICommandItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.editSeriesUICommandItem3)});
            this.editAppointmentQueryItem3.Name = "editAppointmentQueryItem3";
            this.editAppointmentQueryItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // editOccurrenceUICommandItem3
            // 
            this.editOccurrenceUICommandItem3.Id = 63;
            this.editOccurrenceUICommandItem3.Name = "editOccurrenceUICommandItem3";
            // 
            // editSeriesUICommandItem3
            // 
            this.editSeriesUICommandItem3.Id = 64;
            this.editSeriesUICommandItem3.Name = "editSeriesUICommandItem3";
            // 
            // deleteAppointmentsItem3
            // 
            this.deleteAppointmentsItem3.Id = 65;
            this.deleteAppointmentsItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteOccurrenceItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.deleteSeriesItem3)});
            this.deleteAppointmentsItem3.Name = "deleteAppointmentsItem3";
            this.deleteAppointmentsItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // deleteOccurrenceItem3
            // 
            this.deleteOccurrenceItem3.Id = 66;
            this.deleteOccurrenceItem3.Name = "deleteOccurrenceItem3";
            // 
            // deleteSeriesItem3
            // 
            this.deleteSeriesItem3.Id = 67;
            this.deleteSeriesItem3.Name = "deleteSeriesItem3";
            // 
            // splitAppointmentItem3
            // 
            this.splitAppointmentItem3.Id = 68;
            this.splitAppointmentItem3.Name = "splitAppointmentItem3";
            // 
            // changeAppointmentStatusItem3
            // 
            this.changeAppointmentStatusItem3.Id = 69;
            this.changeAppointmentStatusItem3.Name = "changeAppointmentStatusItem3";
            // 
            // changeAppointmentLabelItem3
            // 
            this.changeAppointmentLabelItem3.Id = 70;
            this.changeAppointmentLabelItem3.Name = "changeAppointmentLabelItem3";
            // 
            // toggleRecurrenceItem3
            // 
            this.toggleRecurrenceItem3.Id = 71;
            this.toggleRecurrenceItem3.Name = "toggleRecurrenceItem3";
            // 
            // changeAppointmentReminderItem3
            // 
            this.changeAppointmentReminderItem3.Edit = null;
            this.changeAppointmentReminderItem3.Id = 72;
            this.changeAppointmentReminderItem3.Name = "changeAppointmentReminderItem3";
            // 
            // openScheduleItem1
            // 
            this.openScheduleItem1.Id = 96;
            this.openScheduleItem1.Name = "openScheduleItem1";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;

            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.BtDietasGrupo);
            this.ribbonPageGroup12.ItemLinks.Add(this.BtDietasConceptos);
            this.ribbonPageGroup12.ItemLinks.Add(this.BtDietas);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "ribbonPageGroup8";

            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "tCliente";
            this.barButtonItem7.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem7.Id = 113;
            this.barButtonItem7.ImageOptions.LargeImageIndex = 0;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.Tag = "tCliente";
            // 
            // RibonLiquidacionColaboradores
            // 
            this.RibonLiquidacionColaboradores.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.RibonLiquidacionColaboradores.Name = "RibonLiquidacionColaboradores";
            this.RibonLiquidacionColaboradores.Tag = "tLiquidacionColaboradores";
            this.RibonLiquidacionColaboradores.Text = "tLiquidacionColaboradores";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "tGeoLocalizacion";
            this.barButtonItem11.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem11.Id = 23;
            this.barButtonItem11.ImageOptions.LargeImageIndex = 47;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.Tag = "tGeoLocalizacion";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "tGeoLocalizacion";
            this.barButtonItem12.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem12.Id = 23;
            this.barButtonItem12.ImageOptions.LargeImageIndex = 47;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.Tag = "tGeoLocalizacion";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "tLiquidacionColaboradores";
            this.barButtonItem13.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem13.Id = 180;
            this.barButtonItem13.ImageOptions.LargeImageIndex = 28;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.Tag = "tLiquidacionColaboradores";
            // 
            // BtLiquidacionColaboradores
            // 
            this.BtLiquidacionColaboradores.Caption = "tLiquidacionColaboradores";
            this.BtLiquidacionColaboradores.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtLiquidacionColaboradores.Id = 180;
            this.BtLiquidacionColaboradores.ImageOptions.LargeImageIndex = 28;
            this.BtLiquidacionColaboradores.Name = "BtLiquidacionColaboradores";
            this.BtLiquidacionColaboradores.Tag = "tLiquidacionColaboradores";
            // 
            // ImgTomTom
            // 
            this.ImgTomTom.ImageSize = new System.Drawing.Size(168, 42);
            this.ImgTomTom.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTomTom.ImageStream")));
            this.ImgTomTom.Images.SetKeyName(0, "tomtomico.png");
            // 
            // BtTest
            // 
            this.BtTest.Caption = "Ejecutar Funcion de Testeo";
            this.BtTest.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTest.Id = 177;
            this.BtTest.ImageOptions.LargeImageIndex = 33;
            this.BtTest.Name = "BtTest";
            this.BtTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTest_ItemClick);
            //
            // BtActualizarBD
            //
            this.BtActualizarBD.Caption = "barButtonItem15";
            this.BtActualizarBD.Id = 70;
            this.BtActualizarBD.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("BtActualizarBD.ImageOptions.LargeImage")));
            this.BtActualizarBD.Name = "BtActualizarBD";
            this.BtActualizarBD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtActualizarBD_ItemClick);
            this.RibbonReclamaciones.Name = "RibbonReclamaciones";
            this.RibbonReclamaciones.Tag = "tReclamaciones";
            this.RibbonReclamaciones.Text = "tReclamaciones";
            this.ribbonPageGroup19.ItemLinks.Add(this.BtTextosReclamaciones);
            this.ribbonPageGroup19.ItemLinks.Add(this.BtReclamacion);
            this.ribbonPageGroup19.ItemLinks.Add(this.BtEstadisticasReclamaciones);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Tag = "tReclamaciones";
            this.ribbonPageGroup19.Text = "tReclamaciones";
            // 
            // BtReclamacionTipo
            // 
            this.BtReclamacionTipo.Caption = "tTipoReclamacion";
            this.BtReclamacionTipo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtReclamacionTipo.Id = 104;
            this.BtReclamacionTipo.ImageOptions.LargeImageIndex = 15;
            this.BtReclamacionTipo.Name = "BtReclamacionTipo";
            this.BtReclamacionTipo.Tag = "tTipoReclamacion";
            this.BtReclamacionTipo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtReclamacionTipo_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "tRegulares";
            this.barButtonItem8.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem8.Id = 126;
            this.barButtonItem8.ImageOptions.LargeImageIndex = 25;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.Tag = "tRegulares";
        }

    }
}
