/*
 * Imports a chosen XML file of transfer services into the database for the client picked on the
 * form. Clicking import validates the client and service type, opens a file dialog, and passes the
 * file to LeerXML. LeerXML turns each SERVICIO node, with its flights and hotels, into a
 * ServicioDiscrecional in the Servicios list. ImportarServicios then opens a SQL transaction kept
 * in the trans field and starts a BackgroundWorker that inserts each service under that
 * transaction. The completion handler commits when every insert succeeds and rolls back otherwise,
 * so a file is stored as a whole or not at all.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Importacion_Ultramar_Jallalor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the services parsed from the file; LeerXML fills it and bw_DoWork reads it, so it
        /// must be complete before the worker starts.
        /// </summary>
        List<ServicioDiscrecional> Servicios = new List<ServicioDiscrecional>();

        /// <summary>
        /// Shared transaction: opened in ImportarServicios, attached to every insert in bw_DoWork,
        /// and committed or rolled back in bw_RunWorkerCompleted.
        /// </summary>
        SqlTransaction trans;
        public Frm_Importacion_Ultramar_Jallalor()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The description and file path fields are filled by code (client lookup and file
            // dialog), so they are locked against typing.
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtRutaArchivoXML);
        }

        #region EVENTOS

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = TxtCodCliente;

            // An empty code only clears the name; a code that is not found shows an alert, clears
            // both fields and sends focus back to the code box.
            if (txt.Text != "")
            {
                int COD_CLIENTE = Convert.ToInt32(txt.Text);

                ConsultaCliente COCliente = new ConsultaCliente();

                if (COCliente.Existe(COD_CLIENTE))
                {
                    Cliente Cliente = COCliente.CargarFicha(COD_CLIENTE);

                    TxtDesCliente.Text = Cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    txt.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;


                    txt.Focus();
                }
            }
            else
                TxtDesCliente.Text = string.Empty;
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same client search as the button next to the field.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {

            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }
        private void BtImportar_Click(object sender, EventArgs e)
        {
            // Only the client code and the service type combo are required before a file is
            // chosen; ValidarForm aborts the click if either fails.
            List<string> Controles = new List<string> {  TxtCodCliente.Name.ToString(), CboTipoServicioParte .Name };

            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;


            var dlg = new System.Windows.Forms.OpenFileDialog()
            {
                Filter = $"{Utilidades.Traducir("tArchivosConExtensionXML")} (.xml)|*.xml|{Utilidades.Traducir("tArchivosConExtensionXML")} (.XML)|*.XML",
                FilterIndex = 1
            };

            System.Windows.Forms.DialogResult result = dlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = dlg.FileName;
                // LeerXML clears the path text when parsing fails, so a non-empty path afterwards
                // means the file was parsed and can be imported.
                LeerXML();
                if (TxtRutaArchivoXML.Text != string.Empty)
                    ImportarServicios();
            }
            else
            {
                // A cancelled dialog resets the path and hides any progress left from an earlier
                // run.
                TxtRutaArchivoXML.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        private void Frm_Importacion_Ultramar_Jallalor_Load(object sender, EventArgs e)
        {
            var CompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // Fills the service type combo with the fixed TIPO_SERVICIO_PARTE values and
            // preselects the company's configured default.
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, CompanyConfig.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");
        }

        #endregion EVENTOS

        #region METODOS
        private void LeerXML()
        {
            // Cleared first so that choosing another file replaces the earlier list instead of
            // adding to it.
            Servicios.Clear();

            try
            {
                // cargar xml
                XmlDocument doc = new XmlDocument();
                // With no resolver the loader does not fetch external DTDs or entities named in
                // the file.
                doc.XmlResolver = null;
                doc.Load(TxtRutaArchivoXML.Text);

                ServicioTipo ServicioTipo = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();

                // Only SERVICIO elements directly under the VFPDataSet root are read; each becomes
                // one service record.
                var servicioNodes = doc.DocumentElement.SelectNodes("/VFPDataSet/SERVICIO");

                foreach (XmlNode node in servicioNodes)
                {
                    ServicioDiscrecional OBJ = new ServicioDiscrecional();

                    // Each field is read with Item(0); if an element is missing, InnerText fails
                    // on null and the outer catch abandons the whole file, not just this node.
                    SERVICIO Servicio = new SERVICIO()
                    {
                        Transfer = Convert.ToString(node.SelectNodes("transfer").Item(0).InnerText),
                        Ls = Convert.ToString(node.SelectNodes("ls").Item(0).InnerText),
                        Servicio = Convert.ToString(node.SelectNodes("servicio").Item(0).InnerText),
                        Fecha = Convert.ToString(node.SelectNodes("fecha").Item(0).InnerText),
                        Hora = Convert.ToString(node.SelectNodes("hora").Item(0).InnerText),
                        Pax = Convert.ToInt32(node.SelectNodes("pax").Item(0).InnerText),
                        Touroper = Convert.ToString(node.SelectNodes("touroper").Item(0).InnerText),
                        Observa = Convert.ToString(node.SelectNodes("observa").Item(0).InnerText),
                        Codtour = Convert.ToString(node.SelectNodes("codtour").Item(0).InnerText)
                    };

                    // Compared in lower case, so "Llegada" and "LLEGADA" both count as an arrival;
                    // any other value is handled as a departure.
                    bool esLlegada = Servicio.Ls.ToLower() == "llegada";

                    //  VUELOS
                    var vueloNodes = node.SelectNodes("VUELOS");
                    foreach (XmlNode vueloNode in vueloNodes)
                    {
                        VUELO Vuelo = new VUELO()
                        {
                            Transfer = Convert.ToString(vueloNode.SelectNodes("transfer").Item(0).InnerText),
                            Vuelo = Convert.ToString(vueloNode.SelectNodes("vuelo").Item(0).InnerText),
                            Fecha = Convert.ToString(vueloNode.SelectNodes("fecha").Item(0).InnerText),
                            Hora = Convert.ToString(vueloNode.SelectNodes("hora").Item(0).InnerText),
                            Orides = Convert.ToString(vueloNode.SelectNodes("orides").Item(0).InnerText),
                            Terminal = Convert.ToString(vueloNode.SelectNodes("terminal").Item(0).InnerText)
                        };

                        Servicio.Vuelos.Add(Vuelo);
                    }

                    //  HOTELES
                    var hotelNodes = node.SelectNodes("HOTELES");
                    foreach (XmlNode hotelNode in hotelNodes)
                    {
                        HOTEL Hotel = new HOTEL()
                        {
                            Transfer = Convert.ToString(hotelNode.SelectNodes("transfer").Item(0).InnerText),
                            Hora = Convert.ToString(hotelNode.SelectNodes("hora").Item(0).InnerText),
                            Pax = Convert.ToInt32(hotelNode.SelectNodes("pax").Item(0).InnerText),
                            Enclave = Convert.ToString(hotelNode.SelectNodes("enclave").Item(0).InnerText),
                            Hotel = Convert.ToString(hotelNode.SelectNodes("hotel").Item(0).InnerText),
                            Touroper = Convert.ToString(hotelNode.SelectNodes("touroper").Item(0).InnerText),
                            Codtour = Convert.ToString(hotelNode.SelectNodes("codtour").Item(0).InnerText),
                            Remarks = Convert.ToString(hotelNode.SelectNodes("remarks").Item(0).InnerText),
                            SupplierRemarks = Convert.ToString(hotelNode.SelectNodes("supplierRemarks").Item(0).InnerText)
                        };

                        Servicio.Hoteles.Add(Hotel);

                    }


                    //  OBJ
                    OBJ.REFERENCIA = Servicio.Transfer;
                    // Presentation, departure and arrival times all start from the service's date
                    // and time; arrival is fixed at 90 minutes later, e.g. 10:00 gives 11:30.
                    OBJ.FECHA_SALIDA = Servicio.FechaHora;
                    OBJ.HORA_PRESENTACION = OBJ.FECHA_SALIDA;
                    OBJ.HORA_SALIDA = OBJ.FECHA_SALIDA;
                    OBJ.FECHA_LLEGADA = OBJ.FECHA_SALIDA.AddMinutes(90);
                    OBJ.HORA_LLEGADA = OBJ.FECHA_LLEGADA;
                    OBJ.NUM_PLAZAS = Servicio.Pax;

                    if (esLlegada)//Llegada
                    {
                        // Arrivals run from the airport to the hotel, so the description puts
                        // "Aeropuerto" first, then service, passengers and transfer reference.
                        OBJ.DESCRIPCION = $"Aeropuerto - {Servicio.Servicio} - {Servicio.Pax} - {Servicio.Transfer}";

                        // crear lista de vuelos
                        OBJ.NUM_VUELO = string.Join(", ", Servicio.Vuelos.Select(v => v.Vuelo).Distinct());

                        OBJ.LUGAR_SALIDA = "Aeropuerto";
                        OBJ.POBLACION_SALIDA = "";
                        // Today's date only lets the hotel's HHmm time be parsed; just the
                        // formatted HH:mm is kept. Hoteles[0] requires at least one hotel,
                        // otherwise the outer catch stops the import.
                        OBJ.LUGAR_LLEGADA = Servicio.Servicio + Environment.NewLine
                                            + UltramarFechaHoraToDateTime(DateTime.Today.ToString("yyyy-MM-dd"), Servicio.Hoteles[0].Hora).ToString("HH:mm")
                                            + " " + Servicio.Hoteles[0].Hotel;
                        OBJ.POBLACION_LLEGADA = Servicio.Hoteles[0].Enclave ?? "";
                    }
                    else//Salida
                    {
                        // Departures are the mirror case: the hotel is the pickup place and the
                        // airport the destination.
                        OBJ.DESCRIPCION = $"{Servicio.Servicio} - Aeropuerto - {Servicio.Pax} - {Servicio.Transfer}";

                        // crear lista de vuelos
                        OBJ.NUM_VUELO = string.Join(", ", Servicio.Vuelos.Select(v => v.Vuelo).Distinct());

                        OBJ.LUGAR_LLEGADA = "Aeropuerto";
                        OBJ.POBLACION_LLEGADA = "";

                        OBJ.LUGAR_SALIDA = Servicio.Servicio + Environment.NewLine
                                           + UltramarFechaHoraToDateTime(DateTime.Today.ToString("yyyy-MM-dd"), Servicio.Hoteles[0].Hora).ToString("HH:mm")
                                           + " " + Servicio.Hoteles[0].Hotel;
                        OBJ.POBLACION_SALIDA = Servicio.Hoteles[0].Enclave ?? "";
                    }

                    OBJ.ANOTACIONES = Servicio.Observa;

                    // Putting a line break before each "[" gives every bracketed tag its own line,
                    // e.g. "x[H1]a[H2]b" becomes "x", "[H1]a", "[H2]b"; only the two bracketed
                    // lines are then kept.
                    OBJ.ANOTACIONES = OBJ.ANOTACIONES.Replace("[", Environment.NewLine + "[");

                    // separar las anotaciones de los servicios en lineas separadas
                    var anotaciones = OBJ.ANOTACIONES.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                                     .Where(line => line.StartsWith("["))
                                     .ToList();

                    // If this regrouping fails, for example a line without "]", the exception is
                    // swallowed and the raw bracketed lines are kept as they are.
                    try
                    {
                        // crear nuevas anotaciones
                        List<string> NuevasAnotaciones = new List<string>();

                        // Hotels are sorted by pickup time, then name, and only the first entry of
                        // each hotel name is kept, so each hotel gets one block at its earliest
                        // time.
                        var hotelesUnicos = Servicio.Hoteles.OrderBy(hotel => hotel.Hora)
                                                                       .ThenBy(hotel => hotel.Hotel)
                                                                       .DistinctBy(hotel => hotel.Hotel);
                        var keyValuePairs = anotaciones.Select(s =>
                        {
                            // Splits "[H1]a" into key "H1" (text between the brackets) and value
                            // "a" (text after "]"); the key is matched against hotel names below.
                            var key = s.Substring(1, s.IndexOf(']') - 1);
                            var value = s.Substring(s.IndexOf(']') + 1);
                            return new KeyValuePair<string, string>(key, value);
                        }).ToList();

                        foreach (var hotel in hotelesUnicos)
                        {
                            // Each block is "HH:mm - Hotel", then every note whose key equals that
                            // hotel name on its own line; notes whose key matches no hotel are
                            // dropped.
                            NuevasAnotaciones.Add(UltramarFechaHoraToDateTime(DateTime.Today.ToString("yyyy-MM-dd"), hotel.Hora).ToString("HH:mm")
                                                  + " - " + hotel.Hotel + Environment.NewLine + string.Join(Environment.NewLine, keyValuePairs.Where(kvp => kvp.Key == hotel.Hotel)
                                                                                                                                              .Select(kvp => kvp.Value)) + Environment.NewLine);
                        }

                        // With no hotels there are no blocks, so the original bracketed lines stay
                        // in use.
                        if (NuevasAnotaciones.Count > 0)
                        {
                            anotaciones = NuevasAnotaciones;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // The itinerary is the description, a dashed separator, then the notes, one
                    // per line.
                    OBJ.DESC_ITINERARIO = OBJ.DESCRIPCION + Environment.NewLine +
                                          "----------" + Environment.NewLine +
                                          string.Join(Environment.NewLine, anotaciones);

                    // Every service from the file gets the service type chosen in the combo, not a
                    // value from the XML.
                    OBJ.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);

                    Servicios.Add(OBJ);
                }
            }
            catch (Exception ex)
            {
                // Any parse error discards the file: the path is cleared, so BtImportar_Click
                // skips the import.
                System.Windows.Forms.MessageBox.Show("Error al importar servicios (Ultramar) -> " + ex.Message + Environment.NewLine + ex.StackTrace);
                TxtRutaArchivoXML.Text = string.Empty;
            }
        }
        private void ImportarServicios()
        {
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);

            // The transaction is opened before the worker starts so that every insert shares it;
            // disabling the button keeps a second run from replacing trans while this one is
            // active.
            trans = InterfaceSQL.AbrirTransaccion();
            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        //Background
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            int Total = Servicios.Count;
            int i = 0;

            foreach (ServicioDiscrecional OBJServicio in Servicios)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                i += 1;
                // Integer division rounds down: with 3 services the reported percentages are 33,
                // 66 and 100. An empty list never enters the loop, so Total is never divided by
                // zero.
                decimal TantoPorCiento = (i * 100) / Total;

                worker.ReportProgress(Convert.ToInt32(TantoPorCiento), $"{i} / {Total}");

                OBJServicio.TRANS = trans;

                // The client code is taken from the form for each record, so all imported services
                // belong to the client chosen before the import.
                OBJServicio.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);

                // insertar servicio
                int Resultado = OBJServicio.Insert();

                // Any result other than 1 stops the loop with Cancel set, so a failed insert also
                // reaches the Cancelled branch and its rollback.
                if (Resultado != 1)
                {
                    e.Cancel = true;
                    break;
                }
            }
        }
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            BtImportar.Enabled = true;
            LblProgressBar.Visible = false;

            // An exception thrown in bw_DoWork arrives here as e.Error, and every insert made so
            // far is rolled back.
            if (e.Error != null)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // Only a run with no error and no cancellation commits; the form then closes.
                InterfaceSQL.CommitTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage comes from bw_DoWork and the label shows the "i / Total" text passed
            // as UserState.
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }

        internal static DateTime UltramarFechaHoraToDateTime(string fecha, string hora)
        {
            // The time must be exactly four digits with no separator: hora "0930" gives 09:30 on
            // the given date; any other shape throws FormatException.
            return DateTime.ParseExact(fecha + " " + hora, "yyyy-MM-dd HHmm", CultureInfo.InvariantCulture);
        }

        #endregion METODOS

    }

}
