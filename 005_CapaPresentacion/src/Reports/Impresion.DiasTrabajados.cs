/*
 * Builds printable HTML reports (a claim resolution, an end-of-service route report, a refuelling
 * purchase order, an allowance ticket and two monthly worked-days grids) and returns the path of
 * the written file. Each public method follows the same path: load the company record and, where
 * used, save its logo to disk; collect template values into a string-keyed dictionary; render a
 * template loaded through CargarFicheroPlantilla with HtmlTemplates.volcar_template; strip the two
 * print-wrapper snippets; and write the result to a timestamped file under
 * Globals.TEMP_PATH_IMPRESIONES. In every dictionary built here, keys starting with "@" hold
 * booleans and keys starting with "_" hold lists of dictionaries, one per repeated row. The
 * class-level bgcolor and basePathTemplates values are shared by all methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Renders the resolution of the claim CodReclamacion, with the active company's header
        /// data, and returns the path of the written HTML file.
        /// </summary>
        public string ImpresionReclamacion(int CodReclamacion)
        {
            // Cargar_Imagen("LOGOTIPO") has to run before LOGOTIPO is read below, because the null
            // check that follows depends on what it loads.
            Capa_Negocio.Empresa empresaActiva = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);
            empresaActiva.Cargar_Imagen("LOGOTIPO");

            var logoRutaArchivo = "";
            var convertor = new System.Drawing.ImageConverter();
            // With no logo the LOGO variable stays an empty string; with one, the bytes are
            // converted to an Image and saved so the template can point at a file path.
            if (empresaActiva.LOGOTIPO != null)
            {
                // The logo file name is fixed, so every method in this class that has a logo
                // writes the same file and the latest print replaces it.
                logoRutaArchivo = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                Image imgLogo = (Image)convertor.ConvertFrom(empresaActiva.LOGOTIPO);
                imgLogo.Save(logoRutaArchivo);
            }
            else
                logoRutaArchivo = "";

            Capa_Negocio.Reclamacion reclamacion = new Capa_Negocio.ConsultaReclamacion().CargarFicha(CodReclamacion);


            Dictionary<string, object> variables = new Dictionary<string, object>();

            // Exactly one of the @ES, @CA and @EN flags is set to true for "es-ES" (or an empty
            // code), "es-CA" or "en-GB". For any other code, including null (which does not equal
            // string.Empty), none of the three keys is added.
            string lang = reclamacion.COD_IDIOMA_COMUNICACION;
            if (lang == "es-ES" || lang == string.Empty)
            {
                variables["@ES"] = true;
                variables["@CA"] = false;
                variables["@EN"] = false;
            }
            else if (lang == "es-CA")
            {
                variables["@ES"] = false;
                variables["@CA"] = true;
                variables["@EN"] = false;
            }
            else if (lang == "en-GB")
            {
                variables["@ES"] = false;
                variables["@CA"] = false;
                variables["@EN"] = true;
            }

            // Company header values come from the active company record, not from the claim.
            variables["LOGO"] = logoRutaArchivo;
            variables["NOMBRE"] = empresaActiva.NOMBRE;
            variables["DOMICILIO"] = empresaActiva.DOMICILIO;
            variables["COD_POSTAL"] = empresaActiva.COD_POSTAL;
            variables["PROVINCIA"] = empresaActiva.PROVINCIA;
            variables["POBLACION"] = empresaActiva.POBLACION;
            variables["PAIS"] = empresaActiva.COD_PAIS;
            variables["EMAIL"] = empresaActiva.EMAIL;
            variables["TELEFONO_1"] = empresaActiva.TELEFONO_1;
            variables["NIF"] = empresaActiva.NIF;

            variables["LIBRO"] = reclamacion.LIBRO;
            variables["HOJA"] = reclamacion.HOJA;

            // The resolution text and its date are converted to display strings through the shared
            // Utilidades helpers before insertion.
            variables["RESOLUCION"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(reclamacion.RESOLUCION);
            variables["FECHA_RESOLUCION"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(reclamacion.FECHA_RESOLUCION);

            string pathTemplate = CargarFicheroPlantilla("reclamacion-resolucion.html");

            string commonStyles = CargarFicheroPlantilla("estilos-comunes-reports.css");
            // The common stylesheet is injected as a variable after its {{BGCOLOR}} placeholder is
            // replaced with the class's bgcolor, so the style block travels inside the rendered
            // page.
            variables["ESTILOS-COMUNES-REPORTS"] = commonStyles.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tmp = new HtmlTemplates();
            // The template is rendered in Globals.AppIdiomaDefecto, the application default
            // language. That language is separate from the @ES/@CA/@EN flags, which come from the
            // claim's communication language.
            string miplantilla = tmp.volcar_template(pathTemplate, Capa_Negocio.Globals.AppIdiomaDefecto, variables);

            string miPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            // The file-name stamp is DateTime.Now in the current culture's default format with
            // colons, slashes and spaces removed. For example, a time part of "14:07:09" becomes
            // "140709".
            String miFecha = System.DateTime.Now.ToString().Replace(":", "").Replace("/", "").Replace(" ", "");

            // eliminarSnipet receives the rendered text by ref and is called once for the start
            // wrapper's marker pair and once for the end wrapper's.
            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            miPath += "REC-" + miFecha + ".html";
            StreamWriter fileBase64 = new StreamWriter(miPath);
            fileBase64.WriteLine(miplantilla);
            fileBase64.Close();

            // CerrarWaitingForm runs only after the file has been written. An exception earlier in
            // the method skips it.
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            return miPath;
        }

        /// <summary>
        /// Renders an end-of-service report for client CodCliente on Fecha, with one row per
        /// DataRow in Rutas. Each row must have DESCRIPCION and HORA_LLEGADA_CONDUCTOR columns.
        /// </summary>
        public string AppSchoolsInformeFinServicio(DateTime Fecha, int CodCliente, DataRow[] Rutas)
        {
            Capa_Negocio.Empresa empresaActiva = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);
            empresaActiva.Cargar_Imagen("LOGOTIPO");

            var logoRutaArchivo = "";
            var convertor = new System.Drawing.ImageConverter();
            if (empresaActiva.LOGOTIPO != null)
            {
                logoRutaArchivo = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                Image imgLogo = (Image)convertor.ConvertFrom(empresaActiva.LOGOTIPO);
                imgLogo.Save(logoRutaArchivo);
            }
            else
                logoRutaArchivo = "";

            // Only the client's NOMBRE is used, as the CLIENTE variable.
            Capa_Negocio.Cliente cliente = new Capa_Negocio.ConsultaCliente().CargarFicha(CodCliente);

            Dictionary<string, object> variables = new Dictionary<string, object>();

            variables["LOGO"] = logoRutaArchivo;
            variables["NOMBRE"] = empresaActiva.NOMBRE;
            variables["DOMICILIO"] = empresaActiva.DOMICILIO;
            variables["COD_POSTAL"] = empresaActiva.COD_POSTAL;
            variables["PROVINCIA"] = empresaActiva.PROVINCIA;
            variables["PAIS"] = empresaActiva.COD_PAIS;
            variables["EMAIL"] = empresaActiva.EMAIL;
            variables["TELEFONO_1"] = empresaActiva.TELEFONO_1;

            variables["FECHA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(Fecha);
            variables["CLIENTE"] = cliente.NOMBRE;

            List<Dictionary<string, object>> rutasList = new List<Dictionary<string, object>>();
            // Rows are emitted in the order of the Rutas array. An empty array gives an empty
            // _RUTAS list.
            foreach (DataRow r in Rutas)
            {
                Dictionary<string, object> ruta = new Dictionary<string, object>();

                ruta["RUTA_DESCRIPCION"] = r["DESCRIPCION"];
                // A null arrival time prints as "--". Otherwise the value is converted to DateTime
                // and only its time part is formatted through HoraToString.
                if (r["HORA_LLEGADA_CONDUCTOR"] == DBNull.Value)
                {
                    ruta["RUTA_HORA_FIN"] = "--";
                }
                else
                {
                    ruta["RUTA_HORA_FIN"] = Capa_Presentacion.Utiles.Utilidades.HoraToString(Convert.ToDateTime(r["HORA_LLEGADA_CONDUCTOR"]));
                }
                rutasList.Add(ruta);
            }
            variables["_RUTAS"] = rutasList;

            string pathTemplate = CargarFicheroPlantilla("app_schools_informe_fin_servicio.htm");

            string commonStyles = CargarFicheroPlantilla("estilos-comunes-reports.css");
            variables["ESTILOS-COMUNES-REPORTS"] = commonStyles.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tmp = new HtmlTemplates();
            string miplantilla = tmp.volcar_template(pathTemplate, Capa_Negocio.Globals.AppIdiomaDefecto, variables);

            string miPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            String miFecha = System.DateTime.Now.ToString().Replace(":", "").Replace("/", "").Replace(" ", "");

            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            miPath += "REC-" + miFecha + ".html";
            StreamWriter fileBase64 = new StreamWriter(miPath);
            fileBase64.WriteLine(miplantilla);
            fileBase64.Close();

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            return miPath;
        }

        /// <summary>
        /// Renders the refuelling purchase order CodOrdenCompra. The order is loaded first, and its
        /// vehicle and driver codes are then used to load the plate and the driver name.
        /// </summary>
        public string RepostajeOrdenDeCompra(int CodOrdenCompra)
        {
            Capa_Negocio.Empresa empresaActiva = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);
            empresaActiva.Cargar_Imagen("LOGOTIPO");

            var logoRutaArchivo = "";
            var convertor = new System.Drawing.ImageConverter();
            if (empresaActiva.LOGOTIPO != null)
            {
                logoRutaArchivo = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                Image imgLogo = (Image)convertor.ConvertFrom(empresaActiva.LOGOTIPO);
                imgLogo.Save(logoRutaArchivo);
            }
            else
                logoRutaArchivo = "";

            Dictionary<string, object> variables = new Dictionary<string, object>();

            // The order record must be loaded before the vehicle and driver lookups, because those
            // lookups use its COD_VEHICULO and COD_CONDUCTOR.
            Capa_Negocio.VehiculoRepostajeOrdenCompra ordenCompra = new Capa_Negocio.ConsultaVehiculoRepostajeOrdenCompra().CargarFicha(CodOrdenCompra);

            Capa_Negocio.Vehiculo vehiculo = new Capa_Negocio.ConsultaVehiculo().CargarFicha(ordenCompra.COD_VEHICULO);

            Capa_Negocio.Conductor conductor = new Capa_Negocio.ConsultaConductor().CargarFicha(ordenCompra.COD_CONDUCTOR);

            // The issuer shown on the order is the currently logged-in user
            // (Globals.LoggedUserID), not a value stored on the order.
            Capa_Negocio.Usuario usuario = new Capa_Negocio.ConsultaUsuario().CargarFicha(Capa_Negocio.Globals.LoggedUserID);

            // This method puts only LOGO from the company record into the variables. The company's
            // name and address fields are not passed to this template.
            variables["LOGO"] = logoRutaArchivo;

            variables["COD_ORDEN_COMPRA"] = ordenCompra.COD_ORDEN_COMPRA;
            variables["FECHA"] = Capa_Presentacion.Utiles.Utilidades.FechaToString(ordenCompra.FECHA_HORA);
            variables["HORA"] = Capa_Presentacion.Utiles.Utilidades.HoraToString(ordenCompra.FECHA_HORA);
            variables["MATRICULA"] = vehiculo.MATRICULA;
            variables["CONDUCTOR"] = conductor.NOMBRE;
            // @LITROS is true only for a positive quantity, so a zero or negative LITROS sets it
            // to false while LITROS itself is still passed through.
            variables["@LITROS"] = ordenCompra.LITROS > 0;
            variables["LITROS"] = ordenCompra.LITROS;
            variables["KMS"] = ordenCompra.KMS;

            // The load type description is looked up in the fixed-values table under the group
            // "CARGA_ORDEN_COMPRA", keyed by the order's COD_TIPO_CARGA.
            var cargaPrepago = new Capa_Negocio.GALLANEX_ConsultaValoresFijos().CargarFicha("CARGA_ORDEN_COMPRA", ordenCompra.COD_TIPO_CARGA);
            variables["TIPO"] = cargaPrepago.DESCRIPCION;
            variables["NOTAS"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(ordenCompra.NOTAS);
            variables["EMISOR"] = usuario.NOMBRE;

            string pathTemplate = CargarFicheroPlantilla("repostaje-orden-compra.html");

            string commonStyles = CargarFicheroPlantilla("estilos-comunes-reports.css");
            variables["ESTILOS-COMUNES-REPORTS"] = commonStyles.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tmp = new HtmlTemplates();
            string miplantilla = tmp.volcar_template(pathTemplate, Capa_Negocio.Globals.AppIdiomaDefecto, variables);

            string miPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            String miFecha = System.DateTime.Now.ToString().Replace(":", "").Replace("/", "").Replace(" ", "");

            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            miPath += "ORDEN-COMPRA-" + miFecha + ".html";
            StreamWriter fileBase64 = new StreamWriter(miPath);
            fileBase64.WriteLine(miplantilla);
            fileBase64.Close();

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            return miPath;
        }

        /// <summary>
        /// Renders an allowance ticket. Tipo selects which record CodDieta refers to: a plain
        /// allowance ("DIETA"), a discretionary-service allowance ("SERV_DISCRE_DIETA") or a
        /// reiteration-service allowance ("SERV_REITERACION_DIETA").
        /// </summary>
        public string DietaTicket(string Tipo, int CodDieta, int CodEmpresa, int CodServicio, string SerieFact)
        {
            // The logo comes from the company passed in CodEmpresa, not from
            // Globals.Empresa_Activa as in the other methods.
            Capa_Negocio.Empresa empresaActiva = new Capa_Negocio.ConsultaEmpresa().CargarFicha(CodEmpresa);
            empresaActiva.Cargar_Imagen("LOGOTIPO");

            var logoRutaArchivo = "";
            var convertor = new System.Drawing.ImageConverter();
            if (empresaActiva.LOGOTIPO != null)
            {
                logoRutaArchivo = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                Image imgLogo = (Image)convertor.ConvertFrom(empresaActiva.LOGOTIPO);
                imgLogo.Save(logoRutaArchivo);
            }
            else
                logoRutaArchivo = "";

            // These fields start empty so that an unrecognised Tipo still renders a ticket, with
            // blank driver, date, concept, company, quantity, amount and notes.
            string Conductor = string.Empty;
            string Fecha = string.Empty;
            string Concepto = string.Empty;
            string Empresa = string.Empty;
            string Cantidad = string.Empty;
            string Monto = string.Empty;
            string Notas = string.Empty;

            if (Tipo == "DIETA")
            {
                // The plain allowance is loaded by CodDieta alone; CodServicio and SerieFact are
                // not used in this branch.
                Capa_Negocio.Dieta Dieta = new Capa_Negocio.ConsultaDieta().CargarFicha(CodDieta);

                Capa_Negocio.Conductor conductor = new Capa_Negocio.ConsultaConductor().CargarFicha(Dieta.COD_CONDUCTOR);

                Capa_Negocio.DietaConcepto dietaConcepto = new Capa_Negocio.ConsultaDietaConcepto().CargarFicha(Dieta.COD_DIETA_CONCEPTO);

                Conductor = conductor.NOMBRE;
                Fecha = Capa_Presentacion.Utiles.Utilidades.FechaToString(Dieta.FECHA_DIETA);
                Concepto = dietaConcepto.DESCRIPCION;

                // EMPRESA is the company recorded on the allowance itself (Dieta.COD_EMPRESA),
                // which can differ from the CodEmpresa used for the logo.
                Capa_Negocio.Empresa empresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Dieta.COD_EMPRESA);

                Empresa = empresa.NOMBRE;
                Cantidad = Capa_Presentacion.Utiles.Utilidades.ImporteToString(Dieta.CANTIDAD);
                Monto = Capa_Presentacion.Utiles.Utilidades.ImporteToString(Dieta.IMPORTE);
                Notas = Dieta.NOTAS;
            }
            else if (Tipo == "SERV_DISCRE_DIETA")
            {
                // A discretionary-service allowance is identified by service code, invoice series
                // and allowance code together.
                Capa_Negocio.ServicioDiscrecionalDietas dietaSD = new Capa_Negocio.ConsultaServicioDiscrecionalDietas().CargarFicha(CodServicio, SerieFact, CodDieta);

                Capa_Negocio.Conductor conductor = new Capa_Negocio.ConsultaConductor().CargarFicha(dietaSD.COD_CONDUCTOR);

                Capa_Negocio.DietaConcepto dietaConcepto = new Capa_Negocio.ConsultaDietaConcepto().CargarFicha(dietaSD.COD_DIETA_CONCEPTO);

                Conductor = conductor.NOMBRE;
                Fecha = Capa_Presentacion.Utiles.Utilidades.FechaToString(dietaSD.FECHA_DIETA);
                Concepto = dietaConcepto.DESCRIPCION;

                Capa_Negocio.Empresa empresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(dietaSD.COD_EMPRESA);

                Empresa = empresa.NOMBRE;
                // Both CANTIDAD and IMPORTE are formatted with ImporteToString in every branch.
                Cantidad = Capa_Presentacion.Utiles.Utilidades.ImporteToString(dietaSD.CANTIDAD);
                Monto = Capa_Presentacion.Utiles.Utilidades.ImporteToString(dietaSD.IMPORTE);
                Notas = dietaSD.NOTAS;
            }
            else if (Tipo == "SERV_REITERACION_DIETA")
            {
                // A reiteration-service allowance is identified by service code, allowance code
                // and company code; SerieFact is not used here.
                Capa_Negocio.ServReiteracionDieta dietaSR = new Capa_Negocio.ConsultaServReiteracionDieta().CargarFicha(CodServicio, CodDieta, CodEmpresa);

                Capa_Negocio.Conductor conductor = new Capa_Negocio.ConsultaConductor().CargarFicha(dietaSR.COD_CONDUCTOR);

                Capa_Negocio.DietaConcepto dietaConcepto = new Capa_Negocio.ConsultaDietaConcepto().CargarFicha(dietaSR.COD_DIETA_CONCEPTO);

                Conductor = conductor.NOMBRE;
                Fecha = Capa_Presentacion.Utiles.Utilidades.FechaToString(dietaSR.FECHA_DIETA);
                Concepto = dietaConcepto.DESCRIPCION;

                Capa_Negocio.Empresa empresa = new Capa_Negocio.ConsultaEmpresa().CargarFicha(dietaSR.COD_EMPRESA);

                Empresa = empresa.NOMBRE;
                Cantidad = Capa_Presentacion.Utiles.Utilidades.ImporteToString(dietaSR.CANTIDAD);
                Monto = Capa_Presentacion.Utiles.Utilidades.ImporteToString(dietaSR.IMPORTE);
                Notas = dietaSR.NOTAS;
            }

            Dictionary<string, object> variables = new Dictionary<string, object>();

            variables["LOGO"] = logoRutaArchivo;

            // COD_DIETA is the CodDieta parameter as passed in, not a value read from the loaded
            // record.
            variables["COD_DIETA"] = CodDieta;
            variables["FECHA"] = Fecha;
            variables["CONDUCTOR"] = Conductor;
            variables["EMPRESA"] = Empresa;
            variables["CONCEPTO"] = Concepto;
            variables["COMENTARIOS"] = Notas;
            variables["CANTIDAD"] = Cantidad;
            variables["MONTO"] = Monto;

            string pathTemplate = CargarFicheroPlantilla("dieta-ticket.htm");

            string commonStyles = CargarFicheroPlantilla("estilos-comunes-reports.css");
            variables["ESTILOS-COMUNES-REPORTS"] = commonStyles.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tmp = new HtmlTemplates();
            string miplantilla = tmp.volcar_template(pathTemplate, Capa_Negocio.Globals.AppIdiomaDefecto, variables);

            string miPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            String miFecha = System.DateTime.Now.ToString().Replace(":", "").Replace("/", "").Replace(" ", "");

            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            miPath += "DIETA-TICKET-" + miFecha + ".html";
            StreamWriter fileBase64 = new StreamWriter(miPath);
            fileBase64.WriteLine(miplantilla);
            fileBase64.Close();

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            return miPath;

        }

        /// <summary>
        /// Renders a month grid with one row per row of DtConductores and one cell per day. Each
        /// cell says whether the driver worked, lists the incidents covering that day and flags
        /// holidays. Tipo picks which worked-days query fills the grid.
        /// </summary>
        public string DiasTrabajadosConductor(string Tipo, int Ano, int Mes, DataTable DtConductores, DataTable dtIncidencias, DataTable dtFestivos, string StringPeriodoImpresion)
        {
            Capa_Negocio.Empresa empresaActiva = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);

            DataTable dt = new DataTable();

            Dictionary<string, object> variables = new Dictionary<string, object>();

            // HTTP_ROOT gives the template the base templates path held by the class.
            variables["HTTP_ROOT"] = basePathTemplates;
            variables["TITULO"] = Capa_Presentacion.Utiles.Utilidades.Traducir("tDiasTrabajados");
            variables["EMPRESA"] = empresaActiva.NOMBRE;
            variables["FECHA_HORA_IMPRESION"] = Capa_Presentacion.Utiles.Utilidades.FechaHoraToStringUI(System.DateTime.Now);
            variables["SUBTITULO"] = StringPeriodoImpresion;

            // "CONDUCTOR" uses the per-code worked-days query; any other Tipo uses the by-name
            // query. Both results are later matched on COD_CONDUCTOR and FECHA.
            if (Tipo == "CONDUCTOR")
                dt = new Capa_Negocio.ConsultaVServUnificada().ConductoresDiasTrabajadosMes(Ano, Mes);
            else
                dt = new Capa_Negocio.ConsultaVServUnificada().ConductoresPorNombreDiasTrabajadosMes(Ano, Mes);

            // DataView.ToTable(true, ...) keeps one row per distinct COD_CONDUCTOR, so listed
            // drivers are only checked once when filtering the legend.
            DataTable ConductoresNoDuplicados = new DataView(DtConductores).ToTable(true, "COD_CONDUCTOR");
            List<int> ListaConductoresNoDuplicadosDS = ConductoresNoDuplicados.AsEnumerable().Select(r => Convert.ToInt32(r[0])).ToList();

            // When there are no incident rows, _LEYENDA_INCIDENCIAS is not added to the variables
            // at all.
            if (dtIncidencias.Rows.Count > 0)
            {
                List<Dictionary<string, object>> LeyendaList = new List<Dictionary<string, object>>();
                List<string> HashListaLeyenda = new List<string>();

                foreach (DataRow r in dtIncidencias.Rows)
                {
                    Dictionary<string, object> leyenda= new Dictionary<string, object>();

                    string leyendaIncidencia = Convert.ToString(r["DESCRIPCION"]);
                    int codPersonal = Convert.ToInt32(r["COD_CONDUCTOR"]);

                    // A legend entry is added once per distinct DESCRIPCION text. The row must
                    // also have a positive driver code that appears in DtConductores. If two
                    // incidents share a description but differ in colour, the first matching row's
                    // colour is used.
                    if (!HashListaLeyenda.Contains(leyendaIncidencia) && Convert.ToInt32(r["COD_CONDUCTOR"]) > 0 && ListaConductoresNoDuplicadosDS.Contains(codPersonal))
                    {
                        HashListaLeyenda.Add(leyendaIncidencia);
                        leyenda["LEYENDA_INCIDENCIA"] = leyendaIncidencia;
                        System.Drawing.Color c;
                        // COLOR is read as a packed ARGB integer. A null or empty value falls back
                        // to black, and the chosen colour is turned into an HTML colour string.
                        if (r["COLOR"] != DBNull.Value && Convert.ToString(r["COLOR"]).Length > 0)
                            c = Color.FromArgb(Convert.ToInt32(r["COLOR"]));
                        else
                            c = Color.Black;
                        leyenda["COLOR_LEYENDA"] = System.Drawing.ColorTranslator.ToHtml(c);
                        LeyendaList.Add(leyenda);
                    }
                }
                variables["_LEYENDA_INCIDENCIAS"] = LeyendaList;
            }
            // The holiday legend shows when the holidays table has a row whose month column for
            // Mes contains "F"; for Mes = 3 the filter is "MES3 LIKE '%F%'".
            variables["@LEYENDA_FESTIVO"] =
                (dtFestivos.Rows.Count > 0) &&
                (dtFestivos.Select(string.Format("MES{0} LIKE '%F%'", Mes)).Length > 0);

            // The day count is taken from the calendar, so February gives 28 or 29 header cells
            // depending on the year.
            int daysInMonth = DateTime.DaysInMonth(Ano, Mes);
            DateTime dateIterator = new DateTime(Ano, Mes, 1);

            List<Dictionary<string, object>> ListDays = new List<Dictionary<string, object>>();
            // The loop runs from 1 to daysInMonth inclusive and emits the two-digit day of each
            // date as a header cell.
            for (int i = 1; i < daysInMonth + 1; i++)
            {
                Dictionary<string, object> cabeceraDia = new Dictionary<string, object>();
                cabeceraDia["DIA"] = dateIterator.ToString("dd");
                ListDays.Add(cabeceraDia);
                dateIterator = dateIterator.AddDays(1);
            }
            variables["_DIAS"] = ListDays;

            List<Dictionary<string, object>> ListaConductores = new List<Dictionary<string, object>>();
            foreach (DataRow c in DtConductores.Rows)
            {
                Dictionary<string, object> cond = new Dictionary<string, object>();
                int currentID = -1;

                cond["COD_CONDUCTOR"] = c["COD_CONDUCTOR"];
                cond["CONDUCTOR"] = c["NOMBRE"];

                currentID = Convert.ToInt32(c["COD_CONDUCTOR"]);

                List<Dictionary<string, object>> ListaDias = new List<Dictionary<string, object>>();

                // Each driver row restarts from the first of the month, so its cells line up
                // one-to-one with the _DIAS headers.
                DateTime dateIterator2 = new DateTime(Ano, Mes, 1);
                for (int i = 1; i < daysInMonth + 1; i++)
                {
                    Dictionary<string, object> datosDia = new Dictionary<string, object>();
                    // A day counts as worked when the worked-days table has any row for this
                    // driver with FECHA equal to the day formatted as yyyy-MM-dd.
                    DataRow[] rs = dt.Select("COD_CONDUCTOR = " + currentID.ToString() + " AND FECHA='" + dateIterator2.ToString("yyyy-MM-dd") + "'");
                    datosDia["@TRABAJADO"] = (rs.Length > 0);

                    List<Dictionary<string, object>> listIncidenciasDia = new List<Dictionary<string, object>>();

                    // An incident is shown on every day from FECHA to FECHA_HASTA inclusive. For
                    // example, an incident spanning three days appears in three consecutive cells.
                    DataRow[] rsInci = dtIncidencias.Select("COD_CONDUCTOR = " + currentID.ToString() + " AND FECHA <='" + dateIterator2.ToString("yyyy-MM-dd") + "' AND FECHA_HASTA >= '" + dateIterator2.ToString("yyyy-MM-dd") + "'");
                    foreach (DataRow ri in rsInci)
                    {
                        Dictionary<string, object> incidenciaPintar = new Dictionary<string, object>();
                        System.Drawing.Color dibColor = new System.Drawing.Color();
                        // Same colour rule as the legend: a packed ARGB integer, or black when
                        // empty.
                        if (ri["COLOR"] != DBNull.Value && Convert.ToString(ri["COLOR"]).Length > 0)
                        {
                            dibColor = System.Drawing.Color.FromArgb(Convert.ToInt32(ri["COLOR"]));
                        }
                        else
                            dibColor = System.Drawing.Color.Black;

                        incidenciaPintar["COLOR"] = System.Drawing.ColorTranslator.ToHtml(dibColor);
                        incidenciaPintar["DESCRIPCION"] = Convert.ToString(ri["DESCRIPCION"]);

                        listIncidenciasDia.Add(incidenciaPintar);
                    }

                    datosDia["_INCIDENCIAS"] = listIncidenciasDia;
                    // Holiday detection is delegated per driver and per day to EsDiaFestivo over
                    // the holidays table, unlike the legend flag above, which checks only the
                    // month column.
                    datosDia["@FESTIVO"] = Capa_Presentacion.Utiles.Utilidades.EsDiaFestivo(dtFestivos, currentID, dateIterator2);
                    dateIterator2 = dateIterator2.AddDays(1);
                    ListaDias.Add(datosDia);
                }
                cond["_CONDUCTOR_DIA"] = ListaDias;
                ListaConductores.Add(cond);
            }
            variables["_CONDUCTORES"] = ListaConductores;
  
            string pathTemplate = CargarFicheroPlantilla("dias-trabajados-conductor.html");

            string commonStyles = CargarFicheroPlantilla("estilos-comunes-reports.css");
            variables["ESTILOS-COMUNES-REPORTS"] = commonStyles.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tmp = new HtmlTemplates();
            string miplantilla = tmp.volcar_template(pathTemplate, Capa_Negocio.Globals.AppIdiomaDefecto, variables);

            string miPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            String miFecha = System.DateTime.Now.ToString().Replace(":", "").Replace("/", "").Replace(" ", "");

            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            miPath += "DIAS-TRABAJADOS-" + miFecha + ".html";
            StreamWriter fileBase64 = new StreamWriter(miPath);
            fileBase64.WriteLine(miplantilla);
            fileBase64.Close();

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            return miPath;
        }

        /// <summary>
        /// Renders the month grid of worked days for vehicles or assistants. Tipo selects the
        /// query, the title and which columns of DtRecursos identify each row.
        /// </summary>
        public string DiasTrabajados(string Tipo, int Ano, int Mes, DataTable DtRecursos, string StringPeriodoImpresion)
        {
            Capa_Negocio.Empresa empresaActiva = new Capa_Negocio.ConsultaEmpresa().CargarFicha(Capa_Negocio.Globals.Empresa_Activa);

            DataTable dt = new DataTable();

            Dictionary<string, object> variables = new Dictionary<string, object>();

            variables["HTTP_ROOT"] = basePathTemplates;
            variables["TITULO"] = Capa_Presentacion.Utiles.Utilidades.Traducir("tDiasTrabajados");
            variables["EMPRESA"] = empresaActiva.NOMBRE;
            variables["FECHA_HORA_IMPRESION"] = Capa_Presentacion.Utiles.Utilidades.FechaHoraToStringUI(System.DateTime.Now);
            variables["SUBTITULO"] = StringPeriodoImpresion;

            // For a Tipo other than the three handled here, dt stays an empty table and
            // RECURSO_TITULO is not set.
            if (Tipo == "VEHICULO")
            {
                variables["RECURSO_TITULO"] = Capa_Presentacion.Utiles.Utilidades.Traducir("tVehiculo");
                dt = new Capa_Negocio.ConsultaVServUnificada().VehiculosDiasTrabajadosMes(Ano, Mes);
            }
            else if (Tipo == "VEHICULO_POR_MATRICULA")
            {
                variables["RECURSO_TITULO"] = Capa_Presentacion.Utiles.Utilidades.Traducir("tVehiculo");
                dt = new Capa_Negocio.ConsultaVServUnificada().VehiculosPorMatriculaDiasTrabajadosMes(Ano, Mes);
            }
            else if (Tipo == "ASISTENTE")
            {
                variables["RECURSO_TITULO"] = Capa_Presentacion.Utiles.Utilidades.Traducir("tAsistente");
                dt = new Capa_Negocio.ConsultaVServUnificada().AsistentesDiasTrabajadosMes(Ano, Mes);
            }
            
            int daysInMonth = DateTime.DaysInMonth(Ano, Mes);
            DateTime dateIterator = new DateTime(Ano, Mes, 1);

            List<Dictionary<string, object>> ListDays = new List<Dictionary<string, object>>();
            // Builds the same day headers as the driver grid, counting from 0 to daysInMonth - 1.
            for (int i = 0; i < daysInMonth; i++)
            {
                Dictionary<string, object> cabeceraDia = new Dictionary<string, object>();
                cabeceraDia["DIA"] = dateIterator.ToString("dd");
                ListDays.Add(cabeceraDia);
                dateIterator = dateIterator.AddDays(1);
            }
            variables["_DIAS"] = ListDays;

            List<Dictionary<string, object>> ListaRecursos = new List<Dictionary<string, object>>();
            foreach (DataRow r in DtRecursos.Rows)
            {
                Dictionary<string, object> recurso = new Dictionary<string, object>();
                int currentID = -1;
                // Vehicles are identified by COD_VEHICULO and labelled by MATRICULA; assistants by
                // COD_ASISTENTE and NOMBRE. For any other Tipo the row gets no code or label and
                // currentID stays -1.
                if (Tipo == "VEHICULO" || Tipo == "VEHICULO_POR_MATRICULA")
                {
                    recurso["COD_RECURSO"] = r["COD_VEHICULO"];
                    recurso["RECURSO"] = r["MATRICULA"];
                    currentID = Convert.ToInt32(r["COD_VEHICULO"]);
                }
                else if (Tipo == "ASISTENTE")
                {
                    recurso["COD_RECURSO"] = r["COD_ASISTENTE"];
                    recurso["RECURSO"] = r["NOMBRE"];
                    currentID = Convert.ToInt32(r["COD_ASISTENTE"]);
                }

                List<Dictionary<string, object>> ListaDias = new List<Dictionary<string, object>>();

                DateTime dateIterator2 = new DateTime(Ano, Mes, 1);
                for (int i = 0; i < daysInMonth; i++)
                {
                    Dictionary<string, object> datosDia = new Dictionary<string, object>();
                    // The lookup column must match the Tipo branch above: COD_VEHICULO for both
                    // vehicle types and COD_ASISTENTE for assistants. For any other Tipo the day
                    // dictionary stays empty and has no @TRABAJADO key.
                    if (Tipo == "VEHICULO" || Tipo == "VEHICULO_POR_MATRICULA")
                    {
                        DataRow[] rs = dt.Select("COD_VEHICULO = " + currentID.ToString() + " AND FECHA='" + dateIterator2.ToString("yyyy-MM-dd") + "'");
                        datosDia["@TRABAJADO"] = (rs.Length > 0);
                    }
                    else if (Tipo == "ASISTENTE")
                    {
                        DataRow[] rs = dt.Select("COD_ASISTENTE = " + currentID.ToString() + " AND FECHA='" + dateIterator2.ToString("yyyy-MM-dd") + "'");
                        datosDia["@TRABAJADO"] = (rs.Length > 0);
                    }
                    dateIterator2 = dateIterator2.AddDays(1);
                    ListaDias.Add(datosDia);
                }
                // Each resource's day list has daysInMonth entries in date order, matching the
                // _DIAS headers cell for cell.
                recurso["_RECURSO_DIA"] = ListaDias;

                ListaRecursos.Add(recurso);
            }
            variables["_RECURSOS"] = ListaRecursos;

            string pathTemplate = CargarFicheroPlantilla("dias-trabajados.html");

            string commonStyles = CargarFicheroPlantilla("estilos-comunes-reports.css");
            variables["ESTILOS-COMUNES-REPORTS"] = commonStyles.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tmp = new HtmlTemplates();
            string miplantilla = tmp.volcar_template(pathTemplate, Capa_Negocio.Globals.AppIdiomaDefecto, variables);

            string miPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES;
            String miFecha = System.DateTime.Now.ToString().Replace(":", "").Replace("/", "").Replace(" ", "");

            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tmp.eliminarSnipet(ref miplantilla, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            miPath += "DIAS-TRABAJADOS-" + miFecha + ".html";
            StreamWriter fileBase64 = new StreamWriter(miPath);
            fileBase64.WriteLine(miplantilla);
            fileBase64.Close();

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            return miPath;
        }
    }
}
