/*
 * Drives the list screen for discretionary services: a DevExpress grid filled one page at a time
 * from ConsultaServicioDiscrecional, using criteria held by a companion filter form, with
 * day-by-day navigation, a statistics panel and a menu of utility actions registered with the base
 * grid class. The filter form FrmFiltro is the shared state. It is created in the Load handler,
 * and CargarDatos, the exports, the printing and the mass deletion all read its Filtros, so any
 * method that queries data depends on Load having run first. Filter values flow both ways:
 * Base_AsignarFiltros copies what is typed in the grid's auto-filter row into FrmFiltro, and
 * Base_RecuperarFiltros writes FrmFiltro's values back into that row after reloads. Image columns,
 * cell and row colours and the closure tooltip are worked out per row from extra data columns
 * added in Base_Inicializar_gvConsulta.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.Modulos.Estadisticas;
using Capa_Presentacion.Modulos.ImportacionServicios;
using Capa_Presentacion.Modulos.MantGenerales;
using Capa_Presentacion.Modulos.Comercial;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// Inherits paging (iOffset, iBloqueRegistros), ordering (campoOrden, dirOrden), the export
    /// field list and the utilities menu from Frm_Grid_MantGenerales. It overrides the Base_ hooks
    /// to work with services identified by the pair COD_SERV_DISCRE and SERIE_FACT, which every
    /// record load and the tag-image key use together.
    /// </summary>
    public class Frm_Discrecional_Grid : Base.Frm_Grid_MantGenerales
    {
        private string _sSerieFact;
        /// <summary>
        /// Created in the Load handler. Its Filtros object supplies the query criteria for loading,
        /// counting, exporting, printing and mass deletion. Its start and end date boxes decide
        /// whether day navigation is shown.
        /// </summary>
        public Frm_DiscrecionalFiltro FrmFiltro;
        /// <summary>
        /// Day shown while the grid is limited to one date. MostrarHoy, MostrarManyana,
        /// MostrarAyer, the date popup and CargarDatos set it, and MostrarDiaVigente copies it into
        /// both filter dates.
        /// </summary>
        public DateTime diaActualVisible;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBTN_ABRIR;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colBTN_ELIMINAR;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        /// <summary>
        /// Timestamps taken at construction and at the first Shown event.
        /// </summary>
        DateTime ChronoIni = DateTime.MinValue;
        DateTime ChronoFin = DateTime.MaxValue;
        /// <summary>
        /// Statistics panel docked at the top of the grid's split panel. LoadPanelEstadisticas
        /// hands it FrmFiltro before showing or hiding its chart, and the chart is disposed when
        /// the form closes.
        /// </summary>
        public Pnl_Estadisticas_Discrecional pnlEstadisticas = new Pnl_Estadisticas_Discrecional();
        /// <summary>
        /// Stays false until the form is first shown, so the CargarDatos call made during Load runs
        /// without the wait dialog; every later load shows and closes it.
        /// </summary>
        bool MostrarWaitingForm = false;
        /// <summary>
        /// Copied into the filter form when that form is created in Load, so a caller must set it
        /// before the form loads for it to take effect.
        /// </summary>
        public bool LargoRecorrido = false;

        /// <summary>
        /// Tag images per service, keyed as the code, a dash and the series; for example service
        /// 125 in series "A" has the key "125-A". LoadDatosImgEstados rebuilds it on every
        /// CargarDatos, and the IMG_ESTADOS column reads it.
        /// </summary>
        Dictionary<string, Image> ImagenesEstados = new Dictionary<string, Image>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Configures everything that needs no data: translated captions, the ID column, default
        /// ordering, the export field list, the sortable and filterable columns, the utilities menu
        /// (gated by price permission and company modules), the grid style handlers and the panel
        /// layout. Data is loaded later, in the Load handler.
        /// </summary>
        public Frm_Discrecional_Grid()
        {
            ChronoIni = DateTime.Now;
            InitializeComponent();
            // Runs after InitializeComponent so the designer-created controls and captions exist
            // when the form is translated.
            Utilidades.AplicarIdiomaFormulario(this);
            this.sOrigenError = this.GetType().ToString();
            _columnaID = "COD_SERV_DISCRE";
            sCodAyuda = "discrecionales"; // AYUDA
            
            // The date column carries its own DESC inside campoOrden, while the time column has no
            // direction of its own; dirOrden holds ASC.
            campoOrden = "S.FECHA_SALIDA DESC, S.HORA_SALIDA_TIME ";
            dirOrden = "ASC";
            
            ConsultaModulosAcceso ConsModulos = new ConsultaModulosAcceso();            

            // Built here as two translated words joined by a space, so the DESC_EXPEDIENTE entry
            // gets a ready translated caption instead of a translation key like the other entries.
            string campoDescytitu = Utilidades.Traducir("tDescripcion") + " " + Utilidades.Traducir("tExpediente");
            // Comma-separated field:caption entries. ExcelNovatel splits each entry on ':' into
            // field and caption, so no caption may contain a comma or a colon; this includes the
            // translated caption inserted above. The TOTAL, TOTAL_IMPORTE and TOTAL_PROVEEDOR
            // entries are included only for users who may see traffic prices.
            this.camposExportacion = "COD_SERV_DISCRE:tCodigo,FECHA_SALIDA:tFechaSalida,HORA_PRESENTA:tHoraPresentacion,HORA_SALIDA:tHoraSalida,FECHA_LLEGADA:tFechaLlegada,HORA_LLEGADA:tHoraLlegada,COD_CLIENTE:tCodCliente,NOMBRE:tCliente,NUM_PLAZAS:tPlazas,DESCRIPCION:tDescripcion,DESCRIPCION_AMPLIACION:tAmpliacion,LUGAR_SALIDA:tLugarSalida,POBLACION_SALIDA:tPoblacionSalida,LUGAR_LLEGADA:tLugarLlegada,POBLACION_LLEGADA:tPoblacionLlegada,DESC_ITINERARIO:tItinerario,REFERENCIA:tReferencia,NUM_EXPEDIENTE:tExpediente,DESC_EXPEDIENTE:" + campoDescytitu + ",COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,COD_CONDUCTOR_1:tConductor,CONDUCTOR:tConductor,COD_CONDUCTOR_2:tConductor2,CONDUCTOR2:tConductor2," + (Utilidades.PuedoVerPreciosTrafico() ? "TOTAL:tTotal,TOTAL_IMPORTE:tImporte,TOTAL_PROVEEDOR:tTotalProveedor," : "") + "COD_FACTURA:tNumFactura,CIERRE_HORA_PRESENTA:tCierreHoraPresentacion,CIERRE_HORA_SALIDA:tCierreHoraSalida,CIERRE_HORA_LLEGADA:tCierreHoraLlegada,KMS_INICIO:tKmsInicio,KMS_FIN:tKmsFin,KMS_TOTAL:tKmsTotal,CLIENTE_GRUPO:tGrupoDeClientes,COD_INE:INE,DESCRIPCION_INE:INE,VEHICULO_TIPO_SOLICITADO:tTipoVehiculoSolicitado,VEHICULO_TIPO_ASIGNADO:tTipoVehiculoAsignado,GRUPO_RESPONSABLE:tResponsable,NUM_VUELO:tVuelo,NOMBRE_GRUPO:tNombreGrupo,COD_SERVICIO_TIPO:tCodServicioTipo,SERVICIO_TIPO:tServicioTipo,COD_PRESUPUESTO:tCodigoPresupuesto,NOTAS_INTERNAS:tNotasInternas,ANOTACIONES:tNotas,COMISIONISTA:tComisionista,IMPORTE_COMISIONISTA:tImporteComisionista,EXP_ANULADO:tAnulado";
            // BASE is appended only when the company has the base traffic module. ExcelNovatel
            // repeats this same check when it rebuilds the list, and the two must stay in step.
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_BASE, Globals.ID_COMPANY))
                this.camposExportacion += ",BASE:tBase";
            
            #region campos ordenacion
            // Field names registered with the base class as sort keys.
            this.camposOrden.Add("COD_SERV_DISCRE");
            this.camposOrden.Add("FECHA_SALIDA");
            this.camposOrden.Add("HORA_SALIDA");
            this.camposOrden.Add("FECHA_LLEGADA");
            this.camposOrden.Add("NOMBRE");
            this.camposOrden.Add("DESCRIPCION");
            this.camposOrden.Add("REFERENCIA");
            this.camposOrden.Add("MATRICULA");
            this.camposOrden.Add("CONDUCTOR");
            this.camposOrden.Add("COD_FACTURA");
            this.camposOrden.Add("COD_VEHICULO");
            this.camposOrden.Add("COD_CONDUCTOR_1");
            this.camposOrden.Add("NUM_EXPEDIENTE");
            this.camposOrden.Add("DESC_EXPEDIENTE");
            this.camposOrden.Add("MATRICULA");
            this.camposOrden.Add("CONDUCTOR");
            this.camposOrden.Add("NUM_PLAZAS");
            #endregion

            #region columnas filtrables
            // Columns registered as filterable from the auto-filter row. Each entry has a matching
            // branch in Base_AsignarFiltros that copies the typed value into FrmFiltro, so a
            // column added here needs a branch there too.
            this.ColumnasFiltrables.Add("COD_SERV_DISCRE");
            this.ColumnasFiltrables.Add("FECHA_SALIDA");
            this.ColumnasFiltrables.Add("NOMBRE");
            this.ColumnasFiltrables.Add("DESCRIPCION");
            this.ColumnasFiltrables.Add("NOMBRE_GRUPO");
            this.ColumnasFiltrables.Add("REFERENCIA");
            this.ColumnasFiltrables.Add("NUM_EXPEDIENTE");
            this.ColumnasFiltrables.Add("DESC_EXPEDIENTE");
            this.ColumnasFiltrables.Add("NUM_PLAZAS");
            this.ColumnasFiltrables.Add("LUGAR_SALIDA");
            this.ColumnasFiltrables.Add("LUGAR_LLEGADA");
            this.ColumnasFiltrables.Add("NUM_VUELO");
            this.ColumnasFiltrables.Add("GRUPO_RESPONSABLE");
            #endregion

            #region grupos _c utilidades
            // Every AnadirUtilidad call below adds its entry to this group, so the group has to
            // exist first.
            AnadirGrupo("Utilidades", "tUtilidades");
            //
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 2, "ExportarDatos");
            // Apart from ExportarDatos, the last argument is the name of a public method of this
            // form, such as Listado here. The method and the string must be renamed together.
            AnadirUtilidad("Utilidades", "Listado", "tImprimir", 2, "Listado");
            AnadirUtilidad("Utilidades", "ImprimirKilometrajePorConductor", "tImprimirKilometrajePorConductor", 2, "ImprimirKilometrajePorConductor");
            AnadirUtilidad("Utilidades", "ImpresionHojasRuta", "tImpresionHojasRuta", 2, "ImpresionHojasRuta");
            // Reservation and proforma printing, mass valuation, performance, and advances are
            // offered only to users allowed to see traffic prices.
            if (Utilidades.PuedoVerPreciosTrafico()) AnadirUtilidad("Utilidades", "ImpReservaMultiple", "tImpresionReservaMultiple", 2, "ImprimirReservaMultiple");
            if (Utilidades.PuedoVerPreciosTrafico()) AnadirUtilidad("Utilidades", "ImpProformaMultiple", "tImpresionProformaMultiple", 2, "ImprimirProformaMultiple");
            AnadirUtilidad("Utilidades", "ImportarServiciosBase", "tImportarServicios", 0, "ImportarServiciosBase");
            AnadirUtilidad("Utilidades", "Duplicar", "tDuplicar", 0, "DuplicarRegistro");
            AnadirUtilidad("Utilidades", "DuplicarMasivo", "tDuplicarMasivo", 0, "DuplicarMasivo");
            AnadirUtilidad("Utilidades", "DuplicarCalendario", "tDuplicarCalendario", 0, "DuplicarCalendario");
            if (Utilidades.PuedoVerPreciosTrafico()) AnadirUtilidad("Utilidades", "ValoracionMasiva", "tValoracionMasiva", 0, "ValoracionMasiva");
            if (Utilidades.PuedoVerPreciosTrafico()) AnadirUtilidad("Utilidades", "Rendimiento", "tRendimiento", 0, "Rendimiento");
            AnadirUtilidad("Utilidades", "VistaPorDias", "tVistaPorDias", 0, "VistaPorDias");
            if (Utilidades.PuedoVerPreciosTrafico()) AnadirUtilidad("Utilidades", "Anticipo", "tAnticipos", 0, "Anticipo");
            // Mass deletion appears only when the company has the matching statistics module, and
            // EliminarMasivo adds its own confirmation and master password checks.
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.ESTADISTICAS_ELIMINACION_MASIVA, Globals.ID_COMPANY)) AnadirUtilidad("Utilidades", "EliminacionMasiva", "tEliminarMasivo", 0, "EliminarMasivo");
            // Each company-specific import or export entry below appears only when the company has
            // its own module enabled.
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_NOVATEL, Globals.ID_COMPANY)) AnadirUtilidad("Utilidades", "ExcelNovatel", "Excel Novatel", 0, "ExcelNovatel");
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_PINA, Globals.ID_COMPANY)) AnadirUtilidad("Utilidades", "ExportacionServiciosPina", "Exportación servicios PINA", 0, "ExportacionServiciosPina");
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.DISCRECIONALES_JALVITIX, Globals.ID_COMPANY)) AnadirUtilidad("Utilidades", "XMLJalvitixMTS", "Importación de MTS", 0, "ImportacionServiciosXML_MTS_Jalvitix");
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_IMPORTACION_CANARY_ISLAND_TRANSFER, Globals.ID_COMPANY)) AnadirUtilidad("Utilidades", "ImportacionCanaryIslandTransfer", "Importación Canary Island Transfer", 0, "ImportacionCanaryIslandTransfer");
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_IMPORTACION_DT_SERVICES, Globals.ID_COMPANY))
            {
                AnadirUtilidad("Utilidades", "ImportacionDTServices", "Importación DTServices", 0, "ImportacionDTServices");
                AnadirUtilidad("Utilidades", "ExportacionDTServices", "Exportación DTServices", 0, "ExportacionDTServices");
            }
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_IMPORTACION_ULTRAMAR_JALLALOR, Globals.ID_COMPANY))
            {
                AnadirUtilidad("Utilidades", "ImportacionUltramarJallalor", "Importación Ultramar (modificado)", 0, "ImportacionUltramarJallalor");
            }
            AnadirUtilidad("Utilidades", "ModificacionMasiva", "tModificacionMasiva", 0, "ModificacionMasiva");

            #endregion

            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.Size = new Size(this.splitContainerControl1.Panel2.Size.Width, this.splitContainerControl1.Panel2.Size.Height - 50);
            
            // These handlers compute images, cell colours and row colours from columns such as
            // MATRICULA, COUNT_IMPORTES, COLOR_SERVICIO and the closure fields. Those columns must
            // therefore stay in the column set built by Base_Inicializar_gvConsulta.
            this.gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
            this.gvConsulta.RowCellStyle += GvConsulta_RowCellStyle;
            this.gvConsulta.RowStyle += gvConsulta_RowStyle;            
            // Column auto width is turned off so the fixed widths given in
            // Base_Inicializar_gvConsulta are kept, and the horizontal scroll bar appears when
            // they overflow.
            this.gvConsulta.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gvConsulta.OptionsView.ColumnAutoWidth = false;
            this.gvConsulta.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;

            // Parented to the second panel of the split container and docked on top, so it sits
            // above the grid inside the same panel.
            this.pnlEstadisticas.Visible = true;
            this.pnlEstadisticas.Parent = this.splitContainerControl1.Panel2;
            this.pnlEstadisticas.Dock = DockStyle.Top;

            // Shown fires after Load, so the first data load happens before the statistics panel
            // is filled and before the wait dialog is enabled.
            Shown += Frm_Discrecional_Grid_Shown;
            FormClosed += Frm_Discrecional_Grid_FormClosed;
        }

        /// <summary>
        /// Colours only the SERVICIO_TIPO cell, using COLOR_SERVICIO as a packed ARGB integer. A
        /// null, empty or "-1" value leaves the default look. For example, -65536 is 0xFFFF0000,
        /// which is opaque red; the text colour is then set to white or black by
        /// DeterminarForeColorBlancoONegro for contrast.
        /// </summary>
        private void GvConsulta_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "SERVICIO_TIPO")
            {
                object cod = gvConsulta.GetRowCellValue(e.RowHandle, "COLOR_SERVICIO");
                if (cod == DBNull.Value || cod == null) return;
                string sCod = Convert.ToString(cod);
                if (string.IsNullOrEmpty(sCod) || sCod == "-1") return;
                Color c = Color.FromArgb(Convert.ToInt32(cod));
                e.Appearance.BackColor = c;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(c);
            }
        }

        /// <summary>
        /// Disposes the statistics chart when the form closes; the panel is created in a field
        /// initialiser, not by the designer.
        /// </summary>
        private void Frm_Discrecional_Grid_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.pnlEstadisticas.ChartNumServicios.Dispose();
        }

        public void Rendimiento()
        {
            Frm_Rendimiento_Servicios frm = new Frm_Rendimiento_Servicios();
            frm.ShowDialog();
        }

        /// <summary>
        /// Acts only when exactly one row is selected and that row is not the auto-filter row. It
        /// passes that service's code and series to the bulk-duplicate dialog and refreshes the
        /// grid after the dialog closes, whatever the user did there.
        /// </summary>
        public void DuplicarMasivo()
        {
            int[] selectedRowsHandle = gvConsulta.GetSelectedRows();
            if (selectedRowsHandle.Length != 1) return;
            if (selectedRowsHandle[0] == GridControl.AutoFilterRowHandle) return;
            int codigo = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRowsHandle[0], "COD_SERV_DISCRE"));
            string serieFact = Convert.ToString(gvConsulta.GetRowCellValue(selectedRowsHandle[0], "SERIE_FACT"));
            Frm_Discre_DuplicarMasivo frm = new Frm_Discre_DuplicarMasivo(codigo, serieFact);
            frm.ShowDialog();
            Refrescar();
        }

        /// <summary>
        /// Deletes every service matching the current filter, not only the loaded page, after a
        /// confirmation and a master password. Each matching row is reloaded as a full record and
        /// kept only when COD_EXPEDIENTE is 0, COD_FACTURA is empty and COD_PRESUPUESTO is 0; other
        /// rows are skipped without a message. All deletes share one transaction, so one failed
        /// delete undoes the whole batch.
        /// </summary>
        public void EliminarMasivo()
        {
            bool confirmar = Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MVaAEliminarTodosLosDiscrecionalesFiltradosDeseaContinuar");
            if (!confirmar) return;
            Comunes.Frm_MasterPassword drgP = new Comunes.Frm_MasterPassword();
            drgP.ShowDialog();
            // Closing the password dialog without a correct password stops here, before anything
            // is loaded or deleted.
            if (!drgP.Correcto) return;

            Utilidades.MostrarWaitingForm();
            
            List<ServicioDiscrecional> lsServDisc = new List<ServicioDiscrecional>();
            ConsultaServicioDiscrecional consServDisc = new ConsultaServicioDiscrecional();
            // Passes offset 0 and Int32.MaxValue in the paging parameters that CargarDatos fills
            // with iOffset and iBloqueRegistros. This asks for every matching row instead of one
            // page.
            DataTable dtServDisc = consServDisc.CargarGrid(FrmFiltro.Filtros, this.campoOrden, this.dirOrden, 0, Int32.MaxValue);
            for (int i = 0; i < dtServDisc.Rows.Count; i++)
            {
                int codigo = Convert.ToInt32(dtServDisc.Rows[i]["COD_SERV_DISCRE"]);
                string serieFact = Convert.ToString(dtServDisc.Rows[i]["SERIE_FACT"]);
                // One CargarFicha runs per matching row, so a filter that matches N services costs
                // N extra record loads before the first delete starts.
                ServicioDiscrecional servDisc = consServDisc.CargarFicha(codigo, serieFact);
                if (servDisc.COD_EXPEDIENTE == 0 && servDisc.COD_FACTURA == string.Empty && servDisc.COD_PRESUPUESTO == 0)
                {
                    lsServDisc.Add(servDisc);
                }
            }

            //Iniciamos la transacción para que lo aplique en varias despachos a la vez
            SqlTransaction Trans = InterfaceSQL.AbrirTransaccion();
            // Any Delete result other than 1 sets this flag. The loop still runs to the end inside
            // the same transaction, and the rollback below then discards every delete already
            // made.
            bool error = false;
            foreach (ServicioDiscrecional servDisc in lsServDisc)
            {
                servDisc.TRANS = Trans;
                int resultado = servDisc.Delete();
                if (resultado != 1) error = true;
            }

            if (error)
            {
                InterfaceSQL.RollbackTransaccion(Trans);
                Utilidades.CerrarWaitingForm();
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlEliminarServicios", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
            }
            else
            {
                InterfaceSQL.CommitTransaccion(Trans);
                Utilidades.CerrarWaitingForm();
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
            }

            // Reloads after either outcome, so the grid shows what the database holds after a
            // commit or a rollback.
            CargarDatos();
        }

        /// <summary>
        /// Resets to the first page, clears the filter form and puts back its initial values,
        /// reloads the grid, then copies those values back into the auto-filter row.
        /// </summary>
        public void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            FrmFiltro.LimpiarFiltros();
            FrmFiltro.InicializarFiltros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        public void MostrarNavegacionDiaADia()
        {
            panel.LbFecha.Visible = true;
            panel.BtManyana.Visible = true;
            panel.BtAyer.Visible = true;
        }
        /// <summary>
        /// Sets the date popup to DateTime.MinValue first; the popup's DateTimeChanged handler
        /// ignores that value, so the reset does not cause a second reload. It then shows today,
        /// reloads from page one, and refreshes the statistics and the filter row.
        /// </summary>
        public void MostrarHoy(object sender, EventArgs e)
        {
            panel.TxtFechaPopup.DateTime = DateTime.MinValue;
            MostrarNavegacionDiaADia();            
            diaActualVisible = DateTime.Today;
            MostrarDiaVigente();
            iOffset = 0;
            CargarDatos();
            this.LoadPanelEstadisticas();
            this.Base_RecuperarFiltros();
        }

        public void MostrarManyana(object sender, EventArgs e)
        {
            panel.TxtFechaPopup.DateTime = DateTime.MinValue;
            // AddDays rolls over month and year ends: the last day of a year plus one gives the
            // first day of the next year. MostrarDiaVigente then moves the year combo to the new
            // year when the filter has a year selected.
            diaActualVisible = diaActualVisible.AddDays(1);
            MostrarDiaVigente();
            iOffset = 0;
            CargarDatos();
            this.Base_RecuperarFiltros();
        }

        public void MostrarAyer(object sender, EventArgs e)
        {
            panel.TxtFechaPopup.DateTime = DateTime.MinValue;
            // Same sequence as MostrarManyana, one day back. Unlike MostrarHoy, neither button
            // refreshes the statistics panel.
            diaActualVisible = diaActualVisible.AddDays(-1);
            MostrarDiaVigente();
            iOffset = 0;
            CargarDatos();
            this.Base_RecuperarFiltros();
        }

        /// <summary>
        /// Writes the label as the formatted date followed by the weekday name in the current UI
        /// culture. It sets both filter bounds to that one day and asks the filter form to recount.
        /// The panel's year combo follows the day's year only while the filter's own year combo has
        /// a selection.
        /// </summary>
        public void MostrarDiaVigente()
        {
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentUICulture;
            string nameDayDiaActual = ci.DateTimeFormat.GetDayName(diaActualVisible.DayOfWeek); //me lo convierte a string

            panel.LbFecha.Text = Utilidades.FechaToString(diaActualVisible) + "  " + nameDayDiaActual;

            if(FrmFiltro.CboEjercicios.SelectedIndex != -1)
                panel.CboEjercicios.EditValue = Convert.ToString(diaActualVisible.Year);
                
            // Equal start and end dates are the condition CargarDatos checks to keep the day
            // navigation buttons visible.
            FrmFiltro.TxtFechaIni.DateTime = diaActualVisible;
            FrmFiltro.TxtFechaFin.DateTime = diaActualVisible;
            FrmFiltro.ContarRegistros();
        }
        public void EscondeNavegacionDiaADia()
        {
            panel.LbFecha.Visible = false;
            panel.BtManyana.Visible = false;
            panel.BtAyer.Visible = false;
        }

        /// <summary>
        /// Loads every row matching the filter (the extra true argument to CargarGrid), asks for
        /// free-text notes that are passed to the report, and shows the generated report.
        /// Cancelling the notes dialog prints nothing.
        /// </summary>
        public void Listado()
        {
            Impresion imp = new Impresion();
            DataTable dtSource = new ConsultaServicioDiscrecional().CargarGrid(FrmFiltro.Filtros, this.campoOrden, this.dirOrden, 0, Int32.MaxValue, true);
            // Same field:caption format as camposExportacion. TOTAL is included only for users
            // allowed to see traffic prices.
            string campos = "COD_SERV_DISCRE:tCodigo,FECHA_SALIDA:tFechaSalida,HORA_SALIDA:tHSalida,FECHA_LLEGADA:tFechaLlegada,HORA_LLEGADA:tHLlegada,DESCRIPCION:tDescripcion,REFERENCIA:tReferencia" + (Utilidades.PuedoVerPreciosTrafico() ? ",TOTAL:tTotal" : "") + ",NUM_PLAZAS:tPlazas,NOMBRE:tCliente";
            
            Frm_AnotacionesImpDatatables frmAI = new Frm_AnotacionesImpDatatables();
            frmAI.ShowDialog();

            if (frmAI.cancelado) return;
            string valor = frmAI.texto;

            string archivo = imp.ImpresionDataTable(dtSource, Utilidades.Traducir("tServiciosDiscrecionales"), campos, "FECHA_SALIDA", "", "", valor);
            Frm_Report frm = new Frm_Report(archivo);
            frm.ShowDialog();
        }
        /// <summary>
        /// Builds a per-driver mileage report. Rows without COD_CONDUCTOR_1 are dropped, and the
        /// rest get a CONDUCTOR_VIS label made of the code, " - " and the CONDUCTOR text; for
        /// example, driver code 12 becomes "12 - " followed by the name. The report is ordered by
        /// that label and then by date, and grouped on the label.
        /// </summary>
        public void ImprimirKilometrajePorConductor()
        {
            Frm_AnotacionesImpDatatables frmAI = new Frm_AnotacionesImpDatatables();
            frmAI.ShowDialog();

            if (frmAI.cancelado) return;
            string valor = frmAI.texto;

            Impresion imp = new Impresion();
            DataTable dtDiscre = new ConsultaServicioDiscrecional().CargarGrid(FrmFiltro.Filtros, this.campoOrden, this.dirOrden, 0, Int32.MaxValue, true);
            dtDiscre.Columns.Add("CONDUCTOR_VIS", typeof(string));
            // Rows are collected first and removed after the loop, because removing them inside
            // the indexed loop would shift the later rows down and skip some.
            List<DataRow> rowToRemove = new List<DataRow>();
            for (int i = 0; i < dtDiscre.Rows.Count; i++)
            {
                if (dtDiscre.Rows[i]["COD_CONDUCTOR_1"] == DBNull.Value) rowToRemove.Add(dtDiscre.Rows[i]);
                else dtDiscre.Rows[i]["CONDUCTOR_VIS"] = Convert.ToString(dtDiscre.Rows[i]["COD_CONDUCTOR_1"]) + " - " + Convert.ToString(dtDiscre.Rows[i]["CONDUCTOR"]);
            }
            foreach (DataRow row in rowToRemove) dtDiscre.Rows.Remove(row);
            // Marks the rows edited with CONDUCTOR_VIS as unchanged before the table is handed to
            // the report.
            dtDiscre.AcceptChanges();

            string campos = "CONDUCTOR_VIS:tConductor,COD_SERV_DISCRE:tCodigo,FECHA_SALIDA:tFechaSalida,HORA_SALIDA:tHSalida,DESCRIPCION:tDescripcion,NOMBRE:tCliente,KMS_TOTAL:tKms";
            string archivo = imp.ImpresionDataTable(dtDiscre, Utilidades.Traducir("tKilometrajeDiscrecionalPorConductor"), campos, "CONDUCTOR_VIS ASC, FECHA_SALIDA ASC", "CONDUCTOR_VIS", "NOMBRE(C),KMS_TOTAL", valor);
            Frm_Report frm = new Frm_Report(archivo);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens as a non-modal MDI child of this form's parent, unlike most dialogs here, which
        /// are modal.
        /// </summary>
        public void ValoracionMasiva()
        {
            Frm_Discre_ValoracionMasiva frm = new Frm_Discre_ValoracionMasiva();
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// Exports a customer-specific layout for a period chosen in a dialog. camposExportacion is
        /// replaced with a fixed list whose captions are literal text, and the constructor's field
        /// list is rebuilt at the end so later exports do not use this layout.
        /// </summary>
        public void ExcelNovatel()
        {
            Frm_Estadistica_IndicarPeriodo frm = new Frm_Estadistica_IndicarPeriodo();
            frm.ShowDialog();

            // Leaving either date blank, including by closing the dialog, cancels the export.
            if(frm.TxtFechaIni.Text.Length == 0 || frm.TxtFechaFin.Text.Length == 0) return;
            
            this.camposExportacion = "COD_SERVICIO_TIPO:Código servicio tipo,FECHA_SALIDA:Fecha salida,COD_VEHICULO:Cod.Vehículo,MATRICULA:Matrícula,COD_VEHICULO_TIPO:Cod.Vehículo tipo,DESCRIPCION:Descripción";
            this.gridControlExport.DataSource = new ConsultaServicioDiscrecional().ExcelNovatel(frm.TxtFechaIni.DateTime, frm.TxtFechaFin.DateTime);

            Utilidades.MostrarWaitingForm();

            // The export view is rebuilt only when ExportacionTraducirColumnas is set; otherwise
            // it keeps whatever columns it had.
            gridViewExport.Columns.Clear();
            string[] columnas = camposExportacion.Split(',');
            int iNumeroColumnas = columnas.Length;
            if (ExportacionTraducirColumnas)
            {
                for (int i = 0; i < iNumeroColumnas; i++)
                {
                    string[] columna = columnas[i].Split(':');
                    string campo = columna[0];
                    string cabecera = columna[1];
                    Utilidades.AnadirColumna(gridViewExport, campo, Utilidades.Traducir(cabecera), i);
                }
            }

            Frm_Exportar frmE = new Frm_Exportar(gridControlExport, this.Text);
            Utilidades.CerrarWaitingForm();
            frmE.ShowDialog();

            // Must match the list built in the constructor entry for entry, including the
            // price-permission part and the module check below.
            camposExportacion = "COD_SERV_DISCRE:tCodigo,FECHA_SALIDA:tFechaSalida,HORA_PRESENTA:tHoraPresentacion,HORA_SALIDA:tHoraSalida,FECHA_LLEGADA:tFechaLlegada,HORA_LLEGADA:tHoraLlegada,COD_CLIENTE:tCodCliente,NOMBRE:tCliente,NUM_PLAZAS:tPlazas,DESCRIPCION:tDescripcion,DESCRIPCION_AMPLIACION:tAmpliacion,LUGAR_SALIDA:tLugarSalida,POBLACION_SALIDA:tPoblacionSalida,LUGAR_LLEGADA:tLugarLlegada,POBLACION_LLEGADA:tPoblacionLlegada,DESC_ITINERARIO:tItinerario,REFERENCIA:tReferencia,NUM_EXPEDIENTE:tExpediente,DESC_EXPEDIENTE:" + Utilidades.Traducir("tDescripcion") + " " + Utilidades.Traducir("tExpediente") + ",COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,COD_CONDUCTOR_1:tConductor,CONDUCTOR:tConductor,COD_CONDUCTOR_2:tConductor2,CONDUCTOR2:tConductor2," + (Utilidades.PuedoVerPreciosTrafico() ? "TOTAL:tTotal,TOTAL_IMPORTE:tImporte,TOTAL_PROVEEDOR:tTotalProveedor," : "") + "COD_FACTURA:tNumFactura,CIERRE_HORA_PRESENTA:tCierreHoraPresentacion,CIERRE_HORA_SALIDA:tCierreHoraSalida,CIERRE_HORA_LLEGADA:tCierreHoraLlegada,KMS_INICIO:tKmsInicio,KMS_FIN:tKmsFin,KMS_TOTAL:tKmsTotal,CLIENTE_GRUPO:tGrupoDeClientes,COD_INE:INE,DESCRIPCION_INE:INE,VEHICULO_TIPO_SOLICITADO:tTipoVehiculoSolicitado,VEHICULO_TIPO_ASIGNADO:tTipoVehiculoAsignado,GRUPO_RESPONSABLE:tResponsable,NUM_VUELO:tVuelo,NOMBRE_GRUPO:tNombreGrupo,COD_SERVICIO_TIPO:tCodServicioTipo,SERVICIO_TIPO:tServicioTipo,COD_PRESUPUESTO:tCodigoPresupuesto,NOTAS_INTERNAS:tNotasInternas,ANOTACIONES:tNotas,COMISIONISTA:tComisionista,IMPORTE_COMISIONISTA:tImporteComisionista,EXP_ANULADO:tAnulado";
            ConsultaModulosAcceso ConsModulos = new ConsultaModulosAcceso();
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_BASE, Globals.ID_COMPANY))
                this.camposExportacion += ",BASE:tBase";
        }

        /// <summary>
        /// Writes a semicolon-separated CSV of the services in a chosen period. The file name is
        /// "Discrecionales_" followed by the start and end dates, each in yyyyMMdd form. Leaving
        /// either date blank cancels the export.
        /// </summary>
        public void ExportacionServiciosPina()
        {
            Frm_Estadistica_IndicarPeriodo frm = new Frm_Estadistica_IndicarPeriodo();
            frm.ShowDialog();

            if (frm.TxtFechaFin.Text.Length == 0 || frm.TxtFechaIni.Text.Length == 0) return;


            DataTable dtDiscrecionalesExportacion = new ConsultaServicioDiscrecional().ExportacionPina(frm.TxtFechaIni.DateTime, frm.TxtFechaFin.DateTime);

            for (int i = 0; i < dtDiscrecionalesExportacion.Rows.Count; i++)
            {
                dtDiscrecionalesExportacion.Rows[i]["BASE"] = Convert.ToString(dtDiscrecionalesExportacion.Rows[i]["BASE"]).Replace(" €", ""); // Reemplazar la base para evitar '€'
            }

            // Entries use FIELD:::Caption, with a triple colon instead of the single colon of
            // camposExportacion, and the captions are literal text, not translation keys.
            List<string> campos = new List<string>();
            campos.Add("COD_SERV_DISCRE:::Codigo");
            campos.Add("COD_CLIENTE:::Codigo cliente");
            campos.Add("FECHA:::Fecha");
            campos.Add("DESC_ITINERARIO:::Itinerario");
            campos.Add("BASE:::Base");
            campos.Add("COD_IVA:::IVA");
            campos.Add("REFERENCIA:::Referencia");

            string fichero = "Discrecionales_" + frm.TxtFechaIni.DateTime.ToString("yyyyMMdd") + "_" + frm.TxtFechaFin.DateTime.ToString("yyyyMMdd") + ".csv";
            Utilidades.DataTableToCSV(dtDiscrecionalesExportacion, campos, true, fichero, ';', true, true);
        }

        /// <summary>
        /// Adds columns in display order using a running index, so inserting a column shifts every
        /// later index. The first block holds data columns added with a trailing false that the
        /// image, colour and tooltip handlers read. Among them, COUNT_INCIDENCIAS and EXP_ANULADO
        /// are not read by any handler here. Sorting is disabled on the whole view at the end.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            int iIndiceColumna = 0;
            
            Utilidades.AnadirColumna(this.gvConsulta, "COUNT_INCIDENCIAS", string.Empty, iIndiceColumna++, 1, false); //1
            // COUNT_IMPORTES drives the S image, COUNT_DOCUMENTOS drives IMG_DOCUMENTOS, and
            // COUNT_CLIENTE_CONTACTO_OV drives IMG_OV.
            Utilidades.AnadirColumna(this.gvConsulta, "COUNT_IMPORTES", string.Empty, iIndiceColumna++, 0, false); //1
            Utilidades.AnadirColumna(this.gvConsulta, "COUNT_DOCUMENTOS", string.Empty, iIndiceColumna++, 0, false); //1
            Utilidades.AnadirColumna(this.gvConsulta, "COUNT_CLIENTE_CONTACTO_OV", string.Empty, iIndiceColumna++, 0, false);
            // ESTADO "A" drives IMG_ANULADO. AVISO_SERVICIO and SERVICIO_INTERNO drive row
            // colours, and NO_FACTURAR can replace the F image.
            Utilidades.AnadirColumna(this.gvConsulta, "ESTADO", string.Empty, iIndiceColumna++, 1, false);
            Utilidades.AnadirColumna(this.gvConsulta, "EXP_ANULADO", string.Empty, iIndiceColumna++, 1, false);
            Utilidades.AnadirColumna(this.gvConsulta, "AVISO_SERVICIO", string.Empty, iIndiceColumna++, 1, false);
            Utilidades.AnadirColumna(this.gvConsulta, "SERVICIO_INTERNO", string.Empty, iIndiceColumna++, 1, false);
            Utilidades.AnadirColumna(this.gvConsulta, "NO_FACTURAR", string.Empty, iIndiceColumna++, 1, false);
            Utilidades.AnadirColumna(this.gvConsulta, "SERIE_FACT", Utilidades.Traducir("tCodigo"), iIndiceColumna++, 1, false);
            // PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL drives the configurable row colour in
            // gvConsulta_RowStyle.
            Utilidades.AnadirColumna(this.gvConsulta, "PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL", Utilidades.Traducir(" "), iIndiceColumna++, 100, false); //1
            // All four coordinates must be non-empty for IMG_GEOLOCALIZADO to show.
            Utilidades.AnadirColumna(this.gvConsulta, "COOR_X_LUGAR_SALIDA", Utilidades.Traducir(" "), iIndiceColumna++, 100, false); //1
            Utilidades.AnadirColumna(this.gvConsulta, "COOR_Y_LUGAR_SALIDA", Utilidades.Traducir(" "), iIndiceColumna++, 100, false);//1
            Utilidades.AnadirColumna(this.gvConsulta, "COOR_X_LUGAR_LLEGADA", Utilidades.Traducir(" "), iIndiceColumna++, 100, false);//1
            Utilidades.AnadirColumna(this.gvConsulta, "COOR_Y_LUGAR_LLEGADA", Utilidades.Traducir(" "), iIndiceColumna++, 100, false);//1
            // The closure fields from here on feed both the IMG_CERRADO image and its tooltip.
            Utilidades.AnadirColumna(this.gvConsulta, "CIERRE_HORA_SALIDA_CONDUCTOR", Utilidades.Traducir(""), iIndiceColumna++, 86, false);
            Utilidades.AnadirColumna(this.gvConsulta, "CIERRE_HORA_LLEGADA_CONDUCTOR", Utilidades.Traducir(""), iIndiceColumna++, 85, false);
            Utilidades.AnadirColumna(this.gvConsulta, "KMS_TOTAL", Utilidades.Traducir(""), iIndiceColumna++, 85, false);
            Utilidades.AnadirColumna(this.gvConsulta, "NOTAS_CIERRE", Utilidades.Traducir(""), iIndiceColumna++, 85, false);
            Utilidades.AnadirColumna(this.gvConsulta, "NO_SHOW", Utilidades.Traducir(""), iIndiceColumna++, 85, false);
            Utilidades.AnadirColumna(this.gvConsulta, "CIERRE_BLOQUEADO", Utilidades.Traducir(""), iIndiceColumna++, 85, false);

            Utilidades.AnadirColumnaImagen(this.gvConsulta, "V", Utilidades.Traducir("tVColumna"), iIndiceColumna++, 10); //2
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "C", Utilidades.Traducir("tCColumna"), iIndiceColumna++, 10); //2
            // Column S gets a literal "$" header instead of a translated caption.
            string hVenciento = "$";
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "S", hVenciento, iIndiceColumna++, 10); //3
            Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE_BASE", Utilidades.Traducir("tBase"), iIndiceColumna++, 1, false);
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "F", Utilidades.Traducir("tFColumna"), iIndiceColumna++, 10); ; //4
            Utilidades.AnadirColumna(this.gvConsulta, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), iIndiceColumna++, 45);
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_CIRCUITO", Utilidades.Traducir("tCircuito"), iIndiceColumna++, 10);
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_ANULADO", Utilidades.Traducir("tAnulado"), iIndiceColumna++, 10);
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_GEOLOCALIZADO", Utilidades.Traducir("tGeolocalizado"), iIndiceColumna++, 10);
            Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), iIndiceColumna++, 65, true); //5
            Utilidades.AnadirColumnaHora(this.gvConsulta, "HORA_SALIDA", Utilidades.Traducir("tHora"), iIndiceColumna++, 40, true); //6
            // The width of this column sets the image bounds passed to the tag query in
            // LoadDatosImgEstados, so changing 40 here changes the generated images.
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_ESTADOS", Utilidades.Traducir("tEtiquetas"), iIndiceColumna++, 40); //7
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_OV", "Oficina Virtual", iIndiceColumna++, 20); //7
            Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Utilidades.Traducir("tCliente"), iIndiceColumna++, 200); //8           
            Utilidades.AnadirColumna(this.gvConsulta, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), iIndiceColumna++, 40, true, true);
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_CERRADO", Utilidades.Traducir("tCerrado"), iIndiceColumna++, 4);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iIndiceColumna++, 200);
            Utilidades.AnadirColumna(this.gvConsulta, "GRUPO_RESPONSABLE", Utilidades.Traducir("tResponsable"), iIndiceColumna++, 80);
            Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE_GRUPO", Utilidades.Traducir("tNombreGrupo"), iIndiceColumna++, 80);
            Utilidades.AnadirColumna(this.gvConsulta, "NUM_VUELO", Utilidades.Traducir("tVuelo"), iIndiceColumna++, 80);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION_VEHICULO_TIPO", Utilidades.Traducir("tTipoVehiculo"), iIndiceColumna++, 80);
            // TOTAL is added only with price permission; this shifts the index of every later
            // column by one.
            if (Utilidades.PuedoVerPreciosTrafico()) Utilidades.AnadirColumnaImporte(this.gvConsulta, "TOTAL", Utilidades.Traducir("tTotal"), iIndiceColumna++, 60);
            Utilidades.AnadirColumna(this.gvConsulta, "REFERENCIA", Utilidades.Traducir("tReferencia"), iIndiceColumna++, 125, true, true);
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_DOCUMENTOS", Utilidades.Traducir("tDocumentos"), iIndiceColumna++, 20);
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_EXPEDIENTE", Utilidades.Traducir("tExpediente"), iIndiceColumna++, 20);
            Utilidades.AnadirColumna(this.gvConsulta, "NUM_EXPEDIENTE", Utilidades.Traducir("tExpediente"), iIndiceColumna++, 80);
            string titulodesc = Utilidades.Traducir("tDescripcion") + " " + Utilidades.Traducir("tExpediente");
            Utilidades.AnadirColumna(this.gvConsulta, "DESC_EXPEDIENTE", titulodesc, iIndiceColumna++, 180);
            Utilidades.AnadirColumna(this.gvConsulta, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), iIndiceColumna++, 50);
            Utilidades.AnadirColumna(this.gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), iIndiceColumna++, 100);
            Utilidades.AnadirColumna(this.gvConsulta, "COD_CONDUCTOR_1", Utilidades.Traducir("tConductor"), iIndiceColumna++, 50);
            Utilidades.AnadirColumna(this.gvConsulta, "CONDUCTOR", Utilidades.Traducir("tNombre"), iIndiceColumna++, 150);
            Utilidades.AnadirColumna(this.gvConsulta, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), iIndiceColumna++, 150);
            Utilidades.AnadirColumna(this.gvConsulta, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarLlegada"), iIndiceColumna++, 150);
            Utilidades.AnadirColumna(this.gvConsulta, "COD_SERVICIO_TIPO", Utilidades.Traducir("tCodServicioTipo"), iIndiceColumna++, 20, false);
            // Colour source for the SERVICIO_TIPO cell. It is placed just before that column but
            // read only in GvConsulta_RowCellStyle.
            Utilidades.AnadirColumna(this.gvConsulta, "COLOR_SERVICIO", string.Empty, iIndiceColumna++, 0, false);
            Utilidades.AnadirColumna(this.gvConsulta, "SERVICIO_TIPO", Utilidades.Traducir("tTipoServicio"), iIndiceColumna++, 150);
            Utilidades.AnadirColumna(this.gvConsulta, "NOTAS_INTERNAS", Utilidades.Traducir("tNotasInternas"), iIndiceColumna++, 150);
            Utilidades.AnadirColumna(this.gvConsulta, "ASISTENTE", Utilidades.Traducir("tAsistente"), iIndiceColumna++, 250);
            Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), iIndiceColumna++, 65, true);
            Utilidades.AnadirColumnaHora(this.gvConsulta, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), iIndiceColumna++, 40, true);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION_INE", Utilidades.Traducir("tTipoINE"), iIndiceColumna++, 100);

            Utilidades.DeshabilitarOrdenacion(this.gvConsulta);
            ((DevExpress.Utils.AppearanceObject)this.gvConsulta.Columns["NUM_PLAZAS"].AppearanceCell).BackColor = System.Drawing.Color.SeaShell;
        }

        /// <summary>
        /// Turns the wait dialog on only after the first display, so the load made during Load runs
        /// without it. It then fills the statistics panel and stamps ChronoFin.
        /// </summary>
        private void Frm_Discrecional_Grid_Shown(object sender, EventArgs e)
        {
            this.MostrarWaitingForm = true;
            LoadPanelEstadisticas();
            ChronoFin = DateTime.Now;
        }

        /// <summary>
        /// Creates FrmFiltro before anything reads it, wires the panel buttons, and fills the year
        /// combo with the current year plus an optional saved default index. It then loads the
        /// first page, and only after that subscribes to the year combo's SelectedIndexChanged. As
        /// a result, neither the initial selection nor CargarDatos clearing it triggers another
        /// load.
        /// </summary>
        private void Frm_DiscrecionalGrid_Load(object sender, System.EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.LblNumRegistros.Visible = true;
            panel.BtGrafica.Visible = true;
            
            this.FrmFiltro = new Frm_DiscrecionalFiltro();
            // Must be copied before the first CargarDatos below, because that call reads the
            // filter form's criteria.
            FrmFiltro.LargoRecorrido = LargoRecorrido;

            panel.LbHoy.Visible = true;
            panel.LbHoy.Click += new EventHandler(this.MostrarHoy);
            

            panel.BtManyana.Click += new System.EventHandler(this.MostrarManyana);
            panel.BtAyer.Click += new System.EventHandler(this.MostrarAyer);

            this.panel.BtGrafica.Click += new EventHandler(this.BtGrafica_Click);

            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += new EventHandler(this.BtLimpiarFiltro_Click);

            panel.CboEjercicios.Visible = true;
            Utilidades.CargarComboAnyosDiscres(panel.CboEjercicios, Convert.ToString(System.DateTime.Now.Year));
            
            // A saved index of -1 or lower means no saved default, and the combo keeps the current
            // year chosen by CargarComboAnyosDiscres.
            if(LogIn.Default.INDICE_CARGA_POR_DEFECTO_DISCRE > -1)
            {
                this.panel.CboEjercicios.SelectedIndex = LogIn.Default.INDICE_CARGA_POR_DEFECTO_DISCRE;
                this.FrmFiltro.CboEjercicios.EditValue = LogIn.Default.INDICE_CARGA_POR_DEFECTO_DISCRE;
            }
            // Overwrites any value set just above, so the filter's year combo always ends up with
            // the panel combo's value, whether that came from the saved index or from the current
            // year.
            this.FrmFiltro.CboEjercicios.EditValue = panel.CboEjercicios.EditValue;

            panel.BtnCalendario.Visible = true;
            panel.BtnCalendario.Click += new EventHandler(this.BtnCalendario_Click);
            
            panel.TxtFechaPopup.DateTimeChanged += new EventHandler(this.TxtFechaPopup_DateTimeChanged);

            CargarDatos();

            panel.CboEjercicios.SelectedIndexChanged += new EventHandler(this.CboEjercicios_SelectedIndexChanged);
            
            // Supplies the closure-state tooltip for IMG_CERRADO cells.
            ToolTipGrid.GetActiveObjectInfo += ToolTipGrid_GetActiveObjectInfo;
        }

        /// <summary>
        /// Toggles the chart based on whether the panel is visible.
        /// </summary>
        private void BtGrafica_Click(object sender, EventArgs e)
        {
            if (this.pnlEstadisticas.Visible) this.pnlEstadisticas.OcultarGrafica();
            else this.pnlEstadisticas.MostrarGrafica();
        }
        /// <summary>
        /// Acts only on a real date pick. The DateTime.MinValue reset made by the day buttons and
        /// an empty text both fall through, which keeps those resets from causing a reload.
        /// </summary>
        private void TxtFechaPopup_DateTimeChanged(object sender, EventArgs e)
        {
            if (panel.TxtFechaPopup.DateTime != DateTime.MinValue && panel.TxtFechaPopup.Text != string.Empty)
            {
                diaActualVisible = panel.TxtFechaPopup.DateTime;
                MostrarNavegacionDiaADia();
                MostrarDiaVigente();
                iOffset = 0;
                CargarDatos();
                this.LoadPanelEstadisticas();
                this.Base_RecuperarFiltros();
            }
        }

        private void BtnCalendario_Click(object sender, EventArgs e)
        {
            panel.TxtFechaPopup.ShowPopup();
        }

        /// <summary>
        /// Copies the chosen year into the filter and reloads. Fires only for user changes made
        /// after Load, because it is subscribed at the end of Load.
        /// </summary>
        private void CboEjercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            FrmFiltro.CboEjercicios.EditValue = panel.CboEjercicios.EditValue;
            CargarDatos();
        }

        /// <summary>
        /// Counts all matching services for the pager, then loads one page (iOffset,
        /// iBloqueRegistros) into the grid. Day navigation is shown for the filter date when both
        /// dates are set and equal, and hidden in every other case. Errors are stored in
        /// sErrorAlCargar instead of being thrown, and the wait dialog is closed on both paths.
        /// </summary>
        protected override void CargarDatos()
        {
            if (MostrarWaitingForm) Utilidades.MostrarWaitingForm("tCargandoDiscrecionales");
            try
            {
                ConsultaServicioDiscrecional ConsDiscrecional = new Capa_Negocio.ConsultaServicioDiscrecional();
                iNumTotalRegistros = ConsDiscrecional.ContarServicios(this.FrmFiltro.Filtros);
                gridControlConsulta.DataSource = ConsDiscrecional.CargarGrid(this.FrmFiltro.Filtros, this.campoOrden, this.dirOrden, iOffset, iBloqueRegistros);
                
                if (FrmFiltro.TxtFechaIni.Text != string.Empty && FrmFiltro.TxtFechaFin.Text != string.Empty)
                {
                    if (FrmFiltro.TxtFechaIni.DateTime == FrmFiltro.TxtFechaFin.DateTime)
                    {
                        diaActualVisible = FrmFiltro.TxtFechaIni.DateTime;
                        MostrarDiaVigente();
                        MostrarNavegacionDiaADia();
                    }
                    else
                    {
                        EscondeNavegacionDiaADia();
                    }
                }
                else
                {
                    EscondeNavegacionDiaADia();
                }
                
                // A range crossing a year boundary, such as December into January, clears the
                // panel's year combo, since no single year covers it.
                if (FrmFiltro.TxtFechaIni.DateTime.Year != FrmFiltro.TxtFechaFin.DateTime.Year) 
                    panel.CboEjercicios.SelectedIndex = -1;
                
                // Rebuilt on every load so the tag images match the current filter. The query gets
                // the filter but not the page offset, so it covers all matching services.
                LoadDatosImgEstados();
             
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
            if (MostrarWaitingForm) Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Asks ConsultaServicioEstadoServDiscre for the tag image of every service matching the
        /// filter, each drawn in a box 20 pixels high and as wide as the IMG_ESTADOS column.
        /// </summary>
        private void LoadDatosImgEstados()
        {
            ImagenesEstados.Clear();
            // Generate a rectangle representing the bounds of the image.
            Rectangle imageBounds = new Rectangle(0, 0, gvConsulta.Columns["IMG_ESTADOS"].Width, 20);
            ImagenesEstados = new ConsultaServicioEstadoServDiscre().ConsultaGridEstados_DiscreGrid(FrmFiltro.Filtros, imageBounds);
        }
        
        /// <summary>
        /// Opens the single selected service modally as an owned form, storing its code in
        /// _RegistroActual before Refrescar runs, then refreshes the grid and statistics. Negative
        /// row handles, such as the auto-filter row, are ignored.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount != 1) return;

            int[] selectedRowsHandle = gridConsulta.GetSelectedRows();
            if (selectedRowsHandle[0] < 0) return;
            // These casts unbox directly, so the cells must hold an int and a non-null string; a
            // DBNull in either cell throws InvalidCastException.
            int codigo = (int)gridConsulta.GetRowCellValue(selectedRowsHandle[0], "COD_SERV_DISCRE");
            _RegistroActual = codigo;
            string serieFact = (string)gridConsulta.GetRowCellValue(selectedRowsHandle[0], "SERIE_FACT");
           
            Frm_Discrecional frm = new Frm_Discrecional(codigo, serieFact);
            this.AddOwnedForm(frm);
            frm.FormBorderEffect = FormBorderEffect.None;
            frm.ShowDialog();
            Refrescar();
            LoadPanelEstadisticas();
        }

        /// <summary>
        /// After the dialog closes, its iUltimoIdInsertado becomes _RegistroActual before the grid
        /// and statistics refresh.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_Discrecional frm = new Frm_Discrecional();
            frm.ShowDialog();
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();
            this.LoadPanelEstadisticas();
        }

        /// <summary>
        /// Checks links in order: an invoiced service (COD_FACTURA set) is refused first, then one
        /// with COD_EXPEDIENTE, then one with COD_PRESUPUESTO, where confirming opens the budget
        /// instead of deleting. Only a service with none of these links reaches the captcha and
        /// Delete. Delete returning -1 shows the cannot-delete message, 1 shows success and
        /// reloads, and any other value shows nothing.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount != 1) return;
            int[] selectedRowsHandle = gridConsulta.GetSelectedRows();
            if (selectedRowsHandle[0] < 0) return;
            int codigo = (int)gridConsulta.GetRowCellValue(selectedRowsHandle[0], "COD_SERV_DISCRE");
            string serieFact = (string)gridConsulta.GetRowCellValue(selectedRowsHandle[0], "SERIE_FACT");

            _RegistroActual = codigo;

            ServicioDiscrecional ServicioDiscrecional = new ConsultaServicioDiscrecional().CargarFicha(codigo, serieFact);

            if (ServicioDiscrecional.COD_FACTURA != string.Empty)
            {
                Uc_MessageBox.Alert("tAlerta", "MEliminarServicioDiscrecionalFacturado", Uc_MessageBox.Tipo.Warning);
            }
            else if(ServicioDiscrecional.COD_EXPEDIENTE > 0)
            {
                Uc_MessageBox.Alert("tAlerta", "MEliminarServicioDeUnExpediente", Uc_MessageBox.Tipo.Warning);
            }
            else if (ServicioDiscrecional.COD_PRESUPUESTO > 0)
            {
                if (Uc_MessageBox.Confirm("tAlerta", "MEliminarServicioDeUnPresupuesto"))
                {
                    Frm_Presupuesto frm = new Frm_Presupuesto(ServicioDiscrecional.COD_PRESUPUESTO);
                    frm.ShowDialog();
                    this._RegistroActual = gvConsulta.GetSelectedRows()[0];
                    this.Refrescar();
                }
            }
            else
            {

                // A failed captcha leaves the record untouched.
                if (!Utilidades.ValidarCaptcha()) return;

                int elim = ServicioDiscrecional.Delete();

                if (elim == -1)
                {
                    this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (elim == 1)
                {
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    this.CargarDatos();
                }
            }
        }

        /// <summary>
        /// Moves focus to the first row whose COD_SERV_DISCRE equals cod. A code that is not in the
        /// loaded page leaves the focus where it was.
        /// </summary>
        private void FocusRegistro(int cod, string serieFact)
        {
            int rowHandle = this.gvConsulta.LocateByValue("COD_SERV_DISCRE", cod);
            if (rowHandle != GridControl.InvalidRowHandle)
            {
                gvConsulta.FocusedRowHandle = rowHandle;
                this.gvConsulta.Focus();
            }
        }

        /// <summary>
        /// Fills the export grid with every row matching the filter. Closure times earlier than
        /// fecha2000 are cleared, and the added EXP_ANULADO column gets the translated word only
        /// where ESTADO is "A". Errors go to sErrorAlCargar.
        /// </summary>
        protected override void Base_Exportar()
        {
            try
            {
                ConsultaServicioDiscrecional ConsDiscrecional = new Capa_Negocio.ConsultaServicioDiscrecional();
                DataTable dt = ConsDiscrecional.CargarGrid(this.FrmFiltro.Filtros, this.campoOrden, this.dirOrden, 0, Int32.MaxValue, true);
                // The query result has no EXP_ANULADO column, so it is added here. It stays empty
                // on every row whose ESTADO is not "A".
                dt.Columns.Add("EXP_ANULADO");
                DateTime fecha2000 = new DateTime(2000, 01, 01);
                foreach (DataRow dr in dt.Rows)
                {
                    if (Convert.ToDateTime(dr["CIERRE_HORA_PRESENTA"])  < fecha2000) dr["CIERRE_HORA_PRESENTA"] = DBNull.Value;
                    if (Convert.ToDateTime(dr["CIERRE_HORA_SALIDA"]) < fecha2000) dr["CIERRE_HORA_SALIDA"] = DBNull.Value;
                    if (Convert.ToDateTime(dr["CIERRE_HORA_LLEGADA"]) < fecha2000) dr["CIERRE_HORA_LLEGADA"] = DBNull.Value;
                    if (Convert.ToString(dr["ESTADO"]) == "A") dr["EXP_ANULADO"] = Utilidades.Traducir("tAnulado");
                }
                this.gridControlExport.DataSource = dt;
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Maps a value typed in the auto-filter row onto the matching FrmFiltro field. Code and
        /// date are validated: a value that does not parse shows a format error and clears the
        /// cell, leaving the filter unchanged, while an empty value clears the filter. A date or a
        /// seat count sets both ends of its range; for example, typing 50 in NUM_PLAZAS filters 50
        /// to 50. The method ends by recounting and refreshing the statistics, without reloading
        /// the grid.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            int idRow;

            idRow = GridControl.AutoFilterRowHandle;
            int iNumero;
            DateTime dt;
            string valor = Convert.ToString(Valor);

            if (Columna == "NOMBRE") FrmFiltro.TxtNombreCliente.Text = valor;
            else if (Columna == "DESCRIPCION") FrmFiltro.TxtDescripcion.Text = valor;
            else if (Columna == "REFERENCIA") FrmFiltro.TxtReferencia.Text = valor;
            else if (Columna == "NOMBRE_GRUPO") FrmFiltro.TxtGrupo.Text = valor;
            else if (Columna == "NUM_EXPEDIENTE") FrmFiltro.TxtNumExpediente.Text = valor;
            else if (Columna == "DESC_EXPEDIENTE") FrmFiltro.TxtDescripcionExpediente.Text = valor;
            else if (Columna == "LUGAR_SALIDA") FrmFiltro.TxtLugarSalida.Text = valor;
            else if (Columna == "LUGAR_LLEGADA") FrmFiltro.TxtLugarRegreso.Text = valor;
            else if (Columna == "NUM_VUELO") FrmFiltro.TxtVuelo.Text = valor;
            else if (Columna == "GRUPO_RESPONSABLE") FrmFiltro.TxtResponsable.Text = valor;
            else if (Columna == "COD_SERV_DISCRE")
            {
                if (valor.Length == 0 || int.TryParse(valor, out iNumero))
                {
                    FrmFiltro.TxtCodigo.Text = valor;
                }
                else if (valor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(idRow, "COD_SERV_DISCRE", string.Empty);
                }
            }
            else if (Columna == "FECHA_SALIDA")
            {
                if (valor.Length == 0 || DateTime.TryParse(valor, out dt))
                {
                    FrmFiltro.TxtFechaIni.Text = valor;
                    FrmFiltro.TxtFechaFin.Text = valor;
                }
                else if (valor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(idRow, "FECHA_SALIDA", string.Empty);
                }
            }
            else if (Columna == "BASE")
            {
                FrmFiltro.TxtDescBase.Text = valor;
            }
            else if (Columna == "NUM_PLAZAS")
            {
                FrmFiltro.TxtPlazasDesde.Text = valor;
                FrmFiltro.TxtPlazasHasta.Text = valor;
            }            

            FrmFiltro.ContarRegistros();
            LoadPanelEstadisticas();
        }

        /// <summary>
        /// Writes FrmFiltro's values into the auto-filter row, the reverse of Base_AsignarFiltros.
        /// NUM_VUELO is written only when the flights module is enabled, and NOMBRE shows
        /// TxtDesCliente when that has text, otherwise TxtNombreCliente. The method also syncs the
        /// panel's year combo and refreshes the statistics.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int idRow = GridControl.AutoFilterRowHandle;

            gvConsulta.SetRowCellValue(idRow, "COD_SERV_DISCRE", FrmFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(idRow, "DESCRIPCION", FrmFiltro.TxtDescripcion.Text);
            gvConsulta.SetRowCellValue(idRow, "NOMBRE_GRUPO", FrmFiltro.TxtGrupo.Text);
            gvConsulta.SetRowCellValue(idRow, "REFERENCIA", FrmFiltro.TxtReferencia.Text);            
            gvConsulta.SetRowCellValue(idRow, "NUM_EXPEDIENTE", FrmFiltro.TxtNumExpediente.Text);
            gvConsulta.SetRowCellValue(idRow, "DESC_EXPEDIENTE", FrmFiltro.TxtDescripcionExpediente.Text);
            gvConsulta.SetRowCellValue(idRow, "LUGAR_SALIDA", FrmFiltro.TxtLugarSalida.Text);
            gvConsulta.SetRowCellValue(idRow, "LUGAR_LLEGADA", FrmFiltro.TxtLugarRegreso.Text);
            gvConsulta.SetRowCellValue(idRow, "GRUPO_RESPONSABLE", FrmFiltro.TxtResponsable.Text);
                              
            ConsultaModulosAcceso ConsModulos = new ConsultaModulosAcceso();
            if (ConsModulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_VUELOS, Globals.ID_COMPANY))
            {            
                gvConsulta.SetRowCellValue(idRow, "NUM_VUELO", FrmFiltro.TxtVuelo.Text);
            }

            gvConsulta.SetRowCellValue(idRow, "NOMBRE", FrmFiltro.TxtNombreCliente.Text);

            if (FrmFiltro.TxtDesCliente.Text.Length > 0)
                gvConsulta.SetRowCellValue(idRow, "NOMBRE", FrmFiltro.TxtDesCliente.Text);

            // One cell can show only one value, so a date range shows an empty cell. Seats behave
            // the same way: a range of 20 to 50 leaves NUM_PLAZAS empty.
            if (FrmFiltro.TxtFechaIni.DateTime == FrmFiltro.TxtFechaFin.DateTime)
            {
                gvConsulta.SetRowCellValue(idRow, "FECHA_SALIDA", FrmFiltro.TxtFechaIni.Text);
            }
            else
                gvConsulta.SetRowCellValue(idRow, "FECHA_SALIDA", string.Empty);

            if (FrmFiltro.TxtPlazasDesde.Text == FrmFiltro.TxtPlazasHasta.Text)
            {
                gvConsulta.SetRowCellValue(idRow, "NUM_PLAZAS", FrmFiltro.TxtPlazasDesde.Text);
            }
            else
                gvConsulta.SetRowCellValue(idRow, "NUM_PLAZAS", string.Empty);
            
            gvConsulta.SetRowCellValue(idRow, "BASE", FrmFiltro.TxtDescBase.Text);

            panel.CboEjercicios.EditValue = FrmFiltro.CboEjercicios.EditValue;

            LoadPanelEstadisticas();
        }

        /// <summary>
        /// The route-sheet dialog receives the current filter, so it works on the same services the
        /// grid is filtered to.
        /// </summary>
        public void ImpresionHojasRuta()
        {
            Frm_Discrecional_ImpresionMasivaHojasRuta frm = new Frm_Discrecional_ImpresionMasivaHojasRuta(this.FrmFiltro.Filtros);
            frm.ShowDialog();
        }

        /// <summary>
        /// Each import or export dialog below refreshes the grid after it closes, whatever the user
        /// did.
        /// </summary>
        public void ImportacionServiciosXML_MTS_Jalvitix()
        {
            Frm_ImportacionXML_Custom_MTS_Jalvitix frm = new Frm_ImportacionXML_Custom_MTS_Jalvitix();
            frm.ShowDialog();
            Refrescar();
        }

        public void ImportacionCanaryIslandTransfer()
        {
            Frm_ImportacionXML_CanaryIslandTransfer frm = new Frm_ImportacionXML_CanaryIslandTransfer();
            frm.ShowDialog();
            Refrescar();
        }

        public void ImportacionDTServices()
        {
            Frm_ImportacionXML_DTServices frm = new Frm_ImportacionXML_DTServices();
            frm.ShowDialog();
            Refrescar();
        }

        public void ExportacionDTServices()
        {
            Frm_ExportacionXML_DTServices frm = new Frm_ExportacionXML_DTServices();
            frm.ShowDialog();
            Refrescar();
        }

        public void ImportarServiciosBase()
        {
            Frm_ImpotacionServiciosBase frm = new Frm_ImpotacionServiciosBase(this.MdiParent);
            frm.ShowDialog();
            Refrescar();
        }
      
        public void LiquidacionComisionista()
        {
            Frm_Liquidacion_Comisionista frm = new Frm_Liquidacion_Comisionista();
            frm.ShowDialog();
        }

        #region Implementacion base verVariosRegistros
        /// <summary>
        /// Returns state for a viewer that steps through the grid: [0] is true on the first row,
        /// [1] is true on the last row, [2] holds the code and [3] the series. The first selected
        /// row is focused first, so the flags describe that row. For example, with 10 rows and row
        /// 9 selected, [0] is false and [1] is true.
        /// </summary>
        public Object[] RegistroActual()
        {
            gvConsulta.FocusedRowHandle = gvConsulta.GetSelectedRows()[0];
            Object[] sal = new Object[4];
            if (gvConsulta.FocusedRowHandle == 0) sal[0] = true;
            else sal[0] = false;

            if (gvConsulta.FocusedRowHandle == gvConsulta.RowCount - 1) sal[1] = true;
            else sal[1] = false;

            sal[2] = (int)gridConsulta.GetRowCellValue(gvConsulta.FocusedRowHandle, "COD_SERV_DISCRE");
            sal[3] = (string)gridConsulta.GetRowCellValue(gvConsulta.FocusedRowHandle, "SERIE_FACT");

            return sal;
        }

        /// <summary>
        /// Moves focus to the row after the first selected one and reports on it the same way as
        /// RegistroActual, then returns keyboard focus to the grid.
        /// </summary>
        public Object[] RegistroSiguiente()
        {
            gvConsulta.FocusedRowHandle = gvConsulta.GetSelectedRows()[0] + 1;
            Object[] sal = new Object[4];
            if (gvConsulta.FocusedRowHandle == 0) sal[0] = true;
            else sal[0] = false;

            if (gvConsulta.FocusedRowHandle == gvConsulta.RowCount - 1) sal[1] = true;
            else sal[1] = false;

            sal[2] = (int)gridConsulta.GetRowCellValue(gvConsulta.FocusedRowHandle, "COD_SERV_DISCRE");
            sal[3] = (string)gridConsulta.GetRowCellValue(gvConsulta.FocusedRowHandle, "SERIE_FACT");

            gvConsulta.Focus();
            return sal;
        }

        /// <summary>
        /// Same as RegistroSiguiente, but moves to the row before the first selected one.
        /// </summary>
        public Object[] RegistroAnterior()
        {
            gvConsulta.FocusedRowHandle = gvConsulta.GetSelectedRows()[0] - 1;
            Object[] sal = new Object[4];
            if (gvConsulta.FocusedRowHandle == 0) sal[0] = true;
            else sal[0] = false;

            if (gvConsulta.FocusedRowHandle == gvConsulta.RowCount - 1) sal[1] = true;
            else sal[1] = false;

            sal[2] = (int)gridConsulta.GetRowCellValue(gvConsulta.FocusedRowHandle, "COD_SERV_DISCRE");
            sal[3] = (string)gridConsulta.GetRowCellValue(gvConsulta.FocusedRowHandle, "SERIE_FACT");

            this.gvConsulta.Focus();
            return sal;
        }
        #endregion

        public void BuscarComisionistas()
        {
            Frm_DiscrecionalComisionistas frm = new Frm_DiscrecionalComisionistas();            
            frm.ShowDialog();
        }

        public void ImprimirReservaMultiple()
        {
            Frm_DiscrecionalImpresionReservaMultiple frm = new Frm_DiscrecionalImpresionReservaMultiple();
            frm.ShowDialog();
        }
        /// <summary>
        /// Uses the same dialog as ImprimirReservaMultiple, with esProforma set before it is shown.
        /// </summary>
        public void ImprimirProformaMultiple()
        {
            Frm_DiscrecionalImpresionReservaMultiple frm = new Frm_DiscrecionalImpresionReservaMultiple();
            frm.esProforma = true;
            frm.ShowDialog();
        }

        /// <summary>
        /// Acts only on one selected data row and after a confirmation. Duplicar returns the new
        /// code, or -1 on failure. On success the copy opens for editing in the same series, and
        /// then the grid reloads and moves to the new code through _RegistroActual and
        /// PosicionarRegistro.
        /// </summary>
        public void DuplicarRegistro()
        {
            int[] selectedRowsHandle = gridConsulta.GetSelectedRows();
            // Length is checked before element [0] is read, so an empty selection returns instead
            // of throwing.
            if (selectedRowsHandle.Length == 0) return;
            if (selectedRowsHandle[0] == GridControl.AutoFilterRowHandle) return;
            if (gridConsulta.SelectedRowsCount != 1) return;
            
            if (Uc_MessageBox.Confirm("tAtencion", "MDeseaDuplicarElServicio"))
            {
                int codigo = (int)gridConsulta.GetRowCellValue(selectedRowsHandle[0], "COD_SERV_DISCRE");
                string serieFact = (string)gridConsulta.GetRowCellValue(selectedRowsHandle[0], "SERIE_FACT");
                Capa_Negocio.ServicioDiscrecional ServicioDiscre = new Capa_Negocio.ServicioDiscrecional();

                ServicioDiscre.COD_SERV_DISCRE = codigo;
                ServicioDiscre.SERIE_FACT = serieFact;

                bool SoloServicio = false;

                int v = ServicioDiscre.Duplicar(false, SoloServicio);

                if (v == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlDuplicarElServicio", Uc_MessageBox.Tipo.Error);
                }
                else
                {   
                    Utilidades.MostrarWaitingForm();
                    Frm_Discrecional frmD = new Frm_Discrecional(v, ServicioDiscre.SERIE_FACT);
                    frmD.ShowDialog();
                    CargarDatos();

                    _RegistroActual = v;
                    PosicionarRegistro();
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        /// <summary>
        /// Loads the full source record and hands it to the calendar dialog, which creates the
        /// copies, then refreshes the grid.
        /// </summary>
        public void DuplicarCalendario()
        {
            int[] selectedRowsHandle = gridConsulta.GetSelectedRows();
            if (selectedRowsHandle.Length == 0) return;
            if (selectedRowsHandle[0] == GridControl.AutoFilterRowHandle) return;
            if (gridConsulta.SelectedRowsCount != 1) return;

            int codigo = (int)gridConsulta.GetRowCellValue(selectedRowsHandle[0], "COD_SERV_DISCRE");
            string serieFact = (string)gridConsulta.GetRowCellValue(selectedRowsHandle[0], "SERIE_FACT");
            ServicioDiscrecional ServicioORIGEN = new ConsultaServicioDiscrecional().CargarFicha(codigo, serieFact);

            Frm_Discre_DuplicarCalendario frm = new Frm_Discre_DuplicarCalendario(ServicioORIGEN);
            frm.ShowDialog();
            Refrescar();
        }

        #region waiting form
        /// <summary>
        /// Uses this form's own splash manager, which shows Frm_Wait, rather than the Utilidades
        /// wait dialog used elsewhere in this form. Each call needs a matching CloseWaitingForm.
        /// </summary>
        public void ShowWaitingForm()
        {
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption(Utilidades.Traducir("tCargando"));
            splashScreenManager1.SetWaitFormDescription(Utilidades.Traducir("tPorFavorEspere"));
        }

        public void CloseWaitingForm()
        {
            splashScreenManager1.CloseWaitForm();
        }

        #endregion waiting form

        #region Abrir formularios
        /// <summary>
        /// Keeps one instance per MDI parent: if a form with this name is already open it is
        /// activated, otherwise a new one is created. The name string must match the class name.
        /// </summary>
        public void Abrir_Frm_ServicioTipo_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_ServicioTipo_Grid", this.MdiParent))
            {
                Frm_ServicioTipo_Grid frm = new Frm_ServicioTipo_Grid();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_ServicioTipo_Grid", this.MdiParent);
            }
        }
        public void Abrir_Frm_ServicioOrigenDestino_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_ServicioOrigenDestino_Grid", this.MdiParent))
            {
                Frm_ServicioOrigenDestino_Grid frm = new Frm_ServicioOrigenDestino_Grid();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_ServicioOrigenDestino_Grid", this.MdiParent);
            }
        }
        public void Abrir_Frm_IncidenciaTipo_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_IncidenciaTipo_Grid", this.MdiParent))
            {
                Frm_IncidenciaTipo_Grid frm = new Frm_IncidenciaTipo_Grid();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_IncidenciaTipo_Grid", this.MdiParent);
            }
        }

        public void Abrir_Frm_DiscrecionalExpediente_Grid()
        {
            if (!Utilidades.FormAbierto("Frm_DiscrecionalExpediente_Grid", this.MdiParent))
            {
                // This is the only opener here that shows the loading dialog before building its
                // form.
                Utilidades.MostrarWaitingForm("tCargandoExpedientes");
                Frm_DiscrecionalExpediente_Grid frm = new Frm_DiscrecionalExpediente_Grid();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_DiscrecionalExpediente_Grid", this.MdiParent);
            }
        }

        public void VistaPorDias()
        {
            Frm_Discrecional_vistaPorDias frm = new Frm_Discrecional_vistaPorDias();
            frm.ShowDialog();
           
        }

        public void Anticipo()
        {
            Frm_Discrecional_Anticipo frm = new Frm_Discrecional_Anticipo();
            frm.ShowDialog();

        }
        /// <summary>
        /// Reloads with CargarDatos instead of Refrescar after the import dialog closes.
        /// </summary>
        public void ImportacionUltramarJallalor()
        {
            Frm_Importacion_Ultramar_Jallalor frm = new Frm_Importacion_Ultramar_Jallalor();
            frm.ShowDialog();
            this.CargarDatos();
        }
        /// <summary>
        /// Follows the same single-instance pattern as the openers above.
        /// </summary>
        public void ModificacionMasiva()
        {
            if (!Utilidades.FormAbierto("Frm_Discrecional_ModificacionMasiva", this.MdiParent))
            {
                Frm_Discrecional_ModificacionMasiva frm = new Frm_Discrecional_ModificacionMasiva();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Discrecional_ModificacionMasiva", this.MdiParent);
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Supplies an image for each unbound column from the source row, looked up by list index.
        /// A column left without e.Value shows no image. V and C show a tick when MATRICULA or
        /// CONDUCTOR has text.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "V")
            {
                string sVehiculo = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "MATRICULA"));
                if (sVehiculo.Length > 0) e.Value = this.ImgColumnas.Images["2_icons8_ok_16px.png"];
            }
            else if (e.Column.FieldName == "C")
            {
                string sConductor = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CONDUCTOR"));
                if (sConductor.Length > 0) e.Value = this.ImgColumnas.Images["2_icons8_ok_16px.png"];
            }
            else if (e.Column.FieldName == "S")
            {
                // The tick appears only when COUNT_IMPORTES is non-null and positive.
                object numImportes = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COUNT_IMPORTES");

                    if (numImportes!=DBNull.Value && Convert.ToInt32(numImportes) > 0 ) e.Value = this.ImgColumnas.Images["2_icons8_ok_16px.png"];
            }
            else if (e.Column.FieldName == "F")
            {
                // The invoice tick is set first and then overwritten when NO_FACTURAR is true. For
                // example, an invoiced row marked not-to-invoice shows the unavailable icon.
                string serieFact = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_FACTURA"));
                if (serieFact.Length > 0) e.Value = this.ImgColumnas.Images["2_icons8_ok_16px.png"];
                object iNoFacturar = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NO_FACTURAR");
                if (iNoFacturar != DBNull.Value && Convert.ToBoolean(iNoFacturar)) e.Value = this.ImgColumnas.Images["32_unavailable_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_ANULADO")
            {
                string estado = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                if (estado == "A") e.Value = this.ImgColumnas.Images["3_icons8_cancel_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_GEOLOCALIZADO")
            {
                string cooXLugSalida = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_X_LUGAR_SALIDA"));
                string cooYLugSalida = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_Y_LUGAR_SALIDA"));
                string cooXLugLlegada = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_X_LUGAR_LLEGADA"));
                string cooYLugLLegada = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_Y_LUGAR_LLEGADA"));
                if(cooXLugSalida != string.Empty && cooYLugSalida != string.Empty && cooXLugLlegada != string.Empty && cooYLugLLegada != string.Empty) e.Value = this.ImgColumnas.Images["33_location_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_CIRCUITO")
            {
                // Shows the flow icon only when the arrival is on a later calendar day than the
                // departure. A null arrival becomes DateTime.MinValue, so no icon appears;
                // departure and arrival on the same day also give no icon.
                object objFechaSal = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_SALIDA");
                DateTime dFechaSal = Convert.ToDateTime(objFechaSal);
                object objFechaLLeg = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_LLEGADA");
                DateTime dFechaLLeg;
                if (objFechaLLeg != DBNull.Value)
                    dFechaLLeg = Convert.ToDateTime(objFechaLLeg);
                else
                    dFechaLLeg = DateTime.MinValue;
                if (dFechaSal.Date < dFechaLLeg.Date) e.Value = this.ImgColumnas.Images["icons8_flow_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_CERRADO")
            {
                // Later assignments win, so the image precedence is: locked, then no-show, then
                // closed with notes, then closed. Closed requires departure time, arrival time and
                // total kilometres all to be non-empty.
                string sCierreSal = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CIERRE_HORA_SALIDA"));
                string sCierreLLeg = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CIERRE_HORA_LLEGADA"));
                string sCierreTotalkms = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "KMS_TOTAL"));
                string sCierreNotas = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NOTAS_CIERRE"));
                string sCierreNoShow = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NO_SHOW"));
                if (sCierreSal.Length > 0 && sCierreLLeg.Length > 0 && sCierreTotalkms.Length > 0)
                {
                    if (sCierreNotas.Length > 0) e.Value = this.ImgColumnas.Images["messaging_rojo_16px.png"];
                    else e.Value = this.ImgColumnas.Images["icons8_messaging_16px.png"];                    

                }
                // The flags are read as strings, and Convert.ToBoolean accepts the "True" and
                // "False" text that a boolean cell converts to.
                if (!string.IsNullOrEmpty(sCierreNoShow) && Convert.ToBoolean(sCierreNoShow))
                {
                    e.Value = this.ImgColumnas.Images["do_not_touch_your_face_16px.png"];
                }

                string sCierreBloqueado = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CIERRE_BLOQUEADO"));
                if (!string.IsNullOrEmpty(sCierreBloqueado) && Convert.ToBoolean(sCierreBloqueado))
                {
                    e.Value = this.ImgColumnas.Images["lock_16px.png"];
                }
            }
            else if (e.Column.FieldName == "IMG_EXPEDIENTE")
            {
                object expDISCRE = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_EXPEDIENTE");
                if (expDISCRE == null || expDISCRE == DBNull.Value) return;
                if (Convert.ToString(expDISCRE) != string.Empty) e.Value = this.ImgColumnas.Images["11_opened_folder_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_ESTADOS")
            {
                int cod = Convert.ToInt32(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_DISCRE"));
                string serieF = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));
                // Built the same way as the keys returned for ImagenesEstados, so a service
                // without tags gets a null image.
                string index = cod.ToString() + "-" + serieF;
                if (ImagenesEstados.ContainsKey(index)) e.Value = ImagenesEstados[index];
                else e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_DOCUMENTOS")
            {
                int numDocumentos = Convert.ToInt32(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COUNT_DOCUMENTOS"));
                if (numDocumentos > 0) e.Value = this.ImgColumnas.Images["product_documents_16px.png"];
            }

            else if (e.Column.FieldName == "IMG_OV") //img_oficina_virtual
            {
                object numClientes = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COUNT_CLIENTE_CONTACTO_OV");
                if (DBNull.Value != numClientes && Convert.ToInt32(numClientes) > 0) e.Value = this.ImgColumnas.Images["18_id_verified_16px.png"];
            }
        }
        private void gridControlConsulta_DataSourceChanged(object sender, EventArgs e)
        {
            ColumnaTipoImagen("V");
            ColumnaTipoImagen("C");
            ColumnaTipoImagen("$");
            ColumnaTipoImagen("F");
            ColumnaTipoImagen("Z");
        }

        /// <summary>
        /// Each later check overwrites the earlier colours, so the precedence is: pending
        /// virtual-office review, then internal service, then pending confirmation, then rows with
        /// NUM_EXPEDIENTE in LemonChiffon. HighPriority makes the row appearance take precedence
        /// over the view's other appearance settings.
        /// </summary>
        private void gvConsulta_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                object expDISCRE = gvConsulta.GetListSourceRowCellValue(gvConsulta.GetDataSourceRowIndex(e.RowHandle), "NUM_EXPEDIENTE");
                if (expDISCRE != null && expDISCRE != DBNull.Value && Convert.ToString(expDISCRE)!=string.Empty)
                {
                    e.Appearance.BackColor = Color.LemonChiffon;
                    e.HighPriority = true;
                }
                expDISCRE = gvConsulta.GetListSourceRowCellValue(gvConsulta.GetDataSourceRowIndex(e.RowHandle), "AVISO_SERVICIO");
                if (expDISCRE != null && expDISCRE != DBNull.Value)
                {
                    // AVISO_SERVICIO is compared as the text "True", while SERVICIO_INTERNO is
                    // compared with "S".
                    if (Convert.ToString(expDISCRE) == "True")                    
                    {
                        e.Appearance.BackColor = Globals.AppRowColorPendienteConfirmar;
                        e.Appearance.ForeColor = Globals.AppForeColorPendienteConfirmar;
                        e.HighPriority = true;
                    }
                }

                expDISCRE = gvConsulta.GetListSourceRowCellValue(gvConsulta.GetDataSourceRowIndex(e.RowHandle), "SERVICIO_INTERNO");
                if (expDISCRE != null && expDISCRE != DBNull.Value)
                {
                    if (Convert.ToString(expDISCRE) == "S")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.FromName(Globals.AppRowColorServicioInterno);
                        e.Appearance.ForeColor = System.Drawing.Color.FromName(Globals.AppForeColorServicioInterno);
                        e.HighPriority = true;
                    }
                }

                expDISCRE = gvConsulta.GetListSourceRowCellValue(gvConsulta.GetDataSourceRowIndex(e.RowHandle), "PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL");
                if (expDISCRE != null && expDISCRE != DBNull.Value)
                {
                    if (Convert.ToBoolean(expDISCRE))
                    {
                        // The company configuration is loaded from ConsultaCompanyConfig each time
                        // such a row is styled.
                        string color = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).COLOR_ALTA_SERVICIO_OV;

                        Color c = System.Drawing.Color.MediumPurple;
                        // An empty or "0" setting falls back to MediumPurple. Otherwise the text is
                        // parsed as a packed ARGB integer, so "-16776961" (0xFF0000FF) gives
                        // opaque blue.
                        if (!string.IsNullOrEmpty(color) && color != "0") c = System.Drawing.Color.FromArgb(Convert.ToInt32(color));

                        e.Appearance.BackColor = c;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }

                }
            }
        }

        /// <summary>
        /// Builds a tooltip only for IMG_CERRADO cells in data rows. Its text follows this
        /// precedence: no-show, then locked, then closed with or without notes, then not closed.
        /// </summary>
        private void ToolTipGrid_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != this.gridControl)
                return;
            GridHitInfo info = this.gvConsulta.CalcHitInfo(e.ControlMousePosition);
            if (!info.InRow) return;

            if (info.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            if (info.Column == null) return;
            if (info.Column.Name != this.gvConsulta.Columns["IMG_CERRADO"].Name) return;
            string sCierreSal = Convert.ToString(gvConsulta.GetListSourceRowCellValue(info.RowHandle, "CIERRE_HORA_SALIDA"));
            string sCierreLLeg = Convert.ToString(gvConsulta.GetListSourceRowCellValue(info.RowHandle, "CIERRE_HORA_LLEGADA"));
            string sCierreTotalkms = Convert.ToString(gvConsulta.GetListSourceRowCellValue(info.RowHandle, "KMS_TOTAL"));
            string sCierreNotas = Convert.ToString(gvConsulta.GetListSourceRowCellValue(info.RowHandle, "NOTAS_CIERRE"));
            string sCierreNoShow = Convert.ToString(gvConsulta.GetListSourceRowCellValue(info.RowHandle, "NO_SHOW"));
            string sCierreBloqueado = Convert.ToString(gvConsulta.GetListSourceRowCellValue(info.RowHandle, "CIERRE_BLOQUEADO"));

            SuperToolTipSetupArgs superTip = new SuperToolTipSetupArgs();
            ToolTipItem toolTip = new ToolTipItem();
            
            if (!string.IsNullOrEmpty(sCierreNoShow) && Convert.ToBoolean(sCierreNoShow))
            {
                toolTip.Text = Utilidades.Traducir("tServicioClienteNoPresentado");
                toolTip.ImageOptions.Image = ImgColumnas.Images["do_not_touch_your_face_16px.png"];
            }
            else if (!string.IsNullOrEmpty(sCierreBloqueado) && Convert.ToBoolean(sCierreBloqueado))
            {
                toolTip.Text = Utilidades.Traducir("tServicioCierreBloqueado");
                toolTip.ImageOptions.Image = ImgColumnas.Images["lock_16px.png"];
            }
            else if (sCierreSal.Length > 0 && sCierreLLeg.Length > 0 && sCierreTotalkms.Length > 0)
            {
                if (sCierreNotas.Length > 0)
                {
                    toolTip.Text = Utilidades.Traducir("tServicioCerradoConNotas");
                    toolTip.ImageOptions.Image = ImgColumnas.Images["messaging_rojo_16px.png"];
                }
                else
                {
                    toolTip.Text = Utilidades.Traducir("tServicioCerrado");
                    toolTip.ImageOptions.Image = ImgColumnas.Images["icons8_messaging_16px.png"];
                }
            }
            else
            {
                toolTip.Text = Utilidades.Traducir("tServicioNoCerrado");
            }

            e.Info = new ToolTipControlInfo();
            // Combining the hit type with the row handle gives each cell its own tooltip object,
            // so the tooltip is rebuilt when the pointer moves to another row.
            e.Info.Object = info.HitTest.ToString() + info.RowHandle.ToString();
            e.Info.ToolTipType = ToolTipType.SuperTip;
            e.Info.SuperTip = new SuperToolTip();
            e.Info.SuperTip.Setup(superTip);
            e.Info.SuperTip.Items.Add(toolTip);
        }
        protected override void MostrarFiltro()
        {
            FrmFiltro.ShowDialog();

            // Any other close state leaves the grid, the filter row and the statistics untouched.
            if (FrmFiltro.EstadoCierre == 1)  // esta variable es para realizar la búsqueda y refrescar automáticamente la grid
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
                this.LoadPanelEstadisticas();
            }
            
        }


        /// <summary>
        /// F3 opens the filter dialog and Escape closes the form.
        /// </summary>
        private void Frm_Discrecional_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) MostrarFiltro(); 
            else if (e.KeyCode == Keys.Escape) this.Close();         
        }

        /// <summary>
        /// Passes the current filter form to the panel before showing or hiding the chart, which
        /// follows the user's MOSTRAR_GRAFICA_DISCRECIONALES setting.
        /// </summary>
        private void LoadPanelEstadisticas()
        {
            pnlEstadisticas.FrmFiltro = FrmFiltro;
            bool b = Capa_Presentacion.Inicio.LogIn.Default.MOSTRAR_GRAFICA_DISCRECIONALES;
            if (b)
            {                
                pnlEstadisticas.MostrarGrafica();
            }
            else
            {
                pnlEstadisticas.OcultarGrafica();
            }
            
        }

        /// <summary>
        /// Disposes the designer components container before handing over to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Codigo generado por el diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional_Grid));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBTN_ABRIR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBTN_ELIMINAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Capa_Presentacion.Frm_Wait), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(1529, 560);
            // 
            // ImgFiltros
            // 
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.NullText = " ";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colBTN_ABRIR
            // 
            this.colBTN_ABRIR.Caption = "tLiteralVacio";
            this.colBTN_ABRIR.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colBTN_ABRIR.FieldName = "BTN_ABRIR";
            this.colBTN_ABRIR.MaxWidth = 30;
            this.colBTN_ABRIR.MinWidth = 30;
            this.colBTN_ABRIR.Name = "colBTN_ABRIR";
            this.colBTN_ABRIR.OptionsColumn.AllowEdit = false;
            this.colBTN_ABRIR.OptionsColumn.FixedWidth = true;
            this.colBTN_ABRIR.Visible = true;
            this.colBTN_ABRIR.VisibleIndex = 0;
            this.colBTN_ABRIR.Width = 30;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.NullText = " ";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colBTN_ELIMINAR
            // 
            this.colBTN_ELIMINAR.Caption = "tLiteralVacio";
            this.colBTN_ELIMINAR.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colBTN_ELIMINAR.FieldName = "BTN_ELIMINAR";
            this.colBTN_ELIMINAR.MaxWidth = 30;
            this.colBTN_ELIMINAR.MinWidth = 30;
            this.colBTN_ELIMINAR.Name = "colBTN_ELIMINAR";
            this.colBTN_ELIMINAR.OptionsColumn.AllowEdit = false;
            this.colBTN_ELIMINAR.OptionsColumn.FixedWidth = true;
            this.colBTN_ELIMINAR.Visible = true;
            this.colBTN_ELIMINAR.VisibleIndex = 1;
            this.colBTN_ELIMINAR.Width = 30;
            // 
            // Frm_Discrecional_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1529, 560);
            this.Location = new Point(0,0);
            this.Name = "Frm_Discrecional_Grid";
            this.Tag = "tServiciosDiscrecionales";
            this.Text = "tServiciosDiscrecionales";
            this.Load += new System.EventHandler(this.Frm_DiscrecionalGrid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Discrecional_Grid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
