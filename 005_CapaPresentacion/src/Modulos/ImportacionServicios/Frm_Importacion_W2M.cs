/*
 * Imports transfer services from an Excel workbook into the database for the client and service
 * type chosen on the form. A click on the import button checks the required fields and asks for a
 * file. LeerExcel then walks the first worksheet from row 2 and fills v_servicios, merging
 * consecutive rows that share operativa and vehiculo into one service. ImportarServicios opens one
 * SQL transaction and inserts every service on a BackgroundWorker; the completion handler commits
 * it or rolls it back. The g_ fields carry the service being built from row to row, and
 * GuardarServiciosList turns them into a list entry, so it must run after they are set.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Globalization;


namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_W2M : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opened on the UI thread in ImportarServicios, attached to each service in bw_DoWork, and
        /// ended in bw_RunWorkerCompleted by a commit or a rollback, so all inserts of one import
        /// succeed or fail together.
        /// </summary>
        System.Data.SqlClient.SqlTransaction trans = null;
        /// <summary>
        /// Filled by LeerExcel, which clears it first. A merged group keeps a single entry that is
        /// replaced each time another row joins it.
        /// </summary>
        private List<ServicioDiscrecional> v_servicios = new List<ServicioDiscrecional>();
        /// <summary>
        /// Shown in TxtMinutos on load, read back from it at the start of LeerExcel, and added to
        /// the pickup time to get the arrival time of each service.
        /// </summary>
        private int minutos = 60;

        /// <summary>
        /// Working values of the service being built. A merged row only updates notes, itinerary,
        /// flights, pickup time and seats, so operativa, vehiculo and description keep the first
        /// row's values.
        /// </summary>
        private string g_operativa = string.Empty;
        private string g_vehiculo = string.Empty;
        private string g_descripcion = string.Empty;
        private string g_lugar_salida = string.Empty;
        private string g_lugar_llegada = string.Empty;
        private string g_referencia = string.Empty;
        private string g_num_vuelo = string.Empty;
        private string g_itinerario = string.Empty;
        private string g_notas_internas = string.Empty;
        private int g_num_plazas = 0;
        /// <summary>
        /// Set on every row before the merge decision, so a merged service takes the date of its
        /// last row.
        /// </summary>
        private DateTime g_fecha_servicio = default(DateTime);
        private DateTime g_hora = DateTime.MinValue;
        

        /// <summary>
        /// Numeric masks limit the client code and minutes boxes. The description and path boxes
        /// are locked, so only the lookups and the file dialog fill them.
        /// </summary>
        public Frm_Importacion_W2M()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.AplicarMascaraNumerico(TxtMinutos, 20);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDescTipoServicio);
            Utilidades.BloquearTxt(TxtRutaArchivoXLS);
        }

        /// <summary>
        /// The part type combo is filled from the fixed values list TIPO_SERVICIO_PARTE, with the
        /// company's default preselected.
        /// </summary>
        private void Frm_Importacion_W2M_Load(object sender, EventArgs e)
        {
            CompanyConfig cc = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, cc.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");

            TxtMinutos.Text = Convert.ToString(minutos);
        }

        /// <summary>
        /// F3 opens the client search, which fills both the code and the name box.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        /// <summary>
        /// Checks a typed code on leaving the box. A known code shows the client's name; an unknown
        /// one shows an error and clears both boxes, then puts the focus back; an empty code clears
        /// the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodCliente;

            if (txt.Text != "")
            {
                int cod_cliente = Convert.ToInt32(txt.Text);

                ConsultaCliente cCliente = new ConsultaCliente();
                if (cCliente.Existe(cod_cliente))
                {
                    Cliente cliente = cCliente.CargarFicha(cod_cliente);

                    TxtDesCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCliente.Text = "";
                    txt.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodTipoServicio, TxtDescTipoServicio, "SERVICIO_TIPO");
            }
        }

        /// <summary>
        /// Same check for the service type, but the code is a string. On a match the code box is
        /// rewritten with the code as stored in the record.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodTipoServicio;

            if (txt.Text != "")
            {
                string cod_servicio_Tipo = Convert.ToString(txt.Text);

                ConsultaServicioTipo cServicioTipo = new ConsultaServicioTipo();
                if (cServicioTipo.Existe(cod_servicio_Tipo.ToString()))
                {
                    ServicioTipo servicioTipo = cServicioTipo.CargarFicha(cod_servicio_Tipo);

                    TxtDescTipoServicio.Text = servicioTipo.DESCRIPCION;
                    TxtCodTipoServicio.Text = servicioTipo.COD_SERVICIO_TIPO;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDescTipoServicio.Text = "";
                    txt.Focus();
                }
            }
            else
                TxtDescTipoServicio.Text = "";
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoServicio, TxtDescTipoServicio, "SERVICIO_TIPO");
        }

        /// <summary>
        /// Client, service type and part type are checked by control name before any file dialog is
        /// shown.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            List<string> campos = new List<string>();
            campos.Add(TxtCodCliente.Name.ToString());
            campos.Add(TxtCodTipoServicio.Name.ToString());
            campos.Add(CboTipoServicioParte.Name);

            if (!ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Two extensions in the pattern differ only in case, so the filter accepts upper- and
            // lower-case names.
            openFileDialog.Filter = Utilidades.Traducir("tArchivosConExtensionXLS") + "|*.xls;*.xlsx;*.XLS;*.XSLX";
            openFileDialog.FilterIndex = 1;
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                TxtRutaArchivoXLS.Text = openFileDialog.FileName;
                LeerExcel();
                // LeerExcel clears the path when reading fails, so a failed read never reaches the
                // import.
                if (TxtRutaArchivoXLS.Text != string.Empty)
                    ImportarServicios();
            }
            else
            {
                // Cancelling the dialog clears the path and hides the progress controls.
                TxtRutaArchivoXLS.Text = string.Empty;
                ProgressBar.Visible = false;
                LblProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Each row's cells become strings, empty cells become empty strings, and the row is turned
        /// into a description, itinerary and flight text. It then either starts a new service or
        /// merges into the last one. Any parse failure ends the whole read in the catch, and Excel
        /// is closed in the finally.
        /// </summary>
        private void LeerExcel()
        {
            string orden_cliente = string.Empty;

            v_servicios.Clear();
            Utilidades.MostrarWaitingForm();
            Excel.Application xlApp = new Excel.Application();
            Excel.Workbook xlWorkbook = null;
            Excel.Worksheet xlWorksheet = null;
            Excel.Range xlRange = null;

            try
            {
                xlWorkbook = xlApp.Workbooks.Open(TxtRutaArchivoXLS.Text);
                xlWorksheet = (Excel.Worksheet)xlWorkbook.Worksheets[1];
                xlRange = xlWorksheet.UsedRange;
                String strEnter = System.Environment.NewLine;

                int servicio_nr_orden = 1;
                bool cambio_nr_orden = false;
                string ant_operativa = "";
                string ant_vehiculo = "";
                string ant_num_vuelo = "";

                bool mismo_nr_orden = false;
                DateTime ant_hora = DateTime.MinValue;
                List<DateTime> v_hora_pickup = new List<DateTime>();

                // An empty or non-numeric minutes box throws here, so the read ends before any row
                // is processed.
                minutos = Convert.ToInt32(TxtMinutos.Text);

                for (int i = 2; i <= xlRange.Rows.Count; i++) //empezamos en el registro 2, no es el primero, es el segundo
                {
                    //Valores NO obligatorios
                    string operativa = Convert.ToString((xlRange.Cells[i, 2] as Excel.Range).Value2);
                    // Columns are fixed by position: 2 operativa, 3 vehicle, 5 date, 6 pickup
                    // time, 9 transfer type, 13 to 21 places and stops, 22 to 25 flights, 31
                    // passengers, 32 remarks.
                    string vehiculo = Convert.ToString((xlRange.Cells[i, 3] as Excel.Range).Value2);
                    string fec_servicio = Convert.ToString((xlRange.Cells[i, 5] as Excel.Range).Value2);
                    string hora_pickup = Convert.ToString((xlRange.Cells[i, 6] as Excel.Range).Value2);
                    string tipo_vehiculo = Convert.ToString((xlRange.Cells[i, 7] as Excel.Range).Value2);
                    string ref_cliente = Convert.ToString((xlRange.Cells[i, 8] as Excel.Range).Value2);
                    string TTras = Convert.ToString((xlRange.Cells[i, 9] as Excel.Range).Value2);
                    string txReserv = Convert.ToString((xlRange.Cells[i, 10] as Excel.Range).Value2);
                    string orderExternal = Convert.ToString((xlRange.Cells[i, 11] as Excel.Range).Value2);
                    string lugar_salida = Convert.ToString((xlRange.Cells[i, 13] as Excel.Range).Value2);
                    string punto_parada1 = Convert.ToString((xlRange.Cells[i, 15] as Excel.Range).Value2);
                    string punto_parada2 = Convert.ToString((xlRange.Cells[i, 17] as Excel.Range).Value2);
                    string nombre_fantasía = Convert.ToString((xlRange.Cells[i, 19] as Excel.Range).Value2);
                    string itinerario = Convert.ToString((xlRange.Cells[i, 20] as Excel.Range).Value2);
                    string lugar_llegada = Convert.ToString((xlRange.Cells[i, 21] as Excel.Range).Value2);
                    string numero_vuelo_llegada = Convert.ToString((xlRange.Cells[i, 22] as Excel.Range).Value2);
                    string vuelo_compañia_llegada = Convert.ToString((xlRange.Cells[i, 23] as Excel.Range).Value2);
                    string numero_vuelo_salida = Convert.ToString((xlRange.Cells[i, 24] as Excel.Range).Value2);
                    string vuelo_compañia_salida = Convert.ToString((xlRange.Cells[i, 25] as Excel.Range).Value2);
                    string pax = Convert.ToString((xlRange.Cells[i, 31] as Excel.Range).Value2);
                    string observaciones = Convert.ToString((xlRange.Cells[i, 32] as Excel.Range).Value2);

                    // Turns null cells into empty strings so the Length and equality checks below
                    // do not fail on blanks.
                    Utilidades.NullToStringEmpty(ref operativa);
                    Utilidades.NullToStringEmpty(ref vehiculo);
                    Utilidades.NullToStringEmpty(ref fec_servicio);
                    Utilidades.NullToStringEmpty(ref hora_pickup);
                    Utilidades.NullToStringEmpty(ref tipo_vehiculo);
                    Utilidades.NullToStringEmpty(ref ref_cliente);
                    Utilidades.NullToStringEmpty(ref TTras);
                    Utilidades.NullToStringEmpty(ref txReserv);
                    Utilidades.NullToStringEmpty(ref orderExternal);
                    Utilidades.NullToStringEmpty(ref lugar_salida);
                    Utilidades.NullToStringEmpty(ref punto_parada1);
                    Utilidades.NullToStringEmpty(ref punto_parada2);
                    Utilidades.NullToStringEmpty(ref nombre_fantasía);
                    Utilidades.NullToStringEmpty(ref itinerario);
                    Utilidades.NullToStringEmpty(ref lugar_llegada);
                    Utilidades.NullToStringEmpty(ref numero_vuelo_llegada);
                    Utilidades.NullToStringEmpty(ref vuelo_compañia_llegada);
                    Utilidades.NullToStringEmpty(ref numero_vuelo_salida);
                    Utilidades.NullToStringEmpty(ref vuelo_compañia_salida);
                    Utilidades.NullToStringEmpty(ref pax);
                    Utilidades.NullToStringEmpty(ref observaciones);

                    //Procesamos datos
                    //Fecha Servicio viene en OA
                    g_fecha_servicio = DateTime.FromOADate(Double.Parse(fec_servicio));

                    //Hora Servicio (Pickup) ej: 14:40
                    DateTime hora_servicio_pickup = DateTime.ParseExact(hora_pickup, "HH:mm", CultureInfo.InvariantCulture); ;

                    //Descripción del Servicio 
                    string descripcion = string.Empty;
                    // Only SALIDA and ENTRADA, in any case, are handled; any other transfer type
                    // leaves description and both places empty. SALIDA goes from the first stop to
                    // lugar_llegada, while ENTRADA starts at lugar_llegada and ends at the second
                    // stop.
                    string loc_salida = string.Empty;
                    string loc_llegada = string.Empty;
                    if (TTras.ToUpper() == "SALIDA")
                    {
                        loc_salida = punto_parada1;
                        loc_llegada = lugar_llegada;
                        descripcion = lugar_salida + " - " + lugar_llegada + " - " + operativa;
                    }
                    else if (TTras.ToUpper() == "ENTRADA")
                    {
                        loc_salida = lugar_llegada;
                        loc_llegada = punto_parada2;
                        descripcion = lugar_llegada + " - " + lugar_salida + " - " + operativa;
                    }

                    //Referencia del servicio 
                    string referencia = string.Empty;
                    // The reference is column 19; it is used as-is, even when empty.
                    referencia = nombre_fantasía;

                    //Vuelo del servicio (nº vuelo + aerolinea)
                    string nr_vuelo = string.Empty;
                    // The arrival flight wins over the departure one, and the airline is added
                    // after a space when present, e.g. 123 and XX give "123 XX".
                    if (numero_vuelo_llegada.Length > 0)
                    {
                        nr_vuelo = numero_vuelo_llegada;

                        if (vuelo_compañia_llegada.Length > 0)
                            nr_vuelo = numero_vuelo_llegada + " " + vuelo_compañia_llegada;
                    }
                    else if (numero_vuelo_salida.Length > 0)
                    {
                        nr_vuelo = numero_vuelo_salida;

                        if (vuelo_compañia_salida.Length > 0)
                            nr_vuelo = numero_vuelo_salida + " " + vuelo_compañia_salida;
                    }

                    //Itinerario del servicio 
                    string it = string.Empty;
                    string s_hora_servicio_pickup = string.Empty;
                    string s_parada1 = string.Empty;
                    string s_pax = string.Empty;

                    // ParseExact with a time-only format fills in the current date, so after a
                    // successful parse this is always true and the time prefix is always written.
                    if (hora_servicio_pickup > DateTime.MinValue)
                        s_hora_servicio_pickup = Utilidades.HoraToString(hora_servicio_pickup) + " | ";
                    if (punto_parada1.Length > 0)
                        s_parada1 = punto_parada1 + " | ";
                    // When both stops are present, the second replaces the first in the itinerary
                    // line.
                    if (punto_parada2.Length > 0)
                        s_parada1 = punto_parada2 + " | ";
                    if (pax.Length > 0)
                        s_pax = "PAX: " + pax;

                    // Gives a first line like "14:40 | stop | PAX: 3", then the sheet's itinerary
                    // on the next line, and the remarks on a third line if any.
                    it = s_hora_servicio_pickup + s_parada1 + s_pax + strEnter + itinerario;

                    if (observaciones != string.Empty)
                        it += strEnter + observaciones;




                    //Notas Internas con los datos adicionales que vienen en la importación
                    string notasInternas = string.Empty;
                    string nom_fantasia = string.Empty;
                    string veh = string.Empty;
                    string ref_cli = string.Empty;
                    string ttras = string.Empty;
                    string txres = string.Empty;
                    string loc_int = string.Empty;

                    // Each extra field gets a labelled line, with "-" when the cell is empty, and
                    // the six lines are joined with new lines.
                    if (nombre_fantasía.Length > 0) nom_fantasia = "Nombre Fantasía: " + nombre_fantasía;
                    else nom_fantasia = "Nombre Fantasía: -";

                    if (tipo_vehiculo.Length > 0) veh = "Tipo Vehículo: " + tipo_vehiculo;
                    else veh = "Tipo Vehículo: -";

                    if (ref_cliente.Length > 0) ref_cli = "Referencia Cliente: " + ref_cliente;
                    else ref_cli = "Referencia Cliente: -";

                    if (TTras.Length > 0) ttras = "TTras: " + TTras;
                    else ttras = "TTras: -";

                    if (txReserv.Length > 0) txres = "TReserv: " + txReserv;
                    else txres = "TReserv: -";

                    if (orderExternal.Length > 0) loc_int = "LocalizadorInt: " + orderExternal;
                    else loc_int = "LocalizadorInt: -";

                    notasInternas = nom_fantasia + strEnter + veh + strEnter + ref_cli + strEnter + ttras + strEnter + txres + strEnter + loc_int;



                    //Comprobamos si el Número de Orden NO ha Cambiado --> Servicio Agrupado 
                    mismo_nr_orden = (v_servicios.Count > 0 && operativa == ant_operativa && vehiculo == ant_vehiculo) ? true : false;
                    // Merging only compares a row with the row just before it, so rows of one
                    // operativa and vehicle must be consecutive; rows A/1, A/1, B/2, A/1 give
                    // three services.
                    if (mismo_nr_orden)
                    {
                        //Agrupamos Notas y Itinerario
                        g_notas_internas += strEnter + "--------------" + strEnter + notasInternas;  //NotasInternas 
                        g_itinerario += strEnter + "--------------" + strEnter + it;      //Itinerario

                        // servicio_nr_orden starts at 1 for the read and is only increased here,
                        // never reset in the else branch.
                        if (servicio_nr_orden == 1)
                        {
                            g_referencia = referencia;
                            g_lugar_salida = loc_salida;
                            g_lugar_llegada = loc_llegada;
                        }

                        //Solo ponemos los números de vuelo en caso de "Entrada"
                        if (TTras.ToUpper() == "ENTRADA")
                        {
                            //Agrupar Nºs Vuelo
                            //Los mostramos solo en caso de ser distintos
                            if (nr_vuelo != ant_num_vuelo)
                                g_num_vuelo += " | " + nr_vuelo;
                        }
                        

                        //Hora Pickup --> Mostramos siempre la más pequeña
                        if (!cambio_nr_orden)
                            v_hora_pickup.Add(ant_hora);

                        // The group's earliest pickup becomes its time, e.g. 14:40 then 14:10 give
                        // 14:10.
                        v_hora_pickup.Add(hora_servicio_pickup);
                        HoraMasPequena(v_hora_pickup);

                        //Sumamos Plazas
                        g_num_plazas += Convert.ToInt32(pax);

                        //Eliminamos servicio del listado de servicios
                        v_servicios.RemoveAt((v_servicios.Count - 1));
                        GuardarServiciosList();

                        cambio_nr_orden = true;
                        servicio_nr_orden++; //Número de servicios agrupados
                    }
                    else
                    {
                        //Sin agrupación de servicios 
                        //Rellenamos sus valores
                        g_operativa = operativa;
                        // A row that starts a new service overwrites every working value. The
                        // flight number is kept only for ENTRADA.
                        g_vehiculo = vehiculo;
                        g_descripcion = descripcion;
                        g_hora = hora_servicio_pickup;
                        g_lugar_salida = loc_salida;
                        g_lugar_llegada = loc_llegada;
                        g_referencia = referencia;
                        if (TTras.ToUpper() == "ENTRADA")
                            g_num_vuelo = nr_vuelo;
                        else
                            g_num_vuelo = string.Empty;
                        g_itinerario = it;
                        g_notas_internas = notasInternas;
                        g_num_plazas = Convert.ToInt32(pax);

                        GuardarServiciosList();

                        cambio_nr_orden = false;
                        // Clears the pickup times of the previous group so the next group starts
                        // with none.
                        v_hora_pickup.Clear(); //vaciamos el listado para agrupación
                    }

                    //Guardamos valores de servicio para ver siguiente iteración si se agrupan o no
                    ant_operativa = operativa;
                    // Remembers this row for the merge test on the next row.
                    ant_vehiculo = vehiculo;
                    ant_num_vuelo = nr_vuelo;
                    cambio_nr_orden = mismo_nr_orden;
                    ant_hora = hora_servicio_pickup;
                }


            }
            catch (Exception e)
            {
                // The message and stack trace are shown and copied to the clipboard. Clearing the
                // path stops BtImportar_Click from importing the rows read before the failure.
                System.Windows.Forms.MessageBox.Show("Error al importar Excel (World 2 Meet) -> " + e.Message + System.Environment.NewLine + System.Environment.NewLine + e.StackTrace);
                Clipboard.SetText(e.Message + System.Environment.NewLine + System.Environment.NewLine + e.StackTrace);
                TxtRutaArchivoXLS.Text = string.Empty;
            }
            finally
            {
                //close and release
                if (xlWorkbook != null)
                    xlWorkbook.Close(true, null, null);
                // The workbook is closed with true for SaveChanges. Excel is quit and its COM
                // objects are released so no Excel process keeps running.
                xlApp.Quit();
                releaseObject(xlWorksheet);
                releaseObject(xlWorkbook);
                releaseObject(xlApp);



                Utilidades.CerrarWaitingForm();
            }

        }


        /// <summary>
        /// Leaves g_hora alone when fewer than two times are listed; otherwise sets it to the
        /// earliest one.
        /// </summary>
        private void HoraMasPequena(List<DateTime> v_hora_pickup)
        {
            if (v_hora_pickup.Count > 1)
            {
                DateTime ant_menor_hora = DateTime.MaxValue;
                foreach (DateTime d in v_hora_pickup)
                {
                    if (d < ant_menor_hora)
                        ant_menor_hora = d;
                }
                g_hora = ant_menor_hora;
            }
        }

        /// <summary>
        /// Builds one service from the working values. Departure and arrival share the same date,
        /// and presentation and departure share the pickup time. Arrival is that time plus the
        /// minutes setting, e.g. 14:10 with 60 gives 15:10. The service type comes from its box at
        /// read time, and the operativa and vehicle are stored joined by a hyphen.
        /// </summary>
        private void GuardarServiciosList()
        {
            ServicioDiscrecional w2m = new ServicioDiscrecional();

            w2m.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
            w2m.FECHA_SALIDA = g_fecha_servicio;
            w2m.FECHA_LLEGADA = g_fecha_servicio;
            // Description and flight are limited to 255 characters and the reference to 200.
            w2m.DESCRIPCION = Utilidades.TrimYMaxLength(g_descripcion, 255);
            w2m.HORA_PRESENTACION = g_hora;
            w2m.HORA_SALIDA = g_hora;
            w2m.HORA_LLEGADA = g_hora.AddMinutes(minutos);
            w2m.LUGAR_SALIDA = g_lugar_salida;
            w2m.LUGAR_LLEGADA = g_lugar_llegada;
            w2m.REFERENCIA = Utilidades.TrimYMaxLength(g_referencia, 200);
            w2m.NUM_VUELO = Utilidades.TrimYMaxLength((g_num_vuelo == null ? string.Empty : g_num_vuelo), 255);
            w2m.DESC_ITINERARIO = (g_itinerario == null ? string.Empty : g_itinerario);
            w2m.NUM_PLAZAS = g_num_plazas;
            w2m.W2M_OPERATIVA_VEHICULO = g_operativa + "-" + g_vehiculo;

            v_servicios.Add(w2m);
        }

        /// <summary>
        /// Any error while releasing is swallowed, so cleanup goes on for the remaining objects.
        /// The forced collection then clears the COM wrappers.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                //release com objects to fully kill excel process from running in the background
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                //set object to null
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
        /// The transaction is opened before the worker starts, and the button stays disabled until
        /// the completion handler turns it back on, so a second import cannot start meanwhile.
        /// </summary>
        private void ImportarServicios()
        {
            ProgressBar.Visible = true;
            LblProgressBar.Text = string.Empty;
            LblProgressBar.Visible = true;

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(Bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);

            trans = InterfaceSQL.AbrirTransaccion();

            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread and inserts every service in order inside the shared
        /// transaction. With an empty list the loop never runs, so there is no division by zero and
        /// the import counts as successful.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // obtener el objeto asociado con el BackgroundWorker que ejecuta el trabajo
            BackgroundWorker bw = sender as BackgroundWorker;

            // maxcont stays fixed for the whole run and divides the progress below.
            int maxcont = v_servicios.Count;
            int cont = 0;

            foreach (ServicioDiscrecional servicio in v_servicios)
            {
                //Si estamos realizando una solicitud de cancelar, pasamos el flag a cierto y volvemos
                if (bw.CancellationPending)
                {
                    // establecer la propiedad de cancelación a cierto
                    e.Cancel = true;
                    return;
                }

                cont++;
                // Integer division truncates the percentage, e.g. item 3 of 8 gives 300 / 8 = 37.
                decimal porcentaje = (cont * 100 / maxcont);

                // The user state carries the "3 / 8" text shown in the progress label.
                bw.ReportProgress(Convert.ToInt32(porcentaje), cont + " / " + maxcont);

                servicio.TRANS = trans;
                // The client is set on each service only at insert time, so it is read from its
                // box when the import runs.
                servicio.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);

                // Any result other than 1 marks the run as cancelled, and the completion handler
                // then rolls back every insert.
                int res = servicio.Insert();

                if (res != 1)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread once the worker ends. Errors and cancellations roll back the
        /// transaction, and only a full run commits it and closes the form.
        /// </summary>
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // restablecer la interfaz de usuario independientemente del resultado de la operación asíncrona
            ProgressBar.Visible = false;
            BtImportar.Enabled = true;
            LblProgressBar.Visible = false;

            // ¿se produce alguna excepción? - Entonces el trabajo no se ha realizado
            if (e.Error != null)
            {
                //Deshacemos la transacción
                 InterfaceSQL.RollbackTransaccion(trans);
                Uc_MessageBox.Alert("tError", "MErrorAlImportarServicios", Uc_MessageBox.Tipo.Error);
            }
            else if (e.Cancelled)
            {
                //Deshacemos la transacción
                InterfaceSQL.RollbackTransaccion(trans);
                // This message also appears when an insert did not return 1, since that path sets
                // Cancel too.
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosCanceladaPorElUsuario", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                //Aceptamos la transacción
                InterfaceSQL.CommitTransaccion(trans);
                Uc_MessageBox.Alert("tAtencion", "MImportacionDeServiciosFinalizadaCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call, so the controls can be updated
        /// directly.
        /// </summary>
        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            LblProgressBar.Text = e.UserState.ToString();
        }
    }
}
