/*
 * Builds the printable documents for the Impresion class: a route work order, three kinds of
 * incident sheets, a poster, a user-survey poster and an email body. Each method fills a
 * dictionary with values read through the Capa_Negocio lookup classes. It loads an HTML template
 * and the shared stylesheet with CargarFicheroPlantilla and merges them with
 * HtmlTemplates.volcar_template. The report methods then remove the two print-wrapper snippets,
 * write the HTML to a timestamped file under Globals.TEMP_PATH_IMPRESIONES and return its path.
 * EmailVolcanoFinder returns the merged HTML text instead. Every method ends by closing the
 * waiting form, because printing runs on another thread.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        #region Plantillas

        /// <summary>
        /// Produces the single-page work order for the route service CodServRuta. It gathers the
        /// company, the route service and its client, stops, vehicle, vehicle type and driver. It
        /// then writes the merged partes-trabajo-colombia.html to a temp file and returns that
        /// file's path.
        /// </summary>
        public string PartesTrabajoColombia_RUTA(int CodServRuta) {
            Dictionary<string, object> plantilla_data = new Dictionary<string, object>();
            ImageConverter IMGConverter = new ImageConverter();

            string imagenTempFilepath;

            #region EMPRESA

            // The active company supplies the logo and the header and contact fields used further
            // down.
            Empresa E = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            // The logo is loaded on its own call, so LOGOTIPO is only filled after this line; the
            // null test below depends on this order.
            E.Cargar_Imagen("LOGOTIPO");

            // ImageConverter turns the stored bytes into an Image, which is saved under a fixed
            // name. Each run overwrites the previous logo file. With no logo the path stays empty.
            if (E.LOGOTIPO != null) {
                imagenTempFilepath = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                Image imagenTemp = (Image)IMGConverter.ConvertFrom(E.LOGOTIPO);
                imagenTemp.Save(imagenTempFilepath);
            } else
                imagenTempFilepath = string.Empty;


            #endregion



            #region SERVICIO_RUTA

            // Every later lookup uses codes from this record: client, vehicle and driver. The
            // vehicle type is read from the vehicle, so V must be loaded before VT.
            ServicioRuta SR = new ConsultaServicioRuta().CargarFicha(CodServRuta);
            Cliente Cli = new ConsultaCliente().CargarFicha(SR.COD_CLIENTE);

            // The ordered stop list; only its first and last entries are used, as the departure
            // and arrival places.
            List<ServRutaParada> _SR_Paradas = new ConsultaServRutaParada().CargarGrid(CodServRuta);

            Vehiculo V = new ConsultaVehiculo().CargarFicha(SR.COD_VEHICULO);
            Conductor C = new ConsultaConductor().CargarFicha(SR.COD_CONDUCTOR);
            VehiculoTipo VT = new ConsultaVehiculoTipo().CargarFicha(V.COD_VEHICULO_TIPO);
            // The whole service-type table is loaded so that one description can be picked from it
            // with a DataTable.Select filter.
            DataTable DTServicioTipo = new ConsultaServicioTipo().ConsultaGrid();

            #endregion



            #region PARTE

            // The template receives a list of service dictionaries, but this method always adds
            // exactly one.
            List<Dictionary<string, object>> _SERVICIOS = new List<Dictionary<string, object>>();

            Dictionary<string, object> _SERVICIO = new Dictionary<string, object>();

            // Keys starting with '@' hold booleans for the template; this one is false for the
            // single page.
            _SERVICIO["@SALTO_PAGINA"] = false;

            _SERVICIO["LOGOTIPO"] = imagenTempFilepath;
            // Both logo keys receive the same company logo path, which may be empty.
            _SERVICIO["LOGOTIPO_MINISTERIO_TRANSPORTE"] = imagenTempFilepath;

            // EMPRESA 
            _SERVICIO["EMPRESA_NOMBRE"] = E.NOMBRE;
            _SERVICIO["EMPRESA_CIF"] = E.NIF;


            // SERVICIO
            _SERVICIO["COD_SERVICIO"] = SR.COD_SERV_RUTA;
            _SERVICIO["CLIENTE_NOMBRE"] = Cli.NOMBRE;
            _SERVICIO["NUM_FUEC"] = SR.NUM_FUEC;
            _SERVICIO["CLIENTE_CIF"] = Cli.NIF;
            _SERVICIO["DESCRIPCION"] = SR.DESCRIPCION;
            try {
                // Single quotes in the code are doubled so the value stays a valid string literal
                // inside the Select filter. If no row matches, indexing [0] throws and the catch
                // leaves the type blank.
                _SERVICIO["SERVICIO_TIPO"] = DTServicioTipo.Select("COD_SERVICIO_TIPO = '" + Convert.ToString(SR.COD_SERVICIO_TIPO).Replace("'", "''") + "'")[0]["DESCRIPCION"];
            } catch (Exception) {
                _SERVICIO["SERVICIO_TIPO"] = "";
            }
            // Places start empty so the keys exist even when the stop list is too short.
            _SERVICIO["LUGAR_SALIDA"] = string.Empty;
            _SERVICIO["LUGAR_LLEGADA"] = string.Empty;
            _SERVICIO["POBLACION_SALIDA"] = string.Empty;
            _SERVICIO["POBLACION_LLEGADA"] = string.Empty;
            // Departure and arrival are only filled with two or more stops. With three stops,
            // index 0 gives the departure and index 2 the arrival. With one stop, all four fields
            // stay empty.
            if (_SR_Paradas.Count >= 2) {
                _SERVICIO["LUGAR_SALIDA"] = _SR_Paradas[0].LUGAR_PARADA;
                _SERVICIO["POBLACION_SALIDA"] = _SR_Paradas[0].POBLACION;
                _SERVICIO["LUGAR_LLEGADA"] = _SR_Paradas[_SR_Paradas.Count - 1].LUGAR_PARADA;
                _SERVICIO["POBLACION_LLEGADA"] = _SR_Paradas[_SR_Paradas.Count - 1].POBLACION;
            }
            // This comparison is between object references, so a flag is false only while the
            // field still holds the string.Empty instance assigned above.
            _SERVICIO["@LUGAR_SALIDA"] = (_SERVICIO["LUGAR_SALIDA"] == (object)string.Empty) ? false : true;
            _SERVICIO["@LUGAR_LLEGADA"] = (_SERVICIO["LUGAR_LLEGADA"] == (object)string.Empty) ? false : true;
            _SERVICIO["@POBLACION_SALIDA"] = (_SERVICIO["POBLACION_SALIDA"] == (object)string.Empty) ? false : true;
            _SERVICIO["@POBLACION_LLEGADA"] = (_SERVICIO["POBLACION_LLEGADA"] == (object)string.Empty) ? false : true;

            _SERVICIO["ITINERARIO"] = string.Empty;


            // Start and end dates are passed to the template as separate integer day, month and
            // year values.
            _SERVICIO["DIA_INI"] = SR.FECHA_INICIO.Day;
            _SERVICIO["MES_INI"] = SR.FECHA_INICIO.Month;
            _SERVICIO["ANO_INI"] = SR.FECHA_INICIO.Year;
            _SERVICIO["DIA_FIN"] = SR.FECHA_FIN.Day;
            _SERVICIO["MES_FIN"] = SR.FECHA_FIN.Month;
            _SERVICIO["ANO_FIN"] = SR.FECHA_FIN.Year;

            // VEHICULO
            _SERVICIO["MATRICULA"] = V.MATRICULA;
            _SERVICIO["MARCA"] = V.MARCA;
            _SERVICIO["MODELO"] = V.MODELO;
            _SERVICIO["COD_VEHICULO"] = V.COD_VEHICULO;
            _SERVICIO["NUM_TARJETA"] = V.NUM_TARJETA;
            _SERVICIO["TIPO_VEHICULO"] = VT.DESCRIPCION;

            // CONDUCTOR 1
            _SERVICIO["CONDUCTOR_1_NOMBRE"] = C.NOMBRE;
            _SERVICIO["CONDUCTOR_1_NIF"] = C.NIF;
            _SERVICIO["CONDUCTOR_1_CLASE_PERMISO"] = C.CLASE_PERMISO;
            _SERVICIO["CONDUCTOR_1_NUM_LICENCIA"] = C.NUM_LICENCIA;
            // Only the licence expiry goes through Utilidades.FechaHoraToStringUI; the other
            // driver fields are copied as stored.
            _SERVICIO["CONDUCTOR_1_CADUCIDAD_PERMISO"] = Utilidades.FechaHoraToStringUI(C.FECHA_CADUCIDAD_PERMISO);

            // CONDUCTOR 2
            _SERVICIO["CONDUCTOR_2_NOMBRE"] = string.Empty;
            _SERVICIO["CONDUCTOR_2_NIF"] = string.Empty;
            _SERVICIO["CONDUCTOR_2_CADUCIDAD_PERMISO"] = string.Empty;

            // EMPRESA
            _SERVICIO["EMPRESA_DIRECCION"] = E.DOMICILIO;
            _SERVICIO["EMPRESA_TELEFONO_1"] = E.TELEFONO_1;
            _SERVICIO["EMPRESA_TELEFONO_2"] = E.TELEFONO_2;
            _SERVICIO["EMPRESA_FAX"] = E.FAX;
            _SERVICIO["EMPRESA_POBLACION"] = E.POBLACION;
            // An extra country lookup turns the company's country code into its name.
            _SERVICIO["EMPRESA_PAIS"] = new ConsultaPais().CargarFicha(E.COD_PAIS).NOMBRE;
            _SERVICIO["EMPRESA_EMAIL"] = E.EMAIL;

            // CLIENTE
            _SERVICIO["CLIENTE_TELEFONO"] = Cli.TELEFONO_1;
            _SERVICIO["CLIENTE_DIRECCION"] = Cli.DOMICILIO;

            _SERVICIOS.Add(_SERVICIO);

            // The template reads the list of service dictionaries under the _SERVICIOS key.
            plantilla_data["_SERVICIOS"] = _SERVICIOS;

            #endregion



            #region CSS

            // HTTP_ROOT gives the template the base path of the template folder.
            plantilla_data["HTTP_ROOT"] = basePathTemplates;
            // The shared stylesheet is read as text and embedded in the data, not linked.
            string estilos_css = CargarFicheroPlantilla("estilos-comunes-reports.css");

            CompanyConfig CC = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // The font size comes from the configuration record of Globals.ID_COMPANY, not from
            // the active company record.
            plantilla_data["TAMANO_FUENTE"] = CC.TAMANO_FUENTE_PARTES;

            // The {{BGCOLOR}} placeholder in the stylesheet is replaced here with the instance's
            // bgcolor before the CSS is handed to the template.
            plantilla_data["ESTILOS-COMUNES-REPORTS"] = estilos_css.Replace("{{BGCOLOR}}", this.bgcolor);

            #endregion



            #region VOLCAR TEMPLATE

            // The template is merged using the application's default language, not a
            // client-specific one.
            string plantilla_nombre = "partes-trabajo-colombia.html";
            string plantilla = CargarFicheroPlantilla(plantilla_nombre);
            HtmlTemplates HT = new HtmlTemplates();
            string htmlListadoParteXMensajeria = HT.volcar_template(plantilla, Globals.AppIdiomaDefecto, plantilla_data);

            // preparamos la plantilla para su exportacion a HTML
            string filepath = Globals.TEMP_PATH_IMPRESIONES;
            // The file-name suffix is the current time as text in the current culture, with ':',
            // '/' and spaces removed. Any other separator the culture uses stays in the name, and
            // the suffix only changes once per second.
            string strDateSuffix = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            // The print-wrapper blocks, marked by comment pairs, are cut out of the merged HTML
            // before it is saved.
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            filepath += "INC-" + strDateSuffix + ".html";
            // The merged HTML is written in one call. The path returned below is the file written
            // here.
            StreamWriter sw = new StreamWriter(filepath);
            sw.WriteLine(htmlListadoParteXMensajeria);
            sw.Close();
            #endregion

            // La impresión del informe se realiza en otro thread, por tanto, cuando terminamos la generación de
            // los datos debemos asegurarnos de cerrar el Waiting
            Utilidades.CerrarWaitingForm();

            // The caller gets the full path of the generated HTML file.
            return filepath;
        }

        /// <summary>
        /// Produces the sheet for one incident of the discretionary service identified by
        /// COD_SERV_DISCRE and SERIE_FACT. It combines the incident record with the service's
        /// client, first driver and vehicle, and returns the path of the saved HTML file.
        /// </summary>
        public string IncidenciaDiscrecional(int COD_SERV_DISCRE, string SERIE_FACT, int ID_INCIDENCIA)
        {
            Dictionary<string, object> plantilla_data = new Dictionary<string, object>();

            #region EMPRESA

            // DATOS DE LA EMPRESA ACTIVA
            Empresa _empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            // Header values: the company's registration text and name, the logged-in user, and the
            // print time as default DateTime text.
            plantilla_data["LITERAL_REG"] = _empresa.LITERAL_REG;
            plantilla_data["EMPRESA"] = _empresa.NOMBRE;
            plantilla_data["USUARIO"] = Globals.LoggedUserName;
            plantilla_data["FECHA_HORA_IMPRESION"] = Convert.ToString(DateTime.Now);

            #endregion


            #region OBTENER LA INFORMACION DE LA INCIDENCIA ACTUAL


            // The incident record is looked up by service code, invoice series and incident id
            // together.
            ServicioDiscrecionalIncidencia _Incidencia = new ConsultaServicioDiscrecionalIncidencia().CargarFicha(COD_SERV_DISCRE, SERIE_FACT, ID_INCIDENCIA);
            // The incident-type description is only looked up when a type code is present;
            // otherwise TIPO_INCIDENCIA is not added to the data at all.
            if (_Incidencia.COD_INCIDENCIA_TIPO != string.Empty) plantilla_data["TIPO_INCIDENCIA"] = new ConsultaIncidenciaTipo().CargarFicha(_Incidencia.COD_INCIDENCIA_TIPO).DESCRIPCION;
            plantilla_data["FECHA"] = Utilidades.FechaHoraToStringUI(_Incidencia.FECHA);
            // COD_SERVICIO is only added when the incident carries a positive service code.
            if (_Incidencia.COD_SERV_DISCRE > 0) plantilla_data["COD_SERVICIO"] = Convert.ToString(_Incidencia.COD_SERV_DISCRE);
            // These two flags are mutually exclusive. Any state other than "S" or "P", including
            // empty, leaves both false.
            plantilla_data["@ESTADO_S"] = (_Incidencia.ESTADO == "S");
            plantilla_data["@ESTADO_P"] = (_Incidencia.ESTADO == "P");
            // Description, notes and actions pass through Utilidades.ReemplazarNewLinesPorBR
            // before being placed in the HTML.
            plantilla_data["INCIDENCIA"] = Utilidades.ReemplazarNewLinesPorBR(_Incidencia.DESCRIPCION);
            plantilla_data["OBSERVACIONES"] = Utilidades.ReemplazarNewLinesPorBR(_Incidencia.NOTAS);
            plantilla_data["ACCIONES_REALIADAS"] = Utilidades.ReemplazarNewLinesPorBR(_Incidencia.ACCIONES);

            #endregion


            #region OBTENER LA INFORMACION DEL SERVICIO


            plantilla_data["BGCOLOR"] = this.bgcolor;

            // cliente del servicio
            ServicioDiscrecional SD = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, SERIE_FACT);
            Cliente _Cliente = new ConsultaCliente().CargarFicha(SD.COD_CLIENTE);
            plantilla_data["CLIENTE"] = _Cliente.NOMBRE;
            plantilla_data["COD_CLIENTE"] = _Cliente.COD_CLIENTE;

            // conductor 1
            if (SD.COD_CONDUCTOR_1 > 0)
            {
                Conductor _Conductor = new ConsultaConductor().CargarFicha(SD.COD_CONDUCTOR_1);
                plantilla_data["CONDUCTOR"] = _Conductor.NOMBRE;
                plantilla_data["COD_CONDUCTOR"] = _Conductor.COD_CONDUCTOR;
            }

            // vehiculo
            if (SD.COD_VEHICULO > 0)
            {
                Vehiculo _Vehiculo = new ConsultaVehiculo().CargarFicha(SD.COD_VEHICULO);
                plantilla_data["MATRICULA"] = _Vehiculo.MATRICULA;
                plantilla_data["COD_VEHICULO"] = _Vehiculo.COD_VEHICULO;
            }

            #endregion


            #region CSS


            string plantilla_nombre = "incidencia-discrecional.html";
            string plantilla = CargarFicheroPlantilla(plantilla_nombre);

            string estilos_css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // Besides this substituted stylesheet, the raw colour is also passed separately as
            // BGCOLOR above.
            plantilla_data["ESTILOS-COMUNES-REPORTS"] = estilos_css.Replace("{{BGCOLOR}}", this.bgcolor);


            #endregion


            #region VOLCAR TEMPLATE


            HtmlTemplates HT = new HtmlTemplates();
            string htmlListadoParteXMensajeria = HT.volcar_template(plantilla, Globals.AppIdiomaDefecto, plantilla_data);

            // preparamos la plantilla para su exportacion a HTML
            string filepath = Globals.TEMP_PATH_IMPRESIONES;
            string strDateSuffix = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // Uses the same INC- prefix and timestamp format as the other incident sheets and the
            // route work order.
            filepath += "INC-" + strDateSuffix + ".html";
            StreamWriter sw = new StreamWriter(filepath);
            sw.WriteLine(htmlListadoParteXMensajeria);
            sw.Close();


            #endregion

            // La impresión del informe se realiza en otro thread, por tanto, cuando terminamos la generación de
            // los datos debemos asegurarnos de cerrar el Waiting
            Utilidades.CerrarWaitingForm();

            return filepath;
        }

        /// <summary>
        /// Produces the incident sheet for an incident of the service identified by
        /// COD_SERV_REITERACION. The steps match IncidenciaDiscrecional, except for how the client
        /// is reached.
        /// </summary>
        public string IncidenciaReiteracion(int COD_SERV_REITERACION, int ID_INCIDENCIA) {
            Dictionary<string, object> plantilla_data = new Dictionary<string, object>();

            #region EMPRESA

            // DATOS DE LA EMPRESA ACTIVA
            Empresa _empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            plantilla_data["LITERAL_REG"] = _empresa.LITERAL_REG;
            plantilla_data["EMPRESA"] = _empresa.NOMBRE;
            plantilla_data["USUARIO"] = Globals.LoggedUserName;
            plantilla_data["FECHA_HORA_IMPRESION"] = Convert.ToString(DateTime.Now);

            #endregion


            #region OBTENER LA INFORMACION DE LA INCIDENCIA ACTUAL


            // Here the incident is looked up by the service code and incident id only.
            ServicioReiteracionIncidencia _Incidencia = new ConsultaServicioReiteracionIncidencia().CargarFicha(COD_SERV_REITERACION, ID_INCIDENCIA);
            if (_Incidencia.COD_INCIDENCIA_TIPO != string.Empty) plantilla_data["TIPO_INCIDENCIA"] = new ConsultaIncidenciaTipo().CargarFicha(_Incidencia.COD_INCIDENCIA_TIPO).DESCRIPCION;
            plantilla_data["FECHA"] = Utilidades.FechaHoraToStringUI(_Incidencia.FECHA);
            if (_Incidencia.COD_SERV_REITERACION > 0) plantilla_data["COD_SERVICIO"] = Convert.ToString(_Incidencia.COD_SERV_REITERACION);
            plantilla_data["@ESTADO_S"] = (_Incidencia.ESTADO == "S");
            plantilla_data["@ESTADO_P"] = (_Incidencia.ESTADO == "P");
            plantilla_data["INCIDENCIA"] = Utilidades.ReemplazarNewLinesPorBR(_Incidencia.DESCRIPCION);
            plantilla_data["OBSERVACIONES"] = Utilidades.ReemplazarNewLinesPorBR(_Incidencia.NOTAS);
            plantilla_data["ACCIONES_REALIADAS"] = Utilidades.ReemplazarNewLinesPorBR(_Incidencia.ACCIONES);

            #endregion


            #region OBTENER LA INFORMACION DEL SERVICIO


            plantilla_data["BGCOLOR"] = this.bgcolor;

            // cliente del servicio
            ServReiteracion SD = new ConsultaServReiteracion().CargarFicha(COD_SERV_REITERACION);
            ServicioRuta SR = new ConsultaServicioRuta().CargarFicha(SD.COD_SERV_RUTA);
            Cliente _Cliente = new ConsultaCliente().CargarFicha(SR.COD_CLIENTE);
            plantilla_data["CLIENTE"] = _Cliente.NOMBRE;
            plantilla_data["COD_CLIENTE"] = _Cliente.COD_CLIENTE;

            // conductor 1
            if (SD.COD_CONDUCTOR > 0)
            {
                Conductor _Conductor = new ConsultaConductor().CargarFicha(SD.COD_CONDUCTOR);
                plantilla_data["CONDUCTOR"] = _Conductor.NOMBRE;
                plantilla_data["COD_CONDUCTOR"] = _Conductor.COD_CONDUCTOR;
            }

            // vehiculo
            if (SD.COD_VEHICULO > 0)
            {
                Vehiculo _Vehiculo = new ConsultaVehiculo().CargarFicha(SD.COD_VEHICULO);
                plantilla_data["MATRICULA"] = _Vehiculo.MATRICULA;
                plantilla_data["COD_VEHICULO"] = _Vehiculo.COD_VEHICULO;
            }

            #endregion


            #region CSS


            string plantilla_nombre = "incidencia-reiteracion.html";
            string plantilla = CargarFicheroPlantilla(plantilla_nombre);

            string estilos_css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            plantilla_data["ESTILOS-COMUNES-REPORTS"] = estilos_css.Replace("{{BGCOLOR}}", this.bgcolor);


            #endregion


            #region VOLCAR TEMPLATE


            HtmlTemplates HT = new HtmlTemplates();
            string htmlListadoParteXMensajeria = HT.volcar_template(plantilla, Globals.AppIdiomaDefecto, plantilla_data);

            // preparamos la plantilla para su exportacion a HTML
            string filepath = Globals.TEMP_PATH_IMPRESIONES;
            string strDateSuffix = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            filepath += "INC-" + strDateSuffix + ".html";
            StreamWriter sw = new StreamWriter(filepath);
            sw.WriteLine(htmlListadoParteXMensajeria);
            sw.Close();


            #endregion

            // La impresión del informe se realiza en otro thread, por tanto, cuando terminamos la generación de
            // los datos debemos asegurarnos de cerrar el Waiting
            Utilidades.CerrarWaitingForm();

            return filepath;
        }

        /// <summary>
        /// Produces the sheet for a standalone incident that has no service. Only company data and
        /// the incident itself are filled in before the incidencia.html template is merged and
        /// saved.
        /// </summary>
        public string Incidencia(int ID_INCIDENCIA) {
            Dictionary<string, object> plantilla_data = new Dictionary<string, object>();

            #region EMPRESA

            // DATOS DE LA EMPRESA ACTIVA
            Empresa _empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            plantilla_data["LITERAL_REG"] = _empresa.LITERAL_REG;
            plantilla_data["EMPRESA"] = _empresa.NOMBRE;
            plantilla_data["USUARIO"] = Globals.LoggedUserName;
            plantilla_data["FECHA_HORA_IMPRESION"] = Convert.ToString(DateTime.Now);

            #endregion


            #region OBTENER LA INFORMACION DE LA INCIDENCIA ACTUAL


            // The full type name is used because the method's own name, Incidencia, would
            // otherwise hide the Capa_Negocio type.
            Capa_Negocio.Incidencia _Incidencia = new ConsultaIncidencia().CargarFicha(ID_INCIDENCIA);
            // This incident keeps its type code in TIPO. The description is looked up only when
            // that code is not empty.
            if (_Incidencia.TIPO != string.Empty) plantilla_data["TIPO_INCIDENCIA"] = new ConsultaIncidenciaTipo().CargarFicha(_Incidencia.TIPO).DESCRIPCION;
            plantilla_data["FECHA"] = Utilidades.FechaHoraToStringUI(_Incidencia.FECHA);
            // COD_SERVICIO is always set, to an empty string, because a standalone incident has no
            // service.
            plantilla_data["COD_SERVICIO"] = string.Empty;
            plantilla_data["@ESTADO_S"] = (_Incidencia.ESTADO == "S");
            plantilla_data["@ESTADO_P"] = (_Incidencia.ESTADO == "P");
            plantilla_data["INCIDENCIA"] = Utilidades.ReemplazarNewLinesPorBR(_Incidencia.DESCRIPCION);
            plantilla_data["OBSERVACIONES"] = Utilidades.ReemplazarNewLinesPorBR(_Incidencia.NOTAS);
            plantilla_data["ACCIONES_REALIADAS"] = Utilidades.ReemplazarNewLinesPorBR(_Incidencia.ACCIONES);

            #endregion


            #region OBTENER LA INFORMACION DEL SERVICIO

            // With no service to describe, only the background colour is added in this section.
            plantilla_data["BGCOLOR"] = this.bgcolor;

            #endregion


            #region CSS


            string plantilla_nombre = "incidencia.html";
            string plantilla = CargarFicheroPlantilla(plantilla_nombre);

            string estilos_css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            plantilla_data["ESTILOS-COMUNES-REPORTS"] = estilos_css.Replace("{{BGCOLOR}}", this.bgcolor);


            #endregion


            #region VOLCAR TEMPLATE


            HtmlTemplates HT = new HtmlTemplates();
            string htmlListadoParteXMensajeria = HT.volcar_template(plantilla, Globals.AppIdiomaDefecto, plantilla_data);

            // preparamos la plantilla para su exportacion a HTML
            string filepath = Globals.TEMP_PATH_IMPRESIONES;
            string strDateSuffix = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            filepath += "INC-" + strDateSuffix + ".html";
            StreamWriter sw = new StreamWriter(filepath);
            sw.WriteLine(htmlListadoParteXMensajeria);
            sw.Close();


            #endregion

            // La impresión del informe se realiza en otro thread, por tanto, cuando terminamos la generación de
            // los datos debemos asegurarnos de cerrar el Waiting
            Utilidades.CerrarWaitingForm();

            return filepath;
        }

        /// <summary>
        /// Produces a poster showing TEXTO and TEXTO_PIE with the company's second logo. It writes
        /// the merged cartel.html to a CARTEL- file and returns that path.
        /// </summary>
        public string Cartel(string TEXTO, string TEXTO_PIE)
        {
            Dictionary<string, object> plantilla_data = new Dictionary<string, object>();
            ImageConverter IMGConverter = new ImageConverter();

            string imagenTempFilepath;

            #region EMPRESA

            Empresa E = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            // The configuration record is loaded for its flag that controls the driver reference
            // on the poster.
            CompanyConfig CC = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // The second logo is loaded on demand and saved under its own fixed file name, so it
            // does not overwrite the first logo's temp file.
            E.Cargar_Imagen("LOGOTIPO_2");

            if (E.LOGOTIPO_2 != null)
            {
                imagenTempFilepath = Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo2.jpg";
                Image imagenTemp = (Image)IMGConverter.ConvertFrom(E.LOGOTIPO_2);
                imagenTemp.Save(imagenTempFilepath);
            }
            else
                imagenTempFilepath = string.Empty;

            // Almacenamos la imagen para que la pueda recuperar la plantilla

            #endregion

            plantilla_data["LOGO"] = imagenTempFilepath;
            plantilla_data["TEXTO"] = TEXTO;
            plantilla_data["TEXTO_PIE"] = TEXTO_PIE;
            // The configuration value is passed under an '@' key with the other boolean flags.
            plantilla_data["@MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL"] = CC.MOSTRAR_REFERENCIA_CONDUCTOR_EN_CARTEL;

            string plantilla_nombre = "cartel.html";
            string plantilla = CargarFicheroPlantilla(plantilla_nombre);

            string estilos_css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            plantilla_data["ESTILOS-COMUNES-REPORTS"] = estilos_css.Replace("{{BGCOLOR}}", this.bgcolor);

            #region VOLCAR TEMPLATE

            HtmlTemplates HT = new HtmlTemplates();
            string htmlListadoParteXMensajeria = HT.volcar_template(plantilla, Globals.AppIdiomaDefecto, plantilla_data);

            // preparamos la plantilla para su exportacion a HTML
            string filepath = Globals.TEMP_PATH_IMPRESIONES;
            string strDateSuffix = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HT.eliminarSnipet(ref htmlListadoParteXMensajeria, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            filepath += "CARTEL-" + strDateSuffix + ".html";
            StreamWriter sw = new StreamWriter(filepath);
            sw.WriteLine(htmlListadoParteXMensajeria);
            sw.Close();

            #endregion

            // La impresión del informe se realiza en otro thread, por tanto, cuando terminamos la generación de
            // los datos debemos asegurarnos de cerrar el Waiting
            Utilidades.CerrarWaitingForm();

            return filepath;
        }

        /// <summary>
        /// Builds the HTML body of an email carrying a link for the discretionary service
        /// COD_SERV_DISCRE/SERIE_FACT. It returns the merged text rather than a file path.
        /// </summary>
        public string EmailVolcanoFinder(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            #region CONFIGURACIÓN

            ServicioDiscrecional SD;
            string url;

            SD = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, SERIE_FACT);
            // The link pattern comes from the dynamic variable url_locdiscres_v2. Its {COMPANY},
            // {COD_SERV_DISCRE}, {FECHA_SALIDA} and {COD_CLIENTE} placeholders are replaced in
            // turn; the date is formatted with Utilidades.FechaToDB.
            url = Utilidades.GetDynVar("url_locdiscres_v2").Replace("{COMPANY}", Globals.Empresa_Alias)
                                                      .Replace("{COD_SERV_DISCRE}", Convert.ToString(SD.COD_SERV_DISCRE))
                                                      .Replace("{FECHA_SALIDA}", Utilidades.FechaToDB(SD.FECHA_SALIDA))
                                                      .Replace("{COD_CLIENTE}", Convert.ToString(SD.COD_CLIENTE));

            #endregion


            Dictionary<string, object> plantilla_data = new Dictionary<string, object>();

            Empresa Empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            Cliente CliAct = new ConsultaCliente().CargarFicha(SD.COD_CLIENTE);
            CompanyConfig CC = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            string idioma;

            // FIJAR EL IDIOMA DE COMUNICACION AL DEL CLIENTE TITULAR
            idioma = CliAct.COD_IDIOMA_COMUNICACION;

            // DATOS DE LA EMPRESA
           
            plantilla_data["URL"] = url;

            plantilla_data["EMP_NOMBRE"] = Empresa.NOMBRE;
            plantilla_data["COD_CLIENTE"] = CliAct.COD_CLIENTE;
            plantilla_data["FECHA_SALIDA"] = Utilidades.FechaToString(SD.FECHA_SALIDA);
            plantilla_data["HORA_SALIDA"] = Utilidades.HoraToString(SD.HORA_SALIDA);
            plantilla_data["DESCRIPCION"] = SD.DESCRIPCION;

            plantilla_data["COMPANY"] = Globals.Empresa_Alias;
            // TIME is the current time as text, with spaces, '/' and ':' all turned into '-'.
            plantilla_data["TIME"] = DateTime.Now.ToString().Replace(' ', '-').Replace('/', '-').Replace(':', '-');
            plantilla_data["COD_SERVICIO"] = COD_SERV_DISCRE;
            plantilla_data["SERIE"] = SERIE_FACT;

            // The configured MIN_ANTERIOR_DISCRE value from the company configuration is handed to
            // the template unchanged.
            plantilla_data["MIN_ANTERIOR_DISCRE"] = CC.MIN_ANTERIOR_DISCRE;

            #region LEGAL

            string strLPOD = string.Empty;
            // Each known language code picks its own legal literal; for example es-GL selects
            // LITERAL_LOPD_GA. An unknown code leaves the text empty.
            if (idioma == "es-ES") strLPOD = Empresa.LITERAL_LOPD;
            else if (idioma == "es-CA") strLPOD = Empresa.LITERAL_LOPD_CA;
            else if (idioma == "es-GL") strLPOD = Empresa.LITERAL_LOPD_GA;
            else if (idioma == "eu-ES") strLPOD = Empresa.LITERAL_LOPD_EU;
            else if (idioma == "en-GB") strLPOD = Empresa.LITERAL_LOPD_EN;
            else if (idioma == "fr-FR") strLPOD = Empresa.LITERAL_LOPD_FR;
            else if (idioma == "pt-PT") strLPOD = Empresa.LITERAL_LOPD_PR;
            plantilla_data["LITERAL_LOPD"] = strLPOD;
            // The flag is true only when some legal text was found, so an unknown language or an
            // empty literal sets it to false.
            plantilla_data["@LITERAL_LOPD"] = (strLPOD != string.Empty);

            #endregion

            plantilla_data["EMP_WEB"] = Empresa.WEB.Replace("http://", "");
            plantilla_data["@EMP_WEB"] = (Empresa.WEB != string.Empty);

            #region IDIOMAS

            // At most one of these language flags is true; any other language code leaves all
            // seven false.
            plantilla_data["@es-ES"] = (idioma == "es-ES");
            plantilla_data["@es-CA"] = (idioma == "es-CA");
            plantilla_data["@es-GL"] = (idioma == "es-GL");
            plantilla_data["@eu-ES"] = (idioma == "eu-ES");
            plantilla_data["@en-GB"] = (idioma == "en-GB");
            plantilla_data["@fr-FR"] = (idioma == "fr-FR");
            plantilla_data["@pt-PT"] = (idioma == "pt-PT");

            #endregion


            #region VOLCAR TEMPLATE

            string plantilla_nombre = "email-envio-enlace-volcano-finder.html";
            string plantilla = CargarFicheroPlantilla(plantilla_nombre);
            string email_promo;

            HtmlTemplates HT = new HtmlTemplates();
            // Unlike the report methods, the client's language is passed here, and the
            // print-wrapper snippets are not removed.
            email_promo = HT.volcar_template(plantilla, idioma, plantilla_data);
            // The merged text goes through utf8_decode before being returned; no file is written.
            email_promo = utf8_decode(email_promo);

            #endregion

            // La impresión del informe se realiza en otro thread, por tanto, cuando terminamos la generación de
            // los datos debemos asegurarnos de cerrar el Waiting
            Utilidades.CerrarWaitingForm();

            return email_promo;
        }

        /// <summary>
        /// Produces the user-survey poster. Texts come from the survey poster configuration. Images
        /// come from stored pictures or bundled defaults, and the QR comes from the QR argument or
        /// a default file. The merged HTML is saved and its path returned.
        /// </summary>
        public string EncuestaUsuarioCartel(Image QR)
        {
            Dictionary<string, object> plantilla_data = new Dictionary<string, object>();

            #region CSS

            string plantilla_nombre = "encuesta-usuario-cartel.html";
            string plantilla = CargarFicheroPlantilla(plantilla_nombre);

            string estilos_css = CargarFicheroPlantilla("estilos-comunes-reports.css");
            plantilla_data["ESTILOS-COMUNES-REPORTS"] = estilos_css.Replace("{{BGCOLOR}}", this.bgcolor);

            #endregion

            #region CONFIGURACION CARTEL

            // CargarFicha takes no key, so the one stored poster configuration is read.
            EncuestaUsuarioCartel conf = new ConsultaEncuestaUsuarioCartel().CargarFicha();
            plantilla_data["TXT_TITLE"] = conf.TITULO;
            plantilla_data["TXT_DESCRIPCION"] = Utilidades.ReemplazarNewLinesPorBR(conf.DESCRIPCION);
            plantilla_data["TXT_QR"] = conf.TEXTO_QR;

            string img_cabecera;
            // When the header image is null after CargarFicha, the bundled default under img in
            // the template path is used. Otherwise Cargar_Imagen loads it and it is saved to a
            // fixed temp file.
            if (conf.IMG_CABECERA == null)
                img_cabecera = this.basePathTemplates + "img\\encuesta_usuario_cartel_img_cabecera.jpg";
            else
            {
                conf.Cargar_Imagen("IMG_CABECERA");
                ImageConverter IMGConverter = new ImageConverter();
                img_cabecera = Globals.TEMP_PATH_IMPRESIONES + "encuesta-usuario-cartel-cabecera.jpg";
                Image imagenTemp = (Image)IMGConverter.ConvertFrom(conf.IMG_CABECERA);
                imagenTemp.Save(img_cabecera);
            }
            plantilla_data["IMG_CABECERA"] = img_cabecera;

            string img_descripcion;
            // Same choice for the description image: a bundled default when null, otherwise the
            // stored image written to its own temp file.
            if (conf.IMG_DESCRIPCION == null)
                img_descripcion = basePathTemplates + "img\\encuesta_usuario_cartel_img_descripcion.jpg";
            else
            {
                conf.Cargar_Imagen("IMG_DESCRIPCION");
                ImageConverter IMGConverter = new ImageConverter();
                img_descripcion = Globals.TEMP_PATH_IMPRESIONES + "encuesta-usuario-cartel-descripcion.jpg";
                Image imagenTemp = (Image)IMGConverter.ConvertFrom(conf.IMG_DESCRIPCION);
                imagenTemp.Save(img_descripcion);
            }
            plantilla_data["IMG_DESCRIPCION"] = img_descripcion;


            string filepathLogo; // Es el logo que se usa para la plantilla

            // Without a logo in the poster configuration, the company's LOGOTIPO is used; if that
            // is missing too, the logo path is empty.
            if (conf.LOGO_EMPRESA == null)
            {
                Empresa E = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
                E.Cargar_Imagen("LOGOTIPO");

                ImageConverter IMGConverter = new ImageConverter();
                if (E.LOGOTIPO != null)
                {
                    filepathLogo = Globals.TEMP_PATH_IMPRESIONES + "encuesta-usuario-cartel-logo.jpg";
                    Image imagenTemp = (Image)IMGConverter.ConvertFrom(E.LOGOTIPO);
                    imagenTemp.Save(filepathLogo);
                }
                else
                    filepathLogo = string.Empty;
                // LOGOTIPO is only added on this fallback path. IMG_LOGO, set after both branches,
                // always carries the chosen path.
                plantilla_data["LOGOTIPO"] = filepathLogo;

            }
            else
            {
                conf.Cargar_Imagen("LOGO_EMPRESA");
                ImageConverter IMGConverter = new ImageConverter();

                // Both branches write to the same logo file name, so whichever source is used
                // replaces the previous file.
                filepathLogo = Globals.TEMP_PATH_IMPRESIONES + "encuesta-usuario-cartel-logo.jpg";
                Image imagenTemp = (Image)IMGConverter.ConvertFrom(conf.LOGO_EMPRESA);
                imagenTemp.Save(filepathLogo);

            }
            plantilla_data["IMG_LOGO"] = filepathLogo;

            // QR
            if (QR == null)
            {
                plantilla_data["@IMG_QR_DEFAULT"] = true;
                plantilla_data["@IMG_QR_PERSONALIZADO"] = false;
                // With no QR argument, the default QR image path is placed under HTTP_ROOT, and
                // IMG_QR is not set.
                plantilla_data["HTTP_ROOT"] = this.basePathTemplates + "img\\encuesta_usuario_cartel_qr.png";
            }
            else
            {
                plantilla_data["@IMG_QR_DEFAULT"] = false;
                plantilla_data["@IMG_QR_PERSONALIZADO"] = true;

                string qrFilepath = Globals.TEMP_PATH_IMPRESIONES + "encuesta-usuario-cartel-qr.png";
                // A supplied QR is saved explicitly in PNG format, matching the .png file name.
                QR.Save(qrFilepath, ImageFormat.Png);
                plantilla_data["IMG_QR"] = qrFilepath;
            }

            #endregion

            #region VOLCAR TEMPLATE

            HtmlTemplates HT = new HtmlTemplates();
            string html = HT.volcar_template(plantilla, Globals.AppIdiomaDefecto, plantilla_data);

            // preparamos la plantilla para su exportacion a HTML
            string filepath = Globals.TEMP_PATH_IMPRESIONES;
            string strDateSuffix = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            HT.eliminarSnipet(ref html, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            HT.eliminarSnipet(ref html, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            // Generated files carry the ENCUESTA-USUARIO-CARTEL- prefix plus the culture-dependent
            // timestamp suffix.
            filepath += "ENCUESTA-USUARIO-CARTEL-" + strDateSuffix + ".html";
            StreamWriter sw = new StreamWriter(filepath);
            sw.WriteLine(html);
            sw.Close();


            #endregion

            // La impresión del informe se realiza en otro thread, por tanto, cuando terminamos la generación de
            // los datos debemos asegurarnos de cerrar el Waiting
            Utilidades.CerrarWaitingForm();

            return filepath;
        }

        #endregion


    }
}
