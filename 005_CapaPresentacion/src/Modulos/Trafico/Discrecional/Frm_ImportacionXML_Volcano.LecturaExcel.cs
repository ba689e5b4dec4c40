/*
 * Loads the first worksheet of the Excel workbook named in TxtRutaArchivoXML into ServicioXML
 * records appended to ListServicios, then shows the first record. Excel is driven through COM
 * Interop: each data row is mapped column by column, separate date and time cells are merged into
 * three timestamps, and each record is looked up with BuscarServicioDuplicado to pick up an
 * existing service's codes. The COM objects are released in a finally block whether reading
 * succeeds or fails. On a format error an alert is shown and the navigation setup at the end is
 * skipped.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using CsvHelper;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Google.Cloud.Storage.V1;
using Google.Apis.Storage.v1.Data;
using Microsoft.WindowsAzure.Storage;
using DevExpress.XtraCharts;
using Capa_Presentacion.Utiles;



namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_ImportacionXML_Volcano : DevExpress.XtraEditors.XtraForm
    {
        private void LeerExcel()
        {
            Utilidades.MostrarWaitingForm();
            ConsultaServicioDiscrecional consultaServicio = new ConsultaServicioDiscrecional();
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook workBook;
            try
            {
                // If opening fails, the Excel process is quit and released here before rethrowing,
                // because the finally block below does not yet cover this point.
                workBook = excelApp.Workbooks.Open(TxtRutaArchivoXML.Text);
            }
            catch (Exception)
            {
                excelApp.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excelApp);
                throw;
            }
            // Interop collections are 1-based, so index 1 is the first sheet; UsedRange spans the
            // cells that hold data or formatting.
            Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets[1];
            Microsoft.Office.Interop.Excel.Range excelRange = worksheet.UsedRange;
            // Holds the Excel row being read; it is declared outside the loop and stays -1 until
            // the first iteration.
            int intRow = -1;

            try
            {
                // Row 1 is treated as a header: i runs from 1 to Rows.Count - 1 and intRow = i +
                // 1, so a 5-row range reads rows 2 to 5.
                for (int i = 1; i < excelRange.Rows.Count; i++)
                {
                    intRow = i + 1;
                    // Rows whose first column is empty are skipped, not treated as the end, so
                    // blank lines in the middle of the sheet are allowed.
                    if (!String.IsNullOrEmpty(Convert.ToString((excelRange.Cells[intRow, 1] as Microsoft.Office.Interop.Excel.Range).Value2)))
                    {
                        ServicioXML servicioAux = new ServicioXML();
                        servicioAux.IMPORTAR = true;
                        DateTime dtOrigenFecha = DateTime.MinValue, dtOrigenHora = DateTime.MinValue,
                            dtDestinoFecha = DateTime.MinValue, dtDestinoHora = DateTime.MinValue,
                            dtFierraFecha = DateTime.MinValue, dtFierraHora = DateTime.MinValue;

                        servicioAux.DESCRIPCION = Convert.ToString((excelRange.Cells[intRow, 1] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.REFERENCIA = Convert.ToString((excelRange.Cells[intRow, 2] as Microsoft.Office.Interop.Excel.Range).Value2);
                        // Date and time cells are read through Text, the displayed string, instead
                        // of Value2, which holds dates as serial numbers; the text is parsed with
                        // the current culture, and any unparseable cell jumps to the catch block.
                        dtOrigenFecha = Convert.ToDateTime((excelRange.Cells[intRow, 3] as Microsoft.Office.Interop.Excel.Range).Text);
                        dtOrigenHora = Convert.ToDateTime((excelRange.Cells[intRow, 4] as Microsoft.Office.Interop.Excel.Range).Text);
                        dtDestinoFecha = Convert.ToDateTime((excelRange.Cells[intRow, 5] as Microsoft.Office.Interop.Excel.Range).Text);
                        dtDestinoHora = Convert.ToDateTime((excelRange.Cells[intRow, 6] as Microsoft.Office.Interop.Excel.Range).Text);
                        dtFierraFecha = Convert.ToDateTime((excelRange.Cells[intRow, 7] as Microsoft.Office.Interop.Excel.Range).Text);
                        dtFierraHora = Convert.ToDateTime((excelRange.Cells[intRow, 8] as Microsoft.Office.Interop.Excel.Range).Text);
                        // An empty cell gives a null Value2, which converts to 0; a numeric value
                        // is rounded to the nearest integer, with halves going to the even one, so
                        // 2.5 becomes 2.
                        servicioAux.PAX = Convert.ToInt32((excelRange.Cells[intRow, 9] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.TIPO_SERVICIO = Convert.ToString((excelRange.Cells[intRow, 10] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.ITINERARIO = Convert.ToString((excelRange.Cells[intRow, 11] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.LUGAR_SALIDA = Convert.ToString((excelRange.Cells[intRow, 12] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.POBLACION_SALIDA = Convert.ToString((excelRange.Cells[intRow, 13] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.LUGAR_LLEGADA = Convert.ToString((excelRange.Cells[intRow, 14] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.POBLACION_LLEGADA = Convert.ToString((excelRange.Cells[intRow, 15] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.GRUPO = Convert.ToString((excelRange.Cells[intRow, 16] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.RESPONSABLE = Convert.ToString((excelRange.Cells[intRow, 17] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.VUELO = Convert.ToString((excelRange.Cells[intRow, 18] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.ANOTACIONES = Convert.ToString((excelRange.Cells[intRow, 19] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.IMPORTE = Convert.ToDecimal((excelRange.Cells[intRow, 20] as Microsoft.Office.Interop.Excel.Range).Value2);
                        servicioAux.NOTAS_INTERNAS = Convert.ToString((excelRange.Cells[intRow, 21] as Microsoft.Office.Interop.Excel.Range).Value2);
                        // Convert.ToString turns a null Value2 into an empty string, so an empty
                        // driver or vehicle cell leaves the code at its default instead of
                        // failing.
                        if (Convert.ToString((excelRange.Cells[intRow, 22] as Microsoft.Office.Interop.Excel.Range).Value2) != string.Empty)
                            servicioAux.COD_CONDUCTOR = Convert.ToInt32((excelRange.Cells[intRow, 22] as Microsoft.Office.Interop.Excel.Range).Value2);
                        if (Convert.ToString((excelRange.Cells[intRow, 23] as Microsoft.Office.Interop.Excel.Range).Value2) != string.Empty)
                            servicioAux.COD_VEHICULO = Convert.ToInt32((excelRange.Cells[intRow, 23] as Microsoft.Office.Interop.Excel.Range).Value2);
                        // The client code in column 24 is read only when the checkbox is ticked;
                        // otherwise COD_CLIENTE keeps its default.
                        if (ChkCopiarCodCliente.Checked)
                            servicioAux.COD_CLIENTE = Convert.ToInt32((excelRange.Cells[intRow, 24] as Microsoft.Office.Interop.Excel.Range).Value2);
                        // A time parsed on its own carries the current date, so only its hour,
                        // minute and second are kept and joined to the date of the preceding
                        // column; for example, 08:30 becomes 08:30:00 on the origin date, and
                        // milliseconds are dropped.
                        servicioAux.PRESENTACION = new DateTime(dtOrigenFecha.Year, dtOrigenFecha.Month, dtOrigenFecha.Day, dtOrigenHora.Hour, dtOrigenHora.Minute, dtOrigenHora.Second);
                        servicioAux.SALIDA = new DateTime(dtDestinoFecha.Year, dtDestinoFecha.Month, dtDestinoFecha.Day, dtDestinoHora.Hour, dtDestinoHora.Minute, dtDestinoHora.Second);
                        servicioAux.LLEGADA = new DateTime(dtFierraFecha.Year, dtFierraFecha.Month, dtFierraFecha.Day, dtFierraHora.Hour, dtFierraHora.Minute, dtFierraHora.Second);

                        ServicioDiscrecional servicioRepetido = consultaServicio.BuscarServicioDuplicado(servicioAux.SALIDA,
                                                                                                         servicioAux.PRESENTACION,
                                                                                                         servicioAux.SALIDA,
                                                                                                         servicioAux.LLEGADA,
                                                                                                         servicioAux.LLEGADA,
                                                                                                         servicioAux.DESCRIPCION);
                        // When a match is found, its code and invoice series are copied so the
                        // imported record refers to the existing service; otherwise both stay
                        // unset.
                        if (servicioRepetido != null)
                        {
                            servicioAux.COD_SERV_DISCRE = servicioRepetido.COD_SERV_DISCRE;
                            servicioAux.SERIE_FACT = servicioRepetido.SERIE_FACT;
                        }
                        // ListServicios is not cleared here, so calling this method again appends
                        // to what is already loaded.
                        ListServicios.Add(servicioAux);
                    }
                }
            }
            catch (Exception)
            {
                // The wait form is closed before the alert so the message is not hidden; the
                // return skips the counter and navigation setup below.
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                return;
            }
            finally
            {
                // Every Cells access creates a COM wrapper that is never released explicitly; two
                // collect-and-finalize passes free them so Excel can exit after Quit.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // The objects are released from the inside out: worksheet, then workbook after
                // closing it, then the application after Quit.
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(worksheet);
                // SaveChanges is passed as false.
                workBook.Close(false, null, null);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(workBook);
                excelApp.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excelApp);
            }

            LblCountXML.Text = "1 / " + ListServicios.Count.ToString();
            LblCountXML.Visible = true;
            BtAnterior.Enabled = true;
            BtSiguiente.Enabled = true;
            // The index is 0-based while the label counts from 1, so index 0 matches the "1 /"
            // shown above when the first record is displayed.
            ServicioActual = 0;
            VisualizarServicio();
            Utilidades.CerrarWaitingForm();
        }

    }
}
