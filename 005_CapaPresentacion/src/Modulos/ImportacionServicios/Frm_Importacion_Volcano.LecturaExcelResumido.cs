/*
 * Reads service rows from the first worksheet of the Excel file whose path is in TxtRutaArchivoXML
 * and turns each non-empty row into a ServicioXML added to ListServicios. Excel is driven through
 * COM interop, so the application, workbook and sheet objects are explicitly released in every
 * exit path. Each row is checked against existing services, and a match passes its code and series
 * to the new item. After reading, the counter and navigation buttons are enabled and the first
 * service is shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_Volcano : DevExpress.XtraEditors.XtraForm
    {
        private void LeerExcelResumido()
        {
            Utilidades.MostrarWaitingForm();
            var oDiscre = new ConsultaServicioDiscrecional();
            Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.Application();
            Workbook oWB;
            try
            {
                // If the file cannot be opened, the Excel instance is quit and released and the
                // waiting form closed before the exception is rethrown to the caller.
                oWB = oXL.Workbooks.Open(TxtRutaArchivoXML.Text);
            }
            catch
            {
                oXL.Quit();
                Marshal.FinalReleaseComObject(oXL);
                Utilidades.CerrarWaitingForm();
                throw;
            }

            Worksheet oSheet = (Worksheet)oWB.Worksheets[1];

            Range oRng = oSheet.UsedRange;
            int row = -1;

            try
            {
                // Rows are read from row 5 of the used range up to its last row, for example rows
                // 5 to 10 when the used range has 10 rows.
                for (int intRow = 4; intRow < oRng.Rows.Count; intRow++)
                {
                    row = intRow + 1;
                    // Rows with an empty first column are skipped rather than treated as errors.
                    if (!string.IsNullOrEmpty(Convert.ToString((oRng.Cells[row, 1] as dynamic).Value2)))
                    {
                        var ObjServicio = new ServicioXML();
                        ObjServicio.IMPORTAR = true;
                        var FechaInicio = Convert.ToDateTime(Convert.ToString((oRng.Cells[row, 1] as dynamic).Text));
                        var HoraInicio = Convert.ToDateTime(Convert.ToString((oRng.Cells[row, 2] as dynamic).Text));
                        // The date comes from column 1 and the time of day from column 2, so a
                        // date of 12/03 with a time of 08:00 becomes a single departure moment.
                        var FechaInicioConHora = new DateTime(FechaInicio.Year, FechaInicio.Month, FechaInicio.Day, HoraInicio.Hour, HoraInicio.Minute, HoraInicio.Second);

                        // Presentation is fixed at 5 minutes before departure and arrival at 30
                        // minutes after, so 08:00 gives 07:55 and 08:30.
                        ObjServicio.PRESENTACION = FechaInicioConHora.AddMinutes(-5);
                        ObjServicio.SALIDA = FechaInicioConHora;
                        ObjServicio.LLEGADA = FechaInicioConHora.AddMinutes(30);
                        var LugarSalida = Convert.ToString((oRng.Cells[row, 3] as dynamic).Text);
                        var LugarLlegada = Convert.ToString((oRng.Cells[row, 4] as dynamic).Text);
                        ObjServicio.LUGAR_SALIDA = LugarSalida;
                        ObjServicio.LUGAR_LLEGADA = LugarLlegada;
                        ObjServicio.VUELO = Convert.ToString((oRng.Cells[row, 7] as dynamic).Text);
                        ObjServicio.PAX = Convert.ToInt32((oRng.Cells[row, 8] as dynamic).Text);

                        var NombreCliente = Convert.ToString((oRng.Cells[row, 5] as dynamic).Text);
                        var CodigoBooking = Convert.ToString((oRng.Cells[row, 6] as dynamic).Text);
                        var CodigoSection = Convert.ToString((oRng.Cells[row, 9] as dynamic).Text);
                        var Notas = Convert.ToString((oRng.Cells[row, 10] as dynamic).Text);
                        // Notes come first, then client and booking code, then the section code,
                        // separated by dashed lines.
                        ObjServicio.ANOTACIONES = $"{Notas}{Environment.NewLine}----------{Environment.NewLine}{NombreCliente}: {CodigoBooking}{Environment.NewLine}----------{Environment.NewLine}{CodigoSection}";

                        // The description is the service type text followed by the departure and
                        // arrival places, passed to TrimYMaxLength with a limit of 255.
                        string FormatoDescripcion = Convert.ToString(TxtDesTipoServicio.EditValue) + " %LUGAR_SALIDA% - %LUGAR_LLEGADA%";
                        string ServicioDescripcion = FormatoDescripcion.Replace("%LUGAR_SALIDA%", LugarSalida);
                        ServicioDescripcion = ServicioDescripcion.Replace("%LUGAR_LLEGADA%", LugarLlegada);
                        ServicioDescripcion = Utilidades.TrimYMaxLength(ServicioDescripcion, 255);
                        ObjServicio.DESCRIPCION = ServicioDescripcion;

                        var ServicioDuplicado = oDiscre.BuscarServicioDuplicado(ObjServicio.SALIDA, ObjServicio.PRESENTACION, ObjServicio.SALIDA, ObjServicio.LLEGADA, ObjServicio.LLEGADA, ObjServicio.DESCRIPCION);
                        // When a matching service exists, its code and invoice series are copied
                        // so the imported row points to it.
                        if (ServicioDuplicado != null)
                        {
                            ObjServicio.COD_SERV_DISCRE = ServicioDuplicado.COD_SERV_DISCRE;
                            ObjServicio.SERIE_FACT = ServicioDuplicado.SERIE_FACT;
                        }
                        ListServicios.Add(ObjServicio);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse error stops reading and shows a format alert. Services added before
                // the failing row stay in ListServicios, and the counter and buttons are not
                // updated.
                Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();
                return;
            }
            finally
            {
                // Cleanup
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                Marshal.FinalReleaseComObject(oSheet);

                // Close(true) saves the workbook before it is released.
                oWB.Close(true);
                Marshal.FinalReleaseComObject(oWB);

                oXL.Quit();
                Marshal.FinalReleaseComObject(oXL);
            }

            LbCountXML.Text = string.Format("{0} / {1}", 1, ListServicios.Count);
            LbCountXML.Visible = true;
            BtAnterior.Enabled = true;
            BtSiguiente.Enabled = true;

            // Display starts at the first service in the list.
            ServicioActual = 0;
            VisualizarServicio();
            Utilidades.CerrarWaitingForm();
        }
    }
}
