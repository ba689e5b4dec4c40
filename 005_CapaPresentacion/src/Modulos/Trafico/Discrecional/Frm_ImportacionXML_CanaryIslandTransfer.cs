/*
 * Imports discretionary transfer services from the first worksheet of an Excel file into the
 * database for one chosen client. The user picks a client (typed code, F3 or the search button)
 * and a service-part type. The import button validates both, asks for the file and calls
 * LeerExcel, which turns every data row into a ServicioDiscrecional in the shared Servicios list.
 * ImportarServicios then opens a transaction in the trans field and inserts the list on a
 * BackgroundWorker. bw_RunWorkerCompleted commits or rolls back that one transaction, so the whole
 * file goes in or none of it does.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_ImportacionXML_CanaryIslandTransfer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled by LeerExcel and consumed by bw_DoWork; it is cleared at the start of each read,
        /// so it only ever holds the rows of the latest file.
        /// </summary>
        List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();
        /// <summary>
        /// Opened in ImportarServicios before the worker starts, shared by every Insert in
        /// bw_DoWork, and ended exactly once in bw_RunWorkerCompleted by commit or rollback.
        /// </summary>
        SqlTransaction trans;

        public Frm_ImportacionXML_CanaryIslandTransfer()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }
        /// <summary>
        /// Resolves a typed client code to its name, or clears both boxes and keeps focus here when
        /// no client has that code.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit TxtC = (TextEdit)sender;
            if (TxtC.Text != "")
            {
                // Convert.ToInt32 throws FormatException on non-numeric text, which this handler
                // does not catch.
                int IDCliente = Convert.ToInt32(TxtC.Text);
                ConsultaCliente CCliente = new ConsultaCliente();
                if (CCliente.Existe(IDCliente))
                {
                    Cliente Client = CCliente.CargarFicha(IDCliente);
                    TxtDesCliente.Text = Client.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtC.Text = "";
                    TxtDesCliente.Text = "";
                    TxtC.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Required-field check covers the client code and the service-part combo, because
        /// bw_DoWork converts the code to int and every service takes the combo value.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> camposRequeridos = new List<string>();
            camposRequeridos.Add(TxtCodCliente.Name.ToString());
            camposRequeridos.Add(CboTipoServicioParte.Name);
            if (!ValidarFormularios.ValidarForm(this, camposRequeridos.ToArray()))
            {
                return;
            }

            OpenFileDialog saveFileDialog1 = new OpenFileDialog();

            // The filter offers Excel workbooks although the controls and title speak of XML;
            // LeerExcel opens the file through Excel itself.
            saveFileDialog1.Filter = Utilidades.Traducir("tArchivosConExtensionXLS") + "|*.xls;*.xlsx;*.XLS;*.XSLX";
            saveFileDialog1.FilterIndex = 1;

            DialogResult res = saveFileDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = saveFileDialog1.FileName;
                LeerExcel();
                // A read error clears the path, and then nothing from the file is imported.
                if (TxtRutaArchivoXML.Text != string.Empty)
                    ImportarServicios();
            }
            else
            {
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Reads the first worksheet through an Excel COM instance and builds one
        /// ServicioDiscrecional per row. Any exception stops the read, shows the error and clears
        /// the path, so rows already added are never imported.
        /// </summary>
        private void LeerExcel()
        {
            Servicios.Clear();
            Utilidades.MostrarWaitingForm();

            Excel.Application excel = new Excel.Application();
            Excel.Workbook workbook = null;
            Excel.Worksheet xlWorksheet = null;

            try
            {
                workbook = excel.Workbooks.Open(TxtRutaArchivoXML.Text);
                // Worksheets are indexed from 1 in Excel interop, so this is the first sheet of
                // the workbook.
                xlWorksheet = (Excel.Worksheet)workbook.Worksheets[1];
                Excel.Range xlRange = xlWorksheet.UsedRange;

                // Falls back to service type "T" when no default service type is configured or its
                // code is empty.
                ServicioTipo ServicioTipoDefecto = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();
                if (ServicioTipoDefecto == null || string.IsNullOrEmpty(ServicioTipoDefecto.COD_SERVICIO_TIPO))
                {
                    ServicioTipoDefecto = new ServicioTipo();
                    ServicioTipoDefecto.COD_SERVICIO_TIPO = "T";
                }

                // Row 1 holds headers. Cells indices are relative to UsedRange, so if the used
                // area starts below row 1 the header is assumed to be the first used row.
                for (int indice = 2; indice <= xlRange.Rows.Count; indice++)
                {
                    string REFERENCIA = Convert.ToString((xlRange.Cells[indice, 1] as Excel.Range).Value2);
                    string NUMERO_RECIBO = Convert.ToString((xlRange.Cells[indice, 2] as Excel.Range).Value2);
                    string ORIGEN = Convert.ToString((xlRange.Cells[indice, 3] as Excel.Range).Value2);
                    string TIPO_OPERACION = Convert.ToString((xlRange.Cells[indice, 4] as Excel.Range).Value2);
                    string DESCRIPCION_SERVICIO = Convert.ToString((xlRange.Cells[indice, 5] as Excel.Range).Value2);
                    // Value2 returns real Excel dates as doubles, so this column must hold text
                    // for the ParseExact below to succeed.
                    string FECHAHORA_SERVICIO = Convert.ToString((xlRange.Cells[indice, 6] as Excel.Range).Value2);
                    string NUM_PASAJEROS = Convert.ToString((xlRange.Cells[indice, 7] as Excel.Range).Value2);
                    string CLIENTE = Convert.ToString((xlRange.Cells[indice, 8] as Excel.Range).Value2);
                    string NUM_VUELO_LLEGADA = Convert.ToString((xlRange.Cells[indice, 9] as Excel.Range).Value2);
                    string LUGAR_SALIDA = Convert.ToString((xlRange.Cells[indice, 10] as Excel.Range).Value2);
                    string LUGAR_LLEGADA = Convert.ToString((xlRange.Cells[indice, 11] as Excel.Range).Value2);
                    string ALOJAMIENTO = Convert.ToString((xlRange.Cells[indice, 12] as Excel.Range).Value2);
                    string GRUPO_RESERVA = Convert.ToString((xlRange.Cells[indice, 13] as Excel.Range).Value2);
                    string VUELO_TIEMPO_LLEGADA = Convert.ToString((xlRange.Cells[indice, 14] as Excel.Range).Value2);
                    string VUELO_TIEMPO_SALIDA = Convert.ToString((xlRange.Cells[indice, 15] as Excel.Range).Value2);
                    string AEROPUERTO_ORIGEN = Convert.ToString((xlRange.Cells[indice, 16] as Excel.Range).Value2);
                    string AEROPUERTO_DESTINO = Convert.ToString((xlRange.Cells[indice, 17] as Excel.Range).Value2);
                    string OBSERVACIONES = Convert.ToString((xlRange.Cells[indice, 18] as Excel.Range).Value2);

                    Utilidades.NullToStringEmpty(ref REFERENCIA);
                    Utilidades.NullToStringEmpty(ref NUMERO_RECIBO);
                    Utilidades.NullToStringEmpty(ref ORIGEN);
                    Utilidades.NullToStringEmpty(ref TIPO_OPERACION);
                    Utilidades.NullToStringEmpty(ref DESCRIPCION_SERVICIO);
                    Utilidades.NullToStringEmpty(ref FECHAHORA_SERVICIO);
                    Utilidades.NullToStringEmpty(ref NUM_PASAJEROS);
                    Utilidades.NullToStringEmpty(ref CLIENTE);
                    Utilidades.NullToStringEmpty(ref NUM_VUELO_LLEGADA);
                    Utilidades.NullToStringEmpty(ref LUGAR_SALIDA);
                    Utilidades.NullToStringEmpty(ref LUGAR_LLEGADA);
                    Utilidades.NullToStringEmpty(ref ALOJAMIENTO);
                    Utilidades.NullToStringEmpty(ref GRUPO_RESERVA);
                    Utilidades.NullToStringEmpty(ref VUELO_TIEMPO_LLEGADA);
                    Utilidades.NullToStringEmpty(ref VUELO_TIEMPO_SALIDA);
                    Utilidades.NullToStringEmpty(ref AEROPUERTO_ORIGEN);
                    Utilidades.NullToStringEmpty(ref AEROPUERTO_DESTINO);
                    Utilidades.NullToStringEmpty(ref OBSERVACIONES);

                    // Long airport names in the place columns are shortened to the codes SOFIA and
                    // RODEOS, which also flow into the descriptions built below.
                    LUGAR_SALIDA = LUGAR_SALIDA.Replace("Tenerife South Airport...", "SOFIA");
                    LUGAR_SALIDA = LUGAR_SALIDA.Replace("Tenerife North Airport...", "RODEOS");
                    LUGAR_LLEGADA = LUGAR_LLEGADA.Replace("Tenerife South Airport...", "SOFIA");
                    LUGAR_LLEGADA = LUGAR_LLEGADA.Replace("Tenerife North Airport...", "RODEOS");

                    ServicioDiscrecional Servicio = new ServicioDiscrecional();
                    Servicio.COD_SERVICIO_TIPO = ServicioTipoDefecto.COD_SERVICIO_TIPO;
                    Servicio.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
                    Servicio.REFERENCIA = REFERENCIA == null ? string.Empty : REFERENCIA;

                    // Must match exactly day/month/year and 24-hour time with a space between
                    // them; any other layout throws and aborts the whole read.
                    Servicio.FECHA_SALIDA = DateTime.ParseExact(FECHAHORA_SERVICIO, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
                    Servicio.HORA_PRESENTACION = Servicio.FECHA_SALIDA;
                    Servicio.HORA_SALIDA = Servicio.FECHA_SALIDA;
                    // The file has no arrival time, so arrival is fixed at one hour after
                    // departure: a 14:30 departure gets a 15:30 arrival.
                    Servicio.FECHA_LLEGADA = Servicio.FECHA_SALIDA.AddHours(1);
                    Servicio.HORA_LLEGADA = Servicio.FECHA_LLEGADA;
                    // An empty passenger cell becomes "" and Convert.ToInt32("") throws, which
                    // aborts the read.
                    Servicio.NUM_PLAZAS = Convert.ToInt32(NUM_PASAJEROS);
                    Servicio.NOMBRE_GRUPO = CLIENTE == null ? string.Empty : CLIENTE;
                    Servicio.NUM_VUELO = NUM_VUELO_LLEGADA == null ? string.Empty : NUM_VUELO_LLEGADA;
                    Servicio.LUGAR_SALIDA = LUGAR_SALIDA == null ? string.Empty : LUGAR_SALIDA;
                    Servicio.LUGAR_LLEGADA = LUGAR_LLEGADA == null ? string.Empty : LUGAR_LLEGADA;

                    // Case-insensitive check: for a "Salida" service the text reads accommodation
                    // then arrival place; otherwise it reads departure place then accommodation.
                    if (DESCRIPCION_SERVICIO.ToLower().Contains("salida"))
                    {
                        Servicio.DESCRIPCION = DESCRIPCION_SERVICIO + " " + ALOJAMIENTO + " - " + LUGAR_LLEGADA;
                        Servicio.DESC_ITINERARIO = Servicio.DESCRIPCION + Environment.NewLine + "Cliente: " + CLIENTE;
                    }
                    else
                    {
                        Servicio.DESCRIPCION = DESCRIPCION_SERVICIO + " " + LUGAR_SALIDA + " - " + ALOJAMIENTO;
                        Servicio.DESC_ITINERARIO = Servicio.DESCRIPCION + Environment.NewLine + "Cliente: " + CLIENTE;
                    }

                    Servicio.ANOTACIONES = OBSERVACIONES == null ? string.Empty : OBSERVACIONES;

                    Servicios.Add(Servicio);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al importar Excel (Canary Island Transfer) -> " + ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                Clipboard.SetText(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace);
                TxtRutaArchivoXML.Text = string.Empty;
            }
            finally
            {
                // Close(true) saves changes to the workbook as it closes; workbook is null when
                // Open itself failed.
                if (workbook != null)
                    ((Excel._Workbook)workbook).Close(true);
                excel.Quit();

                // Worksheet, workbook and application are released in that order after Quit, so
                // the Excel process can end.
                releaseObject(xlWorksheet);
                releaseObject(workbook);
                releaseObject(excel);

                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Releases a COM wrapper and forces a collection. A null argument makes ReleaseComObject
        /// throw, which is swallowed, so this can run after a failed Open.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                // Setting the parameter to null only affects this local copy, not the caller's
                // variable.
                obj = null;
            }
            catch (Exception)
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Starts the background insert. The button stays disabled until bw_RunWorkerCompleted, so
        /// a second import cannot start while the transaction is open.
        /// </summary>
        private void ImportarServicios()
        {
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += bw_ProgressChanged;
            bw.RunWorkerCompleted += bw_RunWorkerCompleted;
            bw.DoWork += bw_DoWork;
            // The transaction is opened on the UI thread before the worker runs, so trans is set
            // before bw_DoWork reads it.
            trans = Capa_Negocio.InterfaceSQL.AbrirTransaccion();
            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread and inserts every service inside trans. A failed insert sets
        /// e.Cancel, which leads to rollback.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            int TotRecords = Servicios.Count;
            int NumRegistro = 0;

            foreach (ServicioDiscrecional Servicio in Servicios)
            {
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    break;
                }
                else
                {
                    NumRegistro++;
                    // Integer division happens before the cast, so percentages are truncated:
                    // record 3 of 7 gives 300 / 7 = 42. With zero records the loop body never
                    // runs, so there is no division by zero.
                    decimal Progreso = (decimal)((NumRegistro * 100) / TotRecords);
                    worker.ReportProgress(Convert.ToInt32(Progreso), NumRegistro.ToString() + " / " + TotRecords.ToString());

                    Servicio.TRANS = trans;
                    // Every row gets the client chosen on the form, not the CLIENTE column, which
                    // only feeds the group name and itinerary text.
                    Servicio.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                    int resultado = Servicio.Insert();

                    // Any result other than exactly one affected row stops the loop and marks the
                    // run cancelled.
                    if (resultado != 1)
                    {
                        e.Cancel = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. An exception, a cancellation or a failed insert all roll back,
        /// and only a clean run commits and closes the form.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            BtImportar.Enabled = true;
            LblProgressBar.Visible = false;

            if (e.Error != null)
            {
                Capa_Negocio.InterfaceSQL.RollbackTransaccion(trans);

                Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                Capa_Negocio.InterfaceSQL.RollbackTransaccion(trans);

                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                Capa_Negocio.InterfaceSQL.CommitTransaccion(trans);

                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the "n / total" string built in bw_DoWork.
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Fills the service-part combo with the fixed TIPO_SERVICIO_PARTE values, preselecting the
        /// default from the current company's configuration.
        /// </summary>
        private void Frm_ImportacionXML_CanaryIslandTransfer_Load(object sender, EventArgs e)
        {
            CompanyConfig datosConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, datosConfig.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }
    }
}
