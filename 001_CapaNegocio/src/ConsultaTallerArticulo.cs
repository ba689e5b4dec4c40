/*
 * Reads workshop article data for the company in Globals.ID_COMPANY and returns DataTables, or
 * TallerArticulo objects filled through LlenaDatos. ConsultaGrid builds a paged, filtered and
 * sorted SELECT by replacing the {FILTROS}, {ORDER} and {ORDERDIR} tokens. Contar applies the same
 * filter keys to give the row total for that paging. CargarGrid and CargarFicha wrap ConsultaGrid
 * and ConsultaFicha to turn rows into objects. Filter and key values go to
 * InterfaceSQL.EjecutarConsultaSQL as parameters, and most methods rethrow failures as a new
 * Exception whose message is the type name followed directly by the original text.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaTallerArticulo
    {
        /// <summary>
        /// Full type name, set once in Init. It is put in front of the rethrown exception's message
        /// with no separator, e.g. "Capa_Negocio.ConsultaTallerArticulo" followed by the database
        /// error text.
        /// </summary>
        private string _sOrigenError;

        public ConsultaTallerArticulo()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Loads every article with no filters, sorted by code ascending. OFFSET 0 with a fetch
        /// count of Int32.MaxValue makes the OFFSET/FETCH clause return all rows.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            return ConsultaGrid(new Dictionary<string, object>(), "COD_ARTICULO", "ASC", 0, Int32.MaxValue);
        }

        /// <summary>
        /// Grid query without the export columns.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            return ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }

        /// <summary>
        /// Builds and runs one page of the article list. ConsultaExportar switches to a wider query
        /// that groups supplier rows to add location, average cost and stock value. Filter keys in
        /// Filtros are optional and combined with AND, and unknown keys are ignored. OFFSET 20 with
        /// NUMREGISTROS 10 returns rows 21 to 30 of the sorted result.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS, bool ConsultaExportar)
        {
            // {FILTROS} sits directly before ORDER BY, so each filter fragment starts and ends
            // with a space to keep the SQL words apart.
            string sSQL = 
            @"SELECT TF.DESCRIPCION AS FAMILIA, TA.COD_ARTICULO, TA.DESCRIPCION AS ARTICULO, TA.REFERENCIA, TA.STOCK_REAL FROM TALLER_ARTICULO TA LEFT JOIN TALLER_ARTICULO_FAMILIA TF ON (TA.ID_COMPANY=TF.ID_COMPANY AND TA.COD_ARTICULO_FAMILIA=TF.COD_TALLER_ARTICULO_FAMILIA) WHERE TA.ID_COMPANY = @ID_COMPANY {FILTROS}ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";

            if (ConsultaExportar)
            {
                // COSTE_MEDIO is the unit-weighted average of supplier prices: rows of 10 units at
                // 2 and 30 units at 4 give (20 + 120) / 40 = 3.5, and a STOCK_REAL of 8 makes
                // VALOR_TOTAL_EXISTENTE 28. With no supplier rows the sum is NULL, which fails the
                // > 0 test and yields 0. GROUP BY has to list every non-aggregated selected
                // column.
                sSQL =
                @"SELECT TF.DESCRIPCION AS FAMILIA, TA.UBICACION, TA.COD_ARTICULO, TA.REFERENCIA, TA.DESCRIPCION AS ARTICULO, TA.STOCK_REAL, CASE WHEN SUM(TAP.UNIDADES) > 0 THEN SUM(TAP.UNIDADES * TAP.IMPORTE_UNIDAD) / SUM(TAP.UNIDADES) ELSE 0 END AS COSTE_MEDIO, TA.STOCK_REAL * CASE WHEN SUM(TAP.UNIDADES) > 0 THEN SUM(TAP.UNIDADES * TAP.IMPORTE_UNIDAD) / SUM(TAP.UNIDADES) ELSE 0 END AS VALOR_TOTAL_EXISTENTE FROM TALLER_ARTICULO TA  LEFT JOIN TALLER_ARTICULO_FAMILIA TF ON (TA.ID_COMPANY=TF.ID_COMPANY AND TA.COD_ARTICULO_FAMILIA=TF.COD_TALLER_ARTICULO_FAMILIA)  LEFT JOIN TALLER_ARTICULO_PROVEEDOR TAP ON (TA.ID_COMPANY=TAP.ID_COMPANY AND TA.COD_ARTICULO=TAP.COD_ARTICULO) WHERE TA.ID_COMPANY = @ID_COMPANY {FILTROS}GROUP BY TF.DESCRIPCION, TA.UBICACION, TA.COD_ARTICULO, TA.REFERENCIA, TA.DESCRIPCION, TA.STOCK_REAL ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            }

            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            // Both query variants end in OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY,
            // so the paging parameters are always needed.
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            lstParams.Add("OFFSET", SqlDbType.Int, OFFSET);
            string sqlWhere = string.Empty;
            try
            {
                // Text filters match anywhere in the column and ignore case and accents through
                // the CI_AI collation. A null Filtros throws here, and the catch below rewraps
                // that exception like any other.
                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    lstParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    sqlWhere += " AND TA.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("CODIGO"))
                {
                    // Convert.ToInt32 throws on a non-numeric CODIGO; the catch rewraps it with
                    // the type-name prefix.
                    lstParams.Add("CODIGO", SqlDbType.Int, Convert.ToInt32(Filtros["CODIGO"]));
                    sqlWhere += " AND TA.COD_ARTICULO = @CODIGO ";
                }
                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    lstParams.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    sqlWhere += " AND TA.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("FAMILIA"))
                {
                    lstParams.Add("FAMILIA", SqlDbType.Int, Convert.ToInt32(Filtros["FAMILIA"]));
                    sqlWhere += " AND TA.COD_ARTICULO_FAMILIA = @FAMILIA ";
                }
                // Filters on the joined family table. Articles without a matching family have a
                // NULL TF.DESCRIPCION and drop out when this key is given.
                if (Filtros.ContainsKey("FAMILIA_DESC"))
                {
                    lstParams.Add("FAMILIA_DESC", SqlDbType.VarChar, Convert.ToString(Filtros["FAMILIA_DESC"]));
                    sqlWhere += " AND TF.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@FAMILIA_DESC+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("UBICACION"))
                {
                    lstParams.Add("UBICACION", SqlDbType.VarChar, Convert.ToString(Filtros["UBICACION"]));
                    sqlWhere += " AND TA.UBICACION COLLATE Latin1_General_CI_AI LIKE '%'+@UBICACION+'%' COLLATE Latin1_General_CI_AI ";
                }
                sSQL = sSQL.Replace("{FILTROS}", sqlWhere);

                // Only the listed ORDER values map to a column, and anything else, including null,
                // sorts by COD_ARTICULO. Caller text never reaches ORDER BY.
                string sOrder = "COD_ARTICULO";
                // An empty or unrecognised direction becomes DESC, and ASC or DESC in any case
                // pass through as given. A null ORDERDIR stays null, and string.Replace with a
                // null replacement removes {ORDERDIR}, so SQL Server's default ascending order
                // applies.
                if (ORDERDIR == string.Empty) ORDERDIR = "DESC"; 
                else if (ORDERDIR != null && !string.Equals(ORDERDIR, "ASC", StringComparison.OrdinalIgnoreCase) && !string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = "DESC";
                if (ORDER == "COD_ARTICULO") sOrder = "TA.COD_ARTICULO";
                else if (ORDER == "FAMILIA") sOrder = "TF.DESCRIPCION";
                else if (ORDER == "ARTICULO") sOrder = "TA.DESCRIPCION";
                else if (ORDER == "REFERENCIA") sOrder = "TA.REFERENCIA";
                else if (ORDER == "TF.DESCRIPCION ASC, COD_ARTICULO ") sOrder = "TF.DESCRIPCION ASC, COD_ARTICULO ";
                sSQL = sSQL.Replace("{ORDER}", sOrder);

                sSQL = sSQL.Replace("{ORDERDIR}", ORDERDIR);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Counts articles matching the filter keys of ConsultaGrid, without paging, so a caller
        /// can work out the page count. COUNT(*) without GROUP BY yields one row, so the loop
        /// returns on its first pass and the final return 0 covers only an empty result.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            string sSQL =
            @"SELECT COUNT(*) COUNT FROM TALLER_ARTICULO TA LEFT JOIN TALLER_ARTICULO_FAMILIA TF ON (TA.ID_COMPANY=TF.ID_COMPANY AND TA.COD_ARTICULO_FAMILIA=TF.COD_TALLER_ARTICULO_FAMILIA) WHERE TA.ID_COMPANY = @ID_COMPANY {FILTROS}";
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string sqlWhere = string.Empty;
            try
            {
                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    lstParams.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    sqlWhere += " AND TA.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("CODIGO"))
                {
                    lstParams.Add("CODIGO", SqlDbType.Int, Convert.ToInt32(Filtros["CODIGO"]));
                    sqlWhere += " AND TA.COD_ARTICULO = @CODIGO ";
                }
                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    lstParams.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    sqlWhere += " AND TA.REFERENCIA LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_general_CI_AI ";
                }
                if (Filtros.ContainsKey("FAMILIA"))
                {
                    lstParams.Add("FAMILIA", SqlDbType.Int, Convert.ToInt32(Filtros["FAMILIA"]));
                    sqlWhere += " AND TA.COD_ARTICULO_FAMILIA = @FAMILIA ";
                }
                if (Filtros.ContainsKey("FAMILIA_DESC"))
                {
                    lstParams.Add("FAMILIA_DESC", SqlDbType.VarChar, Convert.ToString(Filtros["FAMILIA_DESC"]));
                    sqlWhere += " AND TF.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@FAMILIA_DESC+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("UBICACION"))
                {
                    lstParams.Add("UBICACION", SqlDbType.VarChar, Convert.ToString(Filtros["UBICACION"]));
                    sqlWhere += " AND TA.UBICACION COLLATE Latin1_General_CI_AI LIKE '%'+@UBICACION+'%' COLLATE Latin1_General_CI_AI ";
                }
                sSQL = sSQL.Replace("{FILTROS}", sqlWhere);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow drLinea in dt.Rows)
            {
                string sRetorno = drLinea["COUNT"].ToString();
                if (sRetorno == string.Empty) return 0;
                return Convert.ToInt32(sRetorno);
            }

            return 0;
        }

        /// <summary>
        /// Returns the full TALLER_ARTICULO row for one code of the current company; an unknown
        /// code gives an empty table.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_ARTICULO", SqlDbType.Int, iKey);
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM TALLER_ARTICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO", lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Turns each row of the unfiltered ConsultaGrid() into a TallerArticulo through
        /// LlenaDatos. Only the columns that query selects are available to fill.
        /// </summary>
        public List<TallerArticulo> CargarGrid()
        {
            TallerArticulo drTallerArticulo;
            List<TallerArticulo> lstTallerArticulo = new List<TallerArticulo>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                drTallerArticulo = new TallerArticulo();
                drTallerArticulo.LlenaDatos(dr);
                lstTallerArticulo.Add(drTallerArticulo);
            }

            return lstTallerArticulo;
        }


        /// <summary>
        /// Returns an object even for a missing code, and it then keeps its constructor values. Use
        /// Existe to tell the cases apart; if several rows came back, the last one would win.
        /// </summary>
        public TallerArticulo CargarFicha(int iKey)
        {
            TallerArticulo drTallerArticulo = new TallerArticulo();
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                drTallerArticulo.LlenaDatos(dr);
            }

            return drTallerArticulo;
        }

        /// <summary>
        /// Lists articles for a search form, ordered by family then code. The inner JOIN leaves out
        /// articles whose family code has no match, unlike the LEFT JOIN in ConsultaGrid.
        /// </summary>
        public DataTable ConsultaFormBuscar()
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT TA.COD_ARTICULO, TA.DESCRIPCION, TAF.DESCRIPCION AS FAMILIA, TA.REFERENCIA, TA.STOCK_REAL FROM TALLER_ARTICULO TA JOIN TALLER_ARTICULO_FAMILIA TAF  ON (TA.ID_COMPANY=TAF.ID_COMPANY AND TA.COD_ARTICULO_FAMILIA=TAF.COD_TALLER_ARTICULO_FAMILIA) WHERE TA.ID_COMPANY = @ID_COMPANY ORDER BY TAF.DESCRIPCION ASC, TA.COD_ARTICULO ASC ", lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// True when a row exists for this company and article code.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            sSQL = "SELECT COD_ARTICULO FROM TALLER_ARTICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_ARTICULO", SqlDbType.Int, iKey);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (dt.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Highest article code for the company, or 0 when it has none. MAX over no rows is NULL,
        /// and NULL's ToString is empty.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSQL = @"SELECT MAX(COD_ARTICULO) AS MAX_REG FROM TALLER_ARTICULO WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow drLinea in dt.Rows)
            {
                string sRetorno = drLinea["MAX_REG"].ToString();
                if (sRetorno == string.Empty) return 0;
                return Convert.ToInt32(sRetorno);
            }

            return 0; 
        }

        /// <summary>
        /// Reads the column named by Campo from one article row as a decimal. The name is wrapped
        /// in brackets with any ] doubled, so it is read as a single identifier, and a null name
        /// becomes empty. A missing article or a NULL value returns 0, and a non-numeric value
        /// makes Convert.ToDecimal throw outside the try.
        /// </summary>
        public decimal ObtenerStock(int CodArticulo, string Campo)
        {
            string sql = "SELECT [" + (Campo ?? string.Empty).Replace("]", "]]") + "] AS STOCK FROM TALLER_ARTICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO";
            DataTable dt = new DataTable();
            ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow drLinea in dt.Rows)
            {
                string sRetorno = drLinea["STOCK"].ToString();
                if (sRetorno == string.Empty) return 0;
                return Convert.ToDecimal(sRetorno);
            }

            return 0;
        }

        /// <summary>
        /// Lists the work orders that use this article, with units, entry date and vehicle data.
        /// The inner joins leave out lines whose order or vehicle is not found. No try/catch wraps
        /// the call, so errors reach the caller with their original message.
        /// </summary>
        public DataTable OrdenesTrabajoDondeSeUtiliza(int COD_ARTICULO)
        {
            string sql =
                @"SELECT TOT.FECHA_ENTRADA, TOA.UNIDADES, TOT.COD_VEHICULO, V.MATRICULA, V.MARCA, V.MODELO, TOT.COD_TALLER_ORDEN_TRABAJO FROM 
                    TALLER_ORDEN_TRABAJO_ARTICULO TOA 
                    JOIN 
                    TALLER_ORDEN_TRABAJO TOT 
                    ON (TOA.ID_COMPANY = TOT.ID_COMPANY AND TOA.COD_TALLER_ORDEN_TRABAJO = TOT.COD_TALLER_ORDEN_TRABAJO)
                    JOIN VEHICULO V ON(TOT.ID_COMPANY = V.ID_COMPANY AND TOT.COD_VEHICULO = V.COD_VEHICULO) 
                    WHERE TOA.ID_COMPANY = @ID_COMPANY AND TOA.COD_ARTICULO = @COD_ARTICULO ";
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams);

            return dt;
        }

    }
}
