/*
 * Reads a spreadsheet through Excel interop and turns each data row of its first worksheet into a
 * ServicioXML, which it appends to ListServicios before showing the first service on the form.
 * Each row is checked against the database, so a service that is already stored keeps its existing
 * code and invoice series. The Excel application, the workbook and the worksheet are COM objects.
 * They are quit and released whether the read succeeds or fails, and the waiting form opened at
 * the start is closed on every exit path.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout.Events;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Web;
using System.Xml.Serialization;
using Microsoft.Win32;
using DevExpress.XtraGrid.Columns;



namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_Volcano : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Expects TxtRutaArchivoXML to hold the workbook path; rows are appended to ListServicios
        /// without clearing it first.
        /// </summary>
        private void LeerExcel()
        {
            Utilidades.MostrarWaitingForm();
            ConsultaServicioDiscrecional consultaServicioDiscrecional = new ConsultaServicioDiscrecional();
            Excel.Application objExcel = new Excel.Application();
            Excel.Workbook worbook;
            try
            {
                // If opening fails, the Excel process is quit and released and the waiting form is
                // closed before the exception is rethrown to the caller.
                worbook = objExcel.Workbooks.Open(TxtRutaArchivoXML.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch
            {
                objExcel.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(objExcel);
                Utilidades.CerrarWaitingForm();
                throw;
            }
            Excel.Worksheet worksheets = (Excel.Worksheet)worbook.Worksheets[1];
            // Cell indexes below are relative to UsedRange, so column 1 is the first used column,
            // not necessarily column A.
            Excel.Range hoja = worksheets.UsedRange;
            int fila = -1;
            try
            {
                // Row 1 is skipped as a header: for a used range of 5 rows, i runs from 1 to 4 and
                // fila takes rows 2 to 5.
                for (int i = 1; i < hoja.Rows.Count; i++)
                {
                    fila = i + 1;

                    // An empty first cell gives an empty string from Convert.ToString, so that row
                    // is ignored rather than imported.
                    if (!string.IsNullOrEmpty(Convert.ToString((hoja.Cells[fila, 1] as Excel.Range).Value2)))
                    {
                        ServicioXML pivot = new ServicioXML();
                        pivot.IMPORTAR = true;

                        DateTime Fecha_Traslado = DateTime.MinValue;
                        DateTime PRESENTACION = DateTime.MinValue;
                        DateTime Fecha_Regreso = DateTime.MinValue;
                        DateTime SALIDA = DateTime.MinValue;
                        DateTime Fecha_Devolucion = DateTime.MinValue;
                        DateTime LLEGADA = DateTime.MinValue;

                        pivot.DESCRIPCION = Convert.ToString((hoja.Cells[fila, 1] as Excel.Range).Value2);
                        pivot.REFERENCIA = Convert.ToString((hoja.Cells[fila, 2] as Excel.Range).Value2);
                        string numberPax = (hoja.Cells[fila, 3] as Excel.Range).Text;
                        // Dates are parsed from the displayed cell text with the current culture,
                        // so the cell formatting decides whether they parse.
                        Fecha_Traslado = Convert.ToDateTime((hoja.Cells[fila, 3] as Excel.Range).Text);
                        PRESENTACION = Convert.ToDateTime((hoja.Cells[fila, 4] as Excel.Range).Text);
                        Fecha_Regreso = Convert.ToDateTime((hoja.Cells[fila, 5] as Excel.Range).Text);
                        SALIDA = Convert.ToDateTime((hoja.Cells[fila, 6] as Excel.Range).Text);
                        Fecha_Devolucion = Convert.ToDateTime((hoja.Cells[fila, 7] as Excel.Range).Text);
                        LLEGADA = Convert.ToDateTime((hoja.Cells[fila, 8] as Excel.Range).Text);

                        // Each stored time joins the calendar date of one column with the clock
                        // time of the next: column 3 with column 4, column 5 with 6, and column 7
                        // with 8.
                        pivot.PRESENTACION = new DateTime(Fecha_Traslado.Year, Fecha_Traslado.Month, Fecha_Traslado.Day, PRESENTACION.Hour, PRESENTACION.Minute, PRESENTACION.Second);
                        pivot.SALIDA = new DateTime(Fecha_Regreso.Year, Fecha_Regreso.Month, Fecha_Regreso.Day, SALIDA.Hour, SALIDA.Minute, SALIDA.Second);
                        pivot.LLEGADA = new DateTime(Fecha_Devolucion.Year, Fecha_Devolucion.Month, Fecha_Devolucion.Day, LLEGADA.Hour, LLEGADA.Minute, LLEGADA.Second);
                        // An empty cell yields null, which Convert turns into 0 here and for
                        // IMPORTE.
                        pivot.PAX = Convert.ToInt32((hoja.Cells[fila, 9] as Excel.Range).Value2);
                        pivot.TIPO_SERVICIO = Convert.ToString((hoja.Cells[fila, 10] as Excel.Range).Value2);

                        pivot.ITINERARIO = Convert.ToString((hoja.Cells[fila, 11] as Excel.Range).Value2);
                        pivot.LUGAR_SALIDA = Convert.ToString((hoja.Cells[fila, 12] as Excel.Range).Value2);

                        pivot.POBLACION_SALIDA = Convert.ToString((hoja.Cells[fila, 13] as Excel.Range).Value2);

                        pivot.LUGAR_LLEGADA = Convert.ToString((hoja.Cells[fila, 14] as Excel.Range).Value2);
                        pivot.POBLACION_LLEGADA = Convert.ToString((hoja.Cells[fila, 15] as Excel.Range).Value2);
                        pivot.GRUPO = Convert.ToString((hoja.Cells[fila, 16] as Excel.Range).Value2);
                        pivot.RESPONSABLE = Convert.ToString((hoja.Cells[fila, 17] as Excel.Range).Value2);
                        pivot.VUELO = Convert.ToString((hoja.Cells[fila, 18] as Excel.Range).Value2);

                        pivot.ANOTACIONES = Convert.ToString((hoja.Cells[fila, 19] as Excel.Range).Value2);
                        pivot.IMPORTE = Convert.ToDecimal((hoja.Cells[fila, 20] as Excel.Range).Value2);
                        pivot.NOTAS_INTERNAS = Convert.ToString((hoja.Cells[fila, 21] as Excel.Range).Value2);

                        // Driver and vehicle codes are set only when their cell is not empty;
                        // otherwise they keep their default value.
                        if (Convert.ToString((hoja.Cells[fila, 22] as Excel.Range).Value2) != string.Empty) pivot.COD_CONDUCTOR = Convert.ToInt32((hoja.Cells[fila, 22] as Excel.Range).Value2);
                        if (Convert.ToString((hoja.Cells[fila, 23] as Excel.Range).Value2) != string.Empty) pivot.COD_VEHICULO = Convert.ToInt32((hoja.Cells[fila, 23] as Excel.Range).Value2);

                        // The client code in column 24 is read only when ChkCopiarCodCliente is
                        // checked.
                        if (ChkCopiarCodCliente.Checked) pivot.COD_CLIENTE = Convert.ToInt32((hoja.Cells[fila, 24] as Excel.Range).Value2);

                        //Se comprueba si el servicio ya existe en bd
                        ServicioDiscrecional objServicioDuplicado = consultaServicioDiscrecional.BuscarServicioDuplicado(pivot.SALIDA, pivot.PRESENTACION, pivot.SALIDA, pivot.LLEGADA, pivot.LLEGADA, pivot.DESCRIPCION);
                        // A match copies the stored service's key and invoice series, so the
                        // import refers to that record instead of creating a new one.
                        if (objServicioDuplicado != null)
                        {
                            pivot.COD_SERV_DISCRE = objServicioDuplicado.COD_SERV_DISCRE;
                            pivot.SERIE_FACT = objServicioDuplicado.SERIE_FACT;
                        }

                        ListServicios.Add(pivot);
                    }
                }
            }
            catch (Exception)
            {
                // Any parse or conversion failure ends the read here; rows added before it stay in
                // ListServicios, and the finally block still releases Excel.
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                return;
            }
            finally
            {
                // Collecting and finalizing twice lets the runtime finalize the wrappers of ranges
                // and cells read in the loop before the worksheet, workbook and application are
                // released.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(worksheets);
                // Passing true saves the workbook as it is closed.
                worbook.Close(true);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(worbook);
                objExcel.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(objExcel);

            }

            // The counter starts at the first service; ServicioActual is set to 0 before
            // VisualizarServicio so the first imported row is the one displayed.
            LbCountXML.Text = "1 / " + ListServicios.Count.ToString();
            LbCountXML.Visible = true;
            BtAnterior.Enabled = true;
            BtSiguiente.Enabled = true;
            ServicioActual = 0;

            VisualizarServicio();

            Utilidades.CerrarWaitingForm();
        }
    }
}
