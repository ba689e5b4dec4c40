/*
 * Imports transfer services for one client from the first worksheet of an Excel file and saves
 * them as grouped services inside a single database transaction. The import button first checks
 * the client and service-type fields, then asks for the file. LeerExcel turns each row into a
 * ServicioSelreZa and merges rows sharing an ID_SERVICIO into one ServicioDiscrecional.
 * ImportarServicios opens the transaction in the field `trans` and starts a BackgroundWorker,
 * which inserts each grouped service with it. The completion handler commits or rolls back, so the
 * import is saved whole or not at all.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_SelreZa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows parsed by LeerExcel, sorted by departure time, with their PROCESADO flags set while
        /// grouping.
        /// </summary>
        List<ServicioSelreZa> ListServicios;
        /// <summary>
        /// One entry per distinct ID_SERVICIO, rebuilt on each LeerExcel call and read by bw_DoWork
        /// on the worker thread.
        /// </summary>
        List<ServicioDiscrecional> ListDiscrecionales;
        /// <summary>
        /// Opened in ImportarServicios, used by every insert in bw_DoWork, and committed or rolled
        /// back in bw_RunWorkerCompleted.
        /// </summary>
        System.Data.SqlClient.SqlTransaction trans;

        /// <summary>
        /// Translates captions, applies the focus style and locks the client-name and file-path
        /// boxes, which the code fills itself.
        /// </summary>
        public Frm_Importacion_SelreZa()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            Utiles.Utilidades.BloquearTxt(TxtDesCliente);
            Utiles.Utilidades.BloquearTxt(TxtRutaArchivoXML);
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the client search, which fills both the code box and the name box.
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        /// <summary>
        /// Looks up the typed client code when focus leaves the box; an unknown code clears both
        /// boxes and returns focus so a valid client must be entered.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txtCliente = (TextEdit)sender;
            if (txtCliente.Text != "")
            {
                int idCliente = Convert.ToInt32(txtCliente.Text);
                ConsultaCliente consultaCliente = new ConsultaCliente();
                if (consultaCliente.Existe(idCliente))
                {
                    Cliente cliente = consultaCliente.CargarFicha(idCliente);
                    TxtDesCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txtCliente.Text = "";
                    TxtDesCliente.Text = "";
                    txtCliente.Focus();
                }
            }
            else
            {
                // An empty code also clears the name, so the name never shows a client that is no
                // longer selected.
                TxtDesCliente.Text = "";
            }
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Import is a single action: choose the file, parse it, then save, with no separate
        /// preview step.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            //Validaciones de los campos mandatorios
            if (!Utiles.ValidarFormularios.ValidarForm(this, new[] { TxtCodCliente.Name.ToString(), CboTipoServicioParte.Name })) return;

            System.Windows.Forms.OpenFileDialog ofdialog = new System.Windows.Forms.OpenFileDialog();
            // Four filter entries, two each for .xlsx and .xls in upper and lower case;
            // FilterIndex 1 selects the first, lowercase .xlsx.
            ofdialog.Filter = Utiles.Utilidades.Traducir("tArchivosExcel") + " (.xlsx)|*.xlsx|" + Utiles.Utilidades.Traducir("tArchivosExcel")  + " (.XLSX)|*.XLSX|" + Utiles.Utilidades.Traducir("tArchivosExcel") + " (.xls)|*.xls|" +  Utiles.Utilidades.Traducir("tArchivosExcel") + " (.XLS)|*.XLS";
            ofdialog.FilterIndex = 1;
            DialogResult result = ofdialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = ofdialog.FileName;
                // If the workbook cannot be opened, LeerExcel rethrows and the exception leaves
                // this handler; a parse failure instead clears the path.
                this.LeerExcel();
                // An empty path here means LeerExcel reported an error, so nothing is saved.
                if (TxtRutaArchivoXML.Text != string.Empty)
                    this.ImportarServicios();
            }
            else
            {
                // Cancelling the dialog resets the path and hides the progress controls.
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Parses the workbook named in TxtRutaArchivoXML into ListServicios, then builds
        /// ListDiscrecionales by merging services with the same ID_SERVICIO.
        /// </summary>
        private void LeerExcel()
        {
            Microsoft.Office.Interop.Excel.Application objetoExcel = new Microsoft.Office.Interop.Excel.Application();
            Workbook excelfile;

            try
            {
                excelfile = objetoExcel.Workbooks.Open(TxtRutaArchivoXML.Text, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch
            {
                // Excel is shut down and its COM object released before rethrowing, so a failed
                // open leaves no Excel process running.
                objetoExcel.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(objetoExcel);
                throw;
            }
            Microsoft.Office.Interop.Excel.Worksheet sheetActual = (Microsoft.Office.Interop.Excel.Worksheet)excelfile.Worksheets[1];
            // Row and column numbers below count from the top-left cell of UsedRange.
            Range rango = sheetActual.UsedRange;
            try
            {
                ListServicios = new List<ServicioSelreZa>();
                ListDiscrecionales = new List<ServicioDiscrecional>();

                // Only rows whose first column reads SALIDAS or ENTRADAS, in any letter case,
                // become services; header and other rows are skipped.
                for (int num_fila = 1; num_fila <= rango.Rows.Count; ++num_fila)
                {
                    string TIPO = Convert.ToString((rango.Cells[num_fila, 1] as Microsoft.Office.Interop.Excel.Range).Value2);
                    if (TIPO != null && (TIPO.ToUpper() == "SALIDAS" || TIPO.ToUpper() == "ENTRADAS"))
                    {
                        ServicioSelreZa serv = new ServicioSelreZa();
                        serv.ES_ENTRADA = TIPO.ToUpper() == "ENTRADAS";
                        string FECHA_SERVICIO = Convert.ToString((rango.Cells[num_fila, 2] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string HOTEL = Convert.ToString((rango.Cells[num_fila, 3] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string ZONA = Convert.ToString((rango.Cells[num_fila, 4] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string ID_SERVICIO = Convert.ToString((rango.Cells[num_fila, 5] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string HORA_SALIDA = Convert.ToString((rango.Cells[num_fila, 6] as Microsoft.Office.Interop.Excel.Range).Value2);
                        int PAX_ADT = Convert.ToInt32((rango.Cells[num_fila, 7] as Microsoft.Office.Interop.Excel.Range).Value2);
                        int PAX_CHD = Convert.ToInt32((rango.Cells[num_fila, 8] as Microsoft.Office.Interop.Excel.Range).Value2);
                        int PAX_INF = Convert.ToInt32((rango.Cells[num_fila, 9] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string NOMBRE_PASAJEROS = Convert.ToString((rango.Cells[num_fila, 10] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string VOUCHER = Convert.ToString((rango.Cells[num_fila, 11] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string CIA = Convert.ToString((rango.Cells[num_fila, 12] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string VUELO = Convert.ToString((rango.Cells[num_fila, 13] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string FECHA_VUELO = Convert.ToString((rango.Cells[num_fila, 14] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string HORA_VUELO = Convert.ToString((rango.Cells[num_fila, 15] as Microsoft.Office.Interop.Excel.Range).Value2);
                        // Columns 1 to 15 are read in order, then 22, 28 and 30; the columns in
                        // between are ignored.
                        string DISTRIBUIDOR = Convert.ToString((rango.Cells[num_fila, 22] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string NUM_RESERVA = Convert.ToString((rango.Cells[num_fila, 28] as Microsoft.Office.Interop.Excel.Range).Value2);
                        string AEROPUERTO = Convert.ToString((rango.Cells[num_fila, 30] as Microsoft.Office.Interop.Excel.Range).Value2);
                        // The service date must be text in dd-MM-yyyy form; any other form makes
                        // ParseExact throw and the catch below abandons the import.
                        serv.FECHA_SERVICIO = DateTime.ParseExact(FECHA_SERVICIO, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                        serv.HOTEL = HOTEL;
                        serv.ZONA = ZONA;
                        serv.ID_SERVICIO = Convert.ToInt32(ID_SERVICIO);
                        serv.PAX_ADT = PAX_ADT;
                        serv.PAX_CHD = PAX_CHD;
                        serv.PAX_INF = PAX_INF;
                        serv.NOMBRE_PASAJEROS = NOMBRE_PASAJEROS;
                        serv.VOUCHER = VOUCHER;
                        serv.CIA = CIA;
                        serv.VUELO = VUELO;
                        // The flight time arrives as an Excel day fraction; 0.5 becomes
                        // FromOADate(0.5), whose "HH:mm" text is 12:00, and this is joined with
                        // the flight date.
                        Double doubleHora = Double.Parse(HORA_VUELO);
                        HORA_VUELO = DateTime.FromOADate(doubleHora).ToString("HH:mm");
                        serv.FECHA_VUELO = DateTime.ParseExact(string.Concat(FECHA_VUELO, " ", HORA_VUELO), "dd-MM-yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                        serv.DISTRIBUIDOR = DISTRIBUIDOR;
                        serv.NUM_RESERVA = NUM_RESERVA;
                        serv.AEROPUERTO = AEROPUERTO;
                        if (serv.ES_ENTRADA)
                        {
                            // For an arrival, the transfer leaves at flight time and is given a
                            // fixed 120 minutes; a flight at 10:30 yields arrival 12:30.
                            serv.FECHA_SALIDA = serv.FECHA_VUELO;
                            serv.FECHA_LLEGADA = serv.FECHA_SALIDA.AddMinutes(120);
                        }
                        else
                        {
                            // For a departure, the pickup time in column 6 is joined with the
                            // service date, and the transfer ends at the flight time.
                            Double doubleHoraSalida = Double.Parse(HORA_SALIDA);
                            HORA_SALIDA = DateTime.FromOADate(doubleHoraSalida).ToString("HH:mm");
                            var FECHA_SALIDA = DateTime.ParseExact(string.Concat(FECHA_SERVICIO, " ", HORA_SALIDA), "dd-MM-yyyy HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                            serv.FECHA_SALIDA = FECHA_SALIDA;
                            serv.FECHA_LLEGADA = serv.FECHA_VUELO;
                        }
                        ListServicios.Add(serv);
                    }
                }
                // Sorting by departure time first makes each group's rows, and so its itinerary
                // text, follow departure order; Distinct keeps IDs in order of first appearance.
                ListServicios = ListServicios.OrderBy(o => o.FECHA_SALIDA).ToList();
                var distinctIndizes = ListServicios.Select(o => o.ID_SERVICIO).Distinct().ToList();

                foreach (var Identificador in distinctIndizes)
                {
                    ServicioDiscrecional discrecional = new ServicioDiscrecional();
                    discrecional.COD_SERVICIO_TIPO = "D";
                    discrecional.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                    // MaxValue and MinValue make the first service in the group set both bounds;
                    // later services only widen them to the earliest departure and latest arrival.
                    discrecional.FECHA_SALIDA = DateTime.MaxValue;
                    discrecional.HORA_SALIDA = discrecional.FECHA_SALIDA;
                    discrecional.FECHA_LLEGADA = DateTime.MinValue;
                    discrecional.HORA_LLEGADA = discrecional.FECHA_LLEGADA;
                    // FindAll keeps the sorted order, so each group's services are visited by
                    // departure time.
                    List<ServicioSelreZa> serviciosAsociados = ListServicios.FindAll(o => o.ID_SERVICIO == Identificador);
                    foreach (var serv in serviciosAsociados)
                    {
                        // Rows already marked PROCESADO were added as extra passengers to an
                        // earlier row of the same hotel and are skipped here.
                        if (!serv.PROCESADO)
                        {
                            discrecional.REFERENCIA = Identificador.ToString();
                            if (serv.FECHA_SALIDA < discrecional.FECHA_SALIDA) discrecional.FECHA_SALIDA = serv.FECHA_SALIDA;

                            if (serv.FECHA_SALIDA < discrecional.HORA_SALIDA) discrecional.HORA_SALIDA = serv.FECHA_SALIDA;
                            discrecional.HORA_PRESENTACION = discrecional.HORA_SALIDA;
                            if (serv.FECHA_LLEGADA > discrecional.FECHA_LLEGADA) discrecional.FECHA_LLEGADA = serv.FECHA_LLEGADA;
                            if (serv.FECHA_LLEGADA > discrecional.HORA_LLEGADA) discrecional.HORA_LLEGADA = serv.FECHA_LLEGADA;
                            // Overwritten on each processed row, so the group keeps the flight of
                            // its last processed service.
                            discrecional.NUM_VUELO = string.Concat(serv.CIA, " ", serv.VUELO);
                            // Upper-cases the airport text and replaces the two codes with names;
                            // the changed value is also what DESCRIPCION and the departure and
                            // arrival places receive.
                            serv.AEROPUERTO = serv.AEROPUERTO.ToUpper().Replace("TFS", "REINA SOFIA");
                            serv.AEROPUERTO = serv.AEROPUERTO.ToUpper().Replace("TFN", "LOS RODEOS");
                            if (serv.ES_ENTRADA)
                            {
                                // For arrivals, only the first processed row sets the description
                                // and both places; later arrival rows leave them unchanged.
                                if (discrecional.DESCRIPCION.Length == 0)
                                {
                                    discrecional.DESCRIPCION = string.Concat(serv.AEROPUERTO, " -> ", serv.ZONA, " | ", Identificador.ToString());
                                    discrecional.LUGAR_SALIDA = serv.AEROPUERTO;
                                    discrecional.LUGAR_LLEGADA = serv.HOTEL;
                                }
                            }
                            else
                            {
                                // For departures, each processed row overwrites the description
                                // and arrival place, but the departure place keeps the first hotel
                                // set.
                                discrecional.DESCRIPCION = string.Concat(serv.ZONA, " -> ", serv.AEROPUERTO, " | ", Identificador.ToString());
                                if (discrecional.LUGAR_SALIDA.Length == 0) discrecional.LUGAR_SALIDA = serv.HOTEL;
                                discrecional.LUGAR_LLEGADA = serv.AEROPUERTO;
                            }
                            // Rows of the same group at the same hotel are merged into this row's
                            // itinerary entry; the list includes the current row itself.
                            var paxAsociados = serviciosAsociados.FindAll(o => o.HOTEL == serv.HOTEL);
                            var countPax = 0;
                            countPax += serv.PAX_ADT + serv.PAX_CHD + serv.PAX_INF;
                            string desItinerario = string.Empty;
                            // {TOTAL_PAX} is a placeholder, replaced once the merged passengers
                            // are counted.
                            desItinerario = string.Concat(desItinerario, serv.FECHA_SALIDA.ToString("HH:mm"), " | ", serv.HOTEL, " -> {TOTAL_PAX} PAX", Environment.NewLine);
                            desItinerario = string.Concat(desItinerario, " - ", serv.NOMBRE_PASAJEROS, Environment.NewLine);
                            if (paxAsociados.Count > 1)
                            {
                                foreach (var paxAsoc in paxAsociados)
                                {
                                    // Only rows whose passenger names differ from the current row
                                    // are added; they are marked processed so the outer loop does
                                    // not list them again.
                                    if (paxAsoc.NOMBRE_PASAJEROS != serv.NOMBRE_PASAJEROS)
                                    {
                                        countPax += paxAsoc.PAX_ADT + paxAsoc.PAX_CHD + paxAsoc.PAX_INF;
                                        desItinerario = string.Concat(desItinerario, " - ", paxAsoc.NOMBRE_PASAJEROS, Environment.NewLine);
                                        paxAsoc.PROCESADO = true;
                                    }
                                }
                            }
                            desItinerario = string.Concat(desItinerario, "--------------------", Environment.NewLine);
                            desItinerario = desItinerario.Replace("{TOTAL_PAX}", countPax.ToString());
                            // Seats accumulate over every processed row, so the group's NUM_PLAZAS
                            // is the total of adults, children and infants.
                            discrecional.NUM_PLAZAS += countPax;
                            // The first 8 characters are the "HH:mm" time (5) plus " | " (3);
                            // arrival entries drop them, so they start with the hotel.
                            if (serv.ES_ENTRADA) desItinerario = desItinerario.Substring(8, desItinerario.Length - 8);
                            discrecional.DESC_ITINERARIO += desItinerario;
                        }
                    }
                    // Every grouped service gets the service type chosen in the combo at parse
                    // time.
                    discrecional.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);
                    ListDiscrecionales.Add(discrecional);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown. The path is cleared, so BtImportar_Click
                // imports none of the services built before the failure.
                MessageBox.Show(string.Concat("Error al importar servicios (SelreZa) -> ", ex.Message, Environment.NewLine, ex.StackTrace));
                TxtRutaArchivoXML.Text = string.Empty;
            }
            finally
            {
                // Collecting twice lets the wrappers created by each cell access be finalized, so
                // Excel can exit once the main objects are released below.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(sheetActual);
                // Close(true) passes SaveChanges as true before the workbook and application are
                // released in that order.
                excelfile.Close(true);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excelfile);
                objetoExcel.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(objetoExcel);
            }
        }

        /// <summary>
        /// Runs on the UI thread: shows the progress controls, opens the shared transaction and
        /// disables the button so a second import cannot start while this one runs.
        /// </summary>
        private void ImportarServicios()
        {
            ProgressBar.Visible = true;
            LblProgressBar.Text = String.Empty;
            LblProgressBar.Visible = true;

            System.ComponentModel.BackgroundWorker backgroundworker = new System.ComponentModel.BackgroundWorker();
            backgroundworker.WorkerReportsProgress = true;
            backgroundworker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bw_ProgressChanged);
            backgroundworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            backgroundworker.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            // The transaction must exist before RunWorkerAsync, since bw_DoWork assigns it to each
            // insert.
            trans = Capa_Negocio.InterfaceSQL.AbrirTransaccion();
            BtImportar.Enabled = false;
            backgroundworker.RunWorkerAsync();
        }

        /// <summary>
        /// Inserts each grouped service in turn inside `trans`; returning with Cancel set leads the
        /// completion handler to roll back everything inserted so far.
        /// </summary>
        private void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker backgroundworker = sender as System.ComponentModel.BackgroundWorker;
            int count = ListDiscrecionales.Count;
            int progress = 0;

            foreach (ServicioDiscrecional disc in ListDiscrecionales)
            {
                if (backgroundworker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                progress++;
                // Integer division truncates: item 3 of 7 gives 300 / 7 = 42 percent. With no
                // services the loop never runs, so the division is never reached.
                decimal porcentaje = ((progress * 100) / count);
                // The "n / total" text is passed as user state and shown in LblProgressBar.
                backgroundworker.ReportProgress(Convert.ToInt32(porcentaje), (progress.ToString() + " / " + count.ToString()));

                disc.TRANS = trans;
                disc.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                //Guardamos Servicio
                int respuesta = disc.Insert();
                // An insert result other than 1 stops the loop through the cancelled path, so the
                // user sees the cancellation message rather than the error message.
                if (respuesta != 1)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs after the worker ends: re-enables import, then rolls back on an exception or
        /// cancellation, or commits and closes the form on success.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            LblProgressBar.Visible = false;
            BtImportar.Enabled = true;
            if (e.Error != null)
            {
                // An exception thrown in bw_DoWork arrives here in e.Error; it is checked before
                // e.Cancelled, so a failure with both set is reported as an error.
                Capa_Negocio.InterfaceSQL.RollbackTransaccion(trans);
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                Capa_Negocio.InterfaceSQL.RollbackTransaccion(trans);
                UserControls.Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", UserControls.Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                Capa_Negocio.InterfaceSQL.CommitTransaccion(trans);
                UserControls.Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        private void bw_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread from ReportProgress, so the bar and label can be updated
            // directly.
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        /// <summary>
        /// Fills the service-type combo with its fixed values and preselects the company's default
        /// type.
        /// </summary>
        private void Frm_Importacion_SelreZa_Load(object sender, EventArgs e)
        {
            ConsultaCompanyConfig consCompanyConfig = new ConsultaCompanyConfig();
            CompanyConfig company = consCompanyConfig.CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, company.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }
    }
}
