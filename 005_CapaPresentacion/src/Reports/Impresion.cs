/*
 * Builds an HTML printout of a quote, a pro-forma invoice or a booking, chosen by TIPO, saves it
 * in the temporary print folder and returns the file path. The header (client, reference,
 * attention, language) is loaded either from the stored quote or from the discretionary service
 * and its client. The company record, logo images and per-service amount and footer tables are
 * then loaded, and each service becomes a nested dictionary with its amount lines and totals.
 * Everything is placed into one dictionary, `datos`, where plain keys hold values and "@"-prefixed
 * keys hold boolean flags, most of them "value is non-empty". That dictionary is rendered through
 * the company's themed template by `volcar_template`. The language must be resolved before the
 * title, country and legal texts are translated, and the company must be loaded before the service
 * loop reads its grouping setting.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// TIPO selects the branch: "PRESUPUESTO", "PROFORMA" or "RESERVA". Any other value leaves
        /// the header fields and tables empty. For quotes, LISTA_COD_SERVICIO filters the quote's
        /// services. For bookings it lists discretionary service codes, and its first element
        /// drives the header. ORIGEN_IMPRESION ("SERVICIO" or "PRESUPUESTO") only changes booking
        /// output. The return value is the path of the written HTML file.
        /// </summary>
        public string Presupuesto(
            int COD_PRESUPUESTO, 
            string SERIE, 
            string TIPO, 
            List<int> LISTA_COD_SERVICIO, 
            string TEXTO_ARRIBA,
            string TEXTO_ABAJO,
            bool IMPRIMIR_IMPORTES,
            string ORIGEN_IMPRESION,
            bool IMPRIMIR_TOTALES,
            string TITULO,
            int COD_EMPRESA
        )
        {

            // Single value bag handed to the template renderer. Nested lists of dictionaries are
            // stored under keys starting with "_".
            Dictionary<string, object> datos = new Dictionary<string, object>();
            // Turns the company's image byte arrays into Image objects so they can be saved as
            // files.
            ImageConverter converter = new ImageConverter();
            // This instance is replaced by the record loaded from COD_EMPRESA further down.
            Empresa Empresa = new Empresa();

            // Used for translating titles, rendering the template and removing snippets from the
            // result.
            HtmlTemplates tpl = new HtmlTemplates();

            // Exactly one of these three flags is true for a known TIPO.
            datos["@es_presupuesto"] = (TIPO == "PRESUPUESTO");
            datos["@es_proforma"] = (TIPO == "PROFORMA");
            datos["@es_reserva"] = (TIPO == "RESERVA");
            // True when the caller passed no custom title.
            datos["@titulo_plantilla"] = (TITULO == string.Empty);

            // Starting language, replaced by the quote's or client's communication language when
            // that is non-empty. It drives the title, country name, legal text and file name.
            string COD_IDIOMA = Globals.AppIdiomaDefecto;
            // Header fields start empty so that any field a branch does not fill gets a false "@"
            // flag.
            string FECHA_ALTA = string.Empty;
            string CLI_CODIGO = string.Empty;
            string CLI_NOMBRE = string.Empty;
            string CLI_NIFCIF = string.Empty;
            string CLI_DOMICILIO = string.Empty;
            string CLI_CODPOSTAL = string.Empty;
            string CLI_POBLACION = string.Empty;
            string CLI_PROVINCIA = string.Empty;
            string CLI_PAIS = string.Empty;
            string CLI_TELEF1 = string.Empty;
            string CLI_TELEF2 = string.Empty;
            string CLI_FAX = string.Empty;
            string CLI_EMAIL = string.Empty;
            string ATENCION = string.Empty;
            string REF_SERVICIO = string.Empty;
            string USU_NOMBRE = string.Empty;
            string NUM_RESERVA = string.Empty;

            bool mostrar_totales = IMPRIMIR_TOTALES;

            // Logotipo
            byte[] logotipo;
            byte[] banner;

            // Cabeceras
            DataTable tablaPresuCab = new DataTable();
            // tablaPresuCab holds the amount lines and tablaPresuPie the per-service totals. Both
            // are filtered by service code inside the service loop.
            DataTable tablaPresuPie = new DataTable();

            // Each row of tablaServicios becomes one service block in the output.
            DataTable tablaServicios = new DataTable();
            DataTable tablaPresuDetalle = new DataTable();

            string LOGOTIPO;
            string BANNER;

            // Quotes and pro-formas both take their header from the stored quote record.
            if ((TIPO == "PRESUPUESTO")||(TIPO == "PROFORMA"))
            {
                // Company details are always shown for quotes and pro-formas.
                datos["@MOSTRAR_DATOS_EMPRESA"] = true;

                Presupuesto presupuesto = new ConsultaPresupuesto().CargarFicha(COD_PRESUPUESTO);

                // An empty language on the quote keeps the default language.
                if (presupuesto.COD_IDIOMA_COMUNICACION != string.Empty) COD_IDIOMA = presupuesto.COD_IDIOMA_COMUNICACION;
                // The title is translated only after the language is known.
                datos["TITULO"] = tpl.Traducir(TITULO, COD_IDIOMA);

                // The client data comes from the copy stored on the quote, not from the client
                // record.
                FECHA_ALTA = Capa_Presentacion.Utiles.Utilidades.FechaToString(presupuesto.FECHA_ALTA);
                CLI_CODIGO = Convert.ToString(presupuesto.COD_CLIENTE);
                CLI_NOMBRE = presupuesto.CLI_NOMBRE;
                CLI_NIFCIF = presupuesto.CLI_NIF;
                CLI_DOMICILIO = presupuesto.CLI_DOMICILIO;
                CLI_CODPOSTAL = presupuesto.CLI_COD_POSTAL;
                CLI_POBLACION = presupuesto.CLI_POBLACION;
                CLI_PROVINCIA = presupuesto.CLI_PROVINCIA;
                CLI_PAIS = new ConsultaPais().DescripcionPais(presupuesto.COD_PAIS, COD_IDIOMA);
                CLI_TELEF1 = presupuesto.CLI_TELEFONO_1;
                CLI_TELEF2 = presupuesto.CLI_TELEFONO_2;
                CLI_FAX = presupuesto.CLI_FAX;
                REF_SERVICIO = presupuesto.REFERENCIA;
                ATENCION = presupuesto.ATENCION;
                CLI_EMAIL = presupuesto.CLI_E_MAIL;

                // Texts passed by the caller take priority. Only null or empty falls back to the
                // texts saved on the quote.
                if (TEXTO_ARRIBA == null || TEXTO_ARRIBA == string.Empty)
                {
                    TEXTO_ARRIBA = presupuesto.TEXTO_PRESUPUESTO;
                }
                if (TEXTO_ABAJO == null || TEXTO_ABAJO == string.Empty)
                {
                    TEXTO_ABAJO = presupuesto.PIE_TEXTO_PRESUPUESTO;
                }

                // The user shown is the one who created the quote.
                Usuario usuario = new ConsultaUsuario().CargarFicha(presupuesto.COD_USUARIO);
                USU_NOMBRE = usuario.NOMBRE;
            
                // Only the quote's services listed in LISTA_COD_SERVICIO are returned.
                tablaServicios = new ConsultaPresupuestoServicio().ConsultaServiciosImpresionPresupuesto(
                    COD_PRESUPUESTO,
                    LISTA_COD_SERVICIO
                );

                // Adds a derived flag per row. It is true only when IMPRIMIR_ITINERARIO is "S" in
                // any case, so "s" gives true, while "N" or a null value (which converts to "")
                // gives false.
                tablaServicios.Columns.Add("IMPRESION_MOSTRAR_ITINERARIO", typeof(bool));
                foreach (DataRow row in tablaServicios.Rows)
                {
                    row["IMPRESION_MOSTRAR_ITINERARIO"] = (Convert.ToString(row["IMPRIMIR_ITINERARIO"]).ToUpper() == "S");
                }
                // Commits the added column values so the table holds no pending row changes.
                tablaServicios.AcceptChanges();

                tablaPresuCab = new ConsultaPresupuestoServicioImporte().ConsultaGrid(COD_PRESUPUESTO);
                tablaPresuPie = new ConsultaPresupuestoServicioTotales().ConsultaGrid(COD_PRESUPUESTO);
            }
            else if (TIPO == "RESERVA")
            {
                // For bookings, company details are shown only for series "A".
                datos["@MOSTRAR_DATOS_EMPRESA"] = (SERIE == "A");

                // The first code identifies the service used for the header. An empty list throws
                // ArgumentOutOfRangeException here.
                int COD_SERV_DISCRE = LISTA_COD_SERVICIO[0];

                ServicioDiscrecional servicio = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, SERIE);
                Cliente cliente = new ConsultaCliente().CargarFicha(servicio.COD_CLIENTE);

                // The language comes from the quote when a positive quote code was passed,
                // otherwise from the service's client.
                if (COD_PRESUPUESTO > 0)
                {
                    Presupuesto presupuesto = new ConsultaPresupuesto().CargarFicha(COD_PRESUPUESTO);
                    if (presupuesto.COD_IDIOMA_COMUNICACION != string.Empty) COD_IDIOMA = presupuesto.COD_IDIOMA_COMUNICACION;
                }
                else
                {
                    if (cliente.COD_IDIOMA_COMUNICACION != string.Empty) COD_IDIOMA = cliente.COD_IDIOMA_COMUNICACION;
                }
                    datos["TITULO"] = tpl.Traducir(TITULO, COD_IDIOMA);

                // Bookings print no creation date, so @FECHA_ALTA ends up false.
                FECHA_ALTA = string.Empty;
                // Header client data comes from the client record of the first service.
                CLI_CODIGO = Convert.ToString(cliente.COD_CLIENTE);
                CLI_NOMBRE = cliente.NOMBRE;
                CLI_NIFCIF = cliente.NIF;
                CLI_DOMICILIO = cliente.DOMICILIO;
                CLI_CODPOSTAL = cliente.COD_POSTAL;
                CLI_POBLACION = cliente.POBLACION;
                CLI_PROVINCIA = cliente.PROVINCIA;
                CLI_PAIS = new ConsultaPais().DescripcionPais(cliente.COD_PAIS, COD_IDIOMA);
                CLI_TELEF1 = cliente.TELEFONO_1;
                CLI_TELEF2 = cliente.TELEFONO_2;
                CLI_FAX = cliente.FAX;
                REF_SERVICIO = string.Empty;
                ATENCION = string.Empty;
                CLI_EMAIL = cliente.E_MAIL;

                // With several services, attention and reference are left empty. The booking
                // number is flagged for display only when printing from a quote.
                if (LISTA_COD_SERVICIO.Count > 1)
                {
                    ATENCION = string.Empty;
                    if (ORIGEN_IMPRESION == "PRESUPUESTO") datos["@mostrar_numero_reserva"] = true;
                    else datos["@mostrar_numero_reserva"] = false;

                    REF_SERVICIO = string.Empty;
                }
                else
                {
                    // With a single service, its reference is used, and the attention comes from
                    // its linked quote when it has one (code > 0).
                    datos["@mostrar_numero_reserva"] = true;
                    REF_SERVICIO = servicio.REFERENCIA;
                    if (servicio.COD_PRESUPUESTO > 0)
                    {
                        Presupuesto presupuesto = new ConsultaPresupuesto().CargarFicha(servicio.COD_PRESUPUESTO);
                        ATENCION = presupuesto.ATENCION;
                    }
                    else
                    {
                        ATENCION = string.Empty;
                    }
                }

                // The booking number is the service code when printing from a service, or the
                // first service's quote code when printing from a quote. Any other origin leaves
                // it empty.
                if (ORIGEN_IMPRESION == "SERVICIO") NUM_RESERVA = Convert.ToString(COD_SERV_DISCRE);
                else if (ORIGEN_IMPRESION == "PRESUPUESTO")
                {
                    NUM_RESERVA = Convert.ToString(servicio.COD_PRESUPUESTO);
                    // When printing from a quote, the client fields except code and e-mail are
                    // overwritten with the copy stored on that quote.
                    Presupuesto presupuesto = new ConsultaPresupuesto().CargarFicha(servicio.COD_PRESUPUESTO);

                    CLI_NOMBRE = presupuesto.CLI_NOMBRE;
                    CLI_NIFCIF = presupuesto.CLI_NIF;
                    CLI_DOMICILIO = presupuesto.CLI_DOMICILIO;
                    CLI_CODPOSTAL = presupuesto.CLI_COD_POSTAL;
                    CLI_POBLACION = presupuesto.CLI_POBLACION;
                    CLI_PROVINCIA = presupuesto.CLI_PROVINCIA;
                    CLI_PAIS = new ConsultaPais().DescripcionPais(presupuesto.COD_PAIS, COD_IDIOMA);
                    CLI_TELEF1 = presupuesto.CLI_TELEFONO_1;
                    CLI_TELEF2 = presupuesto.CLI_TELEFONO_2;
                    CLI_FAX = presupuesto.CLI_FAX;
                }

                // Bookings show the currently logged user instead of a creator.
                USU_NOMBRE = Globals.LoggedUserName;

                // Loads all listed services of the given series.
                tablaServicios = new ConsultaServicioDiscrecional().ConsultaServiciosImpresionReserva(
                    LISTA_COD_SERVICIO,
                    SERIE
                );

                tablaServicios.Columns.Add("IMPRESION_MOSTRAR_ITINERARIO", typeof(bool));
                foreach (DataRow row in tablaServicios.Rows)
                {
                    // The flag is false when INCLUIR_ITINERARIO_EN_RESERVA is DBNull, so a missing
                    // setting hides the itinerary.
                    row["IMPRESION_MOSTRAR_ITINERARIO"] = ((row["INCLUIR_ITINERARIO_EN_RESERVA"] != DBNull.Value) && (Convert.ToBoolean(row["INCLUIR_ITINERARIO_EN_RESERVA"])));
                }
                tablaServicios.AcceptChanges();

                // Amount lines and totals for bookings are keyed by service code and series.
                tablaPresuCab = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(LISTA_COD_SERVICIO, SERIE);
                tablaPresuPie = new ConsultaServicioDiscrecionalTotales().ConsultaGrid(LISTA_COD_SERVICIO, SERIE);
            }

            // The company is loaded by COD_EMPRESA whatever the TIPO.
            Empresa = new ConsultaEmpresa().CargarFicha(COD_EMPRESA);
            // Both images must be loaded into the record before their byte arrays are read below.
            Empresa.Cargar_Imagen("LOGOTIPO");
            Empresa.Cargar_Imagen("LOGOTIPO_BANNER_PRESU");
            logotipo = Empresa.LOGOTIPO;
            banner = Empresa.LOGOTIPO_BANNER_PRESU;

            LOGOTIPO = string.Empty;
            // The logo is written to a fixed file name in the temporary folder, so each print
            // overwrites the previous image. Without image data, the path stays empty and
            // @LOGOTIPO is false.
            if(logotipo != null)
            {
                LOGOTIPO = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";

                ((Image)converter.ConvertFrom(logotipo)).Save(LOGOTIPO);
            }
            else LOGOTIPO = string.Empty;

            BANNER = string.Empty;
            // The banner follows the same rule as the logo, using its own fixed file name.
            if (banner != null)
            {
                BANNER = Globals.TEMP_PATH_IMPRESIONES + "logotipo_banner_presu.jpg";
                ((Image)converter.ConvertFrom(banner)).Save(BANNER);
            }
            else BANNER = string.Empty;

            // From here, each value is paired with an "@" flag that is true when the value is
            // non-empty.
            datos["COD_PRESUPUESTO"] = COD_PRESUPUESTO;
            // The quote flag is true only for a positive code, so 0 on booking prints hides it.
            datos["@COD_PRESUPUESTO"] = (COD_PRESUPUESTO > 0);
            datos["NUM_RESERVA"] = NUM_RESERVA;
            datos["FECHA_ALTA"] = FECHA_ALTA;
            datos["@FECHA_ALTA"] = (FECHA_ALTA != string.Empty);
            datos["COD_CLIENTE"] = CLI_CODIGO;
            datos["@COD_CLIENTE"] = (CLI_CODIGO != string.Empty);
            datos["CLI_NOMBRE"] = CLI_NOMBRE;
            datos["@CLI_NOMBRE"] = (CLI_NOMBRE != string.Empty);
            datos["CLI_NIF"] = CLI_NIFCIF;
            datos["@CLI_NIF"] = (CLI_NIFCIF != string.Empty);
            datos["CLI_DOMICILIO"] = CLI_DOMICILIO;
            datos["@CLI_DOMICILIO"] = (CLI_DOMICILIO != string.Empty);
            datos["CLI_COD_POSTAL"] = CLI_CODPOSTAL;
            datos["@CLI_COD_POSTAL"] = (CLI_CODPOSTAL != string.Empty);
            datos["CLI_POBLACION"] = CLI_POBLACION;
            datos["@CLI_POBLACION"] = (CLI_POBLACION != string.Empty);
            // The postcode/town line is shown when either part is present.
            datos["@VER_LINEA_CP_POBLACION"] = Convert.ToBoolean(datos["@CLI_COD_POSTAL"]) || Convert.ToBoolean(datos["@CLI_POBLACION"]);
            datos["CLI_PROVINCIA"] = CLI_PROVINCIA;
            datos["@CLI_PROVINCIA"] = (CLI_PROVINCIA != string.Empty);
            datos["CLI_PAIS"] = CLI_PAIS;
            datos["@CLI_PAIS"] = (CLI_PAIS != string.Empty);
            datos["CLI_TELEFONO_1"] = CLI_TELEF1;
            datos["@CLI_TELEFONO_1"] = (CLI_TELEF1 != string.Empty);
            datos["CLI_TELEFONO_2"] = CLI_TELEF2;
            datos["@CLI_TELEFONO_2"] = (CLI_TELEF2 != string.Empty);
            datos["CLI_FAX"] = CLI_FAX;
            datos["@CLI_FAX"] = (CLI_FAX != string.Empty);
            datos["REFERENCIA"] = REF_SERVICIO;
            datos["@REFERENCIA"] = (REF_SERVICIO != string.Empty);
            datos["ATENCION"] = ATENCION;
            datos["@ATENCION"] = (ATENCION != string.Empty);
            datos["CLI_E_MAIL"] = CLI_EMAIL;
            datos["@CLI_E_MAIL"] = (CLI_EMAIL != string.Empty);
            datos["LOGOTIPO"] = LOGOTIPO;
            datos["@LOGOTIPO"] = (LOGOTIPO != string.Empty);
            datos["BANNER"] = BANNER;
            datos["@BANNER"] = (BANNER != string.Empty);
            datos["EMP_NIF"] = Empresa.NIF;
            // Company flags test the stored value through Convert.ToString, which turns null into
            // "", so a null company field gives a false flag.
            datos["@EMP_NIF"] = (Convert.ToString(datos["EMP_NIF"]) != string.Empty);
            datos["EMP_NOMBRE"] = Empresa.NOMBRE;
            datos["@EMP_NOMBRE"] = (Convert.ToString(datos["EMP_NOMBRE"]) != string.Empty);
            datos["EMP_DOMICILIO"] = Empresa.DOMICILIO;
            datos["@EMP_DOMICILIO"] = (Convert.ToString(datos["EMP_DOMICILIO"]) != string.Empty);
            datos["EMP_COD_POSTAL"] = Empresa.COD_POSTAL;
            datos["@EMP_COD_POSTAL"] = (Convert.ToString(datos["EMP_COD_POSTAL"]) != string.Empty);
            datos["EMP_POBLACION"] = Empresa.POBLACION;
            datos["@EMP_POBLACION"] = (Convert.ToString(datos["EMP_POBLACION"]) != string.Empty);
            datos["EMP_PROVINCIA"] = Empresa.PROVINCIA;
            datos["@EMP_PROVINCIA"] = (Convert.ToString(datos["EMP_PROVINCIA"]) != string.Empty);
            datos["EMP_TELEFONO_1"] = Empresa.TELEFONO_1;
            datos["@EMP_TELEFONO_1"] = (Convert.ToString(datos["EMP_TELEFONO_1"]) != string.Empty);
            datos["EMP_EMAIL"] = Empresa.EMAIL;
            datos["@EMP_EMAIL"] = (Convert.ToString(datos["EMP_EMAIL"]) != string.Empty);
            datos["EMP_WEB"] = Empresa.WEB;
            datos["@EMP_WEB"] = (Convert.ToString(datos["EMP_WEB"]) != string.Empty);
            datos["EMP_FAX"] = Empresa.FAX;
            datos["@EMP_FAX"] = (Convert.ToString(datos["EMP_FAX"]) != string.Empty);
            datos["EMP_LITERAL_REG"] = Empresa.LITERAL_REG;
            datos["@EMP_LITERAL_REG"] = (Convert.ToString(datos["EMP_LITERAL_REG"]) != string.Empty);
            datos["USU_NOMBRE"] = USU_NOMBRE;
            datos["@USU_NOMBRE"] = (Convert.ToString(datos["USU_NOMBRE"]) != string.Empty);
            // Newlines in the free texts are turned into HTML line breaks. On the booking path the
            // caller's texts are used as given, with no fallback to stored texts.
            datos["TEXTO_ARRIBA"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(TEXTO_ARRIBA));
            datos["@TEXTO_ARRIBA"] = (TEXTO_ARRIBA != string.Empty);
            datos["TEXTO_ABAJO"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(TEXTO_ABAJO));
            datos["@TEXTO_ABAJO"] = (TEXTO_ABAJO != string.Empty);
            // Fixed country flags for the template.
            datos["@ESP"] = true;
            datos["@USA"] = false;

            // Cargamos tabla de mapeo de COD_IVA a POR_IVA
            Dictionary<int, decimal> map_iva = new Dictionary<int, decimal>();
            DataTable dt_iva = new ConsultaIVA().ConsultaGrid();
            for (int i = 0; i < dt_iva.Rows.Count; ++i)
            {
                int COD_IVA = Convert.ToInt32(dt_iva.Rows[i]["COD_IVA"]);
                decimal POR_IVA = Convert.ToDecimal(dt_iva.Rows[i]["POR_IVA"]);
                map_iva[COD_IVA] = POR_IVA;
            }

            // Construimos una estructura de datos por servicios
            List<Dictionary<string, object>> servicios = new List<Dictionary<string, object>>();

            // Totales generales
            decimal total_suma_importes = 0;
            // Grand totals only accumulate services that have a matching footer row.
            decimal total_base = 0;
            decimal total_iva = 0;
            decimal total = 0;

            // Parche que permite mostrar el primer servicio entre líneas
            bool servicio_odd = false;

            foreach (DataRow row_servicio in tablaServicios.Rows)
            {
                int COD_SERVICIO = 0;
                // The key column depends on TIPO and is used both for the amount lines and for the
                // footer lookup.
                if (TIPO == "RESERVA") COD_SERVICIO = Convert.ToInt32(row_servicio["COD_SERV_DISCRE"]);
                else COD_SERVICIO = Convert.ToInt32(row_servicio["COD_SERVICIO"]);

                Dictionary<string, object> servicio = new Dictionary<string, object>();
                DataRow[] rows_importes_servicio;

                if (TIPO == "RESERVA")
                {
                    servicio["COD_SERV_DISCRE"] = Convert.ToString(row_servicio["COD_SERV_DISCRE"]);
                    servicio["@COD_SERV_DISCRE"] = true;

                    // Booking amounts are multiplied by one vehicle, so they print as stored.
                    servicio["NUM_VEHICULOS"] = 1;

                    // When printing from a quote, the itinerary text is read from the quote's
                    // service record. When printing from a service, it comes from the row's
                    // DESC_ITINERARIO column. Any other origin leaves the itinerary unset.
                    if (ORIGEN_IMPRESION == "PRESUPUESTO")
                    {
                        int COD_PRESUPUESTO_ = Convert.ToInt32(row_servicio["COD_PRESUPUESTO"]);
                        int COD_PRESUPUESTO_SERVICIO = Convert.ToInt32(row_servicio["COD_PRESUPUESTO_SERVICIO"]);
                        PresupuestoServicio presu_servicio = new ConsultaPresupuestoServicio().CargarFicha(
                            COD_PRESUPUESTO_,
                            COD_PRESUPUESTO_SERVICIO
                        );
                        servicio["DESCRIPCION_ITINERARIO"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(presu_servicio.DESCRIPCION_ITINERARIO); ;
                        servicio["@DESCRIPCION_ITINERARIO"] = row_servicio["IMPRESION_MOSTRAR_ITINERARIO"];
                    }
                    else if (ORIGEN_IMPRESION == "SERVICIO")
                    {
                        servicio["DESCRIPCION_ITINERARIO"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(row_servicio["DESC_ITINERARIO"]));
                        servicio["@DESCRIPCION_ITINERARIO"] = row_servicio["IMPRESION_MOSTRAR_ITINERARIO"];
                    }

                    // Bookings never show a vehicle model.
                    servicio["@VEHICULO_MODELO"] = false;
                    servicio["REF_SERVICIO"] = Convert.ToString(row_servicio["REFERENCIA"]).Trim();
                    servicio["ANOTACIONES_CLIENTE"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(row_servicio["ANOTACIONES"]));
                    servicio["@ANOTACIONES_CLIENTE"] = (Convert.ToString(servicio["ANOTACIONES_CLIENTE"]) != string.Empty);
                    // Amount lines are matched by COD_SERV_DISCRE, with a filter expression built
                    // from the integer code.
                    rows_importes_servicio = tablaPresuCab.Select("COD_SERV_DISCRE = " + COD_SERVICIO.ToString());
                }
                else
                {
                    servicio["@COD_SERV_DISCRE"] = false;

                    // Quote rows carry the vehicle count, which multiplies every amount line of
                    // the service.
                    servicio["NUM_VEHICULOS"] = row_servicio["NUM_VEHICULOS"];

                    // The itinerary text is always filled. Whether it is shown depends on the
                    // derived IMPRESION_MOSTRAR_ITINERARIO flag.
                    servicio["DESCRIPCION_ITINERARIO"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(row_servicio["DESCRIPCION_ITINERARIO"]));
                    if (TIPO == "PROFORMA")
                    {
                        PresupuestoServicio presu_servicio = new ConsultaPresupuestoServicio().CargarFicha(
                            Convert.ToInt32(row_servicio["COD_PRESUPUESTO"]),
                            COD_SERVICIO
                        );
                        servicio["@DESCRIPCION_ITINERARIO"] = row_servicio["IMPRESION_MOSTRAR_ITINERARIO"];
                    }
                    else
                    {
                        servicio["@DESCRIPCION_ITINERARIO"] = row_servicio["IMPRESION_MOSTRAR_ITINERARIO"];
                    }

                    servicio["VEHICULO_MODELO"] = row_servicio["VEHICULO_MODELO"];
                    servicio["@VEHICULO_MODELO"] = (Convert.ToString(servicio["VEHICULO_MODELO"]) != string.Empty);
                    servicio["REF_SERVICIO"] = Convert.ToString(row_servicio["REF_SERVICIO"]).Trim();
                    servicio["ANOTACIONES_CLIENTE"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(row_servicio["ANOTACIONES_CLIENTE"]));
                    servicio["@ANOTACIONES_CLIENTE"] = (Convert.ToString(servicio["ANOTACIONES_CLIENTE"]) != string.Empty);
                    // Quote amount lines are matched by COD_SERVICIO.
                    rows_importes_servicio = tablaPresuCab.Select("COD_SERVICIO = " + COD_SERVICIO.ToString());
                }

                // Only the hour and minute of these values are used below.
                DateTime fecha_hora_salida = Convert.ToDateTime(row_servicio["HORA_SALIDA"]);
                DateTime fecha_hora_llegada = Convert.ToDateTime(row_servicio["HORA_LLEGADA"]);

                servicio["@NUM_VEHICULOS"] = (Convert.ToString(servicio["NUM_VEHICULOS"]) != string.Empty);
                // The unit-price flag is true only with more than one vehicle. For example, 3
                // vehicles sets it, 1 vehicle does not.
                servicio["@IMPORTE_UNITARIO"] = (Convert.ToInt32(servicio["NUM_VEHICULOS"]) > 1);

                servicio["@REF_SERVICIO"] = (Convert.ToString(servicio["REF_SERVICIO"]) != string.Empty);

                servicio["NUM_PLAZAS"] = row_servicio["NUM_PLAZAS"];
                servicio["@NUM_PLAZAS"] = (Convert.ToString(servicio["NUM_PLAZAS"]) != string.Empty);
                servicio["DESCRIPCION"] = row_servicio["DESCRIPCION"];
                servicio["LUGAR_SALIDA"] = row_servicio["LUGAR_SALIDA"];
                servicio["@LUGAR_SALIDA"] = (Convert.ToString(servicio["LUGAR_SALIDA"]) != string.Empty);
                servicio["POBLACION_SALIDA"] = row_servicio["POBLACION_SALIDA"];
                servicio["@POBLACION_SALIDA"] = (Convert.ToString(servicio["POBLACION_SALIDA"]) != string.Empty);
                servicio["LUGAR_LLEGADA"] = row_servicio["LUGAR_LLEGADA"];
                servicio["@LUGAR_LLEGADA"] = (Convert.ToString(servicio["LUGAR_LLEGADA"]) != string.Empty);
                servicio["POBLACION_LLEGADA"] = row_servicio["POBLACION_LLEGADA"];
                servicio["@POBLACION_LLEGADA"] = (Convert.ToString(servicio["POBLACION_LLEGADA"]) != string.Empty);
                // The departure location line is shown when either the place or the town is
                // present. The arrival flag follows the same rule.
                servicio["@VER_LOCALIZACION_SALIDA"] = (Convert.ToBoolean(servicio["@LUGAR_SALIDA"]) || Convert.ToBoolean(servicio["@POBLACION_SALIDA"]));
                servicio["@VER_LOCALIZACION_LLEGADA"] = (Convert.ToBoolean(servicio["@LUGAR_LLEGADA"]) || Convert.ToBoolean(servicio["@POBLACION_LLEGADA"]));
                servicio["@DESCRIPCION"] = (Convert.ToString(servicio["DESCRIPCION"]) != string.Empty);
                // FECHA_SALIDA and FECHA_LLEGADA are formatted through the shared date helper.
                servicio["FECHA_SALIDA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(Convert.ToDateTime(row_servicio["FECHA_SALIDA"]));
                servicio["@FECHA_SALIDA"] = (Convert.ToString(servicio["FECHA_SALIDA"]) != string.Empty);
                servicio["FECHA_LLEGADA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(Convert.ToDateTime(row_servicio["FECHA_LLEGADA"]));
                servicio["@FECHA_LLEGADA"] = (Convert.ToString(servicio["FECHA_LLEGADA"]) != string.Empty);
                // Time is formatted as zero-padded HH:mm, so 9:05 becomes "09:05". The result is
                // never empty, so its flag is always true.
                servicio["HORA_SALIDA"] =
                    Convert.ToString(fecha_hora_salida.Hour).PadLeft(2, '0') + ":" +
                    Convert.ToString(fecha_hora_salida.Minute).PadLeft(2, '0');
                servicio["@HORA_SALIDA"] = (Convert.ToString(servicio["HORA_SALIDA"]) != string.Empty);
                servicio["HORA_LLEGADA"] =
                    Convert.ToString(fecha_hora_llegada.Hour).PadLeft(2, '0') + ":" +
                    Convert.ToString(fecha_hora_llegada.Minute).PadLeft(2, '0');
                servicio["@HORA_LLEGADA"] = (Convert.ToString(servicio["HORA_LLEGADA"]) != string.Empty);

                servicio["DESCRIPCION_AMPLIACION"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(Convert.ToString(row_servicio["DESCRIPCION_AMPLIACION"]));
                servicio["@DESCRIPCION_AMPLIACION"] = (Convert.ToString(servicio["DESCRIPCION_AMPLIACION"]) != string.Empty);

                // Buscamos los importes asociados y los asociamos a la estructura de datos
                List<Dictionary<string, object>> rows_importes = new List<Dictionary<string, object>>();
                List<Dictionary<string, object>> rows_importes_unificado = new List<Dictionary<string, object>>();
                // total_importe sums every line, grouped or not, times NUM_VEHICULOS.
                decimal total_importe = 0;
                bool cod_iva_unificado = false;
                decimal importe_concepto_unificado = 0;
                bool importe_odd = false; // Parche que permite mostrar el primer importe entre líneas
                // Example: a grouped line of 100 with 2 vehicles adds 200 to both sums. A
                // non-grouped line of 150 with 2 vehicles prints 150.00 as its unit amount and
                // 300.00 as its total, formatted with the current culture's N2.
                foreach (DataRow row_importe in rows_importes_servicio)
                {
                    Dictionary<string, object> row_impor_data = new Dictionary<string, object>();
                    // A DBNull CONCEPTO_AGRUPADO counts as not grouped.
                    if ((row_importe["CONCEPTO_AGRUPADO"] != DBNull.Value) && (Convert.ToBoolean(row_importe["CONCEPTO_AGRUPADO"])))
                    {
                        importe_concepto_unificado += (Convert.ToDecimal(row_importe["IMPORTE"]) * Convert.ToDecimal(servicio["NUM_VEHICULOS"]));
                        total_importe += (Convert.ToDecimal(row_importe["IMPORTE"]) * Convert.ToDecimal(servicio["NUM_VEHICULOS"]));
                    }
                    else
                    {
                        int row_importe_COD_IVA = Convert.ToInt32(row_importe["COD_IVA"]);
                        total_importe += (Convert.ToDecimal(row_importe["IMPORTE"]) * Convert.ToDecimal(servicio["NUM_VEHICULOS"]));
                        // The parity recorded on a line counts every preceding line, including
                        // grouped ones, because the toggle runs for every row.
                        row_impor_data["@IMPORTE_ODD"] = importe_odd;
                        row_impor_data["IMPORTE_CONCEPTO"] = row_importe["CONCEPTO"];
                        row_impor_data["@IMPORTE_CONCEPTO"] = (Convert.ToString(row_impor_data["IMPORTE_CONCEPTO"]) != string.Empty);
                        // The VAT percentage comes from the map built above, formatted with two
                        // decimals.
                        row_impor_data["IMPORTE_POR_IVA"] = string.Format("{0:N2}", Convert.ToDecimal(map_iva[row_importe_COD_IVA]));
                        row_impor_data["@IMPORTE_POR_IVA"] = (Convert.ToString(row_impor_data["IMPORTE_POR_IVA"]) != string.Empty);
                        row_impor_data["IMPORTE_IMPORTE"] = string.Format("{0:N2}", Convert.ToDecimal(row_importe["IMPORTE"]));
                        row_impor_data["@IMPORTE_IMPORTE"] = (Convert.ToString(row_impor_data["IMPORTE_IMPORTE"]) != string.Empty);
                        row_impor_data["IMPORTE_IMPORTE_TOTAL"] = string.Format("{0:N2}", Convert.ToDecimal(row_importe["IMPORTE"]) * Convert.ToDecimal(servicio["NUM_VEHICULOS"]));
                        row_impor_data["@IMPORTE_IMPORTE_TOTAL"] = (Convert.ToString(row_impor_data["IMPORTE_IMPORTE_TOTAL"]) != string.Empty);
                        rows_importes.Add(row_impor_data);

                        // This flag becomes true as soon as one line is not grouped. The grouped
                        // sum is only stored in that case.
                        cod_iva_unificado = true;
                    }

                    importe_odd = !importe_odd;
                }
                if(cod_iva_unificado) servicio["IMPORTE_CONCEPTOS_UNIFICADOS"] = string.Format("{0:N2}", importe_concepto_unificado);
                servicio["@EXISTEN_CONCEPTOS_NO_UNIFICADOS"] = cod_iva_unificado;
                // The company setting is copied into every service block.
                servicio["@UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION"] = Empresa.UNIFICAR_CONCEPTOS_OCULTAR_DESCRIPCION;

                servicio["_IMPORTES"] = rows_importes;
                // Grouping is flagged when the service row has a non-empty grouped description.
                servicio["@UNIFICAR_CONCEPTOS"] = (!String.IsNullOrEmpty(Convert.ToString(row_servicio["UNIFICAR_CONCEPTOS_DESCRIPCION"])));
                servicio["UNIFICAR_CONCEPTOS_DESCRIPCION"] = Convert.ToString(row_servicio["UNIFICAR_CONCEPTOS_DESCRIPCION"]);

                servicio["@SERVICIO_ODD"] = servicio_odd;

                // Buscamos el pie asociado
                DataRow[] rows_pie;
                // The footer row is found with the same key column used for the amount lines.
                if (TIPO == "RESERVA") rows_pie = tablaPresuPie.Select("COD_SERV_DISCRE = " + COD_SERVICIO.ToString());
                else rows_pie = tablaPresuPie.Select("COD_SERVICIO = " + COD_SERVICIO.ToString());

                // Detached placeholder row. Only a matched footer row is actually read.
                DataRow row_pie = tablaPresuPie.NewRow();

                // Without a footer row, the service gets no total keys and adds nothing to the
                // grand totals. With several matches, the first one is used.
                if (rows_pie.Length != 0)
                {
                    row_pie = rows_pie[0];

                    // The service's sum of amounts comes from the lines computed above, while the
                    // VAT and total come from the footer row. For example, lines of 200 and 300
                    // give "500.00".
                    servicio["SERVICIO_SUMA_IMPORTES"] = string.Format("{0:N2}", Convert.ToDecimal(total_importe));
                    servicio["@SERVICIO_SUMA_IMPORTES"] = (Convert.ToString(servicio["SERVICIO_SUMA_IMPORTES"]) != string.Empty);

                    servicio["SERVICIO_TOTAL_IVA"] = string.Format("{0:N2}", Convert.ToDecimal(row_pie["TOTAL_IVA"]));
                    servicio["@SERVICIO_TOTAL_IVA"] = (Convert.ToString(servicio["SERVICIO_TOTAL_IVA"]) != string.Empty);
                    servicio["SERVICIO_TOTAL"] = string.Format("{0:N2}", Convert.ToDecimal(row_pie["TOTAL"]));
                    servicio["@SERVICIO_TOTAL"] = (Convert.ToString(servicio["SERVICIO_TOTAL"]) != string.Empty);

                    // Actualizamos totales generales
                    total_suma_importes += (total_importe);
                    total_base += Convert.ToDecimal(row_pie["TOTAL_BASE"]);
                    total_iva += Convert.ToDecimal(row_pie["TOTAL_IVA"]);
                    total += Convert.ToDecimal(row_pie["TOTAL"]);
                }

                // The block is added even when it has no footer.
                servicios.Add(servicio);

                servicio_odd = !servicio_odd;
            }
            datos["_SERVICIOS"] = servicios;

            // The grand totals are always formatted, so their flags are always true, and are shown
            // as 0.00 when no service had a footer.
            datos["PRESUPUESTO_SUMA_IMPORTES"] = string.Format("{0:N2}", total_suma_importes);
            datos["@PRESUPUESTO_SUMA_IMPORTES"] = (Convert.ToString(datos["PRESUPUESTO_SUMA_IMPORTES"]) != string.Empty);
            datos["PRESUPUESTO_BASE_IMPONIBLE"] = string.Format("{0:N2}", total_base);
            datos["@PRESUPUESTO_BASE_IMPONIBLE"] = (Convert.ToString(datos["PRESUPUESTO_BASE_IMPONIBLE"]) != string.Empty);
            datos["PRESUPUESTO_IVA"] = string.Format("{0:N2}", total_iva);
            datos["@PRESUPUESTO_IVA"] = (Convert.ToString(datos["PRESUPUESTO_IVA"]) != string.Empty);
            datos["PRESUPUESTO_TOTAL"] = string.Format("{0:N2}", total);
            datos["@PRESUPUESTO_TOTAL"] = (Convert.ToString(datos["PRESUPUESTO_TOTAL"]) != string.Empty);

            // The two caller switches pass straight through to the template.
            datos["@MOSTRAR_TOTALES"] = mostrar_totales;
            datos["@IMPRIMIR_IMPORTES"] = IMPRIMIR_IMPORTES;

            datos["LITERAL_REG"] = Empresa.LITERAL_REG;

            // The legal text is chosen by exact language code. Any other code leaves it empty and
            // @LITERAL_LOPD false.
            string literal_lopd = string.Empty;
            if (COD_IDIOMA == "es-ES") literal_lopd = Empresa.LITERAL_LOPD;
            else if (COD_IDIOMA == "es-CA") literal_lopd = Empresa.LITERAL_LOPD_CA;
            else if (COD_IDIOMA == "es-GL") literal_lopd = Empresa.LITERAL_LOPD_GA;
            else if (COD_IDIOMA == "eu-ES") literal_lopd = Empresa.LITERAL_LOPD_EU;
            else if (COD_IDIOMA == "en-GB") literal_lopd = Empresa.LITERAL_LOPD_EN;
            else if (COD_IDIOMA == "fr-FR") literal_lopd = Empresa.LITERAL_LOPD_FR;
            else if (COD_IDIOMA == "pt-PT") literal_lopd = Empresa.LITERAL_LOPD_PR;
            datos["LITERAL_LOPD"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(literal_lopd);
            datos["@LITERAL_LOPD"] = (literal_lopd != string.Empty);

            // Font size for the legal text, taken from the company record.
            int iFontSize = Empresa.LOPD_FONT_SIZE;
            if (Convert.ToString(iFontSize).Length <= 0) iFontSize = 16;
            datos["FONT_SIZE_LOPD"] = iFontSize;

            // The company's theme row supplies the template number and three colour settings.
            GALLANEX_EmpresaTemaColor emp_tema_color = new ConsultaGALLANEX_EmpresaTemaColor().CargarFicha(COD_EMPRESA);

            // Plantilla
            string plantilla = CargarFicheroPlantilla("presupuesto-" + emp_tema_color.COD_TEMA.ToString() + ".html");

            // A colour is stored either as "r;g;b" or as a colour name. "200; 30; 30" becomes
            // "#C81E1E". A name such as "Navy" is kept as "Navy". The _IBW key holds the
            // contrasting foreground colour picked by DeterminarForeColorBlancoONegro.
            if ((emp_tema_color.COLOR1 != string.Empty))
            {
                string[] aColorVector = emp_tema_color.COLOR1.Split(';');

                Color ColorObject;
                if (aColorVector.Length == 3) ColorObject = Color.FromArgb(1, Convert.ToInt32(aColorVector[0].Trim()), Convert.ToInt32(aColorVector[1].Trim()), Convert.ToInt32(aColorVector[2].Trim()));
                else ColorObject = Color.FromName(aColorVector[0]);

                datos["COLOR1"] = ColorTranslator.ToHtml(ColorObject);

                datos["COLOR1_IBW"] = ColorTranslator.ToHtml(Capa_Presentacion.Utiles.Utilidades.DeterminarForeColorBlancoONegro(ColorObject));
            }
            else
            {
                // With no colour set, the default is a black background with a white foreground.
                datos["COLOR1"] = "#000000";
                datos["COLOR1_IBW"] = "#FFFFFF";
            }

            // COLOR2 is parsed with the same rules as COLOR1.
            if ((emp_tema_color.COLOR2 != string.Empty))
            {
                string[] aColorVector = emp_tema_color.COLOR2.Split(';');

                Color ColorObject;
                if (aColorVector.Length == 3) ColorObject = Color.FromArgb(1, Convert.ToInt32(aColorVector[0].Trim()), Convert.ToInt32(aColorVector[1].Trim()), Convert.ToInt32(aColorVector[2].Trim()));
                else ColorObject = Color.FromName(aColorVector[0]);

                datos["COLOR2"] = ColorTranslator.ToHtml(ColorObject);

                datos["COLOR2_IBW"] = ColorTranslator.ToHtml(Capa_Presentacion.Utiles.Utilidades.DeterminarForeColorBlancoONegro(ColorObject));
            }
            else
            {
                datos["COLOR2"] = "#000000";
                datos["COLOR2_IBW"] = "#FFFFFF";
            }

            // COLOR3 is parsed with the same rules as COLOR1.
            if ((emp_tema_color.COLOR3 != string.Empty))
            {
                string[] aColorVector = emp_tema_color.COLOR3.Split(';');

                Color ColorObject;
                if (aColorVector.Length == 3) ColorObject = Color.FromArgb(1, Convert.ToInt32(aColorVector[0].Trim()), Convert.ToInt32(aColorVector[1].Trim()), Convert.ToInt32(aColorVector[2].Trim()));
                else ColorObject = Color.FromName(aColorVector[0]);

                datos["COLOR3"] = ColorTranslator.ToHtml(ColorObject);

                datos["COLOR3_IBW"] = ColorTranslator.ToHtml(Capa_Presentacion.Utiles.Utilidades.DeterminarForeColorBlancoONegro(ColorObject));
            }
            else
            {
                datos["COLOR3"] = "#000000";
                datos["COLOR3_IBW"] = "#FFFFFF";
            }

            // The shared stylesheet is loaded, and its {{BGCOLOR}} placeholder is replaced with
            // bgcolor before being passed in as a value.
            string estilos_reports = CargarFicheroPlantilla("estilos-comunes-reports.css");
            datos["ESTILOS-COMUNES-REPORTS"] = estilos_reports.Replace("{{BGCOLOR}}", bgcolor);

            // Renders the template with the resolved language and the filled dictionary.
            string h = tpl.volcar_template(plantilla, COD_IDIOMA, datos);

            string path = Globals.TEMP_PATH_IMPRESIONES;
            string date_now = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // Both marked wrapper snippets are removed from the rendered HTML, which is changed in
            // place through ref.
            tpl.eliminarSnipet(ref h, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tpl.eliminarSnipet(ref h, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // A custom title is translated and combined with the quote code, or with a name
            // reduced from the service codes when there is no positive quote code. For example,
            // title "X" with quote 345 gives "<translated X>-345.html".
            if(TITULO != string.Empty)
            {
                if (COD_PRESUPUESTO > 0)
                {
                    path += tpl.Traducir(TITULO, COD_IDIOMA) + "-" + COD_PRESUPUESTO.ToString() + ".html";
                }
                else
                {
                    path += tpl.Traducir(TITULO, COD_IDIOMA) + "-" + ReducirNombreFicheroAPartirDeCodigos(LISTA_COD_SERVICIO) + ".html";
                }
            }
            else
            {
                // Without a custom title, the name comes from the translated type label. A quote
                // 345 gives "<translated tPresupuesto>-345.html".
                if (TIPO == "PRESUPUESTO")
                {
                    path += tpl.Traducir("tPresupuesto", COD_IDIOMA) + "-" + COD_PRESUPUESTO.ToString() + ".html";
                }
                else if (TIPO == "PROFORMA")
                {
                    if (COD_PRESUPUESTO > 0)
                    {
                        // For pro-formas, spaces are removed from the label and no hyphen is
                        // added, so a label "Factura Proforma" with code 12 gives
                        // "FacturaProforma12.html".
                        path += tpl.Traducir("tFactProforma", COD_IDIOMA).Replace(" ", string.Empty) + COD_PRESUPUESTO.ToString() + ".html";
                    }
                    else
                    {
                        path += tpl.Traducir("tFactProforma", COD_IDIOMA).Replace(" ", string.Empty) + COD_PRESUPUESTO.ToString() + ".html";
                    }
                }
                else if (TIPO == "RESERVA")
                {
                    // Bookings use the quote code when it is positive, otherwise a name reduced
                    // from LISTA_COD_SERVICIO.
                    if (COD_PRESUPUESTO > 0) path += tpl.Traducir("tReserva", COD_IDIOMA) + "-" + COD_PRESUPUESTO.ToString() + ".html";
                    else
                    {
                        path += tpl.Traducir("tReserva", COD_IDIOMA) + "-" + ReducirNombreFicheroAPartirDeCodigos(LISTA_COD_SERVICIO) + ".html";
                    }
                }
            }

            // Grabamos el informe en fichero
            StreamWriter fichero = new StreamWriter(path);
            fichero.WriteLine(h);
            fichero.Close();

            // The waiting form is closed once the file is written, before the path is returned.
            Utiles.Utilidades.CerrarWaitingForm();

            return path;
        }
    }
}
