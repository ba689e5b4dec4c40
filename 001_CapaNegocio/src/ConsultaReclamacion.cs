/*
 * Reads claims (RECLAMACION rows) for the company in Globals.ID_COMPANY through InterfaceSQL, with
 * every user value passed as a parameter in a ListaParamsProc. ConsultaGrid returns one sorted
 * page of a filtered list. Contar counts the same filtered set, so a screen can show a page plus a
 * total. Both build their WHERE clause from the same filter keys and must be changed together.
 * ConsultaFicha fetches one full row, CargarFicha loads it into a Reclamacion, Existe tests
 * whether a code is present, and RecuperaId returns the highest code in use.
 * ConsultaBuscarServicios stands apart: it lists transport services of one kind that depart on a
 * given date.
 */
using System;
using System.Collections.Generic;

using System.Data;

namespace Capa_Negocio
{
    public class ConsultaReclamacion
    {

        #region Propiedades

        // Origen del error
        private string _sOrigenError;

        #endregion Propiedades

        #region Constructors

        // Constructor de la clase
        public ConsultaReclamacion()
        {
            Init();
        }

        #endregion Constructors

        #region Métodos

        // Constructor por defecto
        private void Init()
        {
            // Holds the full type name, Capa_Negocio.ConsultaReclamacion, which the catch blocks
            // put in front of the original message when they rethrow.
            _sOrigenError = this.GetType().ToString();
        }

        

        /// <summary>
        /// Returns one page of claims with the claim type description joined in. Filtros holds
        /// optional criteria under fixed key names. Each key present adds one parameter and one AND
        /// clause; absent keys add nothing and other keys are ignored. OFFSET rows are skipped and
        /// at most NUMREGISTROS are returned, e.g. OFFSET 40 with NUMREGISTROS 20 gives rows 41 to
        /// 60 of the sorted set.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            // {FILTROS}, {ORDER} and {ORDERDIR} are text placeholders replaced further down with
            // fixed SQL fragments, while user values travel as @ parameters. OFFSET/FETCH needs an
            // ORDER BY, which is why both order placeholders are always filled.
            string sSql = "SELECT R.COD_RECLAMACION, R.FECHA, R.ESTADO, RT.DESCRIPCION AS RECLAMACION_TIPO, R.RECLAMANTE_NOMBRE, R.MOTIVO, R.LIBRO, R.HOJA " +
                " FROM RECLAMACION R JOIN RECLAMACION_TIPO RT ON (R.ID_COMPANY=RT.ID_COMPANY AND R.COD_RECLAMACION_TIPO=RT.COD_RECLAMACION_TIPO) " +
                "WHERE R.ID_COMPANY = @ID_COMPANY  {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            DataTable result;
            ListaParamsProc lstParametros = new ListaParamsProc();
            // Every query is limited to the company in Globals.ID_COMPANY, whatever the filters
            // contain.
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("NUMREGISTROS", System.Data.SqlDbType.Int, NUMREGISTROS);
            lstParametros.Add("OFFSET", System.Data.SqlDbType.Int, OFFSET);

