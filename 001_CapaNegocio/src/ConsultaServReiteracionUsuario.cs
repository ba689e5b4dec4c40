/*
 * Runs read-only SQL lookups on SERV_REITERACION_USUARIO, joined as needed with SERV_REITERACION,
 * SERV_RUTA, SERV_RUTA_PARADA and CLIENTE_USUARIO, and returns the rows as DataTables. Each method
 * builds a ListaParamsProc that always starts with the company id from Globals.ID_COMPANY, so rows
 * are never read across companies. It passes the SQL text with those parameters to
 * InterfaceSQL.EjecutarConsultaSQL. CargarFicha and Existe run the same four-key lookup as
 * ConsultaFicha, turning the result into an object or a yes/no. The only shared state is the error
 * prefix set at construction.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServReiteracionUsuario
    {
        /// <summary>
        /// Full type name, set by Init, that is prefixed to the message of every exception this
        /// class wraps.
        /// </summary>
        private string _sOrigenError;
        public ConsultaServReiteracionUsuario()
        {
            Init();
        }
        private void Init()
        {
            // ToString on a Type gives the namespace-qualified name, for example
            // Capa_Negocio.ConsultaServReiteracionUsuario.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Lists every stop of one route with its time and place, plus any users linked to that
        /// stop. A stop with no users still yields one row, with NOMBRE and the codes empty. A stop
        /// with several users yields one row per user.
        /// </summary>
        public DataTable ConsultaGrid(int CodServRuta)
        {
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);


            // Both user joins are LEFT JOINs, which keeps stops without users in the result. Rows
            // are ordered by the stop time cast to TIME, then by user name within the same time.
            string sSQL = "SELECT SRP.HORA_PARADA, " +
                           "SRP.LUGAR_PARADA, " +
                           "CU.NOMBRE, " +
                           "CU.COD_CLIENTE, " +
                           "CU.COD_USUARIO " +
                           "FROM SERV_RUTA_PARADA SRP " +
                           "JOIN SERV_RUTA SR " +
                           "	ON (SRP.ID_COMPANY=SR.ID_COMPANY AND SRP.COD_SERV_RUTA=SR.COD_SERV_RUTA) " +
                           "LEFT JOIN SERV_RUTA_PARADA_USUARIO SRPU " +
                           "	ON (SRP.ID_COMPANY=SRPU.ID_COMPANY " +
                           "		AND SRP.COD_SERV_RUTA=SRPU.COD_SERV_RUTA " +
                           "		AND SRP.NUM_PARADA=SRPU.NUM_PARADA) " +
                           "LEFT JOIN CLIENTE_USUARIO CU " +
                           "	ON (SR.ID_COMPANY=CU.ID_COMPANY AND SRPU.COD_USUARIO=CU.COD_USUARIO) " +
                           "WHERE SRP.ID_COMPANY = @ID_COMPANY AND SRP.COD_SERV_RUTA = @COD_SERV_RUTA " +
                           "ORDER BY CAST(HORA_PARADA AS TIME) ASC, NOMBRE ASC ";

            try
            {
                dtResultado= InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
            }
            catch (Exception ex)
            {
                // The prefix and the original message are concatenated with no separator. The
                // original exception is not kept as InnerException.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;

           
        }

        /// <summary>
        /// Returns reiteration users whose trip departs on or after fecha_min and arrives before
        /// the day after fecha_max. Arrivals at any time on the fecha_max day are therefore
        /// included.
        /// </summary>
        public DataTable ConsultaGridImportar(DateTime fecha_min, DateTime fecha_max)
        {
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            string sSQL = "SELECT * FROM SERV_REITERACION_USUARIO RU JOIN SERV_REITERACION RE ON (RU.ID_COMPANY = RE.ID_COMPANY AND RU.COD_SERV_REITERACION = RE.COD_SERV_REITERACION) "+
                          "WHERE RU.ID_COMPANY = @ID_COMPANY AND RE.FECHA_SALIDA >= @FECHA_MIN AND RE.FECHA_LLEGADA < DATEADD(DAY, 1, @FECHA_MAX)";

            lstParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            // Both bounds are typed Date, so any time of day on the DateTime arguments is dropped
            // before comparison.
            lstParams.Add("FECHA_MIN", System.Data.SqlDbType.Date, fecha_min);
            lstParams.Add("FECHA_MAX", System.Data.SqlDbType.Date, fecha_max);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;

        }

        /// <summary>
        /// Returns one row per user per trip of a route, giving the trip's departure and the user
        /// and client codes. FECHA_SALIDA must fall inside [FechaIni, FechaFin], both ends
        /// inclusive. These are DateTime parameters, so the time parts matter.
        /// </summary>
        public DataTable ConsultaUsuariosQueHanSubido(int CodServRuta, DateTime FechaIni, DateTime FechaFin)
        {
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            lstParams.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            lstParams.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);

            string sSQL = "SELECT SR.FECHA_SALIDA, " +
                          "SRU.COD_USUARIO, " +
                          "SRU.COD_CLIENTE " +
                          "FROM SERV_REITERACION_USUARIO SRU " +
                          "JOIN SERV_REITERACION SR " +
                          "ON (SRU.ID_COMPANY=SR.ID_COMPANY AND SRU.COD_SERV_REITERACION=SR.COD_SERV_REITERACION) " +
                          "WHERE SRU.ID_COMPANY = @ID_COMPANY " +
                          "AND SR.COD_SERV_RUTA = @COD_SERV_RUTA " +
                          "AND SR.FECHA_SALIDA >= @FECHA_INI " +
                          "AND SR.FECHA_SALIDA <= @FECHA_FIN";

            // There is no try/catch here, so a failure reaches the caller unwrapped and without
            // the _sOrigenError prefix.
            return InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
        }

        /// <summary>
        /// Fetches the SERV_REITERACION_USUARIO row matching the full key: company, reiteration,
        /// client and user. The result is empty when no row matches.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_REITERACION, int COD_CLIENTE, int COD_USUARIO)
        {
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_SERV_REITERACION", System.Data.SqlDbType.Int, COD_SERV_REITERACION);
                lstParams.Add("COD_CLIENTE", System.Data.SqlDbType.Int, COD_CLIENTE);
                lstParams.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND COD_CLIENTE=@COD_CLIENTE AND COD_USUARIO=@COD_USUARIO;", lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }
        /// <summary>
        /// Builds a ServReiteracionUsuario from the ConsultaFicha result, passing each row to
        /// LlenaDatos in turn. With no matching row, the freshly constructed object is returned
        /// unchanged.
        /// </summary>
        public ServReiteracionUsuario CargarFicha(int COD_SERV_REITERACION, int COD_CLIENTE, int COD_USUARIO)
        {
            ServReiteracionUsuario Reg = new ServReiteracionUsuario();
            foreach (DataRow dr in ConsultaFicha(COD_SERV_REITERACION, COD_CLIENTE, COD_USUARIO).Rows)
            { Reg.LlenaDatos(dr); }
            return Reg;
        }

        /// <summary>
        /// Selects only ID_COMPANY for the same four-key match as ConsultaFicha. It is only used to
        /// count rows.
        /// </summary>
        public bool Existe(int COD_SERV_REITERACION, int COD_CLIENTE, int COD_USUARIO)
        {
            string sSQL;
            ListaParamsProc lstParams = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM SERV_REITERACION_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND COD_CLIENTE=@COD_CLIENTE AND COD_USUARIO=@COD_USUARIO;";
            lstParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_REITERACION", System.Data.SqlDbType.Int, COD_SERV_REITERACION);
            lstParams.Add("COD_CLIENTE", System.Data.SqlDbType.Int, COD_CLIENTE);
            lstParams.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);
            DataTable dtResultado;
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Any returned row, even more than one, counts as existing.
            if (dtResultado.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Lists users who rode a given route in a given month and year, one row per user per trip,
        /// ordered by real departure date. FECHA is returned as dd-MM-yyyy text. The inner join to
        /// CLIENTE_USUARIO drops trip users with no matching user record.
        /// </summary>
        public DataTable ConsultaUsuariosRutaAsistencia(int codRuta, int mes, int ano)
        {
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();

            string sSQL = "SELECT "+
                            "FORMAT(RE.FECHA_SALIDA, 'dd-MM-yyyy') AS FECHA, "+
                            "RU.COD_SERV_RUTA, "+
                            "RU.DESCRIPCION, "+
                            "CU.NOMBRE, "+
                            "CU.CURSO, "+
                            "CU.NOTAS "+
                          "FROM "+
                            "SERV_REITERACION_USUARIO SRU "+
                            "JOIN SERV_REITERACION RE ON ( "+
                              "SRU.ID_COMPANY = RE.ID_COMPANY "+
                              "AND SRU.COD_SERV_REITERACION = RE.COD_SERV_REITERACION "+
                            ") "+
                            "JOIN SERV_RUTA RU ON ( "+
                              "RE.ID_COMPANY = RU.ID_COMPANY "+
                              "AND RE.COD_SERV_RUTA = RU.COD_SERV_RUTA "+
                            ") "+
                            "JOIN CLIENTE_USUARIO CU ON ( "+
                              "SRU.ID_COMPANY = CU.ID_COMPANY "+
                              "AND SRU.COD_USUARIO = CU.COD_USUARIO "+
                            ") "+
                          "WHERE "+
                            "SRU.ID_COMPANY = @ID_COMPANY "+
                            "AND RE.COD_SERV_RUTA = @COD_SERV_RUTA "+
                            "AND MONTH(RE.FECHA_SALIDA) = @MES "+
                            "AND YEAR(RE.FECHA_SALIDA) = @ANO "+
                          "ORDER BY "+
                            "RE.FECHA_SALIDA ASC; ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_SERV_RUTA", SqlDbType.Int, codRuta);
                lstParams.Add("MES", SqlDbType.Int, mes);
                lstParams.Add("ANO", SqlDbType.Int, ano);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
            }
            catch (Exception ex)
            {
                // Unlike the other wrapped methods, the rethrown exception carries only the
                // original message, without the _sOrigenError prefix.
                throw new Exception(ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// Multi-route version of the attendance query. rutas is a comma-separated list of route
        /// codes, and Filtros may hold the optional keys MES, ANO and COD_CLIENTE. Keys not present
        /// impose no restriction. DISTINCT collapses duplicate date/route/user rows.
        /// </summary>
        public DataTable ConsultaUsuariosRutasAsistencia(string rutas, Dictionary<string, object> Filtros)
        {
            DataTable dtResultado;
            ListaParamsProc lstParams = new ListaParamsProc();

            // The ordering sits outside the derived table T because FECHA is formatted text.
            // CONVERT with style 105 parses dd-mm-yyyy back into a DATE, so rows sort
            // chronologically rather than alphabetically by day number. The {FILTROS} and {RUTAS}
            // placeholders are replaced before execution.
            string sSQL = "SELECT * FROM ( SELECT " +
                            "DISTINCT FORMAT(RE.FECHA_SALIDA, 'dd-MM-yyyy') AS FECHA, " +
                            "R.COD_SERV_RUTA, " +
                            "R.DESCRIPCION, " +
                            "CU.NOMBRE, " +
                            "CU.CURSO, " +
                            "CU.NOTAS " +
                          "FROM " +
                            "SERV_REITERACION_USUARIO RU " +
                            "JOIN SERV_REITERACION RE ON ( " +
                              "RU.ID_COMPANY = RE.ID_COMPANY " +
                              "AND RU.COD_SERV_REITERACION = RE.COD_SERV_REITERACION " +
                            ") " +
                            "JOIN SERV_RUTA R ON ( " +
                              "RE.ID_COMPANY = R.ID_COMPANY " +
                              "AND RE.COD_SERV_RUTA = R.COD_SERV_RUTA " +
                            ") " +
                            "JOIN CLIENTE_USUARIO CU ON ( " +
                              "RU.ID_COMPANY = CU.ID_COMPANY " +
                              "AND RU.COD_USUARIO = CU.COD_USUARIO " +
                            ") " +
                          "WHERE " +
                            "RU.ID_COMPANY = @ID_COMPANY " +
                            "{FILTROS} " +
                            "AND R.COD_SERV_RUTA IN ( {RUTAS} ) " +
                          ") T " +
                          "ORDER BY " +
                            "CONVERT(DATE, T.FECHA, 105) ASC ";

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                // Each filter adds its own " AND ..." clause, so the clauses chain after the
                // ID_COMPANY condition. With none present, {FILTROS} becomes an empty string.
                string filtrosExtra = string.Empty;

                if (Filtros.ContainsKey("MES"))
                {
                    lstParams.Add("MES", SqlDbType.Int, Convert.ToInt32(Filtros["MES"]));
                    filtrosExtra += " AND MONTH(RE.FECHA_SALIDA) = @MES ";
                }

                if (Filtros.ContainsKey("ANO"))
                {
                    lstParams.Add("ANO", SqlDbType.Int, Convert.ToInt32(Filtros["ANO"]));
                    filtrosExtra += " AND YEAR(RE.FECHA_SALIDA) = @ANO ";
                }

                // COD_CLIENTE is matched against the route's client column, R.COD_CLIENTE, not the
                // user row's client.
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    lstParams.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    filtrosExtra += " AND R.COD_CLIENTE = @COD_CLIENTE ";
                }

                List<string> paramsRutas = new List<string>();
                // A null rutas is treated as empty. Each piece is trimmed of spaces and single
                // quotes, and only pieces that parse as int become parameters. The parameter
                // suffix is the piece's original index. For example, "'3', x, 7" yields @RUTA0=3
                // and @RUTA2=7, and the IN list becomes "@RUTA0, @RUTA2".
                string[] codigosRuta = (rutas ?? string.Empty).Split(',');
                for (int n = 0; n < codigosRuta.Length; n++)
                {
                    int codRuta;
                    if (int.TryParse(codigosRuta[n].Trim().Trim('\''), out codRuta))
                    {
                        lstParams.Add("RUTA" + n, SqlDbType.Int, codRuta);
                        paramsRutas.Add("@RUTA" + n);
                    }
                }

                // Placeholders are filled only after all parameters have been added, so the SQL
                // text and lstParams name the same parameters.
                sSQL = sSQL.Replace("{FILTROS}", filtrosExtra);
                sSQL = sSQL.Replace("{RUTAS}", string.Join(", ", paramsRutas));
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dtResultado;
        }

    }

}
