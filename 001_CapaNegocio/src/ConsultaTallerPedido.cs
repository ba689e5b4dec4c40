/*
 * Builds and runs the SQL behind the workshop-order grids through InterfaceSQL.EjecutarConsultaSQL
 * with a ListaParamsProc parameter list, always scoped to the company in Globals.ID_COMPANY.
 * ConsultaGrid returns one sorted page of orders with their article count and their requested,
 * received and remaining unit totals. Contar runs the same joins and filters wrapped in COUNT(*),
 * so a caller can size the pager to match those pages. Both take the same filter dictionary and
 * turn each known key into a typed parameter plus an AND clause placed at the {FILTROS} marker.
 * ConsultaFicha and CargarFicha read one order by its code into a TallerPedido, and RecuperaId
 * returns the highest order code of the company.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// Recoge las consultas de los gridview de pedidos de taller
    /// </summary>
    public class ConsultaTallerPedido
    {
        /// <summary>
        /// Prepended to the message of the exceptions rethrown by ConsultaGrid, ConsultaFicha and
        /// RecuperaId.
        /// </summary>
        private string _sOrigenError;
                
        /// <summary>
        /// Returns one page of orders. ORDER and ORDERDIR choose the sort, OFFSET is the number of
        /// rows skipped and NUMREGISTROS is the page size: OFFSET 40 with NUMREGISTROS 20 yields
        /// rows 41 to 60 of the filtered, sorted result. Keys in Filtros that are not checked below
        /// are ignored.
        /// </summary>
        public DataTable ConsultaGrid( Dictionary<string, Object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable dt;

            // ID_COMPANY is added once and used by the outer query and by both subqueries; filter
            // parameters are added later, only for the keys present.
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            Parametros.Add("OFFSET", SqlDbType.Int, OFFSET);

            string sFiltros = string.Empty;

            // SOL sums requested units per order and REC sums received units over all receptions
            // of each order, each turning a missing sum into 0. Both are grouped per order before
            // the join, so the outer LEFT JOIN on articles, which feeds NUM_ARTICULOS, does not
            // inflate those totals. {FILTROS}, {ORDER} and {ORDERDIR} are text markers replaced
            // further down, and OFFSET/FETCH needs the ORDER BY to stay.
            string sConsulta = @" SELECT TP.COD_TALLER_PEDIDO, 
                                       TP.FECHA, 
                                       TP.DESCRIPCION, 
                                       TP.COD_USUARIO, 
                                       U.NOMBRE NOMBRE_USUARIO,
                                       COUNT(TPA.COD_ARTICULO) AS NUM_ARTICULOS,
                                       TP.COD_PROVEEDOR, 
                                       P.NOMBRE NOMBRE_PROVEEDOR,
                                       TP.ESTADO,
                                       TP.DESCRIPCION,
                                       SOL.TOTAL_UNIDADES_SOLICITADAS, 
                                       REC.TOTAL_UNIDADES_RECIBIDAS,  
                                       (
                                       SOL.TOTAL_UNIDADES_SOLICITADAS - REC.TOTAL_UNIDADES_RECIBIDAS) AS RESTANTES_POR_RECIBIR,
                                       PG.DESCRIPCION AS GRUPO_PROVEEDOR
                                FROM TALLER_PEDIDO TP
                                JOIN USUARIO U ON(TP.ID_COMPANY = U.ID_COMPANY AND TP.COD_USUARIO = U.COD_USUARIO)
                                JOIN PROVEEDOR P ON(TP.ID_COMPANY = P.ID_COMPANY AND TP.COD_PROVEEDOR = P.COD_PROVEEDOR) 
                                LEFT JOIN PROVEEDOR_GRUPO PG ON (P.ID_COMPANY=PG.ID_COMPANY AND P.COD_PROVEEDOR_GRUPO=PG.COD_PROVEEDOR_GRUPO)
                                LEFT JOIN TALLER_PEDIDO_ARTICULO TPA ON(TP.ID_COMPANY = TPA.ID_COMPANY AND TP.COD_TALLER_PEDIDO = TPA.COD_TALLER_PEDIDO) 
                                JOIN (
                                    SELECT TP.COD_TALLER_PEDIDO, CASE WHEN SUM(TPA.UNIDADES) IS NULL THEN 0 ELSE SUM(TPA.UNIDADES) END AS TOTAL_UNIDADES_SOLICITADAS
                                    FROM TALLER_PEDIDO TP 
                                    LEFT JOIN TALLER_PEDIDO_ARTICULO TPA ON(TP.ID_COMPANY = TPA.ID_COMPANY AND TP.COD_TALLER_PEDIDO = TPA.COD_TALLER_PEDIDO) 
                                    WHERE TP.ID_COMPANY = @ID_COMPANY 
                                    GROUP BY TP.COD_TALLER_PEDIDO
                                ) AS SOL ON (TP.COD_TALLER_PEDIDO=SOL.COD_TALLER_PEDIDO)
                                LEFT JOIN (
                                    SELECT TP.COD_TALLER_PEDIDO, CASE WHEN SUM(TPRA.UNIDADES_RECIBIDAS) IS NULL THEN 0 ELSE SUM(TPRA.UNIDADES_RECIBIDAS) END AS TOTAL_UNIDADES_RECIBIDAS
                                    FROM TALLER_PEDIDO TP
                                    LEFT JOIN TALLER_PEDIDO_RECEPCION TPR ON (TP.ID_COMPANY=TPR.ID_COMPANY AND TP.COD_TALLER_PEDIDO=TPR.COD_TALLER_PEDIDO)
                                    LEFT JOIN TALLER_PEDIDO_RECEPCION_ARTICULOS TPRA ON (TPR.ID_COMPANY=TPRA.ID_COMPANY AND TPR.COD_TALLER_PEDIDO=TPRA.COD_TALLER_PEDIDO AND TPR.COD_TALLER_RECEPCION=TPRA.COD_TALLER_RECEPCION)
                                    WHERE TP.ID_COMPANY = @ID_COMPANY 
                                    GROUP BY TP.COD_TALLER_PEDIDO
                                ) AS REC ON (SOL.COD_TALLER_PEDIDO=REC.COD_TALLER_PEDIDO)
                                WHERE TP.ID_COMPANY = @ID_COMPANY {FILTROS}	
                                GROUP BY TP.COD_TALLER_PEDIDO, TP.FECHA, TP.COD_USUARIO, U.NOMBRE, TP.COD_PROVEEDOR, P.NOMBRE, 
	                                     TP.ESTADO, TP.DESCRIPCION, SOL.TOTAL_UNIDADES_SOLICITADAS, REC.TOTAL_UNIDADES_RECIBIDAS, PG.DESCRIPCION
                                ORDER BY {ORDER} {ORDERDIR}
                                OFFSET @OFFSET ROWS 
                                FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            // Any failure while building or running the query, including a filter value that
            // Convert cannot parse, is rethrown as a plain Exception whose message is the prefix
            // plus the original message; the original exception is not attached to it.
            try
            {
                // Each filter follows one pattern: its value goes in as a typed parameter and a
                // fixed clause naming that parameter is appended, so the value itself is never
                // concatenated into the SQL text. Keys are tested independently, so several
                // filters combine with AND.
                if (Filtros.ContainsKey("COD_TALLER_PEDIDO"))
                {
                    Parametros.Add("COD_TALLER_PEDIDO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_TALLER_PEDIDO"]));
                    sFiltros += " AND TP.COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO ";
                }
                if (Filtros.ContainsKey("COD_PROVEEDOR"))
                {
                    Parametros.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                    sFiltros += " AND TP.COD_PROVEEDOR = @COD_PROVEEDOR ";
                }
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    Parametros.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltros += " AND TP.FECHA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    // Moves the end date to 23:59:59 of the same day so orders from anywhere in
                    // that day pass TP.FECHA <= @FECHA_FIN; a value carrying 10:30 becomes
                    // 23:59:59 of that day.
                    DateTime FechaFin = new DateTime(Convert.ToDateTime(Filtros["FECHA_FIN"]).Year, Convert.ToDateTime(Filtros["FECHA_FIN"]).Month, Convert.ToDateTime(Filtros["FECHA_FIN"]).Day, 23, 59, 59);
                    Parametros.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
                    sFiltros += " AND TP.FECHA <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("NOMBRE_PROVEEDOR"))
                {
                    Parametros.Add("NOMBRE_PROVEEDOR", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_PROVEEDOR"]));
                    // Matches provider names containing the text anywhere; the % wildcards are
                    // joined to the parameter inside SQL.
                    sFiltros += " AND P.NOMBRE LIKE '%'+@NOMBRE_PROVEEDOR+'%' ";
                }
                if (Filtros.ContainsKey("NOMBRE_USUARIO"))
                {
                    Parametros.Add("NOMBRE_USUARIO", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_USUARIO"]));
                    sFiltros += " AND U.NOMBRE LIKE '%'+@NOMBRE_USUARIO+'%' ";
                }
                // The key's presence alone restricts results to orders with ESTADO 'A'. Its value
                // then adds at most one condition: E keeps orders with no units remaining, P those
                // with nothing received yet, and PE those partly received, with some units
                // received and some still pending. Any other value leaves only the ESTADO
                // condition. These conditions use SOL and REC, which are joined into the outer
                // query where {FILTROS} sits.
                if (Filtros.ContainsKey("RESTANTES_POR_RECIBIR"))
                {
                    sFiltros += " AND TP.ESTADO = 'A' ";

                    if (Filtros["RESTANTES_POR_RECIBIR"].ToString() == "E")
                        sFiltros += " AND (SOL.TOTAL_UNIDADES_SOLICITADAS - REC.TOTAL_UNIDADES_RECIBIDAS) = 0 ";

                    if (Filtros["RESTANTES_POR_RECIBIR"].ToString() == "P")
                        sFiltros += " AND REC.TOTAL_UNIDADES_RECIBIDAS = 0 ";

                    if (Filtros["RESTANTES_POR_RECIBIR"].ToString() == "PE")
                        sFiltros += " AND ((SOL.TOTAL_UNIDADES_SOLICITADAS - REC.TOTAL_UNIDADES_RECIBIDAS) <> 0 AND (REC.TOTAL_UNIDADES_RECIBIDAS > 0)) ";
                }

                // The value is passed as NVARCHAR without conversion, and both sides use a case-
                // and accent-insensitive collation, so text that differs only in letter case or
                // accents still matches.
                if (Filtros.ContainsKey("GRUPO_PROVEEDOR"))
                {
                    Parametros.Add("GRUPO_PROVEEDOR", SqlDbType.NVarChar, Filtros["GRUPO_PROVEEDOR"]);
                    sFiltros += " AND PG.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_PROVEEDOR+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, Filtros["DESCRIPCION"]);
                    sFiltros += " AND TP.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }

                // The sort column and direction are spliced in as text, because ORDER BY cannot
                // take them as parameters, so both are narrowed first. Any direction other than
                // ASC in any letter case, null included, becomes DESC: "" or "down" gives DESC,
                // while "asc" is kept as given.
                string sOrder = string.Empty;
                if (ORDERDIR == string.Empty)
                    ORDERDIR = "DESC";
                else if (!string.Equals(ORDERDIR, "ASC", StringComparison.OrdinalIgnoreCase))
                    ORDERDIR = "DESC";
                // Known grid column names map to their qualified columns. An empty or null ORDER,
                // or one holding characters other than letters, digits, underscore and dot, falls
                // back to TP.FECHA. Any other name made only of those characters is used as given,
                // for example "TP.ESTADO" or the alias "NUM_ARTICULOS".
                if (ORDER == "COD_TALLER_PEDIDO")
                    sOrder = "TP.COD_TALLER_PEDIDO";
                else if (ORDER == "COD_PROVEEDOR")
                    sOrder = "TP.COD_PROVEEDOR";
                else if (ORDER == "NOMBRE_PROVEEDOR")
                    sOrder = "P.NOMBRE";
                else if (ORDER == "NOMBRE_USUARIO")
                    sOrder = "U.NOMBRE";
                else if (ORDER == "FECHA")
                    sOrder = "TP.FECHA";
                else if (ORDER == "GRUPO_PROVEEDOR")
                    sOrder = "PG.DESCRIPCION";
                else if (ORDER == string.Empty)
                    sOrder = "TP.FECHA";
                else if (ORDER != null && Regex.IsMatch(ORDER, @"^[A-Za-z0-9_\.]+$"))
                    sOrder = ORDER;
                else
                    sOrder = "TP.FECHA";

                // Markers are replaced only after every filter clause is built; with no matching
                // key {FILTROS} becomes empty, leaving only the company condition.
                sConsulta = sConsulta.Replace("{ORDER}", sOrder);
                sConsulta = sConsulta.Replace("{ORDERDIR}", ORDERDIR);
                sConsulta = sConsulta.Replace("{FILTROS}", sFiltros);

                // ID_COMPANY, NUMREGISTROS and OFFSET are always sent; each filter parameter is
                // sent only when its clause was appended.
                dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Counts the orders matching Filtros using the same joins, grouping and filter rules as
        /// ConsultaGrid, but with no ordering or paging. Its filter blocks repeat those of
        /// ConsultaGrid and must stay identical to them, or the count will disagree with the pages
        /// shown. This method catches no exceptions, so errors reach the caller with their original
        /// type and message.
        /// </summary>
        public int Contar( Dictionary<string, Object> Filtros)
        {
            DataTable dt;

            ListaParamsProc Parametros = new ListaParamsProc();
                        
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            
            // The inner query yields one row per order after grouping, so COUNT(*) over it counts
            // orders rather than article rows.
            string sConsulta = @"SELECT COUNT(*) COUNT
                                FROM ( 
                                    SELECT TP.COD_TALLER_PEDIDO,TP.FECHA, TP.COD_USUARIO, U.NOMBRE NOMBRE_USUARIO,
                                        COUNT(TPA.COD_ARTICULO) AS NUM_ARTICULOS,
                                        TP.COD_PROVEEDOR, P.NOMBRE NOMBRE_PROVEEDOR,
                                        TP.ESTADO, TP.DESCRIPCION, PG.DESCRIPCION AS GRUPO_PROVEEDOR,
                                        SOL.TOTAL_UNIDADES_SOLICITADAS, 
                                        REC.TOTAL_UNIDADES_RECIBIDAS,  
                                        (SOL.TOTAL_UNIDADES_SOLICITADAS - REC.TOTAL_UNIDADES_RECIBIDAS) AS RESTANTES_POR_RECIBIR
                                    FROM TALLER_PEDIDO TP
                                    JOIN USUARIO U ON(TP.ID_COMPANY = U.ID_COMPANY AND TP.COD_USUARIO = U.COD_USUARIO)
                                    JOIN PROVEEDOR P ON(TP.ID_COMPANY = P.ID_COMPANY AND TP.COD_PROVEEDOR = P.COD_PROVEEDOR) 
                                    LEFT JOIN PROVEEDOR_GRUPO PG ON (P.ID_COMPANY=PG.ID_COMPANY AND P.COD_PROVEEDOR_GRUPO=PG.COD_PROVEEDOR_GRUPO)
                                    LEFT JOIN TALLER_PEDIDO_ARTICULO TPA ON(TP.ID_COMPANY = TPA.ID_COMPANY AND TP.COD_TALLER_PEDIDO = TPA.COD_TALLER_PEDIDO) 
                                    JOIN (
                                        SELECT TP.COD_TALLER_PEDIDO, CASE WHEN SUM(TPA.UNIDADES) IS NULL THEN 0 ELSE SUM(TPA.UNIDADES) END AS TOTAL_UNIDADES_SOLICITADAS
                                        FROM TALLER_PEDIDO TP 
                                        LEFT JOIN TALLER_PEDIDO_ARTICULO TPA ON(TP.ID_COMPANY = TPA.ID_COMPANY AND TP.COD_TALLER_PEDIDO = TPA.COD_TALLER_PEDIDO) 
                                        WHERE TP.ID_COMPANY = @ID_COMPANY 
                                        GROUP BY TP.COD_TALLER_PEDIDO
                                    ) AS SOL ON (TP.COD_TALLER_PEDIDO=SOL.COD_TALLER_PEDIDO)
                                    LEFT JOIN (
                                        SELECT TP.COD_TALLER_PEDIDO, CASE WHEN SUM(TPRA.UNIDADES_RECIBIDAS) IS NULL THEN 0 ELSE SUM(TPRA.UNIDADES_RECIBIDAS) END AS TOTAL_UNIDADES_RECIBIDAS
                                        FROM TALLER_PEDIDO TP
                                        LEFT JOIN TALLER_PEDIDO_RECEPCION TPR ON (TP.ID_COMPANY=TPR.ID_COMPANY AND TP.COD_TALLER_PEDIDO=TPR.COD_TALLER_PEDIDO)
                                        LEFT JOIN TALLER_PEDIDO_RECEPCION_ARTICULOS TPRA ON (TPR.ID_COMPANY=TPRA.ID_COMPANY AND TPR.COD_TALLER_PEDIDO=TPRA.COD_TALLER_PEDIDO AND TPR.COD_TALLER_RECEPCION=TPRA.COD_TALLER_RECEPCION)
                                        WHERE TP.ID_COMPANY = @ID_COMPANY 
                                        GROUP BY TP.COD_TALLER_PEDIDO
                                    ) AS REC ON (SOL.COD_TALLER_PEDIDO=REC.COD_TALLER_PEDIDO)
                                    WHERE TP.ID_COMPANY = @ID_COMPANY {FILTROS}	
                                    GROUP BY TP.COD_TALLER_PEDIDO, TP.FECHA, TP.COD_USUARIO, U.NOMBRE, TP.COD_PROVEEDOR, P.NOMBRE, 
	                                        TP.ESTADO, TP.DESCRIPCION, SOL.TOTAL_UNIDADES_SOLICITADAS, REC.TOTAL_UNIDADES_RECIBIDAS, PG.DESCRIPCION
                                ) AS CONT ";

            // Same filter construction as in ConsultaGrid: each key present adds its parameter and
            // its AND clause.
            string sFiltros = string.Empty;
                if (Filtros.ContainsKey("COD_TALLER_PEDIDO"))
                {
                    Parametros.Add("COD_TALLER_PEDIDO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_TALLER_PEDIDO"]));
                    sFiltros += " AND TP.COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO ";
                }
                if (Filtros.ContainsKey("COD_PROVEEDOR"))
                {
                    Parametros.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                    sFiltros += " AND TP.COD_PROVEEDOR = @COD_PROVEEDOR ";
                }
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    Parametros.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltros += " AND TP.FECHA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    DateTime FechaFin = new DateTime(Convert.ToDateTime(Filtros["FECHA_FIN"]).Year, Convert.ToDateTime(Filtros["FECHA_FIN"]).Month, Convert.ToDateTime(Filtros["FECHA_FIN"]).Day, 23, 59, 59);
                    Parametros.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
                    sFiltros += " AND TP.FECHA <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("NOMBRE_PROVEEDOR"))
                {
                    Parametros.Add("NOMBRE_PROVEEDOR", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_PROVEEDOR"]));
                    sFiltros += " AND P.NOMBRE LIKE '%'+@NOMBRE_PROVEEDOR+'%' ";
                }
                if (Filtros.ContainsKey("NOMBRE_USUARIO"))
                {
                    Parametros.Add("NOMBRE_USUARIO", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_USUARIO"]));
                    sFiltros += " AND U.NOMBRE LIKE '%'+@NOMBRE_USUARIO+'%' ";
                }
                if (Filtros.ContainsKey("RESTANTES_POR_RECIBIR"))
                {
                    sFiltros += " AND TP.ESTADO = 'A' ";

                    if (Filtros["RESTANTES_POR_RECIBIR"].ToString() == "E")
                        sFiltros += " AND (SOL.TOTAL_UNIDADES_SOLICITADAS - REC.TOTAL_UNIDADES_RECIBIDAS) = 0 ";

                    if (Filtros["RESTANTES_POR_RECIBIR"].ToString() == "P")
                        sFiltros += " AND REC.TOTAL_UNIDADES_RECIBIDAS = 0 ";

                    if (Filtros["RESTANTES_POR_RECIBIR"].ToString() == "PE")
                        sFiltros += " AND ((SOL.TOTAL_UNIDADES_SOLICITADAS - REC.TOTAL_UNIDADES_RECIBIDAS) <> 0 AND (REC.TOTAL_UNIDADES_RECIBIDAS > 0)) ";
                }
                if (Filtros.ContainsKey("GRUPO_PROVEEDOR"))
                {
                    Parametros.Add("GRUPO_PROVEEDOR", SqlDbType.NVarChar, Filtros["GRUPO_PROVEEDOR"]);
                    sFiltros += " AND PG.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_PROVEEDOR+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, Filtros["DESCRIPCION"]);
                    sFiltros += " AND TP.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }

            // Only {FILTROS} exists in this query, since the count needs no ORDER BY.
            sConsulta = sConsulta.Replace("{FILTROS}", sFiltros);

            dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, Parametros);

            // COUNT(*) with no GROUP BY returns exactly one row, so the loop returns on its first
            // pass; an empty value gives 0, as does a table with no rows.
            foreach (DataRow dr in dt.Rows)
            {
                string sCont = dr["COUNT"].ToString();
                if (sCont == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sCont);
            }

            return 0;
        }

        /// <summary>
        /// Cargar ficha de pedido de taller seleccionando la clave primaria
        /// </summary>
        public TallerPedido CargarFicha(int Cod)
        {          
            // When no row matches the code, the new TallerPedido is returned with only what its
            // constructor set; otherwise LlenaDatos is called for each returned row.
            TallerPedido F = new TallerPedido();

            foreach (DataRow dr in ConsultaFicha(Cod).Rows)
            {
                F.LlenaDatos(dr);
            }

            return F;
        }

        /// <summary>
        /// Ficha de pedido de taller
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dt;

            ListaParamsProc Parametros = new ListaParamsProc();

            try
            {
                // Filtering by both company and code means a code belonging to another company
                // returns an empty table.
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_TALLER_PEDIDO", SqlDbType.Int, iKey);
                // SELECT * passes every column of TALLER_PEDIDO, so the columns LlenaDatos
                // receives follow the table definition.
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM TALLER_PEDIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO", Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Recuperar Id de registro
        /// </summary>
        public Int32 RecuperaId()
        {
            string sConsulta;
            DataTable dt;

            ListaParamsProc Parametros = new ListaParamsProc();

            //SQL A EJECUTAR
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // MAX returns a single row holding NULL when the company has no orders.
            sConsulta = @"SELECT MAX(COD_TALLER_PEDIDO) AS MAX_REG FROM TALLER_PEDIDO WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // A NULL MAX_REG arrives as DBNull, whose ToString is an empty string, so a company
            // with no orders gives 0; otherwise the highest code is returned, for example codes 3,
            // 7 and 12 give 12.
            foreach (DataRow dr in dt.Rows)
            {
                string sCod = dr["MAX_REG"].ToString();
                if (sCod == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sCod);
            }
            return 0;
        }

    }
}