            string sFiltros = string.Empty;
            // If Convert.ToInt32 cannot read the value as a number, the method throws before any
            // query runs.
            if (Filtros.ContainsKey("COD_RECLAMACION"))
            {
                lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["COD_RECLAMACION"]));
                sFiltros = sFiltros + " AND R.COD_RECLAMACION = @COD_RECLAMACION ";
            }
            // The two date bounds are independent and inclusive, compared as full DateTime values
            // against R.FECHA; either one can be given alone.
            if (Filtros.ContainsKey("FECHA_SALIDA_INI"))
            {
                lstParametros.Add("FECHA_SALIDA_INI", System.Data.SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_INI"]));
                sFiltros = sFiltros + " AND R.FECHA >= @FECHA_SALIDA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_SALIDA_FIN"))
            {
                lstParametros.Add("FECHA_SALIDA_FIN", System.Data.SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_FIN"]));
                sFiltros = sFiltros + " AND R.FECHA <= @FECHA_SALIDA_FIN ";
            }
            // An empty ESTADO means any state and adds no condition; Convert.ToString of a null
            // object also gives an empty string, so null behaves the same.
            if (Filtros.ContainsKey("ESTADO"))
            {
                string sEstado = Convert.ToString(Filtros["ESTADO"]);
                if (sEstado.Length > 0)
                {
                    lstParametros.Add("ESTADO", System.Data.SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                    sFiltros = sFiltros + " AND R.ESTADO = @ESTADO ";
                }
            }
            // Text filters match anywhere in the column. The Latin1_General_CI_AI collation on
            // both sides ignores case and accents, so NOMBRE "jose" matches "José Pérez". An empty
            // value gives LIKE '%%', which matches any non-null value.
            if (Filtros.ContainsKey("NOMBRE"))
            {
                lstParametros.Add("NOMBRE", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE"]));
                sFiltros = sFiltros + " AND R.RECLAMANTE_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("DNI"))
            {
                lstParametros.Add("DNI", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["DNI"]));
                sFiltros = sFiltros + " AND R.RECLAMANTE_DNI COLLATE Latin1_General_CI_AI LIKE '%'+@DNI+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("MAIL"))
            {
                lstParametros.Add("MAIL", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["MAIL"]));
                sFiltros = sFiltros + " AND R.RECLAMANTE_MAIL COLLATE Latin1_General_CI_AI LIKE '%'+@MAIL+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("TELEFONO"))
            {
                lstParametros.Add("TELEFONO", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["TELEFONO"]));
                sFiltros = sFiltros + " AND R.RECLAMANTE_NUM_MOVIL COLLATE Latin1_General_CI_AI LIKE '%'+@TELEFONO+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("COD_RECLAMACION_TIPO"))
            {
                lstParametros.Add("COD_RECLAMACION_TIPO", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["COD_RECLAMACION_TIPO"]));
                sFiltros = sFiltros + " AND R.COD_RECLAMACION_TIPO = @COD_RECLAMACION_TIPO ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                lstParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                sFiltros = sFiltros + " AND R.COD_EMPRESA = @COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("LIBRO"))
            {
                lstParametros.Add("LIBRO", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["LIBRO"]));
                sFiltros = sFiltros + " AND R.LIBRO COLLATE Latin1_General_CI_AI LIKE '%'+@LIBRO+'%' COLLATE Latin1_General_CI_AI ";
            }

            sSql = sSql.Replace("{FILTROS}", sFiltros);

            string sOrder = "FECHA";
            // ORDERDIR is pasted into the SQL as text, so these checks reduce it to one of two
            // keywords. "asc" is kept as given, while an empty string, "up" or null all become
            // DESC; null fails both comparisons.
            if (ORDERDIR == string.Empty)
                ORDERDIR = "DESC";
            if (!string.Equals(ORDERDIR, "ASC", StringComparison.OrdinalIgnoreCase) && !string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase))
                ORDERDIR = "DESC";

            // The sort column written into the SQL is the claim date, so rows come newest first
            // unless ASC was asked for.
            sOrder = "R.FECHA ";
            
            sSql = sSql.Replace("{ORDER}", sOrder);
            sSql = sSql.Replace("{ORDERDIR}", ORDERDIR);
            // Errors from this query are not caught here and reach the caller unchanged.
            result = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
            return result;
        }

        // Consulta ficha de Reclamacion
        public DataTable ConsultaFicha(int COD_RECLAMACION)
        {
            DataTable dtConsulta;
            ListaParamsProc lstParametros = new ListaParamsProc();

            try
            {

                lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, COD_RECLAMACION);
                // Returns every column of the matching claim. An unknown code gives an empty
                // table, not an error.
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RECLAMACION WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION;", lstParametros);
            }
            catch (Exception ex)
            {
                // The caller receives a general Exception whose message is the type name followed
                // directly by the original text.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtConsulta;
        }

        // Consulta ficha de Reclamacion
        public Reclamacion CargarFicha(int COD_RECLAMACION)
        {
            // With no matching row, the Reclamacion is returned as its constructor built it;
            // Existe can tell that case apart from a real claim.
            Reclamacion oEntity = new Reclamacion();

            // Each row overwrites the entity through LlenaDatos, so if several rows came back the
            // last one's values remain.
            foreach (DataRow dr in this.ConsultaFicha(COD_RECLAMACION).Rows)
            {
                // Llenamos la clase
                oEntity.LlenaDatos(dr);
            }

            return oEntity;
        }

        // Comprobar si la Reclamacion ya está creada
        public bool Existe(int COD_RECLAMACION)
        {
            string sSQL;
            DataTable dtConsulta;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // Only ID_COMPANY is selected because only the presence of a row matters.
            sSQL = "SELECT ID_COMPANY FROM RECLAMACION WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION;";
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, COD_RECLAMACION);
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True for one or more rows, false for none.
            if (dtConsulta.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest claim code for the company, or 0 when it has none; e.g. codes 3, 7
        /// and 12 give 12.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            DataTable dtConsulta;

            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            // MAX over no matching rows still yields one row holding NULL, which is why the empty
            // case is handled below.
            sSQL = "SELECT MAX(COD_RECLAMACION) AS MAX_REG FROM RECLAMACION WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            
            foreach (DataRow dr in dtConsulta.Rows)
            {
                // DBNull becomes an empty string through ToString, so a company without claims
                // maps to 0.
                string sCodigo = dr["MAX_REG"].ToString();
                if (sCodigo == string.Empty)
                    return 0;
                return Convert.ToInt32(sCodigo);
            }

            // Reached only if the query returned no rows at all.
            return 0;
        }


        /// <summary>
        /// Lists the services departing on Fecha for the kind named in Tipo, which must be exactly
        /// DISCRECIONAL, RUTA or LINEA; the comparison is case-sensitive. The three queries use
        /// largely the same column aliases (CODIGO, HORA_PRESENTACION, CLIENTE, CONDUCTOR and so
        /// on), so one grid can show any of them. The LINEA query has no REFERENCIA column.
        /// </summary>
        public DataTable ConsultaBuscarServicios(DateTime Fecha, string Tipo)
        {
            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("FECHA", System.Data.SqlDbType.Date, Fecha);
            string sSQL = string.Empty;
            // Any other Tipo leaves sSQL as the empty string.
            if (Tipo == "DISCRECIONAL")
            {
                // One-off services. NULL AS COD_SERV_RUTA keeps the column set aligned with the
                // route queries. The LEFT JOINs keep services with no vehicle or driver assigned,
                // leaving those columns null. The inner join to CLIENTE drops services without a
                // matching client. Only the first driver (COD_CONDUCTOR_1) is shown. Presentation
                // times are cast to TIME so the rows sort by time of day.
                sSQL = "SELECT SD.COD_SERV_DISCRE AS CODIGO, SD.SERIE_FACT, NULL AS COD_SERV_RUTA, SD.REFERENCIA, " +
                    "SD.FECHA_SALIDA, SD.HORA_PRESENTACION, SD.HORA_SALIDA, SD.FECHA_LLEGADA, SD.HORA_LLEGADA, SD.DESCRIPCION, " +
                    "C.COD_CLIENTE, C.NOMBRE AS CLIENTE, V.COD_VEHICULO, V.MATRICULA, CON.COD_CONDUCTOR, CON.NOMBRE AS CONDUCTOR " +
                    "FROM SERV_DISCRE SD JOIN CLIENTE C ON (SD.ID_COMPANY=C.ID_COMPANY AND SD.COD_CLIENTE=C.COD_CLIENTE) " +
                    "LEFT JOIN VEHICULO V ON (SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO) " +
                    "LEFT JOIN CONDUCTOR CON ON (SD.ID_COMPANY=CON.ID_COMPANY AND SD.COD_CONDUCTOR_1=CON.COD_CONDUCTOR) " +
                    "WHERE SD.ID_COMPANY = @ID_COMPANY " +
                    "AND SD.FECHA_SALIDA = @FECHA " +
                    "ORDER BY CAST(SD.HORA_PRESENTACION AS TIME) ASC";
            }
            else if (Tipo == "RUTA")
            {
                // Each row is one dated occurrence (SERV_REITERACION) of a route (SERV_RUTA). RUTA
                // keeps routes whose COD_SERV_RUTA_LINEA_REGULAR is null and LINEA keeps those
                // where it is set, so the two lists never overlap. Here CODIGO is the occurrence
                // code; the route code comes back separately as COD_SERV_RUTA.
                sSQL = "SELECT SRE.COD_SERV_REITERACION AS CODIGO, SRU.SERIE_FACT, SRU.COD_SERV_RUTA, SRU.REFERENCIA, " +
                    "SRE.FECHA_SALIDA, SRE.HORA_PRESENTA AS HORA_PRESENTACION, SRE.HORA_SALIDA, " +
                    "SRE.FECHA_LLEGADA, SRE.HORA_LLEGADA, SRU.DESCRIPCION, " +
                    "C.COD_CLIENTE, C.NOMBRE AS CLIENTE, V.COD_VEHICULO, V.MATRICULA, CON.COD_CONDUCTOR, CON.NOMBRE AS CONDUCTOR " +
                    "FROM SERV_REITERACION SRE JOIN SERV_RUTA SRU ON (SRE.ID_COMPANY=SRU.ID_COMPANY AND SRE.COD_SERV_RUTA=SRU.COD_SERV_RUTA) " +
                    "JOIN CLIENTE C ON (SRU.ID_COMPANY=C.ID_COMPANY AND SRU.COD_CLIENTE=C.COD_CLIENTE) " +
                    "LEFT JOIN VEHICULO V ON (SRE.ID_COMPANY=V.ID_COMPANY AND SRE.COD_VEHICULO=V.COD_VEHICULO) " +
                    "LEFT JOIN CONDUCTOR CON ON (SRE.ID_COMPANY=CON.ID_COMPANY AND SRE.COD_CONDUCTOR=CON.COD_CONDUCTOR) " +
                    "WHERE SRE.ID_COMPANY = @ID_COMPANY " +
                    "AND SRE.FECHA_SALIDA = @FECHA " +
                    "AND SRU.COD_SERV_RUTA_LINEA_REGULAR IS NULL ORDER BY CAST(SRE.HORA_PRESENTA AS TIME) ASC";
            }
            else if (Tipo == "LINEA")
            {
                sSQL = "SELECT SRE.COD_SERV_REITERACION AS CODIGO, SRU.SERIE_FACT, SRU.COD_SERV_RUTA, " +
                    "SRE.FECHA_SALIDA, SRE.HORA_PRESENTA AS HORA_PRESENTACION, SRE.HORA_SALIDA, " +
                    "SRE.FECHA_LLEGADA, SRE.HORA_LLEGADA, SRU.DESCRIPCION, " +
                    "C.COD_CLIENTE, C.NOMBRE AS CLIENTE, V.COD_VEHICULO, V.MATRICULA, CON.COD_CONDUCTOR, CON.NOMBRE AS CONDUCTOR " +
                    "FROM SERV_REITERACION SRE JOIN SERV_RUTA SRU ON (SRE.ID_COMPANY=SRU.ID_COMPANY AND SRE.COD_SERV_RUTA=SRU.COD_SERV_RUTA) " +
                    "JOIN CLIENTE C ON (SRU.ID_COMPANY=C.ID_COMPANY AND SRU.COD_CLIENTE=C.COD_CLIENTE) " +
                    "LEFT JOIN VEHICULO V ON (SRE.ID_COMPANY=V.ID_COMPANY AND SRE.COD_VEHICULO=V.COD_VEHICULO) " +
                    "LEFT JOIN CONDUCTOR CON ON (SRE.ID_COMPANY=CON.ID_COMPANY AND SRE.COD_CONDUCTOR=CON.COD_CONDUCTOR) " +
                    "WHERE SRE.ID_COMPANY = @ID_COMPANY " +
                    "AND SRE.FECHA_SALIDA = @FECHA " +
                    "AND SRU.COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL ORDER BY CAST(SRE.HORA_PRESENTA AS TIME) ASC";
            }

            // If the query throws, the exception is dropped and this empty, column-less table is
            // returned, so the caller sees no rows instead of an error.
            DataTable dtConsulta = new DataTable();

            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParametros);
            }
            catch (Exception)
            {
            }

            return dtConsulta;
        }


        /// <summary>
        /// Counts the claims that ConsultaGrid would list for the same Filtros, without paging. The
        /// filter blocks repeat ConsultaGrid's one for one; a filter added to only one method makes
        /// the total disagree with the grid.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            // The inner join to RECLAMACION_TIPO is the same as in ConsultaGrid, so a claim
            // without a matching type is left out of both the list and the count.
            string sSql = "SELECT COUNT(*) COUNT FROM RECLAMACION R JOIN RECLAMACION_TIPO RT ON (R.ID_COMPANY=RT.ID_COMPANY AND R.COD_RECLAMACION_TIPO=RT.COD_RECLAMACION_TIPO) " +
                "WHERE R.ID_COMPANY = @ID_COMPANY  {FILTROS} ";
            DataTable result;
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            string sFiltros = string.Empty;
            if (Filtros.ContainsKey("COD_RECLAMACION"))
            {
                lstParametros.Add("COD_RECLAMACION", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["COD_RECLAMACION"]));
                sFiltros = sFiltros + " AND R.COD_RECLAMACION = @COD_RECLAMACION ";
            }
            if (Filtros.ContainsKey("FECHA_SALIDA_INI"))
            {
                lstParametros.Add("FECHA_SALIDA_INI", System.Data.SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_INI"]));
                sFiltros = sFiltros + " AND R.FECHA >= @FECHA_SALIDA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_SALIDA_FIN"))
            {
                lstParametros.Add("FECHA_SALIDA_FIN", System.Data.SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_FIN"]));
                sFiltros = sFiltros + " AND R.FECHA <= @FECHA_SALIDA_FIN ";
            }
            if (Filtros.ContainsKey("ESTADO"))
            {

                string sEstado = Convert.ToString(Filtros["ESTADO"]);
                if (sEstado.Length > 0)
                {
                    lstParametros.Add("ESTADO", System.Data.SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                    sFiltros = sFiltros + " AND R.ESTADO = @ESTADO ";
                }
            
            }
            if (Filtros.ContainsKey("NOMBRE"))
            {
                lstParametros.Add("NOMBRE", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE"]));
                sFiltros = sFiltros + " AND R.RECLAMANTE_NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("DNI"))
            {
                lstParametros.Add("DNI", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["DNI"]));
                sFiltros = sFiltros + " AND R.RECLAMANTE_DNI COLLATE Latin1_General_CI_AI LIKE '%'+@DNI+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("MAIL"))
            {
                lstParametros.Add("MAIL", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["MAIL"]));
                sFiltros = sFiltros + " AND R.RECLAMANTE_MAIL COLLATE Latin1_General_CI_AI LIKE '%'+@MAIL+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("TELEFONO"))
            {
                lstParametros.Add("TELEFONO", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["TELEFONO"]));
                sFiltros = sFiltros + " AND R.RECLAMANTE_NUM_MOVIL COLLATE Latin1_General_CI_AI LIKE '%'+@TELEFONO+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("COD_RECLAMACION_TIPO"))
            {
                lstParametros.Add("COD_RECLAMACION_TIPO", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["COD_RECLAMACION_TIPO"]));
                sFiltros = sFiltros + " AND R.COD_RECLAMACION_TIPO = @COD_RECLAMACION_TIPO ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                lstParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                sFiltros = sFiltros + " AND R.COD_EMPRESA = @COD_EMPRESA ";
            }
            if (Filtros.ContainsKey("LIBRO"))
            {
                lstParametros.Add("LIBRO", System.Data.SqlDbType.NVarChar, Convert.ToString(Filtros["LIBRO"]));
                sFiltros = sFiltros + " AND R.LIBRO COLLATE Latin1_General_CI_AI LIKE '%'+@LIBRO+'%' COLLATE Latin1_General_CI_AI ";
            }

            sSql = sSql.Replace("{FILTROS}", sFiltros);


            result = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
            // COUNT(*) returns a single row. Its value is parsed back from text, and both the
            // empty case and the no-row case fall back to 0.
            foreach (DataRow dr in result.Rows)
            {
                string sValue = dr["COUNT"].ToString();
                if (sValue == string.Empty)
                    return 0;
                return Convert.ToInt32(sValue);
            }
            return 0;
        }
        
        #endregion Métodos

    }

}
