/*
 * Builds a window that lists services of both closing types over a date range, setting the
 * client's planned times and kilometres beside the driver's recorded ones and colouring
 * differences that exceed the tolerances typed in the header. The constructor lays out the grid in
 * code, with some columns added only when module access allows. Date, type and line changes all
 * funnel into LoadDatos, which queries, rewrites hours as full date-times, derives durations and
 * differences, then binds. Single services are closed through a modal dialog, empty ones in bulk
 * with the client times, and a background worker fetches GPS provider kilometres row by row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.CierreJornadas
{
    public partial class Frm_CierreServicios_VisionGlobal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One worker, created and wired once in the constructor. The GPS button starts it, and the
        /// cancel button or closing the form stops it. Its completion handler reloads the grid.
        /// </summary>
        private BackgroundWorker bwObtenerKilometrosLocalizacion;
        /// <summary>
        /// Read together with e.Error when the worker completes, to pick the error message. It is
        /// reset to false at the end of each completion on a live form.
        /// </summary>
        private bool ErrorProcesoObtencionKilometrajeLocalizacion = false;
        /// <summary>
        /// Background for the client-time, start/end kilometre, driver-kilometre and GPS provider
        /// columns.
        /// </summary>
        private Color gris = Color.FromArgb(236, 236, 236);
        /// <summary>
        /// Builds the full grid layout before any data arrives: waiting form, translations, input
        /// masks, columns in display order, frozen and coloured comparison columns, initial sort,
        /// company tolerances and the worker wiring. No query runs here; the first load comes from
        /// the date assignments in the Load handler.
        /// </summary>
        public Frm_CierreServicios_VisionGlobal()
        {
            InitializeComponent();
            // The waiting form stays open through the Load-triggered queries until the Shown
            // handler closes it.
            Utiles.Utilidades.MostrarWaitingForm();
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utiles.Utilidades.AplicarMascaraEntero(TxtCodLinea);
            Utiles.Utilidades.BloquearTxt(TxtDesLinea);
            TxtToleranciaKilometros.Properties.MaxLength = 9;
            gvServicios.HorzScrollVisibility = ScrollVisibility.Auto;
            gvServicios.ColumnPanelRowHeight = 50;
            gvServicios.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.NoWrap;
            // Module access decides whether the two presentation-time columns exist at all.
            // LoadDatos reads the same flag again, so it touches those fields only when their
            // columns were added.
            bool accesoHoraPresentacionCliente = (new ConsultaModulosAcceso()).TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_CIERRE_SERVICIOS_VISION_GLOBAL_2, Globals.ID_COMPANY);
            // Running display index: every added column takes the next value. When an optional
            // column is skipped, the following ones move left by one instead of leaving a gap.
            int i = 0;
            // The first nine columns carry raw fields that other code reads by field name: the
            // unbound image columns, the tooltip, the close dialogs, the bulk close and the GPS
            // worker. They are added with width 0 and false.
            Utiles.Utilidades.AnadirColumna(gvServicios, "COD_SERVICIO", string.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "TIPO", string.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "FECHA_LLEGADA", string.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "BLOQUEADO", string.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", string.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "NOTAS", string.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "NO_SHOW", string.Empty, i++, 0, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "INCIDENCIAS", string.Empty, i++, 0, false);
            // Unbound image column; gvServicios_CustomUnboundColumnData fills each row from its
            // TIPO field.
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO_SERVICIO", Utiles.Utilidades.Traducir("tTipo"), i++, 20);
            Utiles.Utilidades.AnadirColumna(gvServicios, "CODIGO_DISPLAY", Utiles.Utilidades.Traducir("tCodigo"), i++, 50, true, true);
            Utiles.Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utiles.Utilidades.Traducir("tFechaSalida"), i++, 70, true);
            Utiles.Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), i++, 250);
            Utiles.Utilidades.AnadirColumna(gvServicios, "NOMBRE_CLIENTE", Utiles.Utilidades.Traducir("tCliente"), i++, 200, true, true);
            Utiles.Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utiles.Utilidades.Traducir("tVehiculo"), i++, 150, true, true);
            Utiles.Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utiles.Utilidades.Traducir("tConductor"), i++, 150, true, true);
            // Both image columns are unbound and filled by gvServicios_CustomUnboundColumnData
            // from the hidden flag fields above.
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CERRADO", Utiles.Utilidades.Traducir("tCerrado"), i++, 20);
            Utiles.Utilidades.AnadirColumnaImagen(gvServicios, "IMG_INCIDENCIAS", Utiles.Utilidades.Traducir("tIncidencias"), i++, 20);
            if (accesoHoraPresentacionCliente)
            {
                Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTA_CLIENTE", Utiles.Utilidades.Traducir("tHoraPresentacion") + " " + Utiles.Utilidades.Traducir("tCliente"), i++, 85);
            }
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA_CLIENTE", Utiles.Utilidades.Traducir("tHoraSalida") + " " + Utiles.Utilidades.Traducir("tCliente"), i++, 85);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA_CLIENTE", Utiles.Utilidades.Traducir("tHoraLlegada") + " " + Utiles.Utilidades.Traducir("tCliente"), i++, 85);
            Utiles.Utilidades.AnadirColumna(gvServicios, "FECHA_SALIDA_CONDUCTOR", Utiles.Utilidades.Traducir("tFechaSalida") + " " + Utiles.Utilidades.Traducir("tConductor"), i++, 86, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "FECHA_LLEGADA_CONDUCTOR", Utiles.Utilidades.Traducir("tFechaLlegada") + " " + Utiles.Utilidades.Traducir("tConductor"), i++, 86, false);
            if (accesoHoraPresentacionCliente)
            {
                Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTA_CONDUCTOR", Utiles.Utilidades.Traducir("tHoraPresentacion") + " " + Utiles.Utilidades.Traducir("tConductor"), i++, 86);
            }
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA_CONDUCTOR", Utiles.Utilidades.Traducir("tHoraSalida") + " " + Utiles.Utilidades.Traducir("tConductor"), i++, 86);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA_CONDUCTOR", Utiles.Utilidades.Traducir("tHoraLlegada") + " " + Utiles.Utilidades.Traducir("tConductor"), i++, 85);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "DURACION_CLIENTE", Utiles.Utilidades.Traducir("tDuracion") + " " + Utiles.Utilidades.Traducir("tCliente"), i++, 85);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "DURACION_CONDUCTOR", Utiles.Utilidades.Traducir("tDuracion") + " " + Utiles.Utilidades.Traducir("tConductor"), i++, 85);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "DIFERENCIA_DURACION", Utiles.Utilidades.Traducir("tDiferencia") + " " + Utiles.Utilidades.Traducir("tDuracion"), i++, 50);
            Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "KMS", Utiles.Utilidades.Traducir("tKms") + " " + Utiles.Utilidades.Traducir("tCliente"), i++, 85);
            Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "KMS_INICIO", Utiles.Utilidades.Traducir("tKmsIniciales"), i++, 85);
            Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "KMS_FIN", Utiles.Utilidades.Traducir("tKmsFinales"), i++, 85);
            Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "KILOMETROS_CONDUCTOR", Utiles.Utilidades.Traducir("tKms") + " " + Utiles.Utilidades.Traducir("tConductor"), i++, 85);
            // The provider GPS columns appear only with AccesoRecuperarKmsProveedor. The same
            // check decides in the Load handler whether the GPS and update buttons are visible, so
            // the worker can only start when the columns it writes to exist.
            if (Utiles.Utilidades.AccesoRecuperarKmsProveedor())
            {
                Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "KMS_INICIO_PROVEEDOR_GPS", "Kms ini GPS", i++, 85);
                Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "KMS_FIN_PROVEEDOR_GPS", "Kms fin GPS", i++, 85);
                Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "KMS_TRACKING", "Kms Tracking", i++, 85);
                Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "KMS_CONDUCTOR_VS_TRACKING", "Kms Cond vs Tracking", i++, 85);
                gvServicios.Columns["KMS_INICIO_PROVEEDOR_GPS"].AppearanceCell.BackColor = gris;
                gvServicios.Columns["KMS_FIN_PROVEEDOR_GPS"].AppearanceCell.BackColor = gris;
                gvServicios.Columns["KMS_TRACKING"].AppearanceCell.BackColor = gris;
                // The comparison column gets the same pale yellow as DIFERENCIA_KILOMETROS, while
                // the raw GPS readings get grey.
                gvServicios.Columns["KMS_CONDUCTOR_VS_TRACKING"].AppearanceCell.BackColor = Color.LemonChiffon;
            }
            Utiles.Utilidades.AnadirColumnaImporte(gvServicios, "DIFERENCIA_KILOMETROS", Utiles.Utilidades.Traducir("tDiferencia"), i++, 85);
            // Edit button column. Its click is wired further down through the repository item
            // registered under the same name.
            Utiles.Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_EDITAR_CIERRE", Utiles.Utilidades.Traducir("tModificar"), i++, 20, Imagenes.Images["icons8_pencil_drawing_16px.png"]);

            // These columns are pinned to the right edge, so the time and kilometre comparison
            // stays visible while the descriptive columns scroll horizontally.
            List<string> listaPonerCongeladas = new List<string>() {   "IMG_INCIDENCIAS", "IMG_CERRADO", "HORA_PRESENTA_CLIENTE", "HORA_SALIDA_CLIENTE", "HORA_LLEGADA_CLIENTE",
                                                                        "HORA_PRESENTA_CONDUCTOR", "HORA_SALIDA_CONDUCTOR", "HORA_LLEGADA_CONDUCTOR", "DURACION_CLIENTE", "DURACION_CONDUCTOR",
                                                                        "DIFERENCIA_DURACION", "KMS", "KMS_INICIO", "KMS_FIN", "KILOMETROS_CONDUCTOR", "BTN_EDITAR_CIERRE"
            };
            if (Utiles.Utilidades.AccesoRecuperarKmsProveedor())
            {
                listaPonerCongeladas.Add("KMS_INICIO_PROVEEDOR_GPS");
                listaPonerCongeladas.Add("KMS_FIN_PROVEEDOR_GPS");
                listaPonerCongeladas.Add("KMS_TRACKING");
                listaPonerCongeladas.Add("KMS_CONDUCTOR_VS_TRACKING");
            }
            // Walks the list from its last name to its first. Names with no column in the view,
            // such as the presentation-time ones when access is missing, are caught by the
            // ColumnByName check before the indexer is used.
            for (int x = (listaPonerCongeladas.Count - 1); x >= 0; x--)
            {
                string nombreColumna = listaPonerCongeladas[x];
                if (gvServicios.Columns.ColumnByName(nombreColumna) != null) gvServicios.Columns[nombreColumna].Fixed = FixedStyle.Right;
            }
            // The unbound-data and double-click handlers need the columns above to exist.
            // RowCellStyle is attached further down, after the tolerance boxes are filled.
            gvServicios.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvServicios_CustomUnboundColumnData);
            gvServicios.DoubleClick += new EventHandler(gvServicios_DoubleClick);
            // BTN_EDITAR_CIERRE is the single entry in the exception list handed to
            // ColumnasEditables. The view itself is marked non-editable in the designer.
            List<string> exc2 = new List<string>();
            exc2.Add("BTN_EDITAR_CIERRE");
            Utiles.Utilidades.ColumnasEditables(gvServicios, exc2);

            // The button's repository item is fetched by the name given to AnadirColumnaBoton. A
            // click runs the same AbrirCierre path as a row double-click.
            GridServicios.RepositoryItems["BTN_EDITAR_CIERRE"].Click += new EventHandler(BtnEditarCierre_Click);
            //Marcar columnas congeladas
            if (accesoHoraPresentacionCliente)
            {
                gvServicios.Columns["HORA_PRESENTA_CLIENTE"].AppearanceCell.BackColor = gris;
            }
            gvServicios.Columns["HORA_SALIDA_CLIENTE"].AppearanceCell.BackColor = gris;
            gvServicios.Columns["HORA_LLEGADA_CLIENTE"].AppearanceCell.BackColor = gris;
            gvServicios.Columns["DURACION_CLIENTE"].AppearanceCell.BackColor = gris;
            gvServicios.Columns["KMS_INICIO"].AppearanceCell.BackColor = gris;
            gvServicios.Columns["KMS_FIN"].AppearanceCell.BackColor = gris;
            gvServicios.Columns["KILOMETROS_CONDUCTOR"].AppearanceCell.BackColor = gris;
            gvServicios.Columns["DIFERENCIA_KILOMETROS"].AppearanceCell.BackColor = Color.LemonChiffon;
            //Sort por hora salida cliente
            gvServicios.BeginSort();
            try
            {
                // Between BeginSort and the EndSort in finally, the old sort is cleared and the
                // client departure column is set ascending. EndSort runs even if the column lookup
                // throws. LoadDatos later stores full date-times in this column, so multi-day
                // ranges sort by day and then hour.
                gvServicios.ClearSorting();
                gvServicios.Columns["HORA_SALIDA_CLIENTE"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                gvServicios.EndSort();
            }
            Utiles.Utilidades.AplicarMascaraNumerico(TxtToleranciaKilometros, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtToleranciaMinutos, 20);
            // Company tolerances prefill the boxes only when positive. With zero or less the box
            // stays empty, and RowCellStyle then skips that measure, because it needs non-empty
            // tolerance text.
            CompanyConfig companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            if (companyConfig.TOLERANCIA_CIERRE_SERVICIOS_KMS > 0) TxtToleranciaKilometros.Text = companyConfig.TOLERANCIA_CIERRE_SERVICIOS_KMS.ToString();
            if (companyConfig.TOLERANCIA_CIERRE_SERVICIOS_MINUTOS > 0) TxtToleranciaMinutos.Text = companyConfig.TOLERANCIA_CIERRE_SERVICIOS_MINUTOS.ToString();
            gvServicios.RowCellStyle += new RowCellStyleEventHandler(gvServicios_RowCellStyle);
            // Progress reporting carries each row's readings to the UI thread, not a percentage
            // display. Cancellation support lets CancelarProcesoObtencionKms stop the loop between
            // rows.
            bwObtenerKilometrosLocalizacion = new BackgroundWorker();
            bwObtenerKilometrosLocalizacion.WorkerReportsProgress = true;
            bwObtenerKilometrosLocalizacion.WorkerSupportsCancellation = true;
            bwObtenerKilometrosLocalizacion.ProgressChanged += new ProgressChangedEventHandler(bwObtenerKilometrajeLocalizacion_ProgressChanged);
            bwObtenerKilometrosLocalizacion.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwObtenerKilometrajeLocalizacion_RunWorkerCompleted);
            bwObtenerKilometrosLocalizacion.DoWork += new DoWorkEventHandler(bwObtenerKilometrajeLocalizacion_DoWork);
            // The line filter checkbox is shown only with route-line module access. Its line
            // controls stay hidden until MostrarLimpiar runs.
            ChkSoloLineas.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_RUTAS_REGULARES_LINEA, Globals.ID_COMPANY);
        }
        /// <summary>
        /// Colours the two difference columns against the tolerance boxes whenever a cell is
        /// styled. Editing a tolerance plus RefreshData recolours the grid without a query. The red
        /// comes from the background of LblColorErrorTolerancia, a label hidden in the designer.
        /// </summary>
        private void gvServicios_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The auto-filter row holds the user's filter text, not data, so it is never coloured.
            if (e.RowHandle == GridControl.AutoFilterRowHandle) return;
            if (e.Column.FieldName == "DIFERENCIA_DURACION" &&
                e.CellValue != null && e.CellValue != DBNull.Value && Convert.ToString(e.CellValue).Length > 0 && TxtToleranciaMinutos.Text.Length > 0)
            {
                // The cell holds the text written by LoadDatos or the bulk close: "hh:mm", with a
                // leading minus when the driver took less time than the client schedule.
                string valor = Convert.ToString(e.CellValue);
                if (!valor.StartsWith("-"))
                {
                    // Example: "01:25" gives 25 + 1*60 = 85 minutes. With a tolerance of 60 the
                    // cell turns red with white text; with 90 it keeps its normal look.
                    string[] spitted = valor.Split(':');
                    int hours = Convert.ToInt32(spitted[0]);
                    int minutes = Convert.ToInt32(spitted[1]);
                    int total = minutes + (hours * 60);
                    int toleranciaU = Convert.ToInt32(TxtToleranciaMinutos.Text);
                    if (total > toleranciaU)
                    {
                        e.Appearance.BackColor = LblColorErrorTolerancia.Appearance.BackColor;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
                else
                {
                    // A negative difference of any size is painted khaki and is not compared with
                    // the tolerance.
                    e.Appearance.BackColor = Color.Khaki;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
            else if (e.Column.FieldName == "DIFERENCIA_KILOMETROS" &&
                e.CellValue != null && e.CellValue != DBNull.Value && Convert.ToString(e.CellValue).Length > 0 &&
                TxtToleranciaKilometros.Text.Length > 0)
            {
                // The value is the ImporteToString text or the number written by the bulk close,
                // turned back into a decimal. Only an excess above the tolerance is marked: with
                // tolerance 5, a difference of 12 is red and -40 is left plain.
                decimal kms = Convert.ToDecimal(e.CellValue);
                if (kms > Convert.ToDecimal(TxtToleranciaKilometros.Text))
                {
                    e.Appearance.BackColor = LblColorErrorTolerancia.Appearance.BackColor;
                    e.Appearance.ForeColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Opens the close dialog for the selected row. The edit button runs the same AbrirCierre
        /// path.
        /// </summary>
        private void gvServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirCierre();
        }
        private void BtnVerRecorrido_Click(object sender, EventArgs e)
        {
            int[] indice = gvServicios.GetSelectedRows();
            if (indice.Length != 1) return;
            if (indice[0] == GridControl.AutoFilterRowHandle) return;
            int vuelta = indice[0];

            object cerrado = gvServicios.GetRowCellValue(vuelta, "IMG_CERRADO");
            if (cerrado == null)
            {
                Uc_MessageBox.Alert("tAtencion", "MElServicioNoEstaCerrado", Uc_MessageBox.Tipo.Warning);
                return;
            }

            string tipoServicio = Convert.ToString(gvServicios.GetRowCellValue(vuelta, "TIPO"));
            int codigoServicio = Convert.ToInt32(gvServicios.GetRowCellValue(vuelta, "COD_SERVICIO"));
            string serie = Convert.ToString(gvServicios.GetRowCellValue(vuelta, "SERIE_FACT"));
            DateTime fechaSalida = Convert.ToDateTime(gvServicios.GetRowCellValue(vuelta, "FECHA_SALIDA"));
            DateTime fechaLlegada = Convert.ToDateTime(gvServicios.GetRowCellValue(vuelta, "FECHA_LLEGADA"));
            if (gvServicios.GetRowCellValue(vuelta, "HORA_SALIDA_CONDUCTOR") is DBNull || gvServicios.GetRowCellValue(vuelta, "HORA_LLEGADA_CONDUCTOR") is DBNull)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayPosicionesRegistradas", Uc_MessageBox.Tipo.Info);
                return;
            }
            DateTime horaSalidaConductor = Convert.ToDateTime(gvServicios.GetRowCellValue(vuelta, "HORA_SALIDA_CONDUCTOR"));
            DateTime horaLlegadaConductor = Convert.ToDateTime(gvServicios.GetRowCellValue(vuelta, "HORA_LLEGADA_CONDUCTOR"));
            DateTime fechaInicio = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, horaSalidaConductor.Hour, horaSalidaConductor.Minute, 0);
            DateTime fechaFin = new DateTime(fechaLlegada.Year, fechaLlegada.Month, fechaLlegada.Day, horaLlegadaConductor.Hour, horaLlegadaConductor.Minute, 0);
            if (tipoServicio == "DISCRE")
            {
                ServicioDiscrecional servicio = new ConsultaServicioDiscrecional().CargarFicha(codigoServicio, serie);
                int codigoVehiculo = servicio.COD_VEHICULO;
                DataTable recorrido = new ConsultaVehiculoLocalizacion().ObtenerRecorridoVehiculo(codigoVehiculo, fechaInicio, fechaFin);
                if (recorrido.Rows.Count == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoHayPosicionesRegistradas", Uc_MessageBox.Tipo.Info);
                    return;
                }
                string recorridoRWS = string.Empty;
                foreach (DataRow dr in recorrido.Rows)
                {
                    string longitud = Convert.ToString(dr["LATITUD"]) + "#" + Convert.ToString(dr["LONGITUD"]) + "#" + Convert.ToString(dr["FECHA_HORA"]) + "|";
                    recorridoRWS = recorridoRWS + longitud;
                }
                recorridoRWS = recorridoRWS.Remove(recorridoRWS.Length - 1);
                Compass.Frm_Mapa frm = new Compass.Frm_Mapa("DISCRE");
                frm.CodServDiscre = codigoServicio;
                frm.SerieFact = serie;
                frm.FechaSalida = servicio.FECHA_SALIDA;
                frm.Recorrido = recorridoRWS;
                frm.ShowDialog();
            }
            else
            {
                ServReiteracion servicio = new ConsultaServReiteracion().CargarFicha(codigoServicio);
                int codigoVehiculo = servicio.COD_VEHICULO;
                DataTable recorrido = new ConsultaVehiculoLocalizacion().ObtenerRecorridoVehiculo(codigoVehiculo, fechaInicio, fechaFin);
                if (recorrido.Rows.Count == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoHayPosicionesRegistradas", Uc_MessageBox.Tipo.Info);
                    return;
                }
                string recorridoRWS = string.Empty;
                foreach (DataRow dr in recorrido.Rows)
                {
                    string longitud = Convert.ToString(dr["LATITUD"]) + "!" + Convert.ToString(dr["LONGITUD"]) + "|";
                    recorridoRWS = recorridoRWS + longitud;
                }
                recorridoRWS = recorridoRWS.Remove(recorridoRWS.Length - 1);
                Compass.Frm_Mapa frm = new Compass.Frm_Mapa(string.Empty);
                frm.Recorrido = recorridoRWS;
                frm.ShowDialog();
            }
        }
        private void BtnEditarCierre_Click(object sender, EventArgs e)
        {
            AbrirCierre();
        }
        /// <summary>
        /// Opens the close dialog for the single selected row. The discretionary form, keyed by
        /// code and invoice series, is used when TIPO is "DISCRE"; the reiteration form, keyed by
        /// code only, is used for any other type. After the modal dialog the list is reloaded and
        /// focus returns to the same row handle. That handle points at the same service only if the
        /// reload kept the order.
        /// </summary>
        private void AbrirCierre()
        {
            int[] indice = gvServicios.GetSelectedRows();
            // No selection, several selected rows, or the filter row: nothing opens.
            if (indice.Length != 1) return;
            if (indice[0] == GridControl.AutoFilterRowHandle) return;
            int vuelta = indice[0];
            string tipoServicio = Convert.ToString(gvServicios.GetRowCellValue(vuelta, "TIPO"));
            int codigoServicio = Convert.ToInt32(gvServicios.GetRowCellValue(vuelta, "COD_SERVICIO"));
            string serie = Convert.ToString(gvServicios.GetRowCellValue(vuelta, "SERIE_FACT"));
            if (tipoServicio == "DISCRE")
            {
                Modulos.Trafico.Discrecional.Frm_DiscrecionalCierre frm = new Modulos.Trafico.Discrecional.Frm_DiscrecionalCierre(codigoServicio, serie);
                frm.ShowDialog();
            }
            else
            {
                Regular.Frm_ReiteracionCierre frm = new Regular.Frm_ReiteracionCierre(codigoServicio);
                frm.ShowDialog();
            }
            // The reload runs only after the modal dialog closes, so whatever the dialog saved
            // shows up in the grid.
            Utiles.Utilidades.MostrarWaitingForm();
            LoadDatos();
            gvServicios.FocusedRowHandle = vuelta;
            gvServicios.Focus();
            Utiles.Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Supplies values for the three unbound image columns from hidden fields of the same data
        /// row. Rows are addressed by ListSourceRowIndex because the event works on the underlying
        /// list rather than on visible row handles.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO_SERVICIO")
            {
                string tipo = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));
                // Yellow folder for "DISCRE", green for "RUTA", blue for any other value,
                // including an empty one.
                if (tipo == "DISCRE") e.Value = ImgTipoServicio.Images["opened_folder_yellow_16px.png"];
                else if (tipo == "RUTA") e.Value = ImgTipoServicio.Images["opened_folder_green_16px.png"];
                else e.Value = ImgTipoServicio.Images["opened_folder_blue_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_CERRADO")
            {
                string horaSalidaConductor = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "HORA_SALIDA_CONDUCTOR"));
                string horaLlegadaConductor = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "HORA_LLEGADA_CONDUCTOR"));
                string kmsConductor = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "KILOMETROS_CONDUCTOR"));
                string notas = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "NOTAS"));
                string noShow = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "NO_SHOW"));
                // A row counts as closed only when the driver's departure, arrival and kilometres
                // are all non-empty. The icon is red when notes exist. If any of the three is
                // missing, the cell gets no image unless a flag below sets one.
                if (horaSalidaConductor.Length > 0 && horaLlegadaConductor.Length > 0 && kmsConductor.Length > 0)
                {
                    if (notas.Length > 0) e.Value = Imagenes.Images["messaging_rojo_16px.png"];
                    else e.Value = Imagenes.Images["icons8_messaging_16px.png"];
                }
                
                // Later checks overwrite earlier ones, so priority is locked, then no-show, then
                // the closed icons. Both flags are read as text and parsed by Convert.ToBoolean,
                // which accepts "True"/"False" in any case.
                if (!string.IsNullOrEmpty(noShow) && Convert.ToBoolean(noShow))
                {
                    e.Value = Imagenes.Images["do_not_touch_your_face_16px.png"];
                }
                
                string bloqueado = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "BLOQUEADO"));
                if (!string.IsNullOrEmpty(bloqueado) && Convert.ToBoolean(bloqueado))
                {
                    e.Value = Imagenes.Images["lock_16px.png"];
                }
            }
            else if (e.Column.FieldName == "IMG_INCIDENCIAS")
            {
                // A count above zero shows the error icon; zero leaves the cell empty.
                int incidencias = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "INCIDENCIAS"));
                if (incidencias > 0) e.Value = Imagenes.Images["error_16px.png"];
            }
        }
        /// <summary>
        /// GPS button visibility follows AccesoRecuperarKmsProveedor, matching the GPS columns
        /// added in the constructor. Both ends of the range default to yesterday. Each assignment
        /// raises EditValueChanged, so LoadDatos runs once per assignment, and the second run uses
        /// the final range.
        /// </summary>
        private void Frm_CierreServicios_VisionGlobal_Load(object sender, EventArgs e)
        {
            BtObtenerKilometrosLocalizacion.Visible = Utiles.Utilidades.AccesoRecuperarKmsProveedor();
            BtActualizarKmsConductor.Visible = BtObtenerKilometrosLocalizacion.Visible;
            TxtFechaIni.DateTime = DateTime.Today.AddDays(-1);
            TxtFechaFin.DateTime = TxtFechaIni.DateTime;
        }
        /// <summary>
        /// Queries the services for the date range, the type checkboxes and the optional line code.
        /// It then rewrites time columns, derives durations, differences and the tracking
        /// comparison row by row, reports rows whose tracking values failed to convert, and binds
        /// the table. All derived values live only in the in-memory table; nothing is saved here.
        /// </summary>
        private void LoadDatos()
        {
            // The kilometre worker reads the grid while it runs; its completion reloads the list.
            if (bwObtenerKilometrosLocalizacion.IsBusy) return;
            List<(int, string)> erroresKms = new List<(int, string)>();
            // Read again instead of cached, with the same check as the constructor, so the
            // presentation fields are touched only when their columns exist.
            bool accesoHoraPresentacionCliente = (new ConsultaModulosAcceso()).TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_CIERRE_SERVICIOS_VISION_GLOBAL_2, Globals.ID_COMPANY);
            int codigoLinea = 0;
            // No line code means 0 is passed. The integer mask set in the constructor keeps the
            // text numeric.
            if (TxtCodLinea.Text != string.Empty) codigoLinea = Convert.ToInt32(TxtCodLinea.Text);
            DataTable dt = new ConsultaVServUnificada().ConsultaCierreServiciosMasivo(TxtFechaIni.DateTime, TxtFechaFin.DateTime, ChkSoloDiscre.Checked, ChkSoloRutas.Checked, ChkSoloLineas.Checked, codigoLinea);
            // The query result has no such column. It is added so the tracking comparison has a
            // typed place to live and so the grid column created in the constructor binds to it.
            dt.Columns.Add("KMS_CONDUCTOR_VS_TRACKING", typeof(decimal));
            TimeSpan hDurationClient = new TimeSpan(0);
            TimeSpan hDurationDriver = new TimeSpan(0);
            foreach (DataRow fila in dt.Rows)
            {
                // These are the service's departure and arrival days. The hour columns are read
                // only for their hour and minute, and the two are combined below.
                DateTime fechaSalida = Convert.ToDateTime(fila["FECHA_SALIDA"]);
                DateTime fechaLlegada = Convert.ToDateTime(fila["FECHA_LLEGADA"]);
                //HORAS CLIENTE
                if (fila["HORA_SALIDA_CLIENTE"] != DBNull.Value && fila["HORA_LLEGADA_CLIENTE"] != DBNull.Value)
                {
                    // Example: departure day D with client hours 08:30 and 13:15, arrival also on
                    // D, becomes D 08:30 and D 13:15; seconds are dropped. Storing the full value
                    // back gives the sort, the bulk close and the GPS worker real date-times.
                    DateTime horaSalidaCliente = Convert.ToDateTime(fila["HORA_SALIDA_CLIENTE"]);
                    DateTime horaLlegadaCliente = Convert.ToDateTime(fila["HORA_LLEGADA_CLIENTE"]);
                    DateTime horaSalidaClienteFULL = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, horaSalidaCliente.Hour, horaSalidaCliente.Minute, 0);
                    DateTime horaLlegadaClienteFULL = new DateTime(fechaLlegada.Year, fechaLlegada.Month, fechaLlegada.Day, horaLlegadaCliente.Hour, horaLlegadaCliente.Minute, 0);
                    fila["HORA_SALIDA_CLIENTE"] = horaSalidaClienteFULL;
                    fila["HORA_LLEGADA_CLIENTE"] = horaLlegadaClienteFULL;
                    // With a presentation time, the client duration runs from presentation (placed
                    // on the departure day) to arrival; otherwise it runs from departure to
                    // arrival. Example: presentation 08:00 and arrival 13:15 gives "05:15". The hh
                    // format shows only the hours past whole days, so 26 hours displays as
                    // "02:00".
                    if (accesoHoraPresentacionCliente && fila["HORA_PRESENTA_CLIENTE"] != DBNull.Value)
                    {
                        DateTime horaPresentacionCliente = Convert.ToDateTime(fila["HORA_PRESENTA_CLIENTE"]);
                        DateTime horaPresentacionClienteFULL = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, horaPresentacionCliente.Hour, horaPresentacionCliente.Minute, 0);
                        fila["HORA_PRESENTA_CLIENTE"] = horaPresentacionClienteFULL;
                        hDurationClient = horaLlegadaClienteFULL - horaPresentacionClienteFULL;
                        fila["DURACION_CLIENTE"] = hDurationClient.ToString(@"hh\:mm");
                    }
                    else
                    {
                        hDurationClient = horaLlegadaClienteFULL - horaSalidaClienteFULL;
                        fila["DURACION_CLIENTE"] = hDurationClient.ToString(@"hh\:mm");
                    }
                }
                //HORAS CONDUCTOR
                if (fila["HORA_SALIDA_CONDUCTOR"] != DBNull.Value && fila["HORA_LLEGADA_CONDUCTOR"] != DBNull.Value)
                {
                    // The driver side uses its own departure and arrival dates rather than the
                    // service dates, so a driver who finished on a later day gets the right
                    // arrival.
                    DateTime fechaSalidaConductor = Convert.ToDateTime(fila["FECHA_SALIDA_CONDUCTOR"]);
                    DateTime fechaLlegadaConductor = Convert.ToDateTime(fila["FECHA_LLEGADA_CONDUCTOR"]);
                    DateTime horaSalidaConductor = Convert.ToDateTime(fila["HORA_SALIDA_CONDUCTOR"]);
                    DateTime horaLlegadaConductor = Convert.ToDateTime(fila["HORA_LLEGADA_CONDUCTOR"]);
                    DateTime horaSalidaConductorFULL = new DateTime(fechaSalidaConductor.Year, fechaSalidaConductor.Month, fechaSalidaConductor.Day, horaSalidaConductor.Hour, horaSalidaConductor.Minute, 0);
                    DateTime horaLlegadaConductorFULL = new DateTime(fechaLlegadaConductor.Year, fechaLlegadaConductor.Month, fechaLlegadaConductor.Day, horaLlegadaConductor.Hour, horaLlegadaConductor.Minute, 0);
                    fila["HORA_SALIDA_CONDUCTOR"] = horaSalidaConductorFULL;
                    fila["HORA_LLEGADA_CONDUCTOR"] = horaLlegadaConductorFULL;
                    // Same rule as the client side: presentation to arrival when the flag and
                    // value exist, otherwise departure to arrival, on the driver's departure date.
                    if (accesoHoraPresentacionCliente && fila["HORA_PRESENTA_CONDUCTOR"] != DBNull.Value)
                    {
                        DateTime horaPresentacionConductor = Convert.ToDateTime(fila["HORA_PRESENTA_CONDUCTOR"]);
                        DateTime horaPresentacionConductorFULL = new DateTime(fechaSalidaConductor.Year, fechaSalidaConductor.Month, fechaSalidaConductor.Day, horaPresentacionConductor.Hour, horaPresentacionConductor.Minute, 0);
                        fila["HORA_PRESENTA_CONDUCTOR"] = horaPresentacionConductorFULL;
                        hDurationDriver = horaLlegadaConductorFULL - horaPresentacionConductorFULL;
                        fila["DURACION_CONDUCTOR"] = hDurationDriver.ToString(@"hh\:mm");
                    }
                    else
                    {
                        hDurationDriver = horaLlegadaConductorFULL - horaSalidaConductorFULL;
                        fila["DURACION_CONDUCTOR"] = hDurationDriver.ToString(@"hh\:mm");
                    }
                }
                //DIFERENCIA
                if (Convert.ToString(fila["DURACION_CLIENTE"]).Length > 0 && Convert.ToString(fila["DURACION_CONDUCTOR"]).Length > 0)
                {
                    // Driver duration minus client duration. The custom TimeSpan format prints no
                    // sign, so the minus is added by hand. Example: driver 05:40 against client
                    // 05:15 gives "00:25"; driver 05:00 gives "-00:15", which RowCellStyle paints
                    // khaki.
                    TimeSpan diferencia = hDurationDriver - hDurationClient;
                    string diferenciaStr = (diferencia < TimeSpan.Zero ? "-" : string.Empty) + diferencia.ToString(@"hh\:mm");
                    fila["DIFERENCIA_DURACION"] = diferenciaStr;
                }
                //KMS
                if (fila["KILOMETROS_CONDUCTOR"] != DBNull.Value && fila["KMS"] != DBNull.Value)
                {
                    // Driver kilometres minus client kilometres, e.g. 142 - 130 = 12, stored as
                    // text through ImporteToString. A missing value on either side leaves the
                    // difference empty and unhighlighted.
                    decimal kmsConductor = Convert.ToDecimal(fila["KILOMETROS_CONDUCTOR"]);
                    decimal kmsCliente = Convert.ToDecimal(fila["KMS"]);
                    decimal diferencia = kmsConductor - kmsCliente;
                    fila["DIFERENCIA_KILOMETROS"] = Utiles.Utilidades.ImporteToString(diferencia);
                }

                int cod_servicio = Convert.ToInt32(fila["COD_SERVICIO"]);
                string tipo = Convert.ToString(fila["TIPO"]);
                // Tracking distance minus the odometer distance of the service, with each value
                // converted to a whole number first. Example: tracking 120, start 5100, end 5230
                // gives 120 - (5230 - 5100) = -10. All three values are required. A conversion
                // failure adds the service to erroresKms instead of stopping the load.
                try
                {
                    if (fila["KMS_INICIO"] != DBNull.Value && fila["KMS_FIN"] != DBNull.Value && fila["KMS_TRACKING"] != DBNull.Value)
                    {
                        int kms_tracking = Convert.ToInt32(fila["KMS_TRACKING"]);
                        int kms_fin_servicio = Convert.ToInt32(fila["KMS_FIN"]);
                        int kms_ini_servicio = Convert.ToInt32(fila["KMS_INICIO"]);

                        int kms_calculado = kms_tracking - (kms_fin_servicio - kms_ini_servicio);
                        fila["KMS_CONDUCTOR_VS_TRACKING"] = kms_calculado;
                    }
                }
                catch (Exception)
                {
                    erroresKms.Add((cod_servicio, tipo));
                }

            }
            // One error dialog lists every failed service with its translated type: "RUTA" maps to
            // the route label and anything else to the discretionary label. The grid is still
            // bound once the dialog closes.
            if (erroresKms.Count > 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder("Los siguientes servicios tienen un error de kilometraje: ");
                for (int j = 0; j < erroresKms.Count; j++)
                {
                    int codServicio = Convert.ToInt32(erroresKms[j].Item1);
                    string tipoServ = Convert.ToString(erroresKms[j].Item2) == "RUTA" ? "tRuta" : "tDiscrecional";
                    tipoServ = Utiles.Utilidades.Traducir(tipoServ);
                    sb.AppendLine(string.Format("{0}- Servicio tipo {1} con código {2}", Environment.NewLine, tipoServ, codServicio));
                }
                Uc_MessageBox.Alert("tError", Convert.ToString(sb), Uc_MessageBox.Tipo.Error);
            }
            // Binding replaces the previous table. The unbound image columns and the cell colours
            // are recomputed from the new rows.
            GridServicios.DataSource = dt;
        }
        private void Frm_CierreServicios_VisionGlobal_Shown(object sender, EventArgs e)
        {
            // Closes the waiting form opened in the constructor, after the Load-triggered queries
            // have finished.
            Utiles.Utilidades.CerrarWaitingForm();
        }
        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            // A change to either date reloads at once. The Ayer/Mañana buttons change both dates
            // and so reload twice.
            LoadDatos();
        }
        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }
        /// <summary>
        /// Starts the GPS fetch unless a run is already active. It shows the cancel button and the
        /// waiting form; the completion handler hides both again.
        /// </summary>
        private void BtObtenerKilometrosLocalizacion_Click(object sender, EventArgs e)
        {
            if (bwObtenerKilometrosLocalizacion.IsBusy) return;
            BtCancelarProcesoObtenerKilometrosLocalizacion.Visible = true;
            Utiles.Utilidades.MostrarWaitingForm();
            bwObtenerKilometrosLocalizacion.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the worker thread and walks grid row handles in order. The tracking-enabled
        /// vehicle list is read once up front. For each row whose vehicle is in that list and that
        /// has a driver departure, provider kilometres between driver departure and arrival are
        /// fetched; a positive start reading is saved for the service. Rows skipped by any check
        /// report nothing.
        /// </summary>
        private void bwObtenerKilometrajeLocalizacion_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ConsultaVehiculoLocalizacion consultaVehiculoLocalizacion = new ConsultaVehiculoLocalizacion();
            Dictionary<string, object> filtrosActivos = new Dictionary<string, object>();
            filtrosActivos.Add("BOOL_TRACKING", 1);
            DataTable vehiculosDeTracking = (new ConsultaVehiculo()).ConsultaGrid(filtrosActivos);
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                // Cancellation is checked once per row, before any work, so the row in progress
                // finishes its fetch and save before the loop stops.
                if (bwObtenerKilometrosLocalizacion.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                //Calculo porcentaje
                int p = Convert.ToInt32(((i + 1) * 100) / gvServicios.RowCount);
                // p, computed just above, is the share of rows reached including this one: row
                // index 4 of 10 gives (5*100)/10 = 50. Rows without a vehicle stop here before any
                // lookup.
                if (gvServicios.GetRowCellValue(i, "COD_VEHICULO") == DBNull.Value) continue;
                int codVehiculo = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_VEHICULO"));
                // The tracking list is filtered in memory with DataTable.Select. A vehicle missing
                // from it is skipped without calling the provider.
                if (vehiculosDeTracking.Select($"COD_VEHICULO = {codVehiculo}").Length == 0) continue;
                string tipoServicio = Convert.ToString(gvServicios.GetRowCellValue(i, "TIPO"));
                int codServicio = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERVICIO"));
                string serieServicio = Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"));
                // Only the driver departure is tested. The arrival is read from the row below
                // without its own check.
                bool conductor = gvServicios.GetRowCellValue(i, "HORA_SALIDA_CONDUCTOR") != DBNull.Value;
                if (tipoServicio == "DISCRE")
                {
                    if(conductor)
                    {
                        DateTime horaSalidaConductor = Convert.ToDateTime(gvServicios.GetRowCellValue(i, "HORA_SALIDA_CONDUCTOR"));
                        DateTime horaLlegadaConductor = Convert.ToDateTime(gvServicios.GetRowCellValue(i, "HORA_LLEGADA_CONDUCTOR"));
                        // Item1 and Item2 are the start and end readings; KMS_TRACKING is their
                        // difference, e.g. 48335 - 48210 = 125. Item5 and Item6 go into the ENVIO
                        // and RECEPCION fields. The discretionary record is keyed by code plus
                        // invoice series.
                        var kilometres = consultaVehiculoLocalizacion.ObtenerKilometrajesVehiculoDeProveedor(codVehiculo, horaSalidaConductor, horaLlegadaConductor);
                        // The row index travels with the readings. They start at zero, so
                        // ProgressChanged leaves the row untouched when nothing usable came back.
                        var args = new Dictionary<string, object>();
                        args["KMS_INICIO_PROVEEDOR_GPS"] = 0;
                        args["KMS_FIN_PROVEEDOR_GPS"] = 0;
                        args["i"] = i;
                        if (kilometres.Item1 > 0)
                        {
                            var servDiscreCierre = new ServicioDiscrecionalCierre();
                            servDiscreCierre.COD_SERV_DISCRE = codServicio;
                            servDiscreCierre.SERIE_FACT = serieServicio;
                            servDiscreCierre.KMS_INICIO_PROVEEDOR_GPS = kilometres.Item1;
                            servDiscreCierre.KMS_FIN_PROVEEDOR_GPS = kilometres.Item2;
                            servDiscreCierre.KMS_TRACKING = kilometres.Item2 - kilometres.Item1;
                            servDiscreCierre.ENVIO_PROVEEDOR_GPS = kilometres.Item5;
                            servDiscreCierre.RECEPCION_PROVEEDOR_GPS = kilometres.Item6;
                            servDiscreCierre.UpdateKmsProveedor(codServicio, serieServicio);
                            
                            args["KMS_INICIO_PROVEEDOR_GPS"] = kilometres.Item1;
                            args["KMS_FIN_PROVEEDOR_GPS"] = kilometres.Item2;
                        }
                        // A report is sent even when nothing was saved, so the grid focus still
                        // follows the worker. BackgroundWorker raises ProgressChanged on the
                        // thread that started it, here the UI thread.
                        bwObtenerKilometrosLocalizacion.ReportProgress(p, args);
                    }
                }
                else
                {
                    if (conductor)
                    {
                        DateTime horaSalidaConductor = Convert.ToDateTime(gvServicios.GetRowCellValue(i, "HORA_SALIDA_CONDUCTOR"));
                        DateTime horaLlegadaConductor = Convert.ToDateTime(gvServicios.GetRowCellValue(i, "HORA_LLEGADA_CONDUCTOR"));
                        // Same steps for every non-discretionary service. The reiteration record
                        // is keyed by service code only, and UpdateKmsProveedor takes no
                        // arguments.
                        var kilometres = consultaVehiculoLocalizacion.ObtenerKilometrajesVehiculoDeProveedor(codVehiculo, horaSalidaConductor, horaLlegadaConductor);
                        var args = new Dictionary<string, object>();
                        args["KMS_INICIO_PROVEEDOR_GPS"] = 0;
                        args["KMS_FIN_PROVEEDOR_GPS"] = 0;
                        args["i"] = i;
                        if (kilometres.Item1 > 0)
                        {
                            var servReiteracionCierre = new ServReiteracionCierre();
                            servReiteracionCierre.COD_SERV_REITERACION = codServicio;
                            servReiteracionCierre.KMS_INICIO_PROVEEDOR_GPS = kilometres.Item1;
                            servReiteracionCierre.KMS_FIN_PROVEEDOR_GPS = kilometres.Item2;
                            servReiteracionCierre.KMS_TRACKING = kilometres.Item2 - kilometres.Item1;
                            servReiteracionCierre.ENVIO_PROVEEDOR_GPS = kilometres.Item5;
                            servReiteracionCierre.RECEPCION_PROVEEDOR_GPS = kilometres.Item6;
                            servReiteracionCierre.UpdateKmsProveedor();

                            args["KMS_INICIO_PROVEEDOR_GPS"] = kilometres.Item1;
                            args["KMS_FIN_PROVEEDOR_GPS"] = kilometres.Item2;
                        }
                        bwObtenerKilometrosLocalizacion.ReportProgress(p, args);
                    }
                }
            }
        }
        /// <summary>
        /// Runs after the worker stops, when IsBusy is already false, so the LoadDatos call here
        /// really reloads. The database values then replace what ProgressChanged wrote into the
        /// grid. If the form was closed during the run, only the waiting form is closed; closing
        /// also requested cancellation.
        /// </summary>
        private void bwObtenerKilometrajeLocalizacion_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (IsDisposed)
            {
                Utiles.Utilidades.CerrarWaitingForm();
                return;
            }
            LoadDatos();
            // Cancellation wins over errors, and the success message shows only when neither
            // applies.
            if (e.Cancelled)
            {
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else if (e.Error != null || ErrorProcesoObtencionKilometrajeLocalizacion)
            {
                Uc_MessageBox.Alert("tError", "MErrorEnElProceso", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
            }
            // The flag and the cancel button are reset so the next run starts clean.
            ErrorProcesoObtencionKilometrajeLocalizacion = false;
            BtCancelarProcesoObtenerKilometrosLocalizacion.Visible = false;
            Utiles.Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Writes one row's readings into the grid, but only when both start and end are positive;
        /// KMS_TRACKING is end minus start. The row is focused either way, so the user can see
        /// which row the worker has reached.
        /// </summary>
        private void bwObtenerKilometrajeLocalizacion_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            var args = e.UserState as Dictionary<string, object>;
            int i = Convert.ToInt32(args["i"]);
            int kmsIni = Convert.ToInt32(args["KMS_INICIO_PROVEEDOR_GPS"]);
            int kmsFin = Convert.ToInt32(args["KMS_FIN_PROVEEDOR_GPS"]);
            if (kmsIni > 0 && kmsFin > 0)
            {
                gvServicios.SetRowCellValue(i, gvServicios.Columns["KMS_INICIO_PROVEEDOR_GPS"], kmsIni);
                gvServicios.SetRowCellValue(i, gvServicios.Columns["KMS_FIN_PROVEEDOR_GPS"], kmsFin);
                gvServicios.SetRowCellValue(i, gvServicios.Columns["KMS_TRACKING"], kmsFin - kmsIni);
            }
            gvServicios.FocusedRowHandle = i;
            gvServicios.Focus();
        }
        /// <summary>
        /// Moves the range back by its own length: a range three days long shifts by -3 days, a
        /// single day by -1. Both date fields must pass ValidarForm first, and any exception from
        /// the shift is swallowed. Each assignment raises EditValueChanged, so the list reloads
        /// twice.
        /// </summary>
        private void BtAyer_Click(object sender, EventArgs e)
        {
            List<string> FormsValidar = new List<string>() { Convert.ToString(TxtFechaIni.Name), Convert.ToString(TxtFechaFin.Name) };
            if (!Utiles.ValidarFormularios.ValidarForm(this, FormsValidar.ToArray())) return;
            try
            {
                int dias = (CalcularDiasDiferencia()) * -1;
                TxtFechaIni.DateTime = TxtFechaIni.DateTime.AddDays(dias);
                TxtFechaFin.DateTime = TxtFechaFin.DateTime.AddDays(dias);
            }
            catch { }
        }
        /// <summary>
        /// Mirror of BtAyer_Click: moves the range forward by its own length, e.g. a three-day
        /// range by +3 days and a single day by +1.
        /// </summary>
        private void BtMañana_Click(object sender, EventArgs e)
        {
            List<string> FormsValidar = new List<string>() { Convert.ToString(TxtFechaIni.Name), Convert.ToString(TxtFechaFin.Name) };
            if (!Utiles.ValidarFormularios.ValidarForm(this, FormsValidar.ToArray())) return;
            try
            {
                int dias = CalcularDiasDiferencia();
                TxtFechaIni.DateTime = TxtFechaIni.DateTime.AddDays(dias);
                TxtFechaFin.DateTime = TxtFechaFin.DateTime.AddDays(dias);
            }
            catch { }
        }
        /// <summary>
        /// Days from start to end, rounded by Convert.ToInt32. It returns 1 when either box is
        /// empty or both dates are equal, so a shift moves at least one day. A start later than the
        /// end gives a negative count.
        /// </summary>
        private int CalcularDiasDiferencia()
        {
            if(TxtFechaIni.Text.Length == 0 || TxtFechaFin.Text.Length == 0) return 1;
            else
            {
                int result = Convert.ToInt32((TxtFechaFin.DateTime - TxtFechaIni.DateTime).TotalDays);
                return result == 0 ? 1 : result;
            }
        }
        private void ChkSoloDiscre_CheckedChanged(object sender, EventArgs e)
        {
            // Each type checkbox runs a fresh query with the new combination, wrapped in the
            // waiting form.
            Utiles.Utilidades.MostrarWaitingForm();
            LoadDatos();
            Utiles.Utilidades.CerrarWaitingForm();
        }
        private void TxtToleranciaKilometros_EditValueChanged(object sender, EventArgs e)
        {
            // A tolerance change only repaints, so RowCellStyle recolours; no query runs.
            gvServicios.RefreshData();
        }
        private void TxtToleranciaMinutos_EditValueChanged(object sender, EventArgs e)
        {
            gvServicios.RefreshData();
        }
        /// <summary>
        /// Builds an export copy of the rows that pass the current filter, in view order. Clone
        /// copies only the schema, TIPO and MODIFICAR are dropped, and each row is imported into a
        /// second empty clone, which keeps only matching columns. A missing TIPO makes the first
        /// Remove throw, and the catch then skips MODIFICAR too.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            DataTable dataSource = ((DataTable)GridServicios.DataSource).Clone();
            try
            {
                dataSource.Columns.Remove("TIPO");
                dataSource.Columns.Remove("MODIFICAR");
            }
            catch (Exception)
            {

            }
            DataTable dtExport = dataSource.Clone();
            // DataRowCount and GetDataRow cover the data rows left after filtering, so
            // filtered-out services are not exported.
            for (int i = 0; i < gvServicios.DataRowCount; i++)
            {
                DataRow row = gvServicios.GetDataRow(i);
                dtExport.ImportRow(row);
            }
            // The hidden export grid from the designer is handed to Frm_Exportar, with the window
            // title as the name.
            gridControlExport.DataSource = dtExport;
            Comunes.Frm_Exportar frm = new Comunes.Frm_Exportar(gridControlExport, this.Text);
            frm.ShowDialog();
        }
        private void ChkSoloRutas_CheckedChanged(object sender, EventArgs e)
        {
            Utiles.Utilidades.MostrarWaitingForm();
            LoadDatos();
            Utiles.Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Reloads first and then runs MostrarLimpiar, which clears the line code and shows or
        /// hides the line controls.
        /// </summary>
        private void ChkSoloLineas_CheckedChanged(object sender, EventArgs e)
        {
            Utiles.Utilidades.MostrarWaitingForm();
            LoadDatos();
            MostrarLimpiar();
            Utiles.Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Empties the line code and description, and shows the code, description and search button
        /// only while the line checkbox is checked.
        /// </summary>
        private void MostrarLimpiar()
        {
            TxtCodLinea.Text = string.Empty;
            TxtDesLinea.Text = string.Empty;
            TxtCodLinea.Visible = ChkSoloLineas.Checked;
            TxtDesLinea.Visible = ChkSoloLineas.Checked;
            BtBuscarLinea.Visible = ChkSoloLineas.Checked;
        }
        private void BtBuscarLinea_Click(object sender, EventArgs e)
        {
            // FormBuscar fills the code and description boxes from the line table, and the list is
            // then reloaded with that line.
            Utiles.Utilidades.FormBuscar(TxtCodLinea, TxtDesLinea, "SERV_RUTA_LINEA_REGULAR");
            LoadDatos();
        }
        /// <summary>
        /// Checks a typed line code when the box loses focus. A known code fills the description.
        /// An unknown code shows an error, clears both boxes and keeps focus. An empty box clears
        /// the description. The list is reloaded in every case.
        /// </summary>
        private void TxtCodLinea_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                int cod = Convert.ToInt32(txt.Text);
                ConsultaServRutaLineaRegular consulta = new ConsultaServRutaLineaRegular();
                if (consulta.Existe(cod))
                {
                    ServRutaLineaRegular linea = consulta.CargarFicha(cod);
                    TxtDesLinea.Text = linea.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesLinea.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesLinea.Text = string.Empty;
            LoadDatos();
        }
        private void TxtCodLinea_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 runs the same lookup and reload as the search button.
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscar(TxtCodLinea, TxtDesLinea, "SERV_RUTA_LINEA_REGULAR");
                LoadDatos();
            }
        }
        private void Frm_CierreServicios_VisionGlobal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing requests cancellation, and the completion handler then sees IsDisposed and
            // only closes the waiting form.
            CancelarProcesoObtencionKms();
        }
        private void BtCancelarProcesoObtenerKilometrosLocalizacion_Click(object sender, EventArgs e)
        {
            CancelarProcesoObtencionKms();
        }
        /// <summary>
        /// CancelAsync only sets CancellationPending. The worker stops at its next row check, and
        /// the completion handler does the cleanup.
        /// </summary>
        private void CancelarProcesoObtencionKms()
        {
            if (bwObtenerKilometrosLocalizacion.IsBusy)
            {
                bwObtenerKilometrosLocalizacion.CancelAsync();
            }
        }
        /// <summary>
        /// Bulk close over the currently bound table, including rows hidden by the grid filter,
        /// after a confirmation and a captcha. Each matching row gets the client times as driver
        /// times and zero kilometres, and a closing record is inserted for its service type. The
        /// table is then reloaded from the database.
        /// </summary>
        private void BtCerrarServicios_Click(object sender, EventArgs e)
        {
            if(!Uc_MessageBox.Confirm("tAtencion", "MSeVanAAsignarLasHorasDeSalidaYDeLlegadaDefinidasPorElCliente", Utiles.Utilidades.Traducir("tDeseaContinuar")))
                return;
            if (!Utiles.Utilidades.ValidarCaptcha())
                return;
            Utiles.Utilidades.MostrarWaitingForm();
            DataTable dt = this.GridServicios.DataSource as DataTable;
            // Services without a driver departure time but with client times are closed with the
            // client's times and zero kilometres.
            var rows = dt.Select("HORA_SALIDA_CONDUCTOR IS NULL AND HORA_SALIDA_CLIENTE IS NOT NULL AND HORA_LLEGADA_CLIENTE IS NOT NULL");
            foreach (DataRow fila in rows)
            {
                int codServicio = Convert.ToInt32(fila["COD_SERVICIO"]);
                string serieServicio = Convert.ToString(fila["SERIE_FACT"]);
                string tipoServicio = Convert.ToString(fila["TIPO"]);
                // The client hour columns already hold full date-times here, because LoadDatos
                // merged the service dates into them. The copied driver times and the inserted
                // FECHA_INI/FECHA_FIN therefore carry both day and hour.
                fila["HORA_SALIDA_CONDUCTOR"] = fila["HORA_SALIDA_CLIENTE"]; ;
                fila["HORA_LLEGADA_CONDUCTOR"] = fila["HORA_LLEGADA_CLIENTE"];
                fila["DURACION_CONDUCTOR"] = fila["DURACION_CLIENTE"];
                TimeSpan durationDriver = Convert.ToDateTime(fila["HORA_LLEGADA_CONDUCTOR"]) - Convert.ToDateTime(fila["HORA_SALIDA_CONDUCTOR"]);
                TimeSpan durationClient = Convert.ToDateTime(fila["HORA_LLEGADA_CLIENTE"]) - Convert.ToDateTime(fila["HORA_SALIDA_CLIENTE"]);
                // Driver and client times are now equal, so this difference is zero and is stored
                // as "00:00".
                TimeSpan diferencia = durationDriver - durationClient;
                string diferenciaStr = (diferencia < TimeSpan.Zero ? "-" : string.Empty) + diferencia.ToString(@"hh\:mm");
                fila["DIFERENCIA_DURACION"] = diferenciaStr;
                fila["KMS_INICIO"] = 0;
                fila["KMS_FIN"] = 0;
                fila["KILOMETROS_CONDUCTOR"] = 0;
                // With zero driver kilometres the difference is minus the client distance: KMS 85
                // gives 0 - 85 = -85. That value is stored as a double and is never above a
                // positive tolerance.
                fila["DIFERENCIA_KILOMETROS"] = Convert.ToDouble(fila["KILOMETROS_CONDUCTOR"]) - Convert.ToDouble(fila["KMS"]);

                // Presentation and departure both take the departure time. Discretionary records
                // are keyed by code plus invoice series; any other type by code only.
                if(tipoServicio == "DISCRE")
                {
                    var servDiscreCierre = new ServicioDiscrecionalCierre();
                    servDiscreCierre.COD_SERV_DISCRE = codServicio;
                    servDiscreCierre.SERIE_FACT = serieServicio;
                    servDiscreCierre.FECHA_INI = Convert.ToDateTime(fila["HORA_SALIDA_CONDUCTOR"]);
                    servDiscreCierre.FECHA_FIN = Convert.ToDateTime(fila["HORA_LLEGADA_CONDUCTOR"]);
                    servDiscreCierre.HORA_PRESENTA = Convert.ToDateTime(fila["HORA_SALIDA_CONDUCTOR"]);
                    servDiscreCierre.HORA_SALIDA = Convert.ToDateTime(fila["HORA_SALIDA_CONDUCTOR"]);
                    servDiscreCierre.HORA_LLEGADA = Convert.ToDateTime(fila["HORA_LLEGADA_CONDUCTOR"]);
                    servDiscreCierre.KMS_INICIO = Convert.ToDecimal(fila["KMS_INICIO"]);
                    servDiscreCierre.KMS_FIN = Convert.ToDecimal(fila["KMS_FIN"]);
                    servDiscreCierre.Insert(servDiscreCierre.COD_SERV_DISCRE, servDiscreCierre.SERIE_FACT);
                }
                else
                {
                    var servReiteracionCierre = new ServReiteracionCierre();
                    servReiteracionCierre.COD_SERV_REITERACION = codServicio;
                    servReiteracionCierre.FECHA_INI = Convert.ToDateTime(fila["HORA_SALIDA_CONDUCTOR"]);
                    servReiteracionCierre.FECHA_FIN = Convert.ToDateTime(fila["HORA_LLEGADA_CONDUCTOR"]);
                    servReiteracionCierre.HORA_PRESENTA = Convert.ToDateTime(fila["HORA_SALIDA_CONDUCTOR"]);
                    servReiteracionCierre.HORA_SALIDA = Convert.ToDateTime(fila["HORA_SALIDA_CONDUCTOR"]);
                    servReiteracionCierre.HORA_LLEGADA = Convert.ToDateTime(fila["HORA_LLEGADA_CONDUCTOR"]);
                    servReiteracionCierre.KMS_INICIO = Convert.ToDecimal(fila["KMS_INICIO"]);
                    servReiteracionCierre.KMS_FIN = Convert.ToDecimal(fila["KMS_FIN"]);
                    servReiteracionCierre.Insert();
                }
            }
            // Marks the in-memory edits as unchanged. The LoadDatos call that follows replaces the
            // whole table with fresh query results anyway.
            dt.AcceptChanges();
            Utiles.Utilidades.CerrarWaitingForm();
            LoadDatos();
        }
        private void BtActualizarKmsConductor_Click(object sender, EventArgs e)
        {
            // On confirmation, UpdateKmsProveedorComoKmsDeConductor runs for both closing types
            // over the range shown in the date boxes, and the list is reloaded.
            if(Uc_MessageBox.Confirm("tAtencion", "MConfirmacionRecogerKilometrosGPSProveedores"))
            {
                Utiles.Utilidades.MostrarWaitingForm();
                var objServDiscre = new ServicioDiscrecionalCierre();
                objServDiscre.UpdateKmsProveedorComoKmsDeConductor(TxtFechaIni.DateTime, TxtFechaFin.DateTime);
                var servReiteracion = new ServReiteracionCierre();
                servReiteracion.UpdateKmsProveedorComoKmsDeConductor(TxtFechaIni.DateTime, TxtFechaFin.DateTime);
                LoadDatos();
                Utiles.Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Builds a tooltip only for the IMG_CERRADO cell of a real data row, describing the same
        /// states as the icons. The checks run in a fixed order: no-show first, then locked, then
        /// closed with or without notes, and otherwise the not-closed text without an image.
        /// </summary>
        private void ToolTipGrid_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != GridServicios) return;
            var hitInfo = gvServicios.CalcHitInfo(e.ControlMousePosition);
            if (!hitInfo.InRow) return;
            if (hitInfo.RowHandle == GridControl.AutoFilterRowHandle) return;
            if (hitInfo.Column == null)return;

            // The indexer finds the column by field name, and the Names are compared so only the
            // closed-state column gets a tip.
            if (hitInfo.Column.Name != gvServicios.Columns["IMG_CERRADO"].Name) return;
            string horaSalidaConductor = Convert.ToString(gvServicios.GetRowCellValue(hitInfo.RowHandle, "HORA_SALIDA_CONDUCTOR"));
            string horaLlegadaConductor = Convert.ToString(gvServicios.GetRowCellValue(hitInfo.RowHandle, "HORA_LLEGADA_CONDUCTOR"));
            string kmsConductor = Convert.ToString(gvServicios.GetRowCellValue(hitInfo.RowHandle, "KILOMETROS_CONDUCTOR"));
            string notas = Convert.ToString(gvServicios.GetRowCellValue(hitInfo.RowHandle, "NOTAS"));
            string noShow = Convert.ToString(gvServicios.GetRowCellValue(hitInfo.RowHandle, "NO_SHOW"));
            string bloqueado = Convert.ToString(gvServicios.GetRowCellValue(hitInfo.RowHandle, "BLOQUEADO"));

            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();

            ToolTipItem itemTip = new ToolTipItem();

            if (!string.IsNullOrEmpty(noShow) && Convert.ToBoolean(noShow))
            {
                itemTip.Text = Utiles.Utilidades.Traducir("tServicioClienteNoPresentado");
                itemTip.ImageOptions.Image = Imagenes.Images["do_not_touch_your_face_16px.png"];
            }
            else if (!string.IsNullOrEmpty(bloqueado) && Convert.ToBoolean(bloqueado))
            {
                itemTip.Text = Utiles.Utilidades.Traducir("tServicioCierreBloqueado");
                itemTip.ImageOptions.Image = Imagenes.Images["lock_16px.png"];
            }
            else if (horaSalidaConductor.Length > 0 && horaLlegadaConductor.Length > 0 && kmsConductor.Length > 0)
            {
                if (notas.Length > 0)
                {
                    itemTip.Text = Utiles.Utilidades.Traducir("tServicioCerradoConNotas");
                    itemTip.ImageOptions.Image = Imagenes.Images["messaging_rojo_16px.png"];
                }
                else
                {
                    itemTip.Text = Utiles.Utilidades.Traducir("tServicioCerrado");
                    itemTip.ImageOptions.Image = Imagenes.Images["icons8_messaging_16px.png"];
                }
            }
            else
            {
                itemTip.Text = Utiles.Utilidades.Traducir("tServicioNoCerrado");
            }


            e.Info = new ToolTipControlInfo();
            // The key combines the hit area and the row handle, so the controller treats each row
            // as a new object and refreshes the tip when the pointer moves to another row.
            e.Info.Object = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
            e.Info.ToolTipType = ToolTipType.SuperTip;
            // The SuperToolTip is set up with empty args and then receives the single item built
            // above.
            e.Info.SuperTip = new DevExpress.Utils.SuperToolTip();
            e.Info.SuperTip.Setup(args);
            e.Info.SuperTip.Items.Add(itemTip);
        }
    }
}
