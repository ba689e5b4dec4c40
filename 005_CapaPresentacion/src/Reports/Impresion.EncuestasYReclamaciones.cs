/*
 * Builds printable HTML reports and e-mail bodies from business records. Each method fills a
 * dictionary of named values and passes it, with a loaded template, to
 * HtmlTemplates.volcar_template. The four report methods follow one sequence: load the template
 * and the common stylesheet, add company data, add record fields and row lists, render, strip the
 * print-wrapper marker sections, write the text to a timestamped .html file under
 * Globals.TEMP_PATH_IMPRESIONES, close the waiting form and return the file path. The two e-mail
 * methods stop after rendering and return the decoded HTML itself. Every method reads the active
 * company through Globals.Empresa_Activa, and the three reports with a logo write it to the same
 * file name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;


namespace Capa_Presentacion.Reports
{
    public partial class Impresion
	{
        #region Reports
        #region Mantenimiento

        /// <summary>
        /// Lists every vehicle row returned by ConsultaCaducidadITV with its code, plate and ITV
        /// end date, rendered in the default application language; unlike the other reports it
        /// shows no logo.
        /// </summary>
        public string VehiculoCaducidadITV()
        {
            Dictionary<string, dynamic> parametros = new Dictionary<string, dynamic>();

            // The template text is kept apart from parametros; the two are combined only in
            // volcar_template.
            string _estructura = CargarFicheroPlantilla("vehiculo-caducidad-itv.html");

            string css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The shared stylesheet is passed as a value, with its {{BGCOLOR}} placeholder already
            // replaced by this instance's bgcolor, so the template receives finished CSS.
            parametros["ESTILOS-COMUNES-REPORTS"] = css.Replace("{{BGCOLOR}}", this.bgcolor);

            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            parametros["NOMBRE_EMPRESA"] = empresa.NOMBRE;

            // Print timestamp, taken when the report is built and formatted for the UI by
            // FechaHoraToStringUI.
            parametros["FECHA_HOY"] = Capa_Presentacion.Utiles.Utilidades.FechaHoraToStringUI(DateTime.Now);

            DataTable dt = new ConsultaVehiculo().ConsultaCaducidadITV();

            // One dictionary per vehicle; the list goes into parametros under a key that starts
            // with an underscore, like the other row lists in this file.
            List<Dictionary<string, dynamic>> _caducidadITV = new List<Dictionary<string, dynamic>>();

            foreach (DataRow row in dt.Rows)
            {
                Dictionary<string, dynamic> _rCaducidadITV = new Dictionary<string, dynamic>();

                _rCaducidadITV["CODIGO"] = Convert.ToString(row["COD_VEHICULO"]);
                _rCaducidadITV["MATRICULA"] = Convert.ToString(row["MATRICULA"]);

                // A vehicle without an ITV end date gets an empty string rather than a formatted
                // date, because Convert.ToDateTime cannot take DBNull.
                if (row["FECHA_FINAL_ITV"] != DBNull.Value)
                    _rCaducidadITV["FECHA_FINAL_ITV"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(Convert.ToDateTime(row["FECHA_FINAL_ITV"]));
                else
                    _rCaducidadITV["FECHA_FINAL_ITV"] = "";
                
                _caducidadITV.Add(_rCaducidadITV);
            }

            parametros["_CADUCIDAD_ITV"] = _caducidadITV;

            HtmlTemplates html_templates = new HtmlTemplates();
            // Rendering happens before the marker sections are stripped, so the removal works on
            // the finished HTML.
            string estructura = html_templates.volcar_template(_estructura, Globals.AppIdiomaDefecto, parametros);

            string path = Globals.TEMP_PATH_IMPRESIONES;

            // The file name suffix is the current time with ':', '/' and spaces removed, so a
            // value shaped as dd/MM/yyyy HH:mm:ss becomes ddMMyyyyHHmmss. The result depends on
            // the current culture and has one-second resolution, so two reports of the same kind
            // made in the same second share a path.
            string nom_fitxer = System.DateTime.Now.ToString().Replace(":", String.Empty).Replace("/", String.Empty).Replace(" ", String.Empty);
            // Both marker pairs are passed by ref; the text written to disk is estructura as these
            // two calls leave it.
            html_templates.eliminarSnipet(ref estructura, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            html_templates.eliminarSnipet(ref estructura, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            path += "VEHICULO-CADUCIDAD-ITV-" + nom_fitxer + ".html";

            // StreamWriter(path) creates the file or overwrites an existing one, and Close flushes
            // the text before the path is returned.
            StreamWriter sw = new System.IO.StreamWriter(path);
            sw.WriteLine(estructura);
            sw.Close();

            // The waiting form is closed only after the file is written, as the last step before
            // returning.
            Utilidades.CerrarWaitingForm();
            return path;
        }

        #endregion

        #region Servicios

        /// <summary>
        /// Builds the cancellation sheet for one discretionary service, loading both the service
        /// and its cancellation record with series "A".
        /// </summary>
        public string ServicioDiscrecionalAnulado(int COD_SERV_DISCRE)
        {
            Dictionary<string, dynamic> parametros = new Dictionary<string, dynamic>();

            string _estructura = CargarFicheroPlantilla("servicio-discrecional-anulado.html");

            string css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            parametros["ESTILOS-COMUNES-REPORTS"] = css.Replace("{{BGCOLOR}}", this.bgcolor);

            //Logotip d'empresa
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            // Cargar_Imagen fills empresa.LOGOTIPO; when it stays null, the LOGOTIPO parameter is
            // an empty string instead of a file path.
            empresa.Cargar_Imagen("LOGOTIPO");
            string imgLogo;
            ImageConverter converter = new ImageConverter();
            if (empresa.LOGOTIPO != null)
            {
                // The logo is saved to one fixed file name in the temporary print folder, so each
                // report that shows a logo overwrites the image saved by the previous one.
                imgLogo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)converter.ConvertFrom(empresa.LOGOTIPO)).Save(imgLogo);
            }
            else
                imgLogo = string.Empty;

            parametros["LOGOTIPO"] = imgLogo;

            parametros["NOMBRE_EMPRESA"] = empresa.NOMBRE;
            parametros["NIF_EMPRESA"] = empresa.NIF;
            // Each @ key holds whether the matching value is non-empty and is paired with the
            // value key below it; a null EMAIL or WEB would throw at Length.
            parametros["@EMAIL_EMPRESA"] = (empresa.EMAIL.Length > 0);
            parametros["EMAIL_EMPRESA"] = empresa.EMAIL;
            parametros["@WEB_EMPRESA"] = (empresa.WEB.Length > 0);
            parametros["WEB_EMPRESA"] = empresa.WEB;

            ServicioDiscrecional serDis = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, "A");
            parametros["COD_SERV_DISCRE"] = COD_SERV_DISCRE;
            parametros["DESCRIPCION"] = serDis.DESCRIPCION;
            // Departure date and time are formatted separately and joined by one space.
            parametros["FECHA_HORA_SALIDA"] = Utilidades.FechaToString(serDis.FECHA_SALIDA) + " " + Utilidades.HoraToString(serDis.HORA_SALIDA);
            parametros["NUM_PLAZAS"] = Convert.ToString(serDis.NUM_PLAZAS);

            // COD_CLIENTE is converted to int before the customer lookup and is stored in the
            // parameters in that form.
            int cliCod = Convert.ToInt32(serDis.COD_CLIENTE);
            Cliente cli = new ConsultaCliente().CargarFicha(cliCod);
            parametros["COD_CLIENTE"] = cliCod;
            parametros["NOMBRE_CLIENTE"] = cli.NOMBRE;
            parametros["@NIF_CLIENTE"] = (cli.NIF.Length > 0);
            parametros["NIF_CLIENTE"] = cli.NIF;
            parametros["TELEFONO_1_CLIENTE"] = cli.TELEFONO_1;
            parametros["@TELEFONO_2_CLIENTE"] = (cli.TELEFONO_2.Length > 0);
            parametros["TELEFONO_2_CLIENTE"] = cli.TELEFONO_2;
            parametros["@EMAIL_CLIENTE"] = (cli.E_MAIL.Length > 0);
            parametros["EMAIL_CLIENTE"] = cli.E_MAIL;

            // The cancellation record is keyed by the same service code and series as the service
            // itself.
            ServicioDiscrecionalAnulado serDisAnul = new ConsultaServicioDiscrecionalAnulado().CargarFicha(COD_SERV_DISCRE, "A");
            parametros["FECHA_ANULADO"] = Utilidades.FechaToString(serDisAnul.FECHA);
            // Line breaks in the reason become <br /> so they show as breaks in the HTML.
            parametros["MOTIVO"] = serDisAnul.MOTIVO.Replace(Environment.NewLine, "<br />");

            GALLANEX_EmpresaTemaColor empColor = new ConsultaGALLANEX_EmpresaTemaColor().CargarFicha(Globals.Empresa_Activa);
            // COLOR1 accepts either "R;G;B" or a colour name, and an empty setting falls back to
            // black.
            if (empColor.COLOR1 != string.Empty)
            {
                string[] color1 = empColor.COLOR1.Split(';');

                Color newColor;
                // Three parts are read as decimal red, green and blue after Trim, so "255; 128;0"
                // gives #FF8000 from ToHtml. Otherwise the first part goes to Color.FromName, and
                // ToHtml then returns the colour's name.
                if (color1.Length == 3)
                    newColor = Color.FromArgb(1, Convert.ToInt32(color1[0].Trim()), Convert.ToInt32(color1[1].Trim()), Convert.ToInt32(color1[2].Trim()));
                else
                    newColor = System.Drawing.Color.FromName(color1[0]);

                parametros["COLOR1"] = ColorTranslator.ToHtml(newColor);
            }
            else
                parametros["COLOR1"] = "#000000";

            HtmlTemplates html_templates = new HtmlTemplates();
            string estructura = html_templates.volcar_template(_estructura, Globals.AppIdiomaDefecto, parametros);

            string path = Globals.TEMP_PATH_IMPRESIONES;

            string nom_fitxer = System.DateTime.Now.ToString().Replace(":", String.Empty).Replace("/", String.Empty).Replace(" ", String.Empty);
            html_templates.eliminarSnipet(ref estructura, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            html_templates.eliminarSnipet(ref estructura, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            path += "SERVICIO-DISCRECIONAL-ANULADO-" + nom_fitxer + ".html";

            StreamWriter sw = new System.IO.StreamWriter(path);
            sw.WriteLine(estructura);
            sw.Close();

            Utilidades.CerrarWaitingForm();
            return path;
        }

        #endregion

        #region Encuestas

        /// <summary>
        /// Prints one customer's answers to a survey, grouped by question type, and renders them in
        /// the survey's own language instead of the application default.
        /// </summary>
        public string Encuesta(int COD_ENCUESTA_CLIENTE)
        {
            Dictionary<string, dynamic> parametros = new Dictionary<string, dynamic>();
            
            string _estructura = CargarFicheroPlantilla("encuesta.html");

            string css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            parametros["ESTILOS-COMUNES-REPORTS"] = css.Replace("{{BGCOLOR}}", this.bgcolor);

            //Logotip d'empresa
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            empresa.Cargar_Imagen("LOGOTIPO");
            string imgLogo;
            ImageConverter converter = new ImageConverter();
            if (empresa.LOGOTIPO != null)
            {
                imgLogo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)converter.ConvertFrom(empresa.LOGOTIPO)).Save(imgLogo);
            }
            else
                imgLogo = string.Empty;

            parametros["LOGOTIPO"] = imgLogo;

            parametros["NOMBRE_EMPRESA"] = empresa.NOMBRE;

            ConsultaEncuestaCliente ceConsulta = new ConsultaEncuestaCliente();

            // The survey answer record links the survey, the customer and the service; every
            // lookup below starts from its fields.
            EncuestaCliente encCli = ceConsulta.CargarFicha(COD_ENCUESTA_CLIENTE);

            int encuesta_id = encCli.COD_ENCUESTA;

            Encuesta encuesta = new ConsultaEncuesta().CargarFicha(encuesta_id);

            // COD_IDIOMA becomes the render language passed to volcar_template, so the labels
            // follow the survey.
            string idioma = Convert.ToString(encuesta.COD_IDIOMA);

            Cliente cliente = new ConsultaCliente().CargarFicha(encCli.COD_CLIENTE);

            // The service is always loaded with series "A".
            ServicioDiscrecional servicio = new ConsultaServicioDiscrecional().CargarFicha(encCli.CODIGO_SERVICIO, "A");

            parametros["ENCUESTA_NOMBRE"] = encuesta.NOMBRE;
            parametros["FECHA"] = Utilidades.FechaToString(encCli.FECHA);
            // The average comes from CalcularMedia and is formatted with the amount formatter
            // ImporteToString.
            parametros["MEDIA"] = Utilidades.ImporteToString(ceConsulta.CalcularMedia(COD_ENCUESTA_CLIENTE));
            parametros["CLIENTE_NOMBRE"] = cliente.NOMBRE;
            parametros["COD_SERV_DISCRE"] = servicio.COD_SERV_DISCRE;
            parametros["DESCRIPCION_SERV_DISCRE"] = servicio.DESCRIPCION;
            parametros["FECHA_HORA_SALIDA_SERV_DISCRE"]  = Utilidades.FechaToString(servicio.FECHA_SALIDA) + " " + Utilidades.HoraToString(servicio.HORA_SALIDA);
            parametros["FECHA_HORA_LLEGADA_SERV_DISCRE"] = Utilidades.FechaToString(servicio.FECHA_LLEGADA) + " " + Utilidades.HoraToString(servicio.HORA_LLEGADA);
            parametros["NUM_PLAZAS_SERV_DISCRE"] = servicio.NUM_PLAZAS;
            parametros["@OBSERVACIONES"] = (encCli.OBSERVACIONES.Length > 0);
            // Comments are HTML-encoded before newlines become <br />; in the other order the
            // inserted tags would themselves be encoded and show as text.
            parametros["OBSERVACIONES"] = System.Net.WebUtility.HtmlEncode(encCli.OBSERVACIONES).Replace(Environment.NewLine, "<br />");

            // Three tables are loaded: the survey's question types, all of its questions filtered
            // by COD_ENCUESTA, and all answer rows of this customer survey. The loops below join
            // them in memory.
            DataTable encuestaTipo = new ConsultaEncuestaTipo().ConsultaGrid(encuesta_id);
            Dictionary<string, object> encuestaTipoPreguntaFiltro = new Dictionary<string, object>();
            Utilidades.AsignarFiltro(encuestaTipoPreguntaFiltro, Utilidades.AsignarFiltrosTipo.Texto, "COD_ENCUESTA", encuesta_id);
            DataTable encuestaTipoPregunta = new ConsultaEncuestaTipoPregunta().ConsultaGrid(encuestaTipoPreguntaFiltro);
            Dictionary<string, object> encuestaClienteDetalleFiltro = new Dictionary<string, object>();
            Utilidades.AsignarFiltro(encuestaClienteDetalleFiltro, Utilidades.AsignarFiltrosTipo.Texto, "COD_ENCUESTA_CLIENTE", COD_ENCUESTA_CLIENTE);
            DataTable encuestaClienteDetalle = new ConsultaEncuestaClienteDetalle().ConsultaGrid(encuestaClienteDetalleFiltro);

            List<Dictionary<string, dynamic>> _encuesta_tipo = new List<Dictionary<string, dynamic>>();

            foreach (DataRow row in encuestaTipo.Rows)
            {
                Dictionary<string, dynamic> _tipo = new Dictionary<string, dynamic>();

                int id = Convert.ToInt32(row["COD_ENCUESTA_TIPO"]);

                _tipo.Add("COD_ENCUESTA_TIPO", id);
                _tipo.Add("TIPO_DESCRIPCION", Convert.ToString(row["DESCRIPCION"]));

                List<Dictionary<string, dynamic>> _tipoPreguntas = new List<Dictionary<string, dynamic>>();

                // DataTable.Select keeps only the questions of this type; for id 3 the expression
                // is "COD_ENCUESTA_TIPO = 3".
                DataRow[] rowsEncuestaTipoPregunta = encuestaTipoPregunta.Select("COD_ENCUESTA_TIPO = " + id);
                foreach (DataRow rowsRow in rowsEncuestaTipoPregunta)
                {
                    Dictionary<string, dynamic> _tipoPregunta = new Dictionary<string, dynamic>();

                    int pregunta_id = Convert.ToInt32(rowsRow["COD_ENCUESTA_TIPO_PREGUNTA"]);

                    _tipoPregunta.Add("COD_ENCUESTA_TIPO_PREGUNTA", pregunta_id);
                    _tipoPregunta.Add("PREGUNTA", Convert.ToString(rowsRow["PREGUNTA"]));

                    // Every answer row is scanned for every question, and a row matches only when
                    // both the type code and the question code are equal.
                    foreach (DataRow rowDetalle in encuestaClienteDetalle.Rows)
                    {
                        if (Convert.ToInt32(rowDetalle["COD_ENCUESTA_TIPO"]) == id)
                        {
                            if (Convert.ToInt32(rowDetalle["COD_ENCUESTA_TIPO_PREGUNTA"]) == pregunta_id)
                            {
                                // Convert.ToString turns DBNull into an empty string, so both a
                                // null and an empty answer print as "-".
                                string valor = Convert.ToString(rowDetalle["VALOR"]);
                                //Si el valor es empty o nulo


                                if (valor == string.Empty)
                                    valor = "-";

                                // Dictionary.Add throws if a second answer row matches the same
                                // question, and a question with no matching row ends up without a
                                // VALOR key.
                                _tipoPregunta.Add("VALOR", valor);
                            }
                                
                        }
                    }

                    _tipoPreguntas.Add(_tipoPregunta);
                }

                // Each type dictionary carries its own question list under
                // _ENCUESTA_TIPO_PREGUNTA; this nested shape is what reaches the template.
                _tipo.Add("_ENCUESTA_TIPO_PREGUNTA", _tipoPreguntas);

                _encuesta_tipo.Add(_tipo);
            }

            parametros["_ENCUESTA_TIPO"] = _encuesta_tipo;
            
            HtmlTemplates html_templates = new HtmlTemplates();
            string estructura = html_templates.volcar_template(_estructura, idioma, parametros);

            string path = Globals.TEMP_PATH_IMPRESIONES;

            string nom_fitxer = System.DateTime.Now.ToString().Replace(":", String.Empty).Replace("/", String.Empty).Replace(" ", String.Empty);
            html_templates.eliminarSnipet(ref estructura, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            html_templates.eliminarSnipet(ref estructura, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            path += "ENCUESTA-" + nom_fitxer + ".html";

            StreamWriter sw = new System.IO.StreamWriter(path);
            sw.WriteLine(estructura);
            sw.Close();

            Utilidades.CerrarWaitingForm();
            return path;
        }

        #endregion

        #region Objetos perdidos

        /// <summary>
        /// Prints the claim form for lost objects in the caller's language, with the full company
        /// address block and the objects already delivered to the customer.
        /// </summary>
        public string ObjetoPerdidoReclamacion(int cod_objeto_perdido_reclamacion, string idioma)
        {
            Dictionary<string, dynamic> parametros = new Dictionary<string, dynamic>();

            string _estructura = CargarFicheroPlantilla("objeto-perdido-reclamacion.html");

            string css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            parametros["ESTILOS-COMUNES-REPORTS"] = css.Replace("{{BGCOLOR}}", this.bgcolor);

            //Logotip d'empresa
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            empresa.Cargar_Imagen("LOGOTIPO");
            string imgLogo;
            ImageConverter converter = new ImageConverter();
            if (empresa.LOGOTIPO != null)
            {
                imgLogo = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                ((Image)converter.ConvertFrom(empresa.LOGOTIPO)).Save(imgLogo);
            }
            else
                imgLogo = string.Empty;

            parametros["LOGOTIPO"] = imgLogo;

            ConsultaObjetoPerdidoReclamacion consulta = new ConsultaObjetoPerdidoReclamacion();
            // The claim supplies the object type code used to look up the type description.
            ObjetoPerdidoReclamacion reg = consulta.CargarFicha(cod_objeto_perdido_reclamacion);

            ObjetoPerdidoTipo objPerTipo = new ConsultaObjetoPerdidoTipo().CargarFicha(reg.COD_OBJETO_PERDIDO_TIPO);

            parametros["NOMBRE_EMPRESA"] = empresa.NOMBRE;
            parametros["NIF_EMPRESA"] = empresa.NIF;
            parametros["@DOMICILIO_EMPRESA"] = (empresa.DOMICILIO.Length > 0);
            parametros["DOMICILIO_EMPRESA"] = empresa.DOMICILIO;
            parametros["@COD_POSTAL_EMPRESA"] = (empresa.COD_POSTAL.Length > 0);
            parametros["COD_POSTAL_EMPRESA"] = empresa.COD_POSTAL;
            parametros["@POBLACION_EMPRESA"] = (empresa.POBLACION.Length > 0);
            parametros["POBLACION_EMPRESA"] = empresa.POBLACION;
            parametros["@PROVINCIA_EMPRESA"] = (empresa.PROVINCIA.Length > 0);
            parametros["PROVINCIA_EMPRESA"] = empresa.PROVINCIA;
            parametros["@TELEFONO_1_EMPRESA"] = (empresa.TELEFONO_1.Length > 0);
            parametros["TELEFONO_1_EMPRESA"] = empresa.TELEFONO_1;
            parametros["@TELEFONO_2_EMPRESA"] = (empresa.TELEFONO_2.Length > 0);
            parametros["TELEFONO_2_EMPRESA"] = empresa.TELEFONO_2;
            parametros["@FAX"] = (empresa.FAX.Length > 0);
            parametros["FAX"] = empresa.FAX;
            parametros["@EMAIL_EMPRESA"] = (empresa.EMAIL.Length > 0);
            parametros["EMAIL_EMPRESA"] = empresa.EMAIL;
            parametros["@WEB_EMPRESA"] = (empresa.WEB.Length > 0);
            parametros["WEB_EMPRESA"] = empresa.WEB;

            parametros["COD_OBJETO_PERDIDO_RECLAMACION"] = reg.COD_OBJETO_PERDIDO_RECLAMACION;
            parametros["DESCRIPCION"] = reg.DESCRIPCION;
            parametros["@DESCRIPCION_TIPO"] = (objPerTipo.DESCRIPCION.Length > 0);
            parametros["DESCRIPCION_TIPO"] = objPerTipo.DESCRIPCION;
            parametros["NOMBRE"] = reg.NOMBRE;
            parametros["@NIF"] = (reg.NIF.Length > 0);
            parametros["NIF"] = reg.NIF;
            parametros["FECHA"] = Utilidades.FechaToString(reg.FECHA_HORA);
            parametros["HORA"] = Utilidades.HoraToString(reg.FECHA_HORA);
            parametros["MOVIL"] = reg.MOVIL;
            parametros["@MAIL"] = (reg.MAIL.Length > 0);
            parametros["MAIL"] = reg.MAIL;
            parametros["@DIRECCION"] = (reg.DIRECCION.Length > 0);
            parametros["DIRECCION"] = reg.DIRECCION;
            parametros["@COD_POSTAL"] = (reg.COD_POSTAL.Length > 0);
            parametros["COD_POSTAL"] = reg.COD_POSTAL;
            parametros["@POBLACION"] = (reg.POBLACION.Length > 0);
            parametros["POBLACION"] = reg.POBLACION;
            parametros["@PROVINCIA"] = (reg.PROVINCIA.Length > 0);
            parametros["PROVINCIA"] = reg.PROVINCIA;
            parametros["@NOTAS_IMPRESION"] = (reg.NOTAS_IMPRESION.Length > 0);
            parametros["NOTAS_IMPRESION"] = reg.NOTAS_IMPRESION.Replace(Environment.NewLine, "<br />");
            // Today's date as the text before the first space of its default string form, which is
            // the date part in the current culture.
            parametros["FECHA_DOCUMENTO"] = Convert.ToString(DateTime.Today).Split(new char[1] { ' ' })[0];

            // One flag per supported culture: exactly one is true when idioma is one of the seven
            // codes, and none otherwise.
            parametros["@es-ES"] = idioma == "es-ES";
            parametros["@es-CA"] = idioma == "es-CA";
            parametros["@es-GL"] = idioma == "es-GL";
            parametros["@eu-ES"] = idioma == "eu-ES";
            parametros["@en-GB"] = idioma == "en-GB";
            parametros["@fr-FR"] = idioma == "fr-FR";
            parametros["@pt-PT"] = idioma == "pt-PT";

            Dictionary<string, object> filtro = new Dictionary<string, object>();
            Utilidades.AsignarFiltro(filtro, Utilidades.AsignarFiltrosTipo.Texto, "COD_OBJETO_PERDIDO_RECLAMACION", cod_objeto_perdido_reclamacion);
            // Only objects of this claim whose ESTADO_ENTREGADO_CLIENTE is true are listed,
            // ordered ascending by the claim code.
            Utilidades.AsignarFiltro(filtro, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO_ENTREGADO_CLIENTE", true);

            DataTable opes = new ConsultaObjetoPerdido().ConsultaGrid(filtro, "COD_OBJETO_PERDIDO_RECLAMACION", "ASC");

            List<Dictionary<string, dynamic>> _objetos_perdidos = new List<Dictionary<string, dynamic>>();


            foreach (DataRow row in opes.Rows)
            {
                Dictionary<string, dynamic> _objeto_perdido = new Dictionary<string, dynamic>();

                _objeto_perdido["COD_OBJETO_PERDIDO"] = Convert.ToString(row["COD_OBJETO_PERDIDO"]);
                _objeto_perdido["DESCRIPCION_OP"] = Convert.ToString(row["TIPO_DESCRIPCION"]);
                // FECHA_ENTREGA is converted without a DBNull check, so every delivered row must
                // carry a delivery date or Convert.ToDateTime throws.
                _objeto_perdido["FECHA_ENTREGA"] = Utilidades.FechaToString(Convert.ToDateTime(row["FECHA_ENTREGA"]));

                _objetos_perdidos.Add(_objeto_perdido);
            }

            parametros["_OBJETOS_PERDIDOS"] = _objetos_perdidos;

            HtmlTemplates html_templates = new HtmlTemplates();
            // The page is rendered with the idioma argument, the same value that set the culture
            // flags above.
            string estructura = html_templates.volcar_template(_estructura, idioma, parametros);

            string path = Globals.TEMP_PATH_IMPRESIONES;

            string nom_fitxer = System.DateTime.Now.ToString().Replace(":", String.Empty).Replace("/", String.Empty).Replace(" ", String.Empty);
            html_templates.eliminarSnipet(ref estructura, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            html_templates.eliminarSnipet(ref estructura, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            path += "OBJETO-PERDIDO-RECLAMACION-" + nom_fitxer + ".html";

            StreamWriter sw = new System.IO.StreamWriter(path);
            sw.WriteLine(estructura);
            sw.Close();

            Utilidades.CerrarWaitingForm();
            return path;
        }
        #endregion
        #endregion

        #region Correus

        /// <summary>
        /// Builds the HTML body of the e-mail that carries the link for one route record and
        /// returns the text itself, not a file path.
        /// </summary>
        public string EmailVolcanoEnruta(int COD_ENRUTA)
        {
            EnRuta enruta = new ConsultaEnRuta().CargarFicha(COD_ENRUTA);

            // The URL pattern comes from the dynamic variable url_locrutas_v2; its
            // {COMPANY_NOMBRE} and {COD_ENRUTA} placeholders are filled with the company alias and
            // the route code.
            string locVolcanoV2 = Utilidades.GetDynVar("url_locrutas_v2");

            string url = locVolcanoV2.Replace("{COMPANY_NOMBRE}", Globals.Empresa_Alias).Replace("{COD_ENRUTA}", Convert.ToString(COD_ENRUTA));

            Dictionary<string, dynamic> parametrosIndex = new Dictionary<string, dynamic>();

            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            parametrosIndex["COMPANY"] = Globals.Empresa_Alias;
            // TIME is the current time with spaces, slashes and colons turned into hyphens, so
            // dd/MM/yyyy HH:mm:ss becomes dd-MM-yyyy-HH-mm-ss.
            parametrosIndex["TIME"] = DateTime.Now.ToString().Replace(' ', '-').Replace('/', '-').Replace(':', '-');
            parametrosIndex["URL"] = url;
            parametrosIndex["EMP_NOMBRE"] = empresa.NOMBRE;
            parametrosIndex["DESCRIPCION"] = enruta.DESCRIPCION;

            string LOPD = empresa.LITERAL_LOPD;
            parametrosIndex["LITERAL_LOPD"] = LOPD;
            parametrosIndex["@LITERAL_LOPD"] = (LOPD != string.Empty);
            parametrosIndex["EMP_WEB"] = empresa.WEB.Replace("http://", "");
            parametrosIndex["@EMP_WEB"] = (empresa.WEB != string.Empty);

            string estructura = CargarFicheroPlantilla("email-envio-enlace-volcano-enruta.html");

            HtmlTemplates html_templatesIndex = new HtmlTemplates();
            // This e-mail is always rendered with "es-ES", whatever the company's or the
            // recipient's language.
            string volcadoIndex = html_templatesIndex.volcar_template(estructura, "es-ES", parametrosIndex);

            // utf8_decode is applied to the rendered text before it is returned, as in the survey
            // e-mail.
            volcadoIndex = utf8_decode(volcadoIndex);

            Utilidades.CerrarWaitingForm();
            return volcadoIndex;
        }

        /// <summary>
        /// Builds the HTML body of the e-mail that invites a customer to answer a survey about a
        /// discretionary service, rendered in the survey's language, and returns the text.
        /// </summary>
        public string EmailEnvioEncuesta(int COD_SERV_DISCRE, string SERIE_FACT, int COD_ENCUESTA)
        {
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            // The auth record of Globals.ID_COMPANY supplies COD_EMP, which fills both the
            // {COMPANY} placeholder and the COMPANY parameter.
            Capa_Negocio.Administracion.Auth auth = new Capa_Negocio.Administracion.ConsultaAuth().CargarFicha(Globals.ID_COMPANY);
            ServicioDiscrecional serDis = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, SERIE_FACT);
            Cliente cli = new ConsultaCliente().CargarFicha(serDis.COD_CLIENTE);
            Encuesta enc = new ConsultaEncuesta().CargarFicha(COD_ENCUESTA);
            string idioma = enc.COD_IDIOMA;

            //Montar URL
            string locVolcanoV2 = Utilidades.GetDynVar("url_calidadclientes_v2");
            // Each placeholder is replaced in a chain of Replace calls; the service and customer
            // codes come from the loaded service, and the survey code comes from the argument.
            locVolcanoV2 = locVolcanoV2.Replace("{COMPANY}", auth.COD_EMP).Replace("{COD_SERVICIO}", Convert.ToString(serDis.COD_SERV_DISCRE)).Replace("{COD_CLIENTE}", Convert.ToString(serDis.COD_CLIENTE)).Replace("{COD_ENCUESTA}", Convert.ToString(COD_ENCUESTA));

            Dictionary<string, dynamic> parametros = new Dictionary<string, dynamic>();

            parametros["EMP_NOMBRE"] = empresa.NOMBRE;
            parametros["COD_CLIENTE"] = cli.COD_CLIENTE;
            parametros["FECHA_SALIDA"] = Utilidades.FechaToString(serDis.FECHA_SALIDA);
            parametros["HORA_SALIDA"] = Utilidades.HoraToString(serDis.HORA_SALIDA);
            parametros["DESCRIPCION"] = serDis.DESCRIPCION;
            
            parametros["COMPANY"] = auth.COD_EMP;
            parametros["URL"] = locVolcanoV2;

            //**** Literal LOPD depenent de l'idioma de la enquesta
            string LOPD = string.Empty;
            // The legal text follows the survey language; for a code outside these seven, LOPD
            // stays empty and @LITERAL_LOPD is false.
            if (idioma == "es-ES")
                LOPD = empresa.LITERAL_LOPD;
            else if (idioma == "es-CA")
                LOPD = empresa.LITERAL_LOPD_CA;
            else if (idioma == "es-GL")
                LOPD = empresa.LITERAL_LOPD_GA;
            else if (idioma == "eu-ES")
                LOPD = empresa.LITERAL_LOPD_EU;
            else if (idioma == "en-GB")
                LOPD = empresa.LITERAL_LOPD_EN;
            else if (idioma == "fr-FR")
                LOPD = empresa.LITERAL_LOPD_FR;
            else if (idioma == "pt-PT")
                LOPD = empresa.LITERAL_LOPD_PR;

            parametros["LITERAL_LOPD"] = LOPD;
            parametros["@LITERAL_LOPD"] = (LOPD != string.Empty);
            parametros["EMP_WEB"] = empresa.WEB.Replace("http://", "");
            parametros["@EMP_WEB"] = (empresa.WEB != string.Empty);

            parametros["TIME"] = DateTime.Now.ToString().Replace(' ', '-').Replace('/', '-').Replace(':', '-');

            // These are the same seven culture flags as in ObjetoPerdidoReclamacion, computed here
            // from the survey language.
            parametros["@es-ES"] = (idioma == "es-ES");
            parametros["@es-CA"] = (idioma == "es-CA");
            parametros["@es-GL"] = (idioma == "es-GL");
            parametros["@eu-ES"] = (idioma == "eu-ES");
            parametros["@en-GB"] = (idioma == "en-GB");
            parametros["@fr-FR"] = (idioma == "fr-FR");
            parametros["@pt-PT"] = (idioma == "pt-PT");

            string estructura = CargarFicheroPlantilla("email-envio-encuesta.html");

            HtmlTemplates html_templates = new HtmlTemplates();
            // The template is rendered with the survey language, which also chose the legal text
            // above.
            string volcado = html_templates.volcar_template(estructura, idioma, parametros);

            volcado = utf8_decode(volcado);

            Utilidades.CerrarWaitingForm();
            return volcado;
        }

        #endregion
    }

}
