/*
 * Counts, checks and clears the daily service schedule of the current company
 * (Globals.ID_COMPANY), covering two kinds of services: SERV_DISCRE rows and SERV_REITERACION
 * rows, which are tied to a SERV_RUTA. Query methods build SQL text with {FILTROS_BASES} and
 * {FILTROS} placeholders, swap them for AND clauses chosen by which keys appear in an optional
 * filter dictionary, and bind values through ListaParamsProc before InterfaceSQL runs them. Read
 * methods return 0, false or an empty table when a query throws. The clearing methods set driver
 * and vehicle to NULL inside one transaction and roll back if either command reports a negative
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public partial class Dietario
    {
        /// <summary>
        /// Returns how many services occupy the given day: SERV_DISCRE rows whose
        /// departure-to-arrival span covers the day, plus SERV_REITERACION rows that depart on it.
        /// Filtros is matched by key presence; each known key adds one AND clause and, where
        /// needed, a parameter with the same name. Keys unknown to one of the two queries are
        /// ignored there. A null dictionary means no filtering.
        /// </summary>
        public int ContarServicios(DateTime dia, Dictionary<string, object> Filtros)
        {
            // Replaced by each query's result; the empty table is kept only when a query throws,
            // and that path returns early.
            DataTable dt = new DataTable();

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_SALIDA", SqlDbType.Date, dia);

            // LEFT JOINs keep a service counted even when it has no client, vehicle, driver or
            // type, and they make C, V, CON and ST available to filter clauses. Rows with ESTADO
            // 'A' are left out, but a NULL ESTADO is kept explicitly, since NULL <> 'A' is not
            // true in SQL. Both placeholders must be replaced before the text is executed.
            string str = "SELECT COUNT(*)" +
                " FROM SERV_DISCRE S" +
                " LEFT JOIN  CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE)" +
                " LEFT JOIN VEHICULO V ON (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO)" +
                " LEFT JOIN CONDUCTOR CON ON (S.ID_COMPANY = CON.ID_COMPANY AND S.COD_CONDUCTOR_1=CON.COD_CONDUCTOR)" +
                " LEFT JOIN SERVICIO_TIPO ST ON (S.ID_COMPANY = ST.ID_COMPANY AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO)" +
                " WHERE S.ID_COMPANY=@ID_COMPANY" +
                " AND S.FECHA_SALIDA<= @FECHA_SALIDA" +
                " AND S.FECHA_LLEGADA >= @FECHA_SALIDA " +
                " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL)" +
                " {FILTROS_BASES}" +
                " {FILTROS} ";

            ConsultaModulosAcceso acceso = new ConsultaModulosAcceso();

            // Evaluated once and reused for the second query, so both counts follow the same
            // base-permission rule.
            bool permisosBases = acceso.TieneAcceso(Modulos.MODULO.PERMISOS_BASES, Globals.ID_COMPANY);

            if (permisosBases)
            {

                ConsultaUsuarioPermisoBase consultaUsuariosPermisosBases = new ConsultaUsuarioPermisoBase();
                DataTable basesdelUsuario = consultaUsuariosPermisosBases.ObtenerBasesDelUsuario(Globals.LoggedUserID);
                // Builds a comma list straight from the user's COD_BASE values. For bases 3 and 7
                // it gives "3,7", and the filter becomes " AND (S.COD_BASE IS NULL OR S.COD_BASE
                // IN (3,7)) ".
                string codigosBases = string.Join(",", basesdelUsuario.Rows.OfType<DataRow>().Select(r => r["COD_BASE"].ToString()));
                // With no bases assigned, an empty IN () would be invalid SQL, so the user sees
                // only services that have no base.
                string filtroBases = basesdelUsuario.Rows.Count == 0 ? " AND S.COD_BASE IS NULL " : $" AND (S.COD_BASE IS NULL OR S.COD_BASE IN ({codigosBases})) ";
                str = str.Replace("{FILTROS_BASES}", filtroBases);
            }
            else
            {
                str = str.Replace("{FILTROS_BASES}", string.Empty);
            }

            if (Filtros == null)
                str = str.Replace("{FILTROS}", "");
            else
            {
                string f = "";
                // Only the hour and minute are compared, as zero-padded 24-hour text, so the date
                // part of the filter value is irrelevant. For example, "09:05" sorts before
                // "10:00", and a 09:05 departure passes a HASTA of 10:00.
                if (Filtros.ContainsKey("HORA_SALIDA_DESDE"))
                {
                    lpp.Add("HORA_SALIDA_DESDE", SqlDbType.DateTime, Filtros["HORA_SALIDA_DESDE"]);
                    f += "AND FORMAT(S.HORA_SALIDA,'HH:mm') >= FORMAT(@HORA_SALIDA_DESDE, 'HH:mm') ";
                }
                if (Filtros.ContainsKey("HORA_SALIDA_HASTA"))
                {
                    lpp.Add("HORA_SALIDA_HASTA", SqlDbType.DateTime, Filtros["HORA_SALIDA_HASTA"]);
                    f += "AND FORMAT(S.HORA_SALIDA, 'HH:mm') <= FORMAT(@HORA_SALIDA_HASTA, 'HH:mm') ";
                }
                if (Filtros.ContainsKey("CLIENTE"))
                {
                    lpp.Add("CLIENTE", SqlDbType.Int, Filtros["CLIENTE"]);
                    f += "AND C.COD_CLIENTE = @CLIENTE ";
                }
                if (Filtros.ContainsKey("TIPO_SERVICIO"))
                {
                    lpp.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                    f += "AND ST.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                }
                if (Filtros.ContainsKey("VEHICULO"))
                {
                    lpp.Add("VEHICULO", SqlDbType.Int, Filtros["VEHICULO"]);
                    f += "AND V.COD_VEHICULO = @VEHICULO ";
                }
                if (Filtros.ContainsKey("CONDUCTOR"))
                {
                    lpp.Add("CONDUCTOR", SqlDbType.Int, Filtros["CONDUCTOR"]);
                    f += "AND CON.COD_CONDUCTOR = @CONDUCTOR ";
                }
                // Route and regular-line services exist only among reiteraciones, so either key
                // makes this query match nothing and only the second count contributes.
                if (Filtros.ContainsKey("SOLO_RUTAS") || Filtros.ContainsKey("SOLO_REGULAR"))
                {
                    f += "AND 1=0 ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    lpp.Add("COD_EMPRESA", SqlDbType.Int, Filtros["COD_EMPRESA"]);
                    f += "AND C.COD_EMPRESA_FACT = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("CODIGOS_SERVICIO_TIPO"))
                {
                    // A list such as "'A', 'B'" is split, each part is trimmed of spaces and
                    // single quotes, and each is bound separately. That gives
                    // @CODIGO_SERVICIO_TIPO_0 = A and @CODIGO_SERVICIO_TIPO_1 = B inside IN
                    // (@CODIGO_SERVICIO_TIPO_0,@CODIGO_SERVICIO_TIPO_1).
                    string[] codigosTipo = Convert.ToString(Filtros["CODIGOS_SERVICIO_TIPO"]).Split(',');
                    List<string> nombresTipo = new List<string>();
                    for (int n = 0; n < codigosTipo.Length; n++)
                    {
                        lpp.Add("CODIGO_SERVICIO_TIPO_" + n, SqlDbType.NVarChar, codigosTipo[n].Trim().Trim('\''));
                        nombresTipo.Add("@CODIGO_SERVICIO_TIPO_" + n);
                    }
                    f += " AND ST.COD_SERVICIO_TIPO IN (" + string.Join(",", nombresTipo) + ") ";
                }
                if (Filtros.ContainsKey("COD_BASE"))
                {
                    f += " AND S.COD_BASE = @COD_BASE ";
                    lpp.Add("COD_BASE", SqlDbType.Int, Filtros["COD_BASE"]);
                }
                // Keeps only services with neither a vehicle nor a first driver; a service with
                // just one of the two set is excluded.
                if (Filtros.ContainsKey("NO_MOSTRAR_ASIGNADOS"))
                {
                    f += " AND S.COD_VEHICULO IS NULL AND S.COD_CONDUCTOR_1 IS NULL ";
                }
                if (Filtros.ContainsKey("NUM_PLAZAS_MIN"))
                {
                    lpp.Add("NUM_PLAZAS_MIN", SqlDbType.Int, Filtros["NUM_PLAZAS_MIN"]);
                    f += " AND S.NUM_PLAZAS >= @NUM_PLAZAS_MIN ";
                }
                if (Filtros.ContainsKey("NUM_PLAZAS_MAX"))
                {
                    lpp.Add("NUM_PLAZAS_MAX", SqlDbType.Int, Filtros["NUM_PLAZAS_MAX"]);
                    f += " AND S.NUM_PLAZAS <= @NUM_PLAZAS_MAX ";
                }
                str = str.Replace("{FILTROS}", f);
            }
            try
            {
                // If this query throws, the whole method returns 0 and the reiteraciones count is
                // never run.
                dt = InterfaceSQL.EjecutarConsultaSQL(str, lpp);
            }
            catch (Exception ex)
            {
                return 0;
            }

            int servicios_discre = 0;

            // COUNT(*) always yields one row, and this guard only protects the read if the table
            // comes back empty.
            if ( dt.Rows.Count > 0 )
            {
                servicios_discre = Convert.ToInt32(dt.Rows[0][0]);
            }

            // Obtener consulta para reiteraciones
            lpp.Params.Clear();
            // The parameter list was emptied just above so that the first query's filter
            // parameters do not carry over. The two base parameters are re-added, and the filter
            // loop below adds the rest again under the same names.
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA_SALIDA", SqlDbType.Date, dia);
            // Unlike the first query, this one matches only reiteraciones departing exactly on the
            // day. Client, type, company, base and seats come from the linked SERV_RUTA (SR), not
            // from the reiteración itself.
            str = "SELECT COUNT(*)" +
                " FROM SERV_REITERACION S" +
                " LEFT JOIN VEHICULO V ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO)" +
                " LEFT JOIN CONDUCTOR CON ON (S.ID_COMPANY=CON.ID_COMPANY AND S.COD_CONDUCTOR=CON.COD_CONDUCTOR)" +
                " LEFT JOIN SERV_RUTA SR ON (S.ID_COMPANY=SR.ID_COMPANY AND S.COD_SERV_RUTA=SR.COD_SERV_RUTA)" +
                " LEFT JOIN SERV_RUTA_LINEA_REGULAR SRLR ON (SR.ID_COMPANY=SRLR.ID_COMPANY AND SR.COD_SERV_RUTA_LINEA_REGULAR=SRLR.COD_SERV_RUTA_LINEA_REGULAR)" +
                " LEFT JOIN CLIENTE C ON (SR.ID_COMPANY=C.ID_COMPANY AND SR.COD_CLIENTE=C.COD_CLIENTE)" +
                " LEFT JOIN SERVICIO_TIPO ST ON (SR.ID_COMPANY=ST.ID_COMPANY AND SR.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO)" +
                " WHERE S.ID_COMPANY=@ID_COMPANY " +
                " AND S.FECHA_SALIDA = @FECHA_SALIDA" +
                " {FILTROS_BASES}" +
                " {FILTROS} ";

            if (permisosBases)
            {

                ConsultaUsuarioPermisoBase consultaUsuariosPermisosBases = new ConsultaUsuarioPermisoBase();
                DataTable basesdelUsuario = consultaUsuariosPermisosBases.ObtenerBasesDelUsuario(Globals.LoggedUserID);
                string codigosBases = string.Join(",", basesdelUsuario.Rows.OfType<DataRow>().Select(r => r["COD_BASE"].ToString()));
                // The base restriction is applied to the route's base, SR.COD_BASE. Reiteraciones
                // have no base column used here.
                string filtroBases = basesdelUsuario.Rows.Count == 0 ? " AND SR.COD_BASE IS NULL " : $" AND (SR.COD_BASE IS NULL OR SR.COD_BASE IN ({codigosBases})) ";
                str = str.Replace("{FILTROS_BASES}", filtroBases);
            }
            else
            {
                str = str.Replace("{FILTROS_BASES}", string.Empty);
            }


            if (Filtros == null)
                str = str.Replace("{FILTROS}", "");
            else
            {
                string f = "";
                if (Filtros.ContainsKey("HORA_SALIDA_DESDE"))
                {
                    lpp.Add("HORA_SALIDA_DESDE", SqlDbType.DateTime, Filtros["HORA_SALIDA_DESDE"]);
                    f += "AND FORMAT(S.HORA_SALIDA,'HH:mm') >= FORMAT(@HORA_SALIDA_DESDE, 'HH:mm') ";
                }
                if (Filtros.ContainsKey("HORA_SALIDA_HASTA"))
                {
                    lpp.Add("HORA_SALIDA_HASTA", SqlDbType.DateTime, Filtros["HORA_SALIDA_HASTA"]);
                    f += "AND FORMAT(S.HORA_SALIDA, 'HH:mm') <= FORMAT(@HORA_SALIDA_HASTA, 'HH:mm') ";
                }
                if (Filtros.ContainsKey("CLIENTE"))
                {
                    lpp.Add("CLIENTE", SqlDbType.Int, Filtros["CLIENTE"]);
                    f += "AND C.COD_CLIENTE = @CLIENTE ";
                }
                if (Filtros.ContainsKey("TIPO_SERVICIO"))
                {
                    lpp.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                    f += "AND ST.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                }
                if (Filtros.ContainsKey("VEHICULO"))
                {
                    lpp.Add("VEHICULO", SqlDbType.Int, Filtros["VEHICULO"]);
                    f += "AND V.COD_VEHICULO = @VEHICULO ";
                }
                if (Filtros.ContainsKey("CONDUCTOR"))
                {
                    lpp.Add("CONDUCTOR", SqlDbType.Int, Filtros["CONDUCTOR"]);
                    f += "AND CON.COD_CONDUCTOR = @CONDUCTOR ";
                }
                // SOLO_DISCRE empties this count, mirroring how SOLO_RUTAS and SOLO_REGULAR empty
                // the first one.
                if (Filtros.ContainsKey("SOLO_DISCRE"))
                {
                    f += "AND 1=0 ";
                }
                if (Filtros.ContainsKey("SOLO_RUTAS"))
                {
                    // A route whose regular-line code is 0 or NULL is a plain route. NULL also
                    // covers routes with no matching SERV_RUTA_LINEA_REGULAR row, because of the
                    // LEFT JOIN.
                    f += "AND (SRLR.COD_SERV_RUTA_LINEA_REGULAR = 0 OR SRLR.COD_SERV_RUTA_LINEA_REGULAR IS NULL) ";
                }
                if (Filtros.ContainsKey("SOLO_REGULAR"))
                {
                    f += "AND (SRLR.COD_SERV_RUTA_LINEA_REGULAR <> 0 AND SRLR.COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL) ";
                }
                if (Filtros.ContainsKey("LINIA_REGULAR"))
                {
                    lpp.Add("LINIA_REGULAR", SqlDbType.Int, Filtros["LINIA_REGULAR"]);
                    f += "AND SRLR.COD_SERV_RUTA_LINEA_REGULAR = @LINIA_REGULAR ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    lpp.Add("COD_EMPRESA", SqlDbType.Int, Filtros["COD_EMPRESA"]);
                    // Here the company is the route's COD_EMPRESA, whereas the first query
                    // compares the client's COD_EMPRESA_FACT.
                    f += "AND SR.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("CODIGOS_SERVICIO_TIPO"))
                {
                    string[] codigosTipo = Convert.ToString(Filtros["CODIGOS_SERVICIO_TIPO"]).Split(',');
                    List<string> nombresTipo = new List<string>();
                    for (int n = 0; n < codigosTipo.Length; n++)
                    {
                        lpp.Add("CODIGO_SERVICIO_TIPO_" + n, SqlDbType.NVarChar, codigosTipo[n].Trim().Trim('\''));
                        nombresTipo.Add("@CODIGO_SERVICIO_TIPO_" + n);
                    }
                    f += " AND ST.COD_SERVICIO_TIPO IN (" + string.Join(",", nombresTipo) + ") ";
                }
                if (Filtros.ContainsKey("COD_BASE"))
                {
                    f += " AND SR.COD_BASE = @COD_BASE ";
                    lpp.Add("COD_BASE", SqlDbType.Int, Filtros["COD_BASE"]);
                }
                if (Filtros.ContainsKey("NO_MOSTRAR_ASIGNADOS"))
                {
                    f += " AND S.COD_VEHICULO IS NULL AND S.COD_CONDUCTOR IS NULL ";
                }
                if (Filtros.ContainsKey("NUM_PLAZAS_MIN"))
                {
                    lpp.Add("NUM_PLAZAS_MIN", SqlDbType.Int, Filtros["NUM_PLAZAS_MIN"]);
                    f += " AND SR.NUM_PLAZAS >= @NUM_PLAZAS_MIN ";
                }
                if (Filtros.ContainsKey("NUM_PLAZAS_MAX"))
                {
                    lpp.Add("NUM_PLAZAS_MAX", SqlDbType.Int, Filtros["NUM_PLAZAS_MAX"]);
                    f += " AND SR.NUM_PLAZAS <= @NUM_PLAZAS_MAX ";
                }
                str = str.Replace("{FILTROS}", f);
            }
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(str, lpp);
            }catch(Exception ex)
            {
                // A failure here discards the already obtained SERV_DISCRE count as well and
                // returns 0.
                return 0;
            }

            int servicios_rutas = 0;

            if (dt.Rows.Count > 0)
            {
                servicios_rutas = Convert.ToInt32(dt.Rows[0][0]);
            }

            // Neither count can be negative, so the total is 0 only when both are 0 or a query
            // failed.
            return servicios_discre + servicios_rutas;
        }
        /// <summary>
        /// Tells whether any driver or vehicle incident is active on the given day. It returns
        /// false without querying when Globals.MostrarPopupIncidencias is off.
        /// </summary>
        public bool ExistenIncidenciasVehiculoOConductor(DateTime dia)
        {
            if (!Globals.MostrarPopupIncidencias) return false;

            // Each inner SELECT returns exactly one count row. UNION ALL keeps both rows even when
            // the two counts are equal, which plain UNION would collapse, for example 2 and 2
            // summing to 2 instead of 4. Driver incidents count only when AFECTA_DIETARIO = 'S';
            // vehicle incidents have no such condition. OPTION(RECOMPILE) makes SQL Server build a
            // fresh plan on every run.
            string strSQL = "SELECT SUM(INCIDENCIAS) FROM " +
                " ( SELECT COUNT(*) INCIDENCIAS " +
                "FROM CONDUCTOR_INCIDENCIA " +
                " WHERE ID_COMPANY=@ID_COMPANY" +
                " AND FECHA <= @DIA" +
                " AND FECHA_HASTA >= @DIA" +
                " AND AFECTA_DIETARIO = 'S' " +
                " UNION" +
                " ALL SELECT COUNT(*) INCIDENCIAS" +
                "  FROM VEHICULO_INCIDENCIA" +
                "  WHERE ID_COMPANY=@ID_COMPANY" +
                "  AND FECHA <= @DIA" +
                "  AND FECHA_HASTA >= @DIA" +
                "  ) AS SUBCONSULTA option(recompile)";
            DataTable dt = new DataTable();
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("DIA", SqlDbType.Date, dia);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp);
            }
            catch (Exception)
            {
                // A failed query is reported as "no incidents".
                return false;
            }
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            // Any positive total, from either table, is enough to return true.
            if (Convert.ToInt32(dt.Rows[0][0]) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the driver incidents active on the day that have AFECTA_DIETARIO = 'S', joined
        /// to their type for DESCRIPCION and COLOR. The inner JOIN drops incidents whose type row
        /// is absent.
        /// </summary>
        public DataTable ObtenerIncidenciasConductor(DateTime dia)
        {
            string strSQL = "SELECT CI.*, CIT.DESCRIPCION, CIT.COLOR" +
                " FROM CONDUCTOR_INCIDENCIA CI" +
                " JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON (CI.ID_COMPANY=CIT.ID_COMPANY AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO=CIT.COD_CONDUCTOR_INCIDENCIA_TIPO)" +
                " WHERE CI.ID_COMPANY=@ID_COMPANY" +
                " AND CI.FECHA <= @DIA" +
                " AND CI.FECHA_HASTA >= @DIA" +
                " AND CI.AFECTA_DIETARIO = 'S' ";

            DataTable dt = new DataTable();
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("DIA", SqlDbType.Date, dia);
            // When the query throws, the exception is swallowed and the method returns the empty,
            // column-less DataTable created above, so callers should not assume the columns exist.
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp);
            }
            catch (Exception)
            {}
            return dt;
        }
        /// <summary>
        /// Vehicle counterpart of ObtenerIncidenciasConductor. It applies no AFECTA_DIETARIO
        /// condition, matching the vehicle part of ExistenIncidenciasVehiculoOConductor, and it
        /// also returns an empty table on failure.
        /// </summary>
        public DataTable ObtenerIncidenciasVehiculo(DateTime dia)
        {
            string strSQL = "SELECT VI.*, VIT.DESCRIPCION, VIT.COLOR" +
                " FROM VEHICULO_INCIDENCIA VI" +
                " JOIN VEHICULO_INCIDENCIA_TIPO VIT ON (VI.ID_COMPANY=VIT.ID_COMPANY AND VI.COD_VEHICULO_INCIDENCIA_TIPO=VIT.COD_VEHICULO_INCIDENCIA_TIPO)" +
                " WHERE VI.ID_COMPANY=@ID_COMPANY" +
                " AND VI.FECHA <= @DIA" +
                " AND VI.FECHA_HASTA >= @DIA";
            DataTable dt = new DataTable();
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("DIA", SqlDbType.Date, dia);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp);
            }
            catch (Exception)
            { }
            return dt;

        }
        /// <summary>
        /// Returns the COD_SERV_RUTA values of the company's routes flagged
        /// OMITIR_COMPROBACION_INCIDENCIAS = 1. A failed query yields an empty list, just as if no
        /// route were flagged.
        /// </summary>
        public List<int> ObtenerRutasOmitirComprobacionIncidencias()
        {
            string strSQL = "SELECT COD_SERV_RUTA FROM SERV_RUTA WHERE ID_COMPANY=@ID_COMPANY AND OMITIR_COMPROBACION_INCIDENCIAS=1;";
            DataTable dt = new DataTable();
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpp);
            }
            catch (Exception)
            {}
            List<int> codigosOmitirRutas = new List<int>();
            // Reads the first column of each row, so the single-column SELECT above must keep
            // COD_SERV_RUTA first.
            foreach (DataRow r in dt.Rows)
            {
                codigosOmitirRutas.Add(Convert.ToInt32(r[0]));
            }
            return codigosOmitirRutas;
        }
        /// <summary>
        /// Clears every assignment for the day, with no filters, by delegating with a null
        /// dictionary.
        /// </summary>
        public bool LimpiarDietario(DateTime Dia)
        {
            
            return LimpiarDietario(Dia, null);
        }
        /// <summary>
        /// Removes drivers and vehicles from the day's SERV_DISCRE and SERV_REITERACION rows and
        /// hides them from drivers (VISIBLE_PARA_CONDUCTOR = 0). Both updates run in one
        /// transaction, so either both take effect or neither does. It honours only a subset of the
        /// keys accepted by ContarServicios; other keys are ignored.
        /// </summary>
        public bool LimpiarDietario(DateTime Dia, Dictionary<string,object> Filtros)
        {
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();

            // Matches FECHA_SALIDA exactly, so multi-day services that started on an earlier day
            // are not cleared, although ContarServicios counts them. Both drivers are cleared
            // here, while the filter below tests only COD_CONDUCTOR_1.
            string str = "UPDATE SERV_DISCRE SET COD_CONDUCTOR_1=NULL, COD_VEHICULO=NULL, COD_CONDUCTOR_2=NULL, VISIBLE_PARA_CONDUCTOR=0 WHERE ID_COMPANY=@ID_COMPANY AND FECHA_SALIDA=@DIA {FILTROS} ";

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("DIA", SqlDbType.Date, Dia);

            if (Filtros == null)
                str = str.Replace("{FILTROS}", "");
            else
            {
                string f = "";
                // The columns are unqualified because this UPDATE touches a single table. The
                // comparison is the same hour-and-minute text comparison used in ContarServicios.
                if (Filtros.ContainsKey("HORA_SALIDA_DESDE"))
                {
                    lpp.Add("HORA_SALIDA_DESDE", SqlDbType.DateTime, Filtros["HORA_SALIDA_DESDE"]);
                    f += "AND FORMAT(HORA_SALIDA,'HH:mm') >= FORMAT(@HORA_SALIDA_DESDE, 'HH:mm') ";
                }
                if (Filtros.ContainsKey("HORA_SALIDA_HASTA"))
                {
                    lpp.Add("HORA_SALIDA_HASTA", SqlDbType.DateTime, Filtros["HORA_SALIDA_HASTA"]);
                    f += "AND FORMAT(HORA_SALIDA, 'HH:mm') <= FORMAT(@HORA_SALIDA_HASTA, 'HH:mm') ";
                }
                if (Filtros.ContainsKey("CLIENTE"))
                {
                    lpp.Add("CLIENTE", SqlDbType.Int, Filtros["CLIENTE"]);
                    f += "AND COD_CLIENTE = @CLIENTE ";
                }
                if (Filtros.ContainsKey("TIPO_SERVICIO"))
                {
                    lpp.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                    f += "AND COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                }
                if (Filtros.ContainsKey("VEHICULO"))
                {
                    lpp.Add("VEHICULO", SqlDbType.Int, Filtros["VEHICULO"]);
                    f += "AND COD_VEHICULO = @VEHICULO ";
                }
                if (Filtros.ContainsKey("CONDUCTOR"))
                {
                    lpp.Add("CONDUCTOR", SqlDbType.Int, Filtros["CONDUCTOR"]);
                    f += "AND COD_CONDUCTOR_1 = @CONDUCTOR ";
                }
                // As in the count, these keys restrict work to reiteraciones, so no SERV_DISCRE
                // row is updated.
                if (Filtros.ContainsKey("SOLO_RUTAS") || Filtros.ContainsKey("SOLO_REGULAR"))
                {
                    f += "AND 1=0 ";
                }
                str = str.Replace("{FILTROS}", f);
            }

            // Runs inside the open transaction, and its result is checked only after the second
            // update has also run.
            int res1 = InterfaceSQL.EjecutarComandoSQL(str, lpp, trans);
            
            // UPDATE ... FROM with a JOIN to SERV_RUTA lets client, type and regular-line filters
            // use the route's columns while only SERV_REITERACION rows (alias SRE) are changed.
            str = "UPDATE SRE SET SRE.COD_CONDUCTOR=NULL, SRE.COD_VEHICULO=NULL, SRE.VISIBLE_PARA_CONDUCTOR=0 FROM SERV_REITERACION SRE JOIN SERV_RUTA SRU ON (SRE.ID_COMPANY=SRU.ID_COMPANY AND SRE.COD_SERV_RUTA=SRU.COD_SERV_RUTA) WHERE SRE.ID_COMPANY=@ID_COMPANY AND SRE.FECHA_SALIDA=@DIA {FILTROS} ";

            // A fresh parameter list is built because the filters below may add names that differ
            // from, or duplicate, those bound for the first command.
            lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("DIA", SqlDbType.Date, Dia);

            if (Filtros == null)
                str = str.Replace("{FILTROS}", "");
            else
            {
                string f = "";
                if (Filtros.ContainsKey("HORA_SALIDA_DESDE"))
                {
                    lpp.Add("HORA_SALIDA_DESDE", SqlDbType.DateTime, Filtros["HORA_SALIDA_DESDE"]);
                    f += "AND FORMAT(SRE.HORA_SALIDA,'HH:mm') >= FORMAT(@HORA_SALIDA_DESDE, 'HH:mm') ";
                }
                if (Filtros.ContainsKey("HORA_SALIDA_HASTA"))
                {
                    lpp.Add("HORA_SALIDA_HASTA", SqlDbType.DateTime, Filtros["HORA_SALIDA_HASTA"]);
                    f += "AND FORMAT(SRE.HORA_SALIDA, 'HH:mm') <= FORMAT(@HORA_SALIDA_HASTA, 'HH:mm') ";
                }
                if (Filtros.ContainsKey("CLIENTE"))
                {
                    lpp.Add("CLIENTE", SqlDbType.Int, Filtros["CLIENTE"]);
                    f += "AND SRU.COD_CLIENTE = @CLIENTE ";
                }
                if (Filtros.ContainsKey("TIPO_SERVICIO"))
                {
                    lpp.Add("TIPO_SERVICIO", SqlDbType.NVarChar, Filtros["TIPO_SERVICIO"]);
                    f += "AND SRU.COD_SERVICIO_TIPO = @TIPO_SERVICIO ";
                }
                if (Filtros.ContainsKey("VEHICULO"))
                {
                    lpp.Add("VEHICULO", SqlDbType.Int, Filtros["VEHICULO"]);
                    f += "AND SRE.COD_VEHICULO = @VEHICULO ";
                }
                if (Filtros.ContainsKey("CONDUCTOR"))
                {
                    lpp.Add("CONDUCTOR", SqlDbType.Int, Filtros["CONDUCTOR"]);
                    f += "AND SRE.COD_CONDUCTOR = @CONDUCTOR ";
                }
                if (Filtros.ContainsKey("SOLO_DISCRE"))
                {
                    f += "AND 1=0 ";
                }
                // Unlike ContarServicios, the regular-line code is read directly from SERV_RUTA,
                // with no join to SERV_RUTA_LINEA_REGULAR. A value of 0 or NULL again means a
                // plain route.
                if (Filtros.ContainsKey("SOLO_RUTAS"))
                {
                    f += "AND (SRU.COD_SERV_RUTA_LINEA_REGULAR = 0 OR SRU.COD_SERV_RUTA_LINEA_REGULAR IS NULL) ";
                }
                if (Filtros.ContainsKey("SOLO_REGULAR"))
                {
                    f += "AND (SRU.COD_SERV_RUTA_LINEA_REGULAR <> 0 AND SRU.COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL) ";
                }
                if (Filtros.ContainsKey("LINIA_REGULAR"))
                {
                    lpp.Add("LINIA_REGULAR", SqlDbType.Int, Filtros["LINIA_REGULAR"]);
                    f += "AND SRU.COD_SERV_RUTA_LINEA_REGULAR = @LINIA_REGULAR ";
                }
                str = str.Replace("{FILTROS}", f);
            }

            int res2 = InterfaceSQL.EjecutarComandoSQL(str, lpp, trans);
            // A negative result from either command undoes both, so a half-cleared day is never
            // committed.
            if (res1 < 0 || res2 < 0)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                return false;
            }

            InterfaceSQL.CommitTransaccion(trans);

            return true;
           
        }
        /// <summary>
        /// Clears the driver and vehicle of exactly the given services in one transaction. Both
        /// lists must be non-null because .Count is read directly; an empty list skips its update.
        /// </summary>
        public bool LimpiarDietario(List<ServicioDiscrecional> ListDiscrecionales, List<ServReiteracion> ListReiteraciones)
        {
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();

            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            int res1 = 0;
            if (ListDiscrecionales.Count > 0)
            {
                // Every discrecional is identified by its COD_SERV_DISCRE together with its
                // SERIE_FACT, so the WHERE clause becomes an OR of one pair condition per service.
                string str = "UPDATE SERV_DISCRE SET COD_CONDUCTOR_1=NULL, COD_VEHICULO=NULL, COD_CONDUCTOR_2=NULL, VISIBLE_PARA_CONDUCTOR=0 WHERE ID_COMPANY=@ID_COMPANY AND ({DISCRES}) ";

                string discres = string.Empty;
                int n = 0;
                foreach (ServicioDiscrecional serv in ListDiscrecionales)
                {
                    // The numeric code is written into the text, while the series is bound as
                    // @SERIE_FACT_n. For two services this yields "(COD_SERV_DISCRE = 5 AND
                    // SERIE_FACT = @SERIE_FACT_0) OR (COD_SERV_DISCRE = 9 AND SERIE_FACT =
                    // @SERIE_FACT_1) OR ".
                    string str1 = "(COD_SERV_DISCRE = {COD_SERV_DISCRE} AND SERIE_FACT = @SERIE_FACT_{N}) OR ";
                    str1 = str1.Replace("{COD_SERV_DISCRE}", serv.COD_SERV_DISCRE.ToString())
                        .Replace("{N}", n.ToString());
                    // A null series is bound as an empty string, so it matches rows whose
                    // SERIE_FACT is '' rather than NULL.
                    lpp.Add("SERIE_FACT_" + n, SqlDbType.NVarChar, serv.SERIE_FACT ?? string.Empty);
                    n++;
                    discres += str1;
                }
                // Strips the trailing " OR " by trimming the space, then 'R', then 'O'. The
                // preceding ')' stops the trimming, so the example ends in "...@SERIE_FACT_1)".
                discres = discres.TrimEnd(' ').TrimEnd('R').TrimEnd('O');
                str = str.Replace("{DISCRES}", discres);
                res1 = InterfaceSQL.EjecutarComandoSQL(str, lpp, trans);
            }

            int res2 = 0;
            if (ListReiteraciones.Count > 0)
            {
                // Reiteraciones are identified by code alone, so a plain IN list is enough.
                // COD_CONDUCTOR_2 is not touched because this table has only COD_CONDUCTOR.
                string str = "UPDATE SERV_REITERACION SET COD_CONDUCTOR=NULL, COD_VEHICULO=NULL, VISIBLE_PARA_CONDUCTOR=0 WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_REITERACION IN ({COD_SERV_REITERACION}) ";

                string reites = string.Empty;
                foreach (ServReiteracion serv in ListReiteraciones)
                {
                    // Each code is written with a trailing comma; after the TrimEnd below, codes
                    // 12, 15 and 20 give "12,15,20".
                    string rei = string.Format("{0},", serv.COD_SERV_REITERACION.ToString());
                    reites += rei;
                }
                reites = reites.TrimEnd(',');
                str = str.Replace("{COD_SERV_REITERACION}", reites);
                // Reuses the same parameter list, which supplies @ID_COMPANY for this command.
                res2 = InterfaceSQL.EjecutarComandoSQL(str, lpp, trans);
            }
            
            // The results start at 0, so a skipped update never counts as a failure. With both
            // lists empty, the transaction is opened and committed without any command.
            if (res1 < 0 || res2 < 0)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                return false;
            }

            InterfaceSQL.CommitTransaccion(trans);

            return true;
        }
        /// <summary>
        /// OBTENER LOS SERVICIOS QUE TIENEN ANOTACIONES INTERNAS O CARACTERÍSTICAS A VALIDAR
        /// </summary>
        public DataTable ObtenerServiciosConAnotacionesInternasOCaracteristicas(DateTime Dia, bool anotaciones_internas)
        {
            // INTRO PARAMETROS QUERY
            ListaParamsProc lpp = new ListaParamsProc();
            // @FECHA is shared by both halves of the UNION and by the two table-valued functions
            // called in the first half.
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("FECHA", SqlDbType.Date, Dia);


            // PLANTEAR CONSULTA
            string str = "SELECT" +
                " 'DISCRE' AS TIPO," +
                " S.COD_SERV_DISCRE AS COD_SERV," +
                " S.SERIE_FACT, S.DESCRIPCION, C.NOMBRE  FROM SERV_DISCRE S" +
                " JOIN CLIENTE C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CLIENTE=C.COD_CLIENTE)" +
                " WHERE S.ID_COMPANY = @ID_COMPANY " +
                " AND S.FECHA_SALIDA <= @FECHA " +
                " AND S.FECHA_LLEGADA >= @FECHA " +
                " AND (S.ESTADO IS NULL OR S.ESTADO <> 'A')" +
                " AND (" +
                "    S.COD_SERV_DISCRE IN (SELECT COD_SERV_DISCRE FROM FN_OBTENER_COD_SERV_DISCRES_CON_CARACTERISTICAS_VEHICULO(@ID_COMPANY, @FECHA)) " +
                "	OR " +
                "    S.COD_SERV_DISCRE IN (SELECT COD_SERV_DISCRE FROM FN_OBTENER_COD_SERV_DISCRES_CON_CARACTERISTICAS_CONDUCTOR(@ID_COMPANY, @FECHA))";

            // Notes count only when the caller asks for them and only for discrecionales. This
            // text is appended before the ") UNION ALL" below, which closes the parenthesis opened
            // after "AND (" above, so the OR stays inside that group.
            if (anotaciones_internas)
                str += " OR (S.NOTAS_INTERNAS IS NOT NULL AND S.NOTAS_INTERNAS <> '') ";

            // Reiteraciones qualify only through an alteration period of their route that covers
            // the date. Each matching SERV_RUTA_ALTERACIONES row produces its own output row. Both
            // halves return the same five columns, TIPO, COD_SERV, SERIE_FACT, DESCRIPCION and
            // NOMBRE, as UNION ALL requires.
            str += ") UNION ALL" +
            " SELECT" +
            " 'REITERACION' AS TIPO," +
            " S.COD_SERV_REITERACION AS COD_SERV," +
            " RU.SERIE_FACT, RU.DESCRIPCION, C.NOMBRE FROM SERV_REITERACION S" +
            " JOIN SERV_RUTA RU ON (S.ID_COMPANY=RU.ID_COMPANY AND S.COD_SERV_RUTA=RU.COD_SERV_RUTA)" +
            " JOIN SERV_RUTA_ALTERACIONES SRA ON (RU.ID_COMPANY=SRA.ID_COMPANY AND RU.COD_SERV_RUTA=SRA.COD_SERV_RUTA)" +
            " JOIN CLIENTE C ON (RU.ID_COMPANY=C.ID_COMPANY AND RU.COD_CLIENTE=C.COD_CLIENTE)" +
            " WHERE S.ID_COMPANY = @ID_COMPANY " +
            " AND S.FECHA_SALIDA <= @FECHA " +
            " AND S.FECHA_LLEGADA >= @FECHA " +
            " AND SRA.FECHA_INI <= @FECHA " +
            " AND SRA.FECHA_FIN >= @FECHA ";

            DataTable dt = new DataTable();
            try
            {
                // A failed query leaves the empty, column-less table, which the method then
                // returns.
                dt = InterfaceSQL.EjecutarConsultaSQL(str, lpp);
            }
            catch (Exception)
            { }

            return dt;
        }
    }
}
