/*
 * Reads driver offence records from CONDUCTOR_FALTA, and every query is limited to the current
 * company through Globals.ID_COMPANY. A paged, filtered grid query and ContarRegistros share
 * CrearFiltros, so one filter dictionary yields the same WHERE fragment and parameters for the
 * page and for its total. The grid puts its sort column and direction into the SQL as text, after
 * mapping display names to columns and checking the values against patterns. The single-record
 * read feeds CargarFicha, which copies the row into a ConductorFalta, while RecuperaId and Existe
 * answer key questions for one driver.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    
    public class ConsultaConductorFalta : ObjetoTransaccional
    {
	    /// <summary>
	    /// Full type name, set once in Init and used as the prefix of each rethrown error message;
	    /// since it comes from GetType(), a subclass would report its own name.
	    /// </summary>
	    private string _sOrigenError;

	    public ConsultaConductorFalta()
	    {
		    Init();
	    }

	    private void Init()
	    {
		    _sOrigenError = GetType().ToString();
	    }

	    /// <summary>
	    /// Lists every offence of one driver, newest FECHA first. The LEFT JOIN keeps offences
	    /// whose COD_FALTA_TIPO has no FALTA_TIPO row, with a null FALTA_DESCRIPCION. Database
	    /// errors are rethrown as a new Exception whose message is _sOrigenError followed directly
	    /// by the original message, with no separator.
	    /// </summary>
	    public DataTable ConsultaGrid(int COD_CONDUCTOR)
	    {
		    DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
		    try
		    {
                string sQuerysql = "SELECT CF.ID_COMPANY, CF.COD_CONDUCTOR, CF.COD_CONDUCTOR_FALTA, CF.COD_FALTA_TIPO, " +
                            "FT.DESCRIPCION as FALTA_DESCRIPCION, CF.FECHA, CF.GRAVEDAD, CF.NOTAS, CF.MEDIDAS_CORRECTIVAS " +
                            "FROM CONDUCTOR_FALTA CF " +
                            "LEFT JOIN FALTA_TIPO FT ON(CF.ID_COMPANY = FT.ID_COMPANY AND CF.COD_FALTA_TIPO = FT.COD_FALTA_TIPO) " +
                            "WHERE CF.ID_COMPANY=@ID_COMPANY AND CF.COD_CONDUCTOR=@COD_CONDUCTOR " +
                            "ORDER BY FECHA DESC";

                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerysql, lpp, TRANS);
		    }
		    catch (Exception ex)
		    {
			    throw new Exception(_sOrigenError + ex.Message);
		    }
		    return tabla;
	    }

        /// <summary>
        /// Returns one page of offences across drivers, with driver name, driver type and severity
        /// description joined in. Paging uses SQL Server OFFSET/FETCH: Offset 20 with NumRegistros
        /// 10 returns rows 21 to 30 of the sorted result.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string Order, string OrderDir, int Offset, int NumRegistros, bool ConsultaExportar)
        {
            DataTable tabla;

            (ListaParamsProc lpp, string sWhere) = CrearFiltros(Filtros);
            lpp.Add("NUMREGISTROS", SqlDbType.Int, NumRegistros);
            lpp.Add("OFFSET", SqlDbType.Int, Offset);

            try
            {
                string sQuerysql = "SELECT CF.ID_COMPANY, CF.COD_CONDUCTOR, C.NOMBRE AS NOMBRE_CONDUCTOR, CT.DESCRIPCION AS TIPO_CONDUCTOR, CF.COD_CONDUCTOR_FALTA, CF.COD_FALTA_TIPO, " +
                            "FT.DESCRIPCION as FALTA_DESCRIPCION, CF.FECHA, CF.GRAVEDAD, Z.DESCRIPCION_ES AS GRAVEDAD_DESC, CF.NOTAS, CF.MEDIDAS_CORRECTIVAS " +
                            "FROM CONDUCTOR_FALTA CF " +
                            "LEFT JOIN FALTA_TIPO FT ON(CF.ID_COMPANY = FT.ID_COMPANY AND CF.COD_FALTA_TIPO = FT.COD_FALTA_TIPO) " +
                            "LEFT JOIN CONDUCTOR C ON (CF.ID_COMPANY = C.ID_COMPANY AND CF.COD_CONDUCTOR = C.COD_CONDUCTOR) " +
                            "LEFT JOIN CONDUCTOR_TIPO CT ON (C.ID_COMPANY = CT.ID_COMPANY AND C.COD_CONDUCTOR_TIPO = CT.COD_CONDUCTOR_TIPO) " +
                            "LEFT JOIN GALLANEX_VALORES_FIJOS Z ON (CF.GRAVEDAD=Z.VALOR AND Z.TIPO='FALTA_GRAVEDAD') " +
                            "WHERE CF.ID_COMPANY=@ID_COMPANY {FILTROS} ";
                // SQL Server accepts OFFSET ... FETCH only after an ORDER BY, so the clause is
                // always present. Column and direction are inserted as text because SQL parameters
                // cannot name them.
                sQuerysql += "ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";

                // sWhere is either empty or a run of " AND ..." conditions, so it can follow the
                // company condition directly.
                sQuerysql = sQuerysql.Replace("{FILTROS}", sWhere);
                string sOrder = "FECHA";

                // Anything other than asc or desc in any letter case, null included, becomes DESC;
                // for example "Asc" is kept as written, while "ASC;" becomes DESC.
                if (OrderDir == null || !Regex.IsMatch(OrderDir, "^(?i)(ASC|DESC)$"))
                    OrderDir = "DESC";

                // Grid column names that exist only as aliases are mapped to their source columns;
                // IMG_GRAVEDAD sorts by Z.ORDENA rather than by the severity text. Any other name
                // is used only if it has nothing but letters, digits, underscores and dots, such
                // as "CF.NOTAS"; null, or a value with spaces or symbols, keeps the default FECHA.
                if (Order == "NOMBRE_CONDUCTOR")
                    sOrder = "C.NOMBRE";
                else if (Order == "TIPO_CONDUCTOR")
                    sOrder = "CT.DESCRIPCION";
                else if (Order == "FALTA_DESCRIPCION")
                    sOrder = "FT.DESCRIPCION";
                else if (Order == "IMG_GRAVEDAD")
                    sOrder = "Z.ORDENA";
                else if (Order != null && Regex.IsMatch(Order, @"^[A-Za-z0-9_\.]+$"))
                    sOrder = Order;

                sQuerysql = sQuerysql.Replace("{ORDER}", sOrder);
                sQuerysql = sQuerysql.Replace("{ORDERDIR}", OrderDir);

                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerysql, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return tabla;
        }

        /// <summary>
        /// Reads the offence matching company, driver and offence code. Here the type text keeps
        /// the column name DESCRIPCION instead of the grid's FALTA_DESCRIPCION alias.
        /// </summary>
        public DataTable ConsultaFicha(int COD_CONDUCTOR, int COD_CONDUCTOR_FALTA)
	    {
		    DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
		    try
		    {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			    lpp.Add("COD_CONDUCTOR_FALTA", SqlDbType.Int, COD_CONDUCTOR_FALTA);
                string sQuerySQL = "SELECT CF.ID_COMPANY, CF.COD_CONDUCTOR, CF.COD_CONDUCTOR_FALTA, CF.COD_FALTA_TIPO, " +
                    "FT.DESCRIPCION, CF.FECHA, CF.GRAVEDAD, CF.NOTAS, CF.MEDIDAS_CORRECTIVAS " +
                    "FROM CONDUCTOR_FALTA CF " +
                    "LEFT JOIN FALTA_TIPO FT ON(CF.ID_COMPANY = FT.ID_COMPANY AND CF.COD_FALTA_TIPO = FT.COD_FALTA_TIPO) " +
                    "WHERE CF.ID_COMPANY=@ID_COMPANY AND CF.COD_CONDUCTOR=@COD_CONDUCTOR AND CF.COD_CONDUCTOR_FALTA=@COD_CONDUCTOR_FALTA";
			    tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerySQL, lpp, TRANS);
		    }
		    catch (Exception ex)
		    {
			    throw new Exception(_sOrigenError + ex.Message);
		    }
		    return tabla;
	    }

        /// <summary>
        /// Starts from a default ConductorFalta and applies each returned row with LlenaDatos, so
        /// with no matching row the defaults come back rather than null.
        /// </summary>
        public ConductorFalta CargarFicha(int COD_CONDUCTOR, int COD_CONDUCTOR_FALTA)
        {
            ConductorFalta falta = new ConductorFalta();
            foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, COD_CONDUCTOR_FALTA).Rows)
            {
                falta.LlenaDatos(dr);
            }
            return falta;
        }
        /// <summary>
        /// Gives the highest COD_CONDUCTOR_FALTA this driver already has within the company, so
        /// codes are counted per driver. MAX over no rows yields NULL, whose ToString is empty, so
        /// a driver without offences gives 0; codes 1, 2 and 7 give 7.
        /// </summary>
        public int RecuperaId(int COD_CONDUCTOR)
        {
            string sQuerysql;
            DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            sQuerysql = "SELECT MAX(COD_CONDUCTOR_FALTA) AS MAX_REG FROM CONDUCTOR_FALTA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR;";
            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerysql, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in tabla.Rows)
            {
                string idret = dr["MAX_REG"].ToString();
                if (idret == string.Empty) return 0;
                else return Convert.ToInt32(idret);
            }
            return 0;
        }

        /// <summary>
        /// True when at least one row matches company, driver and offence code; a query failure
        /// throws instead of returning false.
        /// </summary>
        public bool Existe(int COD_CONDUCTOR, int COD_CONDUCTOR_FALTA)
        {
            string sQuerysql;
            DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
            sQuerysql = "SELECT COD_CONDUCTOR_FALTA FROM CONDUCTOR_FALTA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_CONDUCTOR_FALTA=@COD_CONDUCTOR_FALTA;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            lpp.Add("COD_CONDUCTOR_FALTA", SqlDbType.Int, COD_CONDUCTOR_FALTA);
            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerysql, lpp, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (tabla.Rows.Count == 0)
                return false;
            else return true;
        }

        /// <summary>
        /// Counts the offences that match the same filters as the grid. Only FALTA_TIPO and
        /// CONDUCTOR are joined, which covers the FT and C columns the filters use. Unlike the
        /// other queries here, it is not passed TRANS and its errors are not wrapped. COUNT(*)
        /// yields one row, and the other branches return 0.
        /// </summary>
        public int ContarRegistros(Dictionary<string, object> Filtros)
        {

            string sQuerysql = "SELECT COUNT(*) AS NUM " +
                        "FROM CONDUCTOR_FALTA CF " +
                        "LEFT JOIN FALTA_TIPO FT ON(CF.ID_COMPANY = FT.ID_COMPANY AND CF.COD_FALTA_TIPO = FT.COD_FALTA_TIPO) " +
                        "LEFT JOIN CONDUCTOR C ON (CF.ID_COMPANY = C.ID_COMPANY AND CF.COD_CONDUCTOR = C.COD_CONDUCTOR) " +
                        "WHERE CF.ID_COMPANY = @ID_COMPANY {FILTROS} ";
            DataTable tabla = new DataTable();

            (ListaParamsProc lpp, string sWhere) = CrearFiltros(Filtros);

            sQuerysql = sQuerysql.Replace("{FILTROS}", sWhere);

            tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerysql, lpp);
            if (tabla.Rows.Count == 1)
            {
                string sNumReg = tabla.Rows[0]["NUM"].ToString();
                if (sNumReg == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sNumReg);
            }
            else
                return 0;
        }
        private (ListaParamsProc, string) CrearFiltros(Dictionary<string, object> Filtros)
        {
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string sWhere = string.Empty;
            if (Filtros.ContainsKey("CODIGO"))
            {
                lpp.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["CODIGO"]));
                sWhere += " AND CF.COD_CONDUCTOR_FALTA = @CODIGO ";
            }
            if (Filtros.ContainsKey("REFERENCIA"))
            {
                lpp.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["REFERENCIA"]));
                sWhere += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
            }

            if (Filtros.ContainsKey("FECHA_INI"))
            {
                // Both date bounds are inclusive and sent as SqlDbType.Date, and a value that
                // Convert.ToDateTime cannot parse throws here.
                lpp.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                sWhere += " AND CF.FECHA >= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                lpp.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                sWhere += " AND CF.FECHA <= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("COD_FALTA_TIPO"))
            {
                lpp.Add("COD_FALTA_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_FALTA_TIPO"]));
                sWhere += " AND CF.COD_FALTA_TIPO=@COD_FALTA_TIPO ";

            }
            if (Filtros.ContainsKey("COD_CONDUCTOR"))
            {
                lpp.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                sWhere += " AND CF.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }
            if (Filtros.ContainsKey("NOMBRE_FALTA_TIPO"))
            {
                lpp.Add("NOMBRE_FALTA_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_FALTA_TIPO"]));
                // The text filters match anywhere in the column, ignoring case and accents,
                // because both sides use the Latin1_General_CI_AI collation and the value is
                // wrapped in % wildcards; "jose" matches "José".
                sWhere += " AND FT.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_FALTA_TIPO+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("NOMBRE_CONDUCTOR"))
            {
                lpp.Add("NOMBRE_CONDUCTOR", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_CONDUCTOR"]));
                sWhere += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("GRAVEDAD"))
            {
                // Severity is compared for equality rather than with LIKE, and the dictionary
                // value is passed as given, typed NVarChar.
                lpp.Add("GRAVEDAD", SqlDbType.NVarChar, Filtros["GRAVEDAD"]);
                sWhere += " AND CF.GRAVEDAD=@GRAVEDAD ";
            }
            if (Filtros.ContainsKey("NOTAS"))
            {
                lpp.Add("NOTAS", SqlDbType.VarChar, Filtros["NOTAS"]);
                sWhere += " AND CF.NOTAS COLLATE Latin1_General_CI_AI LIKE '%'+@NOTAS+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("MEDIDAS_CORRECTIVAS"))
            {
                lpp.Add("MEDIDAS_CORRECTIVAS", SqlDbType.VarChar, Filtros["MEDIDAS_CORRECTIVAS"]);
                sWhere += " AND CF.MEDIDAS_CORRECTIVAS COLLATE Latin1_General_CI_AI LIKE '%'+@MEDIDAS_CORRECTIVAS+'%' COLLATE Latin1_General_CI_AI ";
            }

            return (lpp, sWhere);
        }
    }
}
