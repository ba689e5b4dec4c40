/*
 * Builds printable HTML reports: a day's service analysis with vehicle and driver characteristics,
 * internal notes and alterations; a collaborator settlement with per-service concepts and totals;
 * and incident listings, either flat or grouped. Each public method reads rows from business-layer
 * queries and turns them into a label dictionary, where keys starting with "@" hold booleans and
 * keys starting with "_" hold lists of nested row dictionaries. It then fills an HTML template
 * through HtmlTemplates.volcar_template in the default application language, with the shared
 * report CSS tinted by bgcolor. The result is written to a timestamped file in
 * Globals.TEMP_PATH_IMPRESIONES, the waiting form is closed, and the file path is returned. The
 * company, active series and logged user come from Globals, so they must be set before any of
 * these methods runs.
 */
using Capa_Negocio;
using Capa_Presentacion.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        #region Explotacion

        /// <summary>
        /// Expects dt to carry TIPO, COD_SERV, SERIE_FACT, DESCRIPCION and NOMBRE for each service.
        /// A first pass collects the service codes into two comma-separated lists, so that each
        /// lookup table is queried once for the whole set. A second pass then filters those tables
        /// in memory for each service and builds one report row per input row, keeping the input
        /// order.
        /// </summary>
        public string ListadoServiciosConAnotacionesOCaracteristicas(System.Data.DataTable dt, DateTime DiaDietario)
        {
            // Top-level values for the template; the per-service rows go under "_SERVICIOS"
            // further down.
            Dictionary<string, object> labels = new Dictionary<string, object>();

            ConsultaEmpresa ce = new ConsultaEmpresa();
            Empresa  flEmpresa = ce.CargarFicha(Globals.Empresa_Activa);

            labels["EMPRESA"] = flEmpresa.NOMBRE;
            labels["FECHA_HORA_IMPRESION"] = Utiles.Utilidades.FechaToString(DateTime.Now);
            labels["DIA_DIETARIO"] = Utiles.Utilidades.FechaToString(DiaDietario);

            string DiscreSQLCodServs = string.Empty;
            string ReiterSQLCodServs = string.Empty;
            // Rows with TIPO "DISCRE" go to the discretionary list and every other TIPO goes to
            // the reiteration list. For example, rows (DISCRE,12), (REITERACION,7) and (DISCRE,15)
            // give "12,15," and "7," before trimming.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string TipoServicio = System.Convert.ToString(dt.Rows[i]["TIPO"]);
                int CodServicio = System.Convert.ToInt32(dt.Rows[i]["COD_SERV"]);
                if (TipoServicio == "DISCRE")
                    DiscreSQLCodServs += CodServicio.ToString() + ",";
                else
                    ReiterSQLCodServs += CodServicio.ToString() + ",";
            }
            // Drops the single trailing comma left by the loop, so "12,15," becomes "12,15". A
            // list that got no codes stays an empty string and is passed to the queries as it is.
            if (DiscreSQLCodServs.EndsWith(","))
                DiscreSQLCodServs = DiscreSQLCodServs.Substring(0, DiscreSQLCodServs.Length - 1);
            if (ReiterSQLCodServs.EndsWith(","))
                ReiterSQLCodServs = ReiterSQLCodServs.Substring(0, ReiterSQLCodServs.Length - 1);

            // These three tables are loaded once, before the loop, and then searched with
            // DataTable.Select for each service. Alterations are looked up by day and not by the
            // code lists.
            Dietario cDietario = new Dietario();
            System.Data.DataTable dtServCaract = cDietario.ObtenerCaracteristicasDeLosServicios(DiscreSQLCodServs, ReiterSQLCodServs);
            System.Data.DataTable dtServCaractC = cDietario.ObtenerCaracteristicasConductorDeLosServicios(DiscreSQLCodServs, ReiterSQLCodServs);
            System.Data.DataTable dtServAlter = cDietario.ObtenerServiciosConAlteraciones(DiaDietario);

            // Recorremos servicios
            List<Dictionary<String, Object>> ListFilas = new List<Dictionary<string, object>>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string TipoServicio = System.Convert.ToString(dt.Rows[i]["TIPO"]);
                int CodServicio = System.Convert.ToInt32(dt.Rows[i]["COD_SERV"]);
                string SerieFactura = System.Convert.ToString(dt.Rows[i]["SERIE_FACT"]);
                Dictionary<string, object> filabucle = new Dictionary<string, object>();
                filabucle["COD_SERV"] = CodServicio;
                filabucle["DESCRIPCION"] = System.Convert.ToString(dt.Rows[i]["DESCRIPCION"]);
                filabucle["CLIENTE"] = System.Convert.ToString(dt.Rows[i]["NOMBRE"]);

                // The company configuration is read on every iteration. When
                // CHECK_ANOTACIONES_INTERNAS is off, the row only gets a false internal-notes flag
                // and no "_ANOTACIONES_INTERNAS" list.
                CompanyConfig ccg = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
                if (ccg.CHECK_ANOTACIONES_INTERNAS)
                {
                    // Anotaciones internas
                    System.Data.DataTable dtAnotacInternas = cDietario.ObtenerAnotacionesInternasDeLosServicios(DiscreSQLCodServs);
                    List<Dictionary<String, Object>> ListAnotacionesInternasDescripcion = new List<Dictionary<string, object>>();
                    System.Data.DataRow[] alByTypeID = null;
                    // Discretionary services match on type, code and invoice series. Reiteration
                    // services match on type and code only, because the series is not part of
                    // their key in this filter.
                    if (TipoServicio == "DISCRE")
                        alByTypeID = dtAnotacInternas.Select("TIPO ='DISCRE' AND COD_SERV=" + CodServicio.ToString() + " AND SERIE_FACT='" + SerieFactura + "'");
                    else if (TipoServicio == "REITERACION")
                        alByTypeID = dtAnotacInternas.Select("TIPO='REITERACION' AND COD_SERV=" + CodServicio.ToString());
                    foreach (System.Data.DataRow row in alByTypeID)
                    {
                        Dictionary<String, Object> filabucle2 = new Dictionary<string, object>();
                        // Convert.ToString turns a DBNull note into an empty string, and Trim
                        // removes padding. Blank notes therefore produce no entry, and only notes
                        // with text are added after their newlines are turned into BR tags.
                        string _ANOTACIONES = System.Convert.ToString(row["NOTAS_INTERNAS"]).Trim();
                        if (_ANOTACIONES != null && _ANOTACIONES != string.Empty)
                        {
                            filabucle2["ANOTACIONES_DESCRIPCION"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(
                                _ANOTACIONES);
                            ListAnotacionesInternasDescripcion.Add(filabucle2);
                        }
                    }
                    filabucle["_ANOTACIONES_INTERNAS"] = ListAnotacionesInternasDescripcion;
                    // The flag is true only when at least one non-blank note was kept. A service
                    // whose matching rows all hold empty notes shows no notes block.
                    filabucle["@ANOTACIONES_INTERNAS"] = ListAnotacionesInternasDescripcion.Count > 0;
                }
                else
                {
                    filabucle["@ANOTACIONES_INTERNAS"] = false;
                }


                // Características
                List<Dictionary<String, Object>> ListCaracteristicas = new List<Dictionary<string, object>>();
                System.Data.DataRow[] alCaractByTypeID = null;
                if (TipoServicio == "DISCRE")
                    alCaractByTypeID = dtServCaract.Select("TIPO ='DISCRE' AND COD_SERV=" + CodServicio.ToString() + " AND SERIE_FACT='" + SerieFactura + "'");
                else if (TipoServicio == "REITERACION")
                    alCaractByTypeID = dtServCaract.Select("TIPO='REITERACION' AND COD_SERV=" + CodServicio.ToString());
                // The vehicle flag is true when at least one characteristic row matched. The list
                // is built from the DESCRIPCION of each match, in the order Select returns them.
                filabucle["@CARACTERISTICAS_VEHICULO"] = (alCaractByTypeID == null || alCaractByTypeID.Length == 0) ? false : true;
                foreach (System.Data.DataRow row in alCaractByTypeID)
                {
                    Dictionary<String, Object> filabucle2 = new Dictionary<string, object>();
                    filabucle2["CARACTERISTICAS_VEHICULO_DESCRIPCION"] = System.Convert.ToString(row["DESCRIPCION"]);
                    ListCaracteristicas.Add(filabucle2);
                }
                filabucle["_CARACTERISTICAS_VEHICULO"] = ListCaracteristicas;


                // Características
                List<Dictionary<String, Object>> ListCaracteristicasC = new List<Dictionary<string, object>>();
                System.Data.DataRow[] alCaractCByTypeID = null;
                if (TipoServicio == "DISCRE")
                    alCaractCByTypeID = dtServCaractC.Select("TIPO ='DISCRE' AND COD_SERV=" + CodServicio.ToString() + " AND SERIE_FACT='" + SerieFactura + "'");
                else if (TipoServicio == "REITERACION")
                    alCaractCByTypeID = dtServCaractC.Select("TIPO='REITERACION' AND COD_SERV=" + CodServicio.ToString());
                // The same matching rules as for vehicle characteristics, applied to the driver
                // characteristics table, which feeds the conductor flag and list.
                filabucle["@CARACTERISTICAS_CONDUCTOR"] = (alCaractCByTypeID == null || alCaractCByTypeID.Length == 0) ? false : true;
                foreach (System.Data.DataRow row in alCaractCByTypeID)
                {
                    Dictionary<String, Object> filabucle2 = new Dictionary<string, object>();
                    filabucle2["CARACTERISTICAS_CONDUCTOR_DESCRIPCION"] = System.Convert.ToString(row["DESCRIPCION"]);
                    ListCaracteristicasC.Add(filabucle2);
                }
                filabucle["_CARACTERISTICAS_CONDUCTOR"] = ListCaracteristicasC;


                // Alteraciones detectadas
                filabucle["@ALTERACIONES"] = false;
                List<Dictionary<String, Object>> ListAlterac = new List<Dictionary<string, object>>();
                if (TipoServicio == "REITERACION")
                {
                    System.Data.DataRow[] alServAlt = dtServAlter.Select("COD_SERV_REITERACION=" + CodServicio.ToString());
                    filabucle["@ALTERACIONES"] = (alServAlt == null || alServAlt.Length == 0) ? false : true;
                    foreach (System.Data.DataRow row in alServAlt)
                    {
                        Dictionary<String, Object> filabucle2 = new Dictionary<string, object>();
                        filabucle2["DESC_ALTERACION"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(System.Convert.ToString(row["DESC_ALTERACION"]));
                        ListAlterac.Add(filabucle2);
                    }
                }
                // Always set, even when empty, so every row has the same "_ALTERACIONES" key.
                filabucle["_ALTERACIONES"] = ListAlterac;

                ListFilas.Add(filabucle);
            }

            labels["_SERVICIOS"] = ListFilas;

            // Template and CSS are read by file name through CargarFicheroPlantilla. The CSS has
            // its {{BGCOLOR}} placeholder replaced with this class's bgcolor before being embedded
            // as a label.
            string msg = CargarFicheroPlantilla("listado-servicios-con-caracteristicas-o-incidencias.html");

            string cssDefault = CargarFicheroPlantilla("estilos-comunes-reports.css");
            labels["ESTILOS-COMUNES-REPORTS"] = cssDefault.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tpl = new HtmlTemplates();
            string idiomaA = Globals.AppIdiomaDefecto;
            // Renders the template with every label collected above in the default application
            // language. The name emailMessage is kept, although the text is written to a file.
            string emailMessage = tpl.volcar_template(msg, idiomaA, labels);

            string sPath = Globals.TEMP_PATH_IMPRESIONES;
            // DateTime.Now.ToString() follows the current culture, and removing ':', '/' and
            // spaces leaves a compact stamp. It has one-second resolution, so two reports of the
            // same kind made within the same second get the same name, and the later one
            // overwrites the earlier because StreamWriter truncates an existing file.
            string sFechaHora = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);


            // Passes the rendered HTML by ref with the start and end markers of each print-wrapper
            // block. Whatever eliminarSnipet leaves becomes the text that is saved.
            tpl.eliminarSnipet(ref emailMessage, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tpl.eliminarSnipet(ref emailMessage, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");




            sPath = sPath + "analisis-jornada-" + sFechaHora + ".html";
            // The file is written in full and closed before its path is returned, so the caller
            // can open it right away.
            using (StreamWriter sw = new StreamWriter(sPath))
            {
                sw.WriteLine(emailMessage);
            }
            // The waiting form is closed only on this success path. It is not reached if anything
            // above throws.
            Utiles.Utilidades.CerrarWaitingForm();
            return sPath;
        }

        #endregion

        #region Liquidación colaborador

        /// <summary>
        /// Builds the settlement sheet for one collaborator over a date range. Services come from
        /// ConsultaLiquidacionColaborador, and their itemised concepts are looked up in two
        /// prefetched tables, one for discretionary and one for reiteration services. Services
        /// without a collaborator amount are left out entirely. The grand totals add up the
        /// collaborator amounts and, separately, the base, tax and total read from each service's
        /// concept rows.
        /// </summary>
        public string ListadoLiquidacionColaboradorVistaColaborador(int codColaborador, DateTime fechaIni, DateTime fechaFin, bool soloDiscre, string anotaciones)
        {
            Dictionary<string, object> labels = new Dictionary<string, object>();
            // Used only to turn the stored logo bytes into an Image that can be saved to disk for
            // the template.
            ImageConverter converter = new ImageConverter();

            ConsultaEmpresa ce = new ConsultaEmpresa();
            Empresa flEmpresa = ce.CargarFicha(Globals.Empresa_Activa);
            
            ConsultaProveedor cp = new ConsultaProveedor();
            Proveedor flProveedor = cp.CargarFicha(codColaborador);

            // If the company has a logo, it is written to a fixed file name in the temporary print
            // folder, overwriting the one from the previous run. LOGO then holds that path.
            // Without a logo, LOGO is an empty string.
            flEmpresa.Cargar_Imagen("LOGOTIPO");
            string LogoPath;
            if (flEmpresa.LOGOTIPO != null)
            {
                LogoPath = Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + "volcano-impresion-logo.jpg";
                Image imageFromConverter = (Image)converter.ConvertFrom(flEmpresa.LOGOTIPO);
                imageFromConverter.Save(LogoPath);
            }
            else
                LogoPath = string.Empty;

            labels["LOGO"] = LogoPath;
            labels["EMPRESA"] = flEmpresa.NOMBRE;
            labels["LITERAL_REG"] = flEmpresa.LITERAL_REG;
            labels["ANOTACIONES"] = Utiles.Utilidades.ReemplazarNewLinesPorBR(anotaciones);
            // The flag depends only on whether the text is empty; the text itself has its newlines
            // turned into BR tags.
            labels["@ANOTACIONES"] = (anotaciones != string.Empty);
            // Unlike the other listings, the print time here uses the default culture ToString of
            // DateTime.Now, so it includes the time of day.
            labels["FECHA_HORA_IMPRESION"] = System.Convert.ToString(DateTime.Now);
            labels["PROVEEDOR"] = flProveedor.NOMBRE;

            ConsultaVServUnificada viLst = new ConsultaVServUnificada();
            System.Data.DataTable dt = viLst.ConsultaLiquidacionColaborador(codColaborador, fechaIni, fechaFin, soloDiscre);

            List<Dictionary<String, Object>> ListFilas = new List<Dictionary<string, object>>();

            // The discretionary concepts are filtered by departure date range and the active
            // invoice series.
            Capa_Negocio.ConsultaServicioDiscrecionalImporteProveedor consSevRutaProveedor = new Capa_Negocio.ConsultaServicioDiscrecionalImporteProveedor();
            Capa_Negocio.ConsultaServReiteracionImporteProveedor consuls = new Capa_Negocio.ConsultaServReiteracionImporteProveedor();
            System.Data.DataTable dtDiscre;
            System.Data.DataTable dtReiter;
            System.Collections.Generic.Dictionary<string, object> lParams = new System.Collections.Generic.Dictionary<string, object>();
            lParams.Add("FECHA_SALIDA_MIN", fechaIni);
            lParams.Add("FECHA_SALIDA_MAX", fechaFin);
            lParams.Add("SERIE_FACT", Capa_Negocio.Globals.SerieFact_Activa);
            dtDiscre = consSevRutaProveedor.ConsultaGrid(lParams);

            // A fresh dictionary, so the series parameter is not sent with the reiteration concept
            // query, which is filtered by date range only.
            lParams = new System.Collections.Generic.Dictionary<string, object>();
            lParams.Add("FECHA_SALIDA_MIN", fechaIni);
            lParams.Add("FECHA_SALIDA_MAX", fechaFin);
            dtReiter = consuls.ConsultaGrid(lParams);

            // ImporteTotalBase, ImporteTotalIVA and ImporteTotal add up the per-service totals
            // taken from concept rows. ImporteTotalFactura adds up TOTAL_IMPORTE_COLABORADOR and
            // ends up as the "TOTAL" label.
            decimal ImporteTotalBase = 0;
            decimal ImporteTotalIVA = 0;
            decimal ImporteTotal = 0;


            // Recorremos servicios traidos por viLst
            decimal ImporteTotalFactura = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Dictionary<String, Object> filabucle = new Dictionary<string, object>();
                // FECHA_SALIDA and HORA_SALIDA are stored apart, so they are joined into one
                // timestamp before formatting for display.
                DateTime fechaHoraServicio = Utiles.Utilidades.JuntarDateAndTime(System.Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]), System.Convert.ToDateTime(dt.Rows[i]["HORA_SALIDA"]));
                filabucle["FECHA"] = Utiles.Utilidades.FechaHoraToStringUI(fechaHoraServicio);
                // Any TIPO other than "DISCRE" is labelled "R", and the same "D"/"R" value later
                // decides which code and which concept table are used.
                filabucle["TIPO"] = System.Convert.ToString(dt.Rows[i]["TIPO"]) == "DISCRE" ? "D" : "R";
                filabucle["REFERENCIA"] = dt.Rows[i]["REFERENCIA"];
                filabucle["NOMBRE_CLIENTE"] = dt.Rows[i]["NOMBRE_CLIENTE"];
                filabucle["DESCRIPCION"] = dt.Rows[i]["DESCRIPCION"];
                // Discretionary rows show their service code, and reiteration rows show their
                // route code.
                filabucle["CODIGO"] = System.Convert.ToString(filabucle["TIPO"]) == "D"
                    ? dt.Rows[i]["COD_SERV"] : dt.Rows[i]["COD_SERV_RUTA"];

                // A DBNull amount converts to an empty string. Such services are skipped, and
                // neither the row nor its concepts reach the report or the totals.
                if (System.Convert.ToString(dt.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]) != string.Empty)
                {
                    ImporteTotalFactura += System.Convert.ToDecimal(dt.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]);
                    filabucle["TOTAL_IMPORTE_COLABORADOR"] = Utiles.Utilidades.ImporteToString(System.Convert.ToDecimal(dt.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]));


                    // Conceptos
                    List<Dictionary<String, Object>> ListConceptos = new List<Dictionary<string, object>>();
                    System.Data.DataRow[] dr;
                    int codServ;
                    if (System.Convert.ToString(filabucle["TIPO"]) == "D")
                    {
                        codServ = System.Convert.ToInt32(dt.Rows[i]["COD_SERV"]);
                        // Concepts are matched by service code and sorted by COD_CONCEPTO
                        // ascending. Both branches read COD_SERV, and only the column it is
                        // compared with differs.
                        dr = dtDiscre.Select("COD_SERV_DISCRE = " + Convert.ToString(codServ), "COD_CONCEPTO ASC");
                    }
                    else
                    {
                        codServ = System.Convert.ToInt32(dt.Rows[i]["COD_SERV"]);
                        dr = dtReiter.Select("COD_SERV_REITERACION = " + Convert.ToString(codServ), "COD_CONCEPTO ASC");
                    }
                    for (int j = 0; j < dr.Length; j++)
                    {
                        Dictionary<String, Object> filabucle2 = new Dictionary<string, object>();
                        filabucle2["CONCEPTO"] = dr[j]["CONCEPTO"];
                        filabucle2["IMPORTE"] = Utiles.Utilidades.ImporteToString(System.Convert.ToDecimal(dr[j]["IMPORTE"]));
                        filabucle2["POR_IVA"] = Utiles.Utilidades.ImporteToString(System.Convert.ToDecimal(dr[j]["POR_IVA"]));
                        ListConceptos.Add(filabucle2);

                        // These three labels are overwritten on each concept row, so the row keeps
                        // the values of its last concept. If no concept matched, the keys are
                        // never set.
                        filabucle["TOTAL_BASE"] = Utiles.Utilidades.ImporteToString(System.Convert.ToDecimal(dr[j]["TOTAL_BASE"]));
                        filabucle["TOTAL_IVA"] = Utiles.Utilidades.ImporteToString(System.Convert.ToDecimal(dr[j]["TOTAL_IVA"]));
                        filabucle["TOTAL"] = Utiles.Utilidades.ImporteToString(System.Convert.ToDecimal(dr[j]["TOTAL"]));
                    }
                    if (dr.Length > 0)
                    {
                        // Only the first concept row is added to the grand totals, which counts
                        // each service once on the basis that TOTAL_BASE, TOTAL_IVA and TOTAL
                        // repeat on all its concept rows. For example, two concept rows each
                        // showing 100, 10 and 110 add 100, 10 and 110 once, not twice.
                        ImporteTotalBase += System.Convert.ToDecimal(dr[0]["TOTAL_BASE"]);
                        ImporteTotalIVA += System.Convert.ToDecimal(dr[0]["TOTAL_IVA"]);
                        ImporteTotal += System.Convert.ToDecimal(dr[0]["TOTAL"]);
                    }

                    filabucle["_CONCEPTOS"] = ListConceptos;
                    // The concept breakdown flag is true only with two or more concepts. A service
                    // with a single concept has the flag set to false, though its list still holds
                    // that one entry.
                    filabucle["@CONCEPTOS"] = (ListConceptos.Count > 1);
                    // Fin conceptos


                    ListFilas.Add(filabucle);
                }

            }

            labels["_SERVICIOS"] = ListFilas;
            // "TOTAL" is the sum of collaborator amounts, while "TOTAL_TOTAL" is the sum of
            // concept totals. The two can differ.
            labels["TOTAL"] = Utiles.Utilidades.ImporteToString(ImporteTotalFactura);
            labels["TOTAL_BASE"] = Utiles.Utilidades.ImporteToString(ImporteTotalBase);
            labels["TOTAL_IVA"] = Utiles.Utilidades.ImporteToString(ImporteTotalIVA);
            labels["TOTAL_TOTAL"] = Utiles.Utilidades.ImporteToString(ImporteTotal);



            string msg = CargarFicheroPlantilla("listado-liquidacion-colaborador.html");

            string cssDefault = CargarFicheroPlantilla("estilos-comunes-reports.css");
            labels["ESTILOS-COMUNES-REPORTS"] = cssDefault.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tpl = new HtmlTemplates();
            string idiomaA = Globals.AppIdiomaDefecto;
            string emailMessage = tpl.volcar_template(msg, idiomaA, labels);

            string sPath = Globals.TEMP_PATH_IMPRESIONES;
            string sFechaHora = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            tpl.eliminarSnipet(ref emailMessage, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tpl.eliminarSnipet(ref emailMessage, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");


            // Same timestamped naming as the other listings, with the "LISTCOL-" prefix.
            sPath = sPath + "LISTCOL-" + sFechaHora + ".html";
            using (StreamWriter sw = new StreamWriter(sPath))
            {
                sw.WriteLine(emailMessage);
            }
            Utiles.Utilidades.CerrarWaitingForm();
            return sPath;
        }

        #endregion

        #region Incidencias

        /// <summary>
        /// Lists incidents one per row for the given period. The type, client and driver filters
        /// are passed straight to ConsultaImpresionIncidencias, with the client and driver given as
        /// nullable codes. The rows keep the order in which the query returns them.
        /// </summary>
        public string ListadoIncidencias(DateTime FechaIni, DateTime FechaFin, string Tipo, int? CodCliente, int? CodConductor, string Anotaciones)
        {
            Dictionary<string, object> labels = new Dictionary<string, object>();

            ConsultaEmpresa ce = new ConsultaEmpresa();
            Empresa flEmpresa = ce.CargarFicha(Globals.Empresa_Activa);

            labels["EMPRESA"] = flEmpresa.NOMBRE;
            // The name of the logged-in user is printed in the header, loaded through
            // ConsultaUsuario using Globals.LoggedUserID.
            labels["USUARIO"] = new Capa_Negocio.ConsultaUsuario().CargarFicha(Capa_Negocio.Globals.LoggedUserID).NOMBRE;
            labels["FECHA_HORA_IMPRESION"] = Utiles.Utilidades.FechaToString(DateTime.Now);

            labels["LITERAL_REG"] = flEmpresa.LITERAL_REG.Trim();
            labels["@ANOTACIONES"] = (Anotaciones.Length > 0);
            labels["ANOTACIONES"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(Anotaciones.Trim());


            // Consultamos datos
            ConsultaIncidencia consInc = new ConsultaIncidencia();
            System.Data.DataTable dtInci = consInc.ConsultaImpresionIncidencias(
                FechaIni, FechaFin, Tipo, CodCliente, CodConductor);

            List<Dictionary<String, Object>> ListFilas = new List<Dictionary<string, object>>();

            // Recorremos incidencias
            for (int i = 0; i < dtInci.Rows.Count; i++)
            {
                Dictionary<String, Object> filabucle = new Dictionary<string, object>();
                filabucle["FECHA"] = Utiles.Utilidades.FechaToString(System.Convert.ToDateTime(dtInci.Rows[i]["FECHA"]));
                filabucle["CLIENTE_NOMBRE"] = System.Convert.ToString(dtInci.Rows[i]["CLIENTE_NOMBRE"]);
                // The service reference is TABLA and COD_SERVICIO joined with no separator.
                filabucle["SERVICIO"] = System.Convert.ToString(dtInci.Rows[i]["TABLA"]) + System.Convert.ToString(dtInci.Rows[i]["COD_SERVICIO"]);
                // The flight number is always copied, and the flag tells the template whether it
                // has any text.
                filabucle["@NUM_VUELO"] = (System.Convert.ToString(dtInci.Rows[i]["NUM_VUELO"]).Length > 0);
                filabucle["NUM_VUELO"] = System.Convert.ToString(dtInci.Rows[i]["NUM_VUELO"]);
                filabucle["CONDUCTOR_NOMBRE"] = System.Convert.ToString(dtInci.Rows[i]["CONDUCTOR_NOMBRE"]);
                // Only an ESTADO of exactly "S" counts as solved. Any other value, including an
                // empty one, shows the translated pending text.
                filabucle["ESTADO"] = System.Convert.ToString(dtInci.Rows[i]["ESTADO"]) == "S" ? Capa_Presentacion.Utiles.Utilidades.Traducir("tSolucionada") : Capa_Presentacion.Utiles.Utilidades.Traducir("tPendiente");
                // Description and actions are trimmed and then have their newlines replaced by BR
                // tags, so multi-line text keeps its breaks in HTML.
                filabucle["DESCRIPCION"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(System.Convert.ToString(dtInci.Rows[i]["DESCRIPCION"]).Trim());
                filabucle["ACCIONES"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(System.Convert.ToString(dtInci.Rows[i]["ACCIONES"]).Trim());
                filabucle["INCIDENCIA_TIPO_DESCRIPCION"] = System.Convert.ToString(dtInci.Rows[i]["INCIDENCIA_TIPO_DESCRIPCION"]);

                ListFilas.Add(filabucle);
            }

            labels["_INCIDENCIAS"] = ListFilas;

            string msg = CargarFicheroPlantilla("listado-de-incidencias.html");

            string cssDefault = CargarFicheroPlantilla("estilos-comunes-reports.css");
            labels["ESTILOS-COMUNES-REPORTS"] = cssDefault.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tpl = new HtmlTemplates();
            string idiomaA = Globals.AppIdiomaDefecto;
            string emailMessage = tpl.volcar_template(msg, idiomaA, labels);

            string sPath = Globals.TEMP_PATH_IMPRESIONES;
            string sFechaHora = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            tpl.eliminarSnipet(ref emailMessage, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tpl.eliminarSnipet(ref emailMessage, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");


            sPath = sPath + "listado-de-incidencias-" + sFechaHora + ".html";
            using (StreamWriter sw = new StreamWriter(sPath))
            {
                sw.WriteLine(emailMessage);
            }
            Utiles.Utilidades.CerrarWaitingForm();
            return sPath;
        }

        /// <summary>
        /// AgrupadoPor must be "CLIENTE", "CONDUCTOR" or "INCIDENCIA_TIPO". It picks the column
        /// whose distinct values become group headings, sorted ascending, and each group lists the
        /// incidents with exactly that value. With any other value, no grouping column is taken,
        /// the heading table stays empty and "_AGRUPACION" is an empty list.
        /// </summary>
        public string ListadoIncidenciasAgrupado(string AgrupadoPor, DateTime FechaIni, DateTime FechaFin, string Tipo, int? CodCliente, int? CodConductor, string Anotaciones)
        {
            Dictionary<string, object> labels = new Dictionary<string, object>();

            ConsultaEmpresa ce = new ConsultaEmpresa();
            Empresa flEmpresa = ce.CargarFicha(Globals.Empresa_Activa);

            labels["EMPRESA"] = flEmpresa.NOMBRE;
            labels["USUARIO"] = new Capa_Negocio.ConsultaUsuario().CargarFicha(Capa_Negocio.Globals.LoggedUserID).NOMBRE;
            labels["FECHA_HORA_IMPRESION"] = Utiles.Utilidades.FechaToString(DateTime.Now);
            labels["LITERAL_REG"] = flEmpresa.LITERAL_REG.Trim();
            labels["@ANOTACIONES"] = (Anotaciones.Length > 0);
            labels["ANOTACIONES"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(Anotaciones.Trim());

            // All three column flags start true, and the one for the grouping column is then
            // turned off, since its value already appears as the group heading.
            labels["@CLIENTE"] = true;
            labels["@CONDUCTOR"] = true;
            labels["@INCIDENCIA_TIPO"] = true;
            if (AgrupadoPor == "CLIENTE")
                labels["@CLIENTE"] = false;
            else if (AgrupadoPor == "CONDUCTOR")
                labels["@CONDUCTOR"] = false;
            else if (AgrupadoPor == "INCIDENCIA_TIPO")
                labels["@INCIDENCIA_TIPO"] = false;

            // Consultamos datos
            ConsultaIncidencia consInc = new ConsultaIncidencia();
            System.Data.DataTable dtInci = consInc.ConsultaImpresionIncidencias(
                FechaIni, FechaFin, Tipo, CodCliente, CodConductor);

            System.Data.DataView dvLstView = new System.Data.DataView(dtInci);
            System.Data.DataTable dtLstHeaderOption = new System.Data.DataTable();
            // ToTable with distinct set to true keeps a single-column table with each value only
            // once, giving one heading per client, driver or incident type.
            if (AgrupadoPor == "CLIENTE")
                dtLstHeaderOption = dvLstView.ToTable(true, new string[] { "CLIENTE_NOMBRE" });
            else if (AgrupadoPor == "CONDUCTOR")
                dtLstHeaderOption = dvLstView.ToTable(true, new string[] { "CONDUCTOR_NOMBRE" });
            else if (AgrupadoPor == "INCIDENCIA_TIPO")
                dtLstHeaderOption = dvLstView.ToTable(true, new string[] { "INCIDENCIA_TIPO_DESCRIPCION" });

            // Sorting the default view and copying it back with ToTable makes the headings come
            // out in alphabetical order.
            System.Data.DataView dvLstOrderBy = dtLstHeaderOption.DefaultView;
            if (AgrupadoPor == "CLIENTE")
                dvLstOrderBy.Sort = "CLIENTE_NOMBRE ASC";
            else if (AgrupadoPor == "CONDUCTOR")
                dvLstOrderBy.Sort = "CONDUCTOR_NOMBRE ASC";
            else if (AgrupadoPor == "INCIDENCIA_TIPO")
                dvLstOrderBy.Sort = "INCIDENCIA_TIPO_DESCRIPCION ASC";
            dtLstHeaderOption = dvLstOrderBy.ToTable();

            List<Dictionary<String, Object>> ListFilasAgrupado = new List<Dictionary<string, object>>();

            // Recorremos cabeceras tabla
            for (int i = 0; i < dtLstHeaderOption.Rows.Count; i++)
            {
                // Column 0 is the only column left after the distinct projection.
                string OptionAgrupada = System.Convert.ToString(dtLstHeaderOption.Rows[i][0]);
                // Single quotes are doubled because the value is embedded in a quoted Select
                // filter literal. For example, ab'c becomes ab''c, which the filter reads back as
                // ab'c.
                string OptionAgrupadaFiltro = OptionAgrupada.Replace("'", "''");

                Dictionary<String, Object> filabucleGrupo = new Dictionary<string, object>();
                // The heading is trimmed for display. The filter uses the untrimmed value so that
                // it matches the stored text exactly.
                filabucleGrupo["DESCRIPCION_AGRUPACION"] = OptionAgrupada.Trim();

                List<Dictionary<String, Object>> ListFilasIncidencias = new List<Dictionary<string, object>>();
                System.Data.DataRow[] dtLstFilterByOption = null;
                if (AgrupadoPor == "CLIENTE")
                    dtLstFilterByOption = dtInci.Select("CLIENTE_NOMBRE = '" + OptionAgrupadaFiltro + "'");
                else if (AgrupadoPor == "CONDUCTOR")
                    dtLstFilterByOption = dtInci.Select("CONDUCTOR_NOMBRE = '" + OptionAgrupadaFiltro + "'");
                else if (AgrupadoPor == "INCIDENCIA_TIPO")
                    dtLstFilterByOption = dtInci.Select("INCIDENCIA_TIPO_DESCRIPCION = '" + OptionAgrupadaFiltro + "'");
                // Each group's incidents keep the order they have in dtInci. Their fields are
                // formatted the same way as in ListadoIncidencias.
                foreach (System.Data.DataRow row in dtLstFilterByOption)
                {
                    Dictionary<String, Object> filabucle2 = new Dictionary<string, object>();
                    filabucle2["FECHA"] = Utiles.Utilidades.FechaToString(System.Convert.ToDateTime(row["FECHA"]));
                    filabucle2["CLIENTE_NOMBRE"] = System.Convert.ToString(row["CLIENTE_NOMBRE"]);
                    filabucle2["SERVICIO"] = System.Convert.ToString(row["TABLA"]) + System.Convert.ToString(row["COD_SERVICIO"]);
                    filabucle2["@NUM_VUELO"] = (System.Convert.ToString(row["NUM_VUELO"]).Length > 0);
                    filabucle2["NUM_VUELO"] = System.Convert.ToString(row["NUM_VUELO"]);
                    filabucle2["CONDUCTOR_NOMBRE"] = System.Convert.ToString(row["CONDUCTOR_NOMBRE"]);
                    filabucle2["ESTADO"] = System.Convert.ToString(row["ESTADO"]) == "S" ? Capa_Presentacion.Utiles.Utilidades.Traducir("tSolucionada") : Capa_Presentacion.Utiles.Utilidades.Traducir("tPendiente");
                    filabucle2["DESCRIPCION"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(System.Convert.ToString(row["DESCRIPCION"]).Trim());
                    filabucle2["ACCIONES"] = Capa_Presentacion.Utiles.Utilidades.ReemplazarNewLinesPorBR(System.Convert.ToString(row["ACCIONES"]).Trim());
                    filabucle2["INCIDENCIA_TIPO_DESCRIPCION"] = System.Convert.ToString(row["INCIDENCIA_TIPO_DESCRIPCION"]);

                    ListFilasIncidencias.Add(filabucle2);
                }


                filabucleGrupo["_INCIDENCIAS"] = ListFilasIncidencias;
                ListFilasAgrupado.Add(filabucleGrupo);
            }

            // One entry per group, each carrying its own "_INCIDENCIAS" list. The template
            // receives this instead of a flat list.
            labels["_AGRUPACION"] = ListFilasAgrupado;

            string msg = CargarFicheroPlantilla("listado-de-incidencias-agrupado.html");

            string cssDefault = CargarFicheroPlantilla("estilos-comunes-reports.css");
            labels["ESTILOS-COMUNES-REPORTS"] = cssDefault.Replace("{{BGCOLOR}}", bgcolor);

            HtmlTemplates tpl = new HtmlTemplates();
            string idiomaA = Globals.AppIdiomaDefecto;
            string emailMessage = tpl.volcar_template(msg, idiomaA, labels);

            string sPath = Globals.TEMP_PATH_IMPRESIONES;
            string sFechaHora = System.DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            tpl.eliminarSnipet(ref emailMessage, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            tpl.eliminarSnipet(ref emailMessage, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");


            sPath = sPath + "listado-de-incidencias-agrupado-" + sFechaHora + ".html";
            using (StreamWriter sw = new StreamWriter(sPath))
            {
                sw.WriteLine(emailMessage);
            }
            Utiles.Utilidades.CerrarWaitingForm();
            return sPath;
        }

        #endregion

        #region Schools
        /// <summary>
        /// Shorter overload that forwards to the version taking a string list, passing a fresh
        /// empty list that the caller never sees, and returns that version's result.
        /// </summary>
        public string AppSchoolsListadoAsistencia(List<int> Rutas, int Mes, int Ano, string DescripcionMes)
        {
            List<string> cnt = new List<string>();
            return AppSchoolsListadoAsistencia(Rutas, Mes, Ano, DescripcionMes, cnt);
        }
        #endregion
    }
}
