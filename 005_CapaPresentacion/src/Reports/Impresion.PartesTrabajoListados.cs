/*
 * Builds the daily work-order reports for one date from the driver/service records. Four outputs
 * come from it: a per-client listing written to an HTML file, a per-assistant mail body returned
 * as an HTML string, a per-vehicle table handed to ImpresionDataTable, and one contract page per
 * discretionary service. The HTML reports follow the same path. Rows are loaded for the date and
 * filtered with DataTable.Select. Each row becomes a Dictionary, with plain keys for display
 * values and "@" keys for booleans. The list is stored under "_SERVICIOS" in a header dictionary
 * and merged into a template by HtmlTemplates.volcar_template. The two file-writing methods then
 * strip the mainWrapPrint snippets, write a timestamped file under TEMP_PATH_IMPRESIONES, close
 * the waiting form and return the path.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraRichEdit.Layout;
using Google.Apis.Http;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms.VisualStyles;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {

        /// <summary>
        /// GENERA E IMPRIME PARTES DE TRABAJO (LISTADO)
        /// </summary>
        public string PartesTrabajoClienteListado(DateTime Fecha, int CodCliente, int CodPresupuesto, bool mostrarTelefonoConductorColaborador, bool indicarDetallesServicio = false)
        {
            // Returns the path of an HTML file listing the client's services on Fecha. A
            // CodPresupuesto above zero narrows the list to that budget. When
            // mostrarTelefonoConductorColaborador is false, drivers whose TIPO is not "P" are
            // shown with the billing company's name and phone instead of their own.
            DataRow[] Servicios;
            List<Dictionary<string, object>> _Servicios;

            //Cargar ficha a partir de CLienteCIF
            Capa_Negocio.Cliente Cliente = new ConsultaCliente().CargarFicha(CodCliente);
            // The client record is loaded by its numeric code. Its name fills the header, and its
            // communication language selects the template language further down.
            string ClienteNombre = Cliente.NOMBRE;

            Capa_Negocio.Empresa Empresa;
            // The billing company is the client's COD_EMPRESA_FACT when that is positive,
            // otherwise the main company. Its NOMBRE and TELEFONO_1 later stand in for driver and
            // vehicle data.
            if (Cliente.COD_EMPRESA_FACT > 0)
            {
                Empresa = new ConsultaEmpresa().CargarFicha(Cliente.COD_EMPRESA_FACT);
            }
            else
            {
                Empresa = new ConsultaEmpresa().CargarFichaEmpresaPrincipal();
            }

            // Desenvuielvo los datos en el combo Dictionary que utilizaré para traspasar datos a la plantilla HTML
            Dictionary<string, object> _cabecera = new Dictionary<string, object>();
            _cabecera["CLIENTE_NOMBRE"] = ClienteNombre;
            // Keys starting with "@" carry booleans for the template, while plain keys carry
            // values to print.
            _cabecera["@INDICAR_DETALLES_SERVICIO"] = indicarDetallesServicio;

            // Preparo datos del detalle
            DataTable _ServiciosTMP = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(Fecha);

            //Ordeno los registros por "HORA_SALIDA"
            for (int i = 0; i < _ServiciosTMP.Rows.Count; i++)
            {
                // SERVICIO_HORA_SALIDA only contributes its hour and minute, so the departure date
                // is merged in and seconds are zeroed. For example, a departure hour of 09:45:30
                // becomes 09:45:00 on the departure day, so the sort orders services across days
                // and not just by clock time.
                DateTime fHS = Convert.ToDateTime(_ServiciosTMP.Rows[i]["SERVICIO_FECHA_SALIDA"]);
                DateTime fHE = Convert.ToDateTime(_ServiciosTMP.Rows[i]["SERVICIO_HORA_SALIDA"]);
                _ServiciosTMP.Rows[i]["SERVICIO_HORA_SALIDA"] = new DateTime(fHS.Year, fHS.Month, fHS.Day, fHE.Hour, fHE.Minute, 0);
            }
            // ToTable copies the view into a new table in sorted order. The rows selected from it
            // below therefore come out ordered by departure.
            _ServiciosTMP.DefaultView.Sort = "SERVICIO_HORA_SALIDA ASC";
            _ServiciosTMP = _ServiciosTMP.DefaultView.ToTable();

            if (CodPresupuesto > 0)
            {
                // The filter compares both codes as quoted literals. With a budget code, a row
                // must match the client and the budget.
                Servicios = _ServiciosTMP.Select("SERVICIO_COD_CLIENTE='" + CodCliente.ToString() + "' AND SERVICIO_COD_PRESUPUESTO='" + CodPresupuesto.ToString() + "'");
            }
            else
            {
                Servicios = _ServiciosTMP.Select("SERVICIO_COD_CLIENTE='" + CodCliente.ToString() + "'");
            }

            _Servicios = new List<Dictionary<string, object>>();

            foreach (DataRow Row in Servicios)
            {
                Dictionary<string, object> _Servicio = new Dictionary<string, object>();
                // @REFERENCIA starts false and becomes true only for a non-empty reference. The
                // SERVICIO_REFERENCIA key is added only in that case.
                _Servicio["@REFERENCIA"] = false;

                if (Convert.ToString(Row["SERVICIO_REFERENCIA"]).Length > 0)
                {
                    _Servicio["@REFERENCIA"] = true;
                    _Servicio["SERVICIO_REFERENCIA"] = Row["SERVICIO_REFERENCIA"];                    
                }
                _Servicio["SERVICIO_COD_SERVICIO"] = Row["SERVICIO_COD_SERVICIO"];
                _Servicio["SERVICIO_DESCRIPCION"] = Row["SERVICIO_DESCRIPCION"];
                // The flag is true only when the column is not DBNull and its text is non-empty.
                // The raw value is still copied so the template can print it.
                _Servicio["@SERVICIO_DESCRIPCION_AMPLIACION"] = (Row["SERVICIO_DESCRIPCION_AMPLIACION"] != DBNull.Value) && Convert.ToString(Row["SERVICIO_DESCRIPCION_AMPLIACION"]).Length > 0;
                _Servicio["SERVICIO_DESCRIPCION_AMPLIACION"] = Row["SERVICIO_DESCRIPCION_AMPLIACION"];
                // Convert.ToDateTime throws on DBNull, so the date and time columns used here must
                // hold values in every selected row.
                _Servicio["SERVICIO_FECHA_SALIDA"] = Utilidades.FechaToString(Convert.ToDateTime(Row["SERVICIO_FECHA_SALIDA"]));
                _Servicio["SERVICIO_FECHA_LLEGADA"] = Utilidades.FechaToString(Convert.ToDateTime(Row["SERVICIO_FECHA_LLEGADA"]));
                _Servicio["SERVICIO_HORA_PRESENTACION"] = Convert.ToDateTime(Row["SERVICIO_HORA_PRESENTACION"]).ToShortTimeString();
                _Servicio["SERVICIO_HORA_SALIDA"] = Convert.ToDateTime(Row["SERVICIO_HORA_SALIDA"]).ToShortTimeString();
                _Servicio["SERVICIO_HORA_LLEGADA"] = Convert.ToDateTime(Row["SERVICIO_HORA_LLEGADA"]).ToShortTimeString();
                _Servicio["SERVICIO_NUM_PLAZAS"] = Convert.ToString(Row["SERVICIO_NUM_PLAZAS"]);

                // A TIPO of exactly "DISCRE" marks a discretionary service and shows its departure
                // and arrival places, with newlines turned into BR tags. Any other TIPO is treated
                // as a reiteration and shows the itinerary description instead.
                if (Convert.ToString(Row["TIPO"])== "DISCRE")
                {
                    _Servicio["@DISCRECIONAL"] = true;
                    _Servicio["@REITERACION"] = false;
                    _Servicio["@SERVICIO_LUGAR_SALIDA"]   = Row["SERVICIO_LUGAR_SALIDA"] != System.DBNull.Value && Convert.ToString(Row["SERVICIO_LUGAR_SALIDA"]).Length > 0;
                    _Servicio["SERVICIO_LUGAR_SALIDA"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(Row["SERVICIO_LUGAR_SALIDA"]));
                    _Servicio["@SERVICIO_LUGAR_LLEGADA"]  = Row["SERVICIO_LUGAR_LLEGADA"] != System.DBNull.Value && Convert.ToString(Row["SERVICIO_LUGAR_LLEGADA"]).Length > 0;
                    _Servicio["SERVICIO_LUGAR_LLEGADA"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(Row["SERVICIO_LUGAR_LLEGADA"]));
                }
                else
                {
                    _Servicio["@DISCRECIONAL"] = false;
                    _Servicio["@REITERACION"] = true;
                    _Servicio["@SERVICIO_DESC_ITINERARIO"] = Row["SERVICIO_DESC_ITINERARIO"] != System.DBNull.Value && Convert.ToString(Row["SERVICIO_DESC_ITINERARIO"]).Length > 0;
                    _Servicio["SERVICIO_DESC_ITINERARIO"] = Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(Row["SERVICIO_DESC_ITINERARIO"]));
                }

                // This branch writes the company name and phone into the DataRow itself, in the
                // local sorted copy, before the values are copied out. It costs one driver lookup
                // per row that has a driver code.
                if (!mostrarTelefonoConductorColaborador)
                {
                    if (Row["COD_CONDUCTOR"] != DBNull.Value && (!String.IsNullOrEmpty(Convert.ToString(Row["COD_CONDUCTOR"]))))
                    {
                        int CodConductor = Convert.ToInt32(Row["COD_CONDUCTOR"]);
                        Capa_Negocio.Conductor Conductor = new ConsultaConductor().CargarFicha(CodConductor);
                        if(Conductor.TIPO != "P")
                        {
                            Row["CONDUCTOR_NOMBRE"] = Empresa.NOMBRE;
                            Row["CONDUCTOR_TELEFONO"] = Empresa.TELEFONO_1;
                        }
                    }
                }
                _Servicio["COD_CONDUCTOR"] = Row["COD_CONDUCTOR"];
                _Servicio["CONDUCTOR_NOMBRE"] = Row["CONDUCTOR_NOMBRE"];
                _Servicio["CONDUCTOR_TELEFONO"] = Row["CONDUCTOR_TELEFONO"];

                // The vehicle substitution does not depend on mostrarTelefonoConductorColaborador.
                // Any vehicle whose TIPO is not "P" has its plate shown as the billing company's
                // name.
                if (Row["SERVICIO_COD_VEHICULO"] != DBNull.Value && (!String.IsNullOrEmpty(Convert.ToString(Row["SERVICIO_COD_VEHICULO"]))))
                {
                    int CodVehiculo = Convert.ToInt32(Row["SERVICIO_COD_VEHICULO"]);
                    Capa_Negocio.Vehiculo VehiculoT = new ConsultaVehiculo().CargarFicha(CodVehiculo);
                    if(VehiculoT.TIPO != "P")
                        Row["SERVICIO_MATRICULA"] = Empresa.NOMBRE;
                }
                _Servicio["COD_VEHICULO"] = Row["SERVICIO_COD_VEHICULO"];
                _Servicio["MATRICULA"] = Row["SERVICIO_MATRICULA"];


                _Servicios.Add(_Servicio);
            }
            // The per-service dictionaries are nested in the header so the template can repeat its
            // block once per entry.
            _cabecera["_SERVICIOS"] = _Servicios;

            // Genero el HTML a partir de los datos anteriores (cabecera y detalle)
            string Template = CargarFicheroPlantilla("parte-trabajo-cliente-listado.html");
            HtmlTemplates Templates = new HtmlTemplates();
            // The client's communication language is used when set; a null or empty value falls
            // back to the application default.
            string idioma = Cliente.COD_IDIOMA_COMUNICACION; if (idioma == null || idioma == string.Empty) idioma = Globals.AppIdiomaDefecto;
            string html = Templates.volcar_template(Template, idioma, _cabecera);
            string tempPath = Globals.TEMP_PATH_IMPRESIONES;
            // The timestamp is the current-culture DateTime text with colons, slashes and spaces
            // removed. Two reports created within the same second get the same file name, and
            // StreamWriter overwrites the existing file.
            string time = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // eliminarSnipet takes html by ref, and each call is given a marker pair that bounds
            // the snippet.
            Templates.eliminarSnipet(ref html, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            Templates.eliminarSnipet(ref html, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            tempPath = tempPath + "INC-" + time + ".html";
                        
            // The writer is closed right after the single write, which flushes the HTML to disk
            // before the path is returned.
            StreamWriter Fichero = new StreamWriter(tempPath);
            Fichero.WriteLine(html);
            Fichero.Close();

            // The waiting form is closed here, after the file exists, and the caller receives the
            // file path.
            Utilidades.CerrarWaitingForm();
            return tempPath;
        }



        /// <summary>
        /// Generar los correos que recibirán los asistentes cada dia con los servicios
        /// </summary>
        public string PartesTrabajoAsistenteMail(DateTime Fecha, int CodAsistente, bool indicarDetallesServicio = false)
        {
            // Preparo datos de la cabecera
            Dictionary<string, object> _cabecera = new Dictionary<string, object>();
            // Returns the mail body as an HTML string and writes no file. It lists the services on
            // Fecha assigned to one assistant.
            Capa_Negocio.Asistente Asistente = new ConsultaAsistente().CargarFicha(CodAsistente);

            _cabecera["FECHA"] = Utilidades.FechaToString(Fecha);
            _cabecera["DIA_SEMANA"] = Utilidades.ObtenerDescripcionDiaDeLaSemana(Fecha);
            _cabecera["ASISTENTE_NOMBRE"] = Asistente.NOMBRE;
            _cabecera["COMPANY"] = Globals.Empresa_Alias;
            // TIME turns spaces, slashes and colons in the current-culture timestamp into hyphens.
            _cabecera["TIME"] = DateTime.Now.ToString().Replace(' ', '-').Replace('/', '-').Replace(':', '-');

            // Preparo datos del detalle
            DataTable _ServiciosNotificarAAsistentesTMP = new Dietario().ObtenerServiciosNotificarAAsistentes(Fecha);
            // Only rows whose COD_ASISTENTE equals the given code are kept. An assistant with no
            // services gets a mail with an empty list.
            DataRow[] Servicios = _ServiciosNotificarAAsistentesTMP.Select("COD_ASISTENTE='" + CodAsistente.ToString() + "'");

            List<Dictionary<string, object>> _Servicios = new List<Dictionary<string, object>>();
            foreach (DataRow Row in Servicios)
            {
                Dictionary<string, object> _Servicio = new Dictionary<string, object>();
                _Servicio["COD_SERV"] = Row["COD_SERV"];
                _Servicio["DESCRIPCION"] = Row["DESCRIPCION"];
                _Servicio["MATRICULA"] = Row["MATRICULA"];
                _Servicio["CONDUCTOR_NOMBRE"] = Row["CONDUCTOR_NOMBRE"];
                _Servicio["CONDUCTOR_TELEFONO"] = Row["CONDUCTOR_TELEFONO"];
                _Servicio["NUM_PLAZAS"] = Row["NUM_PLAZAS"];
                // The date and time columns go through Convert.ToDateTime, so a DBNull in any of
                // them throws.
                _Servicio["FECHA_SALIDA"] = Utilidades.FechaToString(Convert.ToDateTime(Row["FECHA_SALIDA"]));
                _Servicio["HORA_SALIDA"] = Convert.ToDateTime(Row["HORA_SALIDA"]).ToShortTimeString();
                _Servicio["FECHA_LLEGADA"] = Utilidades.FechaToString(Convert.ToDateTime(Row["FECHA_LLEGADA"]));
                _Servicio["HORA_LLEGADA"] = Convert.ToDateTime(Row["HORA_LLEGADA"]).ToShortTimeString();
                _Servicios.Add(_Servicio);
            }
            _cabecera["_SERVICIOS"] = _Servicios;

            // Genero el HTML a partir de los datos anteriores (cabecera y detalle)
            string Template = CargarFicheroPlantilla("parte-trabajo-asistente-mail.html");
            HtmlTemplates Templates = new HtmlTemplates();
            // The mail is always rendered in the application default language; no per-assistant
            // language is read.
            string html = Templates.volcar_template(Template, Globals.AppIdiomaDefecto, _cabecera);
            return html;
        }


        /// <summary>
        /// GENERA E IMPRIME PARTES DE TRABAJO (LISTADO) - DESGLOSADO por Vehículos
        /// </summary>
        public string ListadoServiciosPorVehiculo(DateTime FECHA, string CodConductores, bool NoImprimirServiciosDeColaboradores)
        {
            // Desenvuielvo los datos en el combo Dictionary que utilizaré para traspasar datos a la plantilla HTML
            Dictionary<string, object> _cabecera = new Dictionary<string, object>();
            
            // Preparo datos del detalle
            DataTable _ServiciosTMP = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(FECHA, CodConductores, NoImprimirServiciosDeColaboradores);
            // _Datos is a new table with eight columns for display. NOMBRE_COLUMNAS maps each
            // column to a translation key for its header.
            DataTable _Datos = new DataTable();

            _Datos.Columns.Add("HORA_SALIDA", typeof(string));
            _Datos.Columns.Add("HORA_LLEGADA", typeof(string));
            _Datos.Columns.Add("VEHICULO", typeof(string));
            _Datos.Columns.Add("CONDUCTOR", typeof(string));
            _Datos.Columns.Add("PAX", typeof(Int32));
            _Datos.Columns.Add("SERVICIO", typeof(string));
            _Datos.Columns.Add("DESCRIPCION", typeof(string));
            _Datos.Columns.Add("CLIENTE", typeof(string));

            for (int i = 0; i < _ServiciosTMP.Rows.Count; i++)
            {
                DataRow Row = _Datos.NewRow();
                Row["HORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(_ServiciosTMP.Rows[i]["SERVICIO_HORA_SALIDA"]));
                Row["HORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(_ServiciosTMP.Rows[i]["SERVICIO_HORA_LLEGADA"]));
                // A DataRow indexer returns DBNull rather than null, and DBNull prints as an empty
                // string. A service without a vehicle therefore shows " - " here, and the same
                // holds for the driver column.
                Row["VEHICULO"] = _ServiciosTMP.Rows[i]["SERVICIO_COD_VEHICULO"]?.ToString() + " - " + _ServiciosTMP.Rows[i]["SERVICIO_MATRICULA"]?.ToString();
                Row["CONDUCTOR"] = _ServiciosTMP.Rows[i]["COD_CONDUCTOR"]?.ToString() + " - " + _ServiciosTMP.Rows[i]["CONDUCTOR_NOMBRE"]?.ToString();
                // PAX is an Int32 column, so the value from SERVICIO_NUM_PLAZAS is converted on
                // assignment.
                Row["PAX"] = _ServiciosTMP.Rows[i]["SERVICIO_NUM_PLAZAS"];
                Row["DESCRIPCION"] = _ServiciosTMP.Rows[i]["SERVICIO_DESCRIPCION"];
                Row["CLIENTE"] = _ServiciosTMP.Rows[i]["SERVICIO_DESC_CLIENTE"];

                string TIPO = Convert.ToString(_ServiciosTMP.Rows[i]["TIPO"]);
                // The service column prefixes the code with "D " for TIPO "DISCRE" and with "R "
                // for any other TIPO.
                if (TIPO == "DISCRE")
                {
                    Row["SERVICIO"] = "D " + _ServiciosTMP.Rows[i]["SERVICIO_COD_SERVICIO"]?.ToString();
                }
                else
                {
                    Row["SERVICIO"] = "R " + _ServiciosTMP.Rows[i]["SERVICIO_COD_SERVICIO"]?.ToString();
                }

                _Datos.Rows.Add(Row);
            }

            string TITULO = Utilidades.Traducir("tListadoServiciosPorVehiculo") + "  " + Utilidades.FechaToString(FECHA);
            string NOMBRE_COLUMNAS = "HORA_SALIDA:tHoraSalida,HORA_LLEGADA:tHoraLlegada,VEHICULO:tVehiculo,CONDUCTOR:tConductor,PAX:tPAX,SERVICIO:tServicio,DESCRIPCION:tDescripcion,CLIENTE:tCliente";
         
            // The table, the title, the header map, the "VEHICULO, HORA_SALIDA" expression,
            // "VEHICULO" and a "Portrait" setting are passed on. The returned path is handed back
            // unchanged.
            string tempPath = ImpresionDataTable(_Datos, TITULO, NOMBRE_COLUMNAS, "VEHICULO, HORA_SALIDA", "VEHICULO",
            string.Empty, string.Empty, "Portrait"
            );

            return tempPath;
        }


        /// <summary>
        /// Modelo de contrato qu se genera por servicio discrecional
        /// </summary>
        public string PartesTrabajoColombia_DISCRECIONAL(DateTime FECHA, int? CodServDiscre)
        {
            // Creo la cabecera del contrato
            Dictionary<string, object> _cabecera = new Dictionary<string, object>();
            // ImageConverter turns the stored logo bytes into an Image so it can be saved as a
            // file the template can reference.
            System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();

            // Obtner datos de empresa y logo
            Capa_Negocio.Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            empresa.Cargar_Imagen("LOGOTIPO");

            string logotipo = String.Empty;
            // The logo is saved under a fixed name in the temp folder and overwritten on each
            // call. The path stays empty when the company has no logo, and the same path fills
            // both logo keys.
            if (empresa.LOGOTIPO != null)
            {
                logotipo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)converter.ConvertFrom(empresa.LOGOTIPO)).Save(logotipo);
            }

            // Buscar servicios
            DataTable _ServiciosTMP = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(FECHA, null, false);

            // Solo busco los servicios discrecionales
            List<DataRow> Filas = new List<DataRow>();
            // Every REITERACION row is dropped. When CodServDiscre is given, any other row with a
            // different service code is dropped too. For example, with discretionary rows 5 and 7
            // and CodServDiscre 7, only row 7 is kept; with null, every non-REITERACION row is
            // kept.
            foreach (DataRow Fila in _ServiciosTMP.Rows)
            {
                if (Convert.ToString(Fila["TIPO"]) == "REITERACION")
                    Filas.Add(Fila);

                if (CodServDiscre != null)
                {
                    if (Convert.ToString(Fila["TIPO"]) != "REITERACION" && Convert.ToInt32(Fila["SERVICIO_COD_SERVICIO"]) != Convert.ToInt32(CodServDiscre))
                        Filas.Add(Fila);
                }
            }

            // Rows are collected first and removed afterwards, because removing from Rows while
            // enumerating it with foreach throws.
            foreach (DataRow Fila in Filas)
                _ServiciosTMP.Rows.Remove(Fila);

            _ServiciosTMP.AcceptChanges();

            // Busco informacion complementaria de "ServicioDiscrecional"
            DataView codsDiscre = new DataView(_ServiciosTMP);
            // ToTable(true, column) gives the distinct codes, which are joined with commas and the
            // trailing comma trimmed. For example, codes 7, 7 and 9 become "7,9". An empty table
            // yields an empty string.
            DataTable ListaCods = codsDiscre.ToTable(true, "SERVICIO_COD_SERVICIO");
            string codigosDiscre = String.Empty;

            foreach (DataRow Cod in ListaCods.Rows)
            {
                codigosDiscre += Cod["SERVICIO_COD_SERVICIO"]?.ToString() + ",";
            }
            codigosDiscre = codigosDiscre.TrimEnd(',');
            // The loop below runs over this list, so one contract is produced per discretionary
            // service returned, not per remaining row.
            List<ServicioDiscrecional> serviciosDiscrecionales = new ConsultaServicioDiscrecional().ListaDiscrecionales(codigosDiscre);

            // Busco datos de clientes otorgantes
            DataView codsClientes = new DataView(_ServiciosTMP);
            DataTable ListaCodClientes = codsClientes.ToTable(true, "SERVICIO_COD_CLIENTE");
            string codigosClientes = String.Empty;

            foreach (DataRow Cod in ListaCodClientes.Rows)
                codigosClientes += Cod["SERVICIO_COD_CLIENTE"]?.ToString() + ",";
            codigosClientes = codigosClientes.TrimEnd(',');
            // Unlike the vehicle and driver lists below, empty client codes are not skipped before
            // this list is built.
            List<Cliente> clientes = new ConsultaCliente().ListaCliente(codigosClientes);

            // Busco datos adicionales de vehiculos
            DataView codsVehiculos = new DataView(_ServiciosTMP);
            DataTable ListaCodVehiculos = codsVehiculos.ToTable(true, "SERVICIO_COD_VEHICULO");
            string codigosVehiculos = String.Empty;

            foreach (DataRow Cod in ListaCodVehiculos.Rows)
            {
                string Codigo = Convert.ToString(Cod["SERVICIO_COD_VEHICULO"]);

                // A DBNull code converts to an empty string and is skipped, so the list never
                // contains an empty entry.
                if (Codigo.Length > 0)
                    codigosVehiculos += Codigo + ",";
            }
            codigosVehiculos = codigosVehiculos.TrimEnd(',');
            List<Vehiculo> vehiculos = new ConsultaVehiculo().ListaVehiculos(codigosVehiculos);

            // Busco datos adicionales de conductores
            DataView codsConductores = new DataView(_ServiciosTMP);
            DataTable ListaCodConductores = codsConductores.ToTable(true, "COD_CONDUCTOR");
            string codigosConductores = String.Empty;

            foreach (DataRow Cod in ListaCodConductores.Rows)
            {
                string Codigo = Convert.ToString(Cod["COD_CONDUCTOR"]);
                if (Codigo.Length > 0)
                    codigosConductores += Codigo + ",";
            }
            codigosConductores = codigosConductores.TrimEnd(',');
            List<Conductor> conductores = new ConsultaConductor().ListaConductores(codigosConductores);
            // All vehicle types are loaded once and matched in memory for each service.
            List<VehiculoTipo> TipoVehiculo = new ConsultaVehiculoTipo().CargarGrid();

            List<Dictionary<string, object>> _Servicios = new List<Dictionary<string, object>>();

            // The service-type table is loaded once and searched for each service inside the loop.
            DataTable TABLA_SERVICIOS_TIPO = new ConsultaServicioTipo().ConsultaGrid();

            foreach (ServicioDiscrecional servicio in serviciosDiscrecionales)
            {
                Dictionary<string, object> _Servicio = new Dictionary<string, object>();
                // Find returns null when there is no match, so client and vehicle values are read
                // with ?. and may be null. Missing drivers are replaced by a new empty Conductor
                // so their fields can be read directly.
                Capa_Negocio.Cliente cliente = clientes.Find(x => x.COD_CLIENTE == servicio.COD_CLIENTE);
                Capa_Negocio.Vehiculo vehiculo = vehiculos.Find(x => x.COD_VEHICULO == servicio.COD_VEHICULO);
                Capa_Negocio.Conductor conductor_1 = conductores.Find(x => x.COD_CONDUCTOR == servicio.COD_CONDUCTOR_1) ?? new Capa_Negocio.Conductor();
                Capa_Negocio.Conductor conductor_2 = new Capa_Negocio.Conductor();
                // The second driver is looked up only for a positive code. Its keys are set only
                // in that case, so the template sees them as absent otherwise.
                if (servicio.COD_CONDUCTOR_2 > 0)
                    conductor_2 = conductores.Find(x => x.COD_CONDUCTOR == servicio.COD_CONDUCTOR_2) ?? new Capa_Negocio.Conductor();

                _Servicio["LOGOTIPO"] = logotipo;
                _Servicio["LOGOTIPO_MINISTERIO_TRANSPORTE"] = logotipo;

                // The flag is false for the first contract and true for every later one. This
                // gives a page break before each contract except the first.
                _Servicio["@SALTO_PAGINA"] = _Servicios.Count > 0;
                _Servicio["EMPRESA_NOMBRE"] = empresa.NOMBRE;
                _Servicio["EMPRESA_CIF"] = empresa.NIF;
                _Servicio["COD_SERVICIO"] = servicio.COD_SERV_DISCRE;
                _Servicio["CLIENTE_NOMBRE"] = cliente?.NOMBRE;
                _Servicio["NUM_FUEC"] = servicio.NUM_FUEC;
                _Servicio["SERVICIO_TIPO"] = "";
                // If no service type matches, indexing [0] on the empty result throws. The
                // exception is caught and SERVICIO_TIPO stays "".
                try { _Servicio["SERVICIO_TIPO"] = TABLA_SERVICIOS_TIPO.Select("COD_SERVICIO_TIPO = '" + servicio.COD_SERVICIO_TIPO + "'")[0]["DESCRIPCION"]; } catch (Exception) { }
                _Servicio["CLIENTE_CIF"] = cliente?.NIF;
                _Servicio["DESCRIPCION"] = servicio.DESCRIPCION;
                _Servicio["LUGAR_SALIDA"] = servicio.LUGAR_SALIDA;
                _Servicio["POBLACION_SALIDA"] = servicio.POBLACION_SALIDA;
                _Servicio["LUGAR_LLEGADA"] = servicio.LUGAR_LLEGADA;
                _Servicio["POBLACION_LLEGADA"] = servicio.POBLACION_LLEGADA;

                // Each flag is true whenever the value differs from the empty string.
                _Servicio["@LUGAR_SALIDA"] = servicio.LUGAR_SALIDA != string.Empty;
                _Servicio["@POBLACION_SALIDA"] = servicio.POBLACION_SALIDA != string.Empty;
                _Servicio["@LUGAR_LLEGADA"] = servicio.LUGAR_LLEGADA != string.Empty;
                _Servicio["@POBLACION_LLEGADA"] = servicio.POBLACION_LLEGADA != string.Empty;

                _Servicio["ITINERARIO"] = servicio.DESC_ITINERARIO;
                _Servicio["PARADAS_INTERMEDIAS"] = servicio.PARADAS_INTERMEDIAS;
                // The start and end dates are split into separate day, month and year numbers for
                // the contract form.
                _Servicio["DIA_INI"] = servicio.FECHA_SALIDA.Day;
                _Servicio["MES_INI"] = servicio.FECHA_SALIDA.Month;
                _Servicio["ANO_INI"] = servicio.FECHA_SALIDA.Year;
                _Servicio["DIA_FIN"] = servicio.FECHA_LLEGADA.Day;
                _Servicio["MES_FIN"] = servicio.FECHA_LLEGADA.Month;
                _Servicio["ANO_FIN"] = servicio.FECHA_LLEGADA.Year;

                _Servicio["EMPRESA_DIRECCION"] = empresa.DOMICILIO;
                _Servicio["EMPRESA_TELEFONO_1"] = empresa.TELEFONO_1;
                _Servicio["EMPRESA_TELEFONO_2"] = empresa.TELEFONO_2;
                _Servicio["EMPRESA_FAX"] = empresa.FAX;
                _Servicio["EMPRESA_POBLACION"] = empresa.POBLACION;
                // The country name is looked up from the company's COD_PAIS on every pass through
                // the loop.
                _Servicio["EMPRESA_PAIS"] = new ConsultaPais().CargarFicha(empresa.COD_PAIS).NOMBRE; 
                _Servicio["EMPRESA_EMAIL"] = empresa.EMAIL;

                _Servicio["MATRICULA"] = vehiculo?.MATRICULA;
                _Servicio["MARCA"] = vehiculo?.MARCA;
                _Servicio["MODELO"] = vehiculo?.MODELO;
                _Servicio["COD_VEHICULO"] = vehiculo?.COD_VEHICULO;
                _Servicio["NUM_TARJETA"] = vehiculo?.NUM_TARJETA;
                // The type is null when the service has no vehicle or when no vehicle type
                // matches.
                _Servicio["TIPO_VEHICULO"] = TipoVehiculo.Find(x => vehiculo != null && x.COD_VEHICULO_TIPO == vehiculo.COD_VEHICULO_TIPO)?.DESCRIPCION;
                _Servicio["CONDUCTOR_1_NOMBRE"] = conductor_1.NOMBRE;
                _Servicio["CONDUCTOR_1_NIF"] = conductor_1.NIF;
                _Servicio["CONDUCTOR_1_CLASE_PERMISO"] = conductor_1.CLASE_PERMISO;
                _Servicio["CONDUCTOR_1_NUM_LICENCIA"] = conductor_1.NUM_LICENCIA;
                _Servicio["CONDUCTOR_1_CADUCIDAD_PERMISO"] = Utilidades.FechaHoraToStringUI(conductor_1.FECHA_CADUCIDAD_PERMISO);

                if (servicio.COD_CONDUCTOR_2 > 0)
                {
                    _Servicio["CONDUCTOR_2_NOMBRE"] = conductor_2.NOMBRE;
                    _Servicio["CONDUCTOR_2_NIF"] = conductor_2.NIF;
                    _Servicio["CONDUCTOR_2_CLASE_PERMISO"] = conductor_2.CLASE_PERMISO;
                    _Servicio["CONDUCTOR_2_NUM_LICENCIA"] = conductor_2.NUM_LICENCIA;
                    _Servicio["CONDUCTOR_2_CADUCIDAD_PERMISO"] = Utilidades.FechaHoraToStringUI(conductor_2.FECHA_CADUCIDAD_PERMISO);
                }

                _Servicio["CLIENTE_TELEFONO"] = cliente?.TELEFONO_1;
                _Servicio["CLIENTE_DIRECCION"] = cliente?.DOMICILIO;

                _Servicios.Add(_Servicio);
            }

            _cabecera["_SERVICIOS"] = _Servicios;
            // The header also carries the template root and the shared stylesheet, with its
            // {{BGCOLOR}} placeholder replaced by bgcolor.
            _cabecera["HTTP_ROOT"] = basePathTemplates;

            string ESTILOS = CargarFicheroPlantilla("estilos-comunes-reports.css");
            Capa_Negocio.CompanyConfig Configuracion = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // The font size for the work orders comes from the configuration of the current
            // company ID.
            _cabecera["TAMANO_FUENTE"] = Configuracion.TAMANO_FUENTE_PARTES;
            _cabecera["ESTILOS-COMUNES-REPORTS"] = ESTILOS.Replace("{{BGCOLOR}}", bgcolor);

            // Genero el HTML a partir de los datos anteriores (cabecera y detalle)
            string Template = CargarFicheroPlantilla("partes-trabajo-colombia.html");
            HtmlTemplates Templates = new HtmlTemplates();
            // The contracts are always rendered in the application default language.
            string html = Templates.volcar_template(Template, Globals.AppIdiomaDefecto, _cabecera);
            string tempPath = Globals.TEMP_PATH_IMPRESIONES;
            // File naming matches the client listing, including the "INC-" prefix. Calls to either
            // method within the same second overwrite each other's file.
            string time = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            Templates.eliminarSnipet(ref html, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            Templates.eliminarSnipet(ref html, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");
            tempPath = tempPath + "INC-" + time + ".html";

            StreamWriter Fichero = new StreamWriter(tempPath);
            Fichero.WriteLine(html);
            Fichero.Close();

            // The waiting form is closed only after the file has been written.
            Utilidades.CerrarWaitingForm();

            return tempPath;
        }
    }
}
