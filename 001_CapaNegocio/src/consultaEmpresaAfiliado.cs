/*
 * Searches affiliated companies in EMPRESA_AFILIADO by running each query through
 * InterfaceSQL.EjecutarConsultaSQLAllDatabases and combining what every database returns.
 * ConsultaGrid and ContarEmpresasAfiliado build the same optional AND filter chain from the
 * Filtros dictionary, so a grid page and its total only agree while both chains match.
 * ConsultaGrid asks each database for its first Offset + NumRegistros rows, then sorts the merged
 * rows in memory and cuts out the page, while the count sums the per-database counts.
 * ConsultaFicha, CargarFicha and Existe look up one company by ID_COMPANY and COD_EMPRESA and turn
 * query errors into empty results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    public class ConsultaEmpresaAfiliado : ObjetoTransaccional
    {
        public bool Utilidades { get; private set; }

        /// <summary>
        /// Obtiene la consulta en forma de datatable
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string Order, string OrderDir, int Offset, int NumRegistros)
        {
            // Returns one page of companies with their province names joined by commas; Offset
            // counts rows across all databases together, not within each database.
            DataTable Dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            // Paged search; {COLORDEN}, {FILTRO}, {ORDER} and {ORDERDIR} are text placeholders replaced below,
            // so each must appear exactly once in this string.
            string SQL = "SELECT " +
                "	AF.ID_COMPANY, " +
                "	AF.COD_EMPRESA, " +
                "	AF.NOMBRE, " +
                "	AF.POBLACION, " +
                "	AF.CONTACTO_NOMBRE, " +
                "	AF.CONTACTO_EMAIL, " +
                "	AF.FLOTA, " +

                "	( " +
                "		SELECT " +
                "			STRING_AGG(P.DESCRIPCION, ',') " +
                "		FROM " +
                "			EMPRESA_AFILIADO_PROVINCIA EAP " +
                "			JOIN GALLANEX_PROVINCIA_INE P ON EAP.COD_PROVINCIA_INE = P.COD_PROVINCIA_INE " +
                "		WHERE " +
                "			AF.ID_COMPANY = EAP.ID_COMPANY " +
                "			AND AF.COD_EMPRESA = EAP.COD_EMPRESA " +
                "	) AS PROVINCIAS " +
                "{COLORDEN} " +

                "FROM " +
                "	EMPRESA_AFILIADO AF " +
                "WHERE " +

                "	1 = 1 " +
                "{FILTRO} " +
                "ORDER BY " +
                "	{ORDER} {ORDERDIR} " +
                "OFFSET @OFFSET ROWS " +
                "FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            try
            {
                //Añadimos los parámetros (Según el motor utilizado es necesario añadirlos en un orden determinado)
                // Cada base de datos devuelve sus primeras Offset + NumRegistros filas; la página se toma al unirlas
                ListaParametros.Add("NUMREGISTROS", SqlDbType.Int, Offset + NumRegistros);
                // OFFSET stays at 0 because rows are skipped after merging: with Offset 20 and
                // NumRegistros 10, each database returns its first 30 rows, and rows 20 to 29 of
                // the merged, sorted set form the page.
                ListaParametros.Add("OFFSET", SqlDbType.Int, 0);

                //Filtros
                string ConsultaFiltro = string.Empty;


                // En la máquina de desarrollo no se filtra
                if (!Utiles.SoyMaquinaDesarrollo())
                {
                    // Outside the development machine, companies with ID_COMPANY 999 or 10000 and
                    // above are left out; every fragment ends with a space so the next AND can be
                    // appended directly.
                    ConsultaFiltro += " AND ID_COMPANY != 999  AND ID_COMPANY < 10000 ";
                }

                if (Filtros.ContainsKey("COD_EMPRESA_AFILIADO"))
                {
                    // Convert.ToInt32 throws for a non-numeric value, and the catch below rethrows
                    // it as a plain Exception.
                    ListaParametros.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA_AFILIADO"]));
                    ConsultaFiltro += " AND AF.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("NOMBRE"))
                {
                    ListaParametros.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    // The CI_AI collation on both sides makes this a case- and accent-insensitive
                    // contains match, so a filter typed with or without accents finds the same
                    // names.
                    ConsultaFiltro += " AND AF.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%' + @NOMBRE + '%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("NIF"))
                {
                    ListaParametros.Add("NIF", SqlDbType.VarChar, Convert.ToString(Filtros["NIF"]));
                    // NIF, address, postal code and town use the column's own collation, so only
                    // NOMBRE, PROVINCIA and PROVINCIAS are forced to be accent-insensitive.
                    ConsultaFiltro += " AND AF.NIF LIKE '%'+@NIF+'%' ";
                }

                if (Filtros.ContainsKey("DOMICILIO"))
                {
                    ListaParametros.Add("DOMICILIO", SqlDbType.VarChar, Convert.ToString(Filtros["DOMICILIO"]));
                    ConsultaFiltro += " AND AF.DOMICILIO LIKE '%'+@DOMICILIO+'%' ";
                }

                if (Filtros.ContainsKey("COD_POSTAL"))
                {
                    ListaParametros.Add("COD_POSTAL", SqlDbType.VarChar, Convert.ToString(Filtros["COD_POSTAL"]));
                    ConsultaFiltro += " AND AF.COD_POSTAL LIKE '%'+@COD_POSTAL+'%' ";
                }

                if (Filtros.ContainsKey("POBLACION"))
                {
                    ListaParametros.Add("POBLACION", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION"]));
                    ConsultaFiltro += " AND AF.POBLACION LIKE '%'+@POBLACION+'%' ";
                }

                if (Filtros.ContainsKey("PROVINCIA"))
                {
                    ListaParametros.Add("PROVINCIA", SqlDbType.VarChar, Convert.ToString(Filtros["PROVINCIA"]));
                    ConsultaFiltro += " AND AF.PROVINCIA COLLATE Latin1_General_CI_AI LIKE '%'+@PROVINCIA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("COD_PAIS"))
                {
                    ListaParametros.Add("COD_PAIS", SqlDbType.VarChar, Convert.ToString(Filtros["COD_PAIS"]));
                    // Country is an exact match, unlike the contains matches above.
                    ConsultaFiltro += " AND AF.COD_PAIS = @COD_PAIS ";
                }

                if (Filtros.ContainsKey("PROVINCIAS"))
                {
                    ListaParametros.Add("PROVINCIAS", SqlDbType.VarChar, Convert.ToString(Filtros["PROVINCIAS"]));
                    // This matches against the same comma-joined list shown in the PROVINCIAS
                    // column, so a filter of Madrid matches a company whose list is Toledo,Madrid.
                    ConsultaFiltro += "AND ( " +
                    "	SELECT " +
                    "		STRING_AGG(P.DESCRIPCION, ',') " +
                    "	FROM " +
                    "		EMPRESA_AFILIADO_PROVINCIA EAP " +
                    "		JOIN GALLANEX_PROVINCIA_INE P ON EAP.COD_PROVINCIA_INE = P.COD_PROVINCIA_INE " +
                    "	WHERE " +
                    "		AF.ID_COMPANY = EAP.ID_COMPANY " +
                    "		AND AF.COD_EMPRESA = EAP.COD_EMPRESA ) COLLATE Latin1_General_CI_AI LIKE '%' + @PROVINCIAS + '%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("CODIGOS_PROVINCIA_INE"))
                {
                    ListaParametros.Add("CODIGOS_PROVINCIA_INE", SqlDbType.VarChar, Convert.ToString(Filtros["CODIGOS_PROVINCIA_INE"]));
                    // Only digits, commas, apostrophes and spaces survive before the text is
                    // pasted into the IN list; for example 28,45x becomes 28,45, and a company
                    // passes when it has at least one of those provinces.
                    string CodigosProvinciaIne = Regex.Replace(Convert.ToString(Filtros["CODIGOS_PROVINCIA_INE"]), "[^0-9,' ]", string.Empty);
                    ConsultaFiltro += "AND ( " +
                    "	SELECT COUNT(*)  " +
                    "	FROM EMPRESA_AFILIADO_PROVINCIA EAP " +
                    "	WHERE AF.ID_COMPANY = EAP.ID_COMPANY " +
                    "	AND AF.COD_EMPRESA = EAP.COD_EMPRESA  " +
                    "	AND COD_PROVINCIA_INE IN (" + CodigosProvinciaIne + ") ) > 0 ";
                }

                //Cambio el filtro
                SQL = SQL.Replace("{FILTRO}", ConsultaFiltro);

                //Order
                string OrderNewDB = "COD_EMPRESA ";
                // Any direction other than DESC, in any letter case, becomes ASC, so only ASC or
                // DESC reaches the SQL text; a null OrderDir also ends as ASC through the second
                // check.
                if (OrderDir == string.Empty) OrderDir = "ASC";
                if (!string.Equals(OrderDir, "DESC", StringComparison.OrdinalIgnoreCase)) OrderDir = "ASC";
                // Known columns map to themselves. Any other name made only of letters, digits,
                // underscores and dots is used as given. Anything else, including null, keeps the
                // default COD_EMPRESA.
                if (Order == "COD_EMPRESA") OrderNewDB = "COD_EMPRESA";
                else if (Order == "NOMBRE") OrderNewDB = "NOMBRE";
                else if (Order == "NIF") OrderNewDB = "NIF";
                else if (Order == "DOMICILIO") OrderNewDB = "DOMICILIO";
                else if (Order == "COD_POSTAL") OrderNewDB = "COD_POSTAL";
                else if (Order == "POBLACION") OrderNewDB = "POBLACION";
                else if (Order == "PROVINCIA") OrderNewDB = "PROVINCIA";
                else if (Order == "COD_PAIS") OrderNewDB = "COD_PAIS";
                else if (Order == string.Empty) OrderNewDB = "COD_EMPRESA " ;// por defecto vamos a ordenar por la PK
                else if (Order != null && Regex.IsMatch(Order, @"^[A-Za-z0-9_\.]+$")) OrderNewDB = Order;
                // The trim removes the trailing space carried by the default, so the comparison
                // and the alias text see the bare column name.
                string ColOrden = OrderNewDB.Trim();
                // The sort column is echoed as ORDEN_PAGINA so rows from different databases can
                // be re-sorted after merging; PROVINCIAS is already selected under that name and
                // gets no extra column. For example, Order NIF adds , NIF AS ORDEN_PAGINA.
                SQL = SQL.Replace("{COLORDEN}", string.Equals(ColOrden, "PROVINCIAS", StringComparison.OrdinalIgnoreCase) ? string.Empty : ", " + ColOrden + " AS ORDEN_PAGINA");
                // The database ORDER BY uses the same column and direction as the in-memory sort,
                // so each database's first rows are the ones that can reach the merged page.
                SQL = SQL.Replace("{ORDER}", OrderNewDB);
                SQL = SQL.Replace("{ORDERDIR}", OrderDir);
                //Ejecutamos
                Dt = InterfaceSQL.EjecutarConsultaSQLAllDatabases(SQL, ListaParametros);

                // Se ordenan juntas las filas de todas las bases de datos y se toma la página pedida
                DataView Vista = Dt.DefaultView;
                // Sorting uses ORDEN_PAGINA when present, else PROVINCIAS; if neither came back,
                // the merged rows keep the order in which they were returned.
                string ColumnaOrden = Dt.Columns.Contains("ORDEN_PAGINA") ? "ORDEN_PAGINA" : "PROVINCIAS";
                if (Dt.Columns.Contains(ColumnaOrden)) Vista.Sort = ColumnaOrden + " " + OrderDir;
                DataTable Ordenada = Vista.ToTable();
                // Clone copies only the columns, so an Offset past the last row returns an empty
                // table with the full schema.
                Dt = Ordenada.Clone();
                for (int i = Offset; i < Ordenada.Rows.Count && i < Offset + NumRegistros; i++) Dt.ImportRow(Ordenada.Rows[i]);
                // The helper sort column is dropped so callers see only the selected fields.
                if (Dt.Columns.Contains("ORDEN_PAGINA")) Dt.Columns.Remove("ORDEN_PAGINA");

            }
            catch (Exception ex)
            {
                // Any failure surfaces as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
            return Dt;
        }

        public DataTable ConsultaFicha(int ID_COMPANY, int COD_EMPRESA)
        {
            DataTable Dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            ListaParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            string SQL = "SELECT * FROM EMPRESA_AFILIADO WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA";
            try
            {
                // The lookup runs against every database; if it fails, the caller gets an empty
                // table instead of an exception.
                Dt = InterfaceSQL.EjecutarConsultaSQLAllDatabases(SQL, ListaParametros);
            }
            catch (Exception)
            {
                Dt = new DataTable();
            }
            return Dt;
        }

        public EmpresaAfiliado CargarFicha(int ID_COMPANY, int COD_EMPRESA)
        {
            EmpresaAfiliado EmpresaAfiliado = new EmpresaAfiliado();
            // Each returned row is applied in turn, so if several databases hold the key, the last
            // row's values win; with no rows the defaults of a new EmpresaAfiliado are returned.
            foreach (DataRow dr in ConsultaFicha(ID_COMPANY, COD_EMPRESA).Rows)
            {
                EmpresaAfiliado.LlenaDatos(dr);
            }

            return EmpresaAfiliado;
        }

        public bool Existe(int ID_COMPANY, int COD_EMPRESA)
        {
            DataTable Dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            string SQL = "" +
            "SELECT COD_EMPRESA FROM EMPRESA_AFILIADO WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;";

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            ListaParametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            try
            {
                Dt = InterfaceSQL.EjecutarConsultaSQLAllDatabases(SQL, ListaParametros);
            }
            catch (Exception)
            {
                Dt = new DataTable();
            }
            // True when any database returns the key; a query error counts as not found.
            if (Dt.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Counts companies with the same filters as ConsultaGrid, so the filter chain below has to
        /// stay identical to that one for the total to match the grid's rows.
        /// </summary>
        public int ContarEmpresasAfiliado(Dictionary<string, object> Filtros)


        {
            DataTable Dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            string SQL = "SELECT " +
                "	COUNT(*) COUNT " +
                "FROM " +
                "	EMPRESA_AFILIADO AF " +
                "WHERE " +
                "	1 = 1 " +
                "{FILTRO} ";
            try
            {
                //Filtros
                string ConsultaFiltro = string.Empty;

                // En la máquina de desarrollo no se filtra
                if (!Utiles.SoyMaquinaDesarrollo())
                {
                    ConsultaFiltro += " AND ID_COMPANY != 999  AND ID_COMPANY < 10000 ";
                }

                if (Filtros.ContainsKey("COD_EMPRESA_AFILIADO"))
                {
                    ListaParametros.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA_AFILIADO"]));
                    ConsultaFiltro += " AND AF.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("NOMBRE"))
                {
                    ListaParametros.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    ConsultaFiltro += " AND AF.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%' + @NOMBRE + '%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("NIF"))
                {
                    ListaParametros.Add("NIF", SqlDbType.VarChar, Convert.ToString(Filtros["NIF"]));
                    ConsultaFiltro += " AND AF.NIF LIKE '%'+@NIF+'%' ";
                }

                if (Filtros.ContainsKey("DOMICILIO"))
                {
                    ListaParametros.Add("DOMICILIO", SqlDbType.VarChar, Convert.ToString(Filtros["DOMICILIO"]));
                    ConsultaFiltro += " AND AF.DOMICILIO LIKE '%'+@DOMICILIO+'%' ";
                }

                if (Filtros.ContainsKey("COD_POSTAL"))
                {
                    ListaParametros.Add("COD_POSTAL", SqlDbType.VarChar, Convert.ToString(Filtros["COD_POSTAL"]));
                    ConsultaFiltro += " AND AF.COD_POSTAL LIKE '%'+@COD_POSTAL+'%' ";
                }

                if (Filtros.ContainsKey("POBLACION"))
                {
                    ListaParametros.Add("POBLACION", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION"]));
                    ConsultaFiltro += " AND AF.POBLACION LIKE '%'+@POBLACION+'%' ";
                }

                if (Filtros.ContainsKey("PROVINCIA"))
                {
                    ListaParametros.Add("PROVINCIA", SqlDbType.VarChar, Convert.ToString(Filtros["PROVINCIA"]));
                    ConsultaFiltro += " AND AF.PROVINCIA COLLATE Latin1_General_CI_AI LIKE '%'+@PROVINCIA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("COD_PAIS"))
                {
                    ListaParametros.Add("COD_PAIS", SqlDbType.VarChar, Convert.ToString(Filtros["COD_PAIS"]));
                    ConsultaFiltro += " AND AF.COD_PAIS = @COD_PAIS ";
                }

                if (Filtros.ContainsKey("PROVINCIAS"))
                {
                    ListaParametros.Add("PROVINCIAS", SqlDbType.VarChar, Convert.ToString(Filtros["PROVINCIAS"]));
                    ConsultaFiltro += "AND ( " +
                    "	SELECT " +
                    "		STRING_AGG(P.DESCRIPCION, ',') " +
                    "	FROM " +
                    "		EMPRESA_AFILIADO_PROVINCIA EAP " +
                    "		JOIN GALLANEX_PROVINCIA_INE P ON EAP.COD_PROVINCIA_INE = P.COD_PROVINCIA_INE " +
                    "	WHERE " +
                    "		AF.ID_COMPANY = EAP.ID_COMPANY " +
                    "		AND AF.COD_EMPRESA = EAP.COD_EMPRESA ) COLLATE Latin1_General_CI_AI LIKE '%' + @PROVINCIAS + '%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("CODIGOS_PROVINCIA_INE"))
                {
                    ListaParametros.Add("CODIGOS_PROVINCIA_INE", SqlDbType.VarChar, Convert.ToString(Filtros["CODIGOS_PROVINCIA_INE"]));
                    string CodigosProvinciaIne = Regex.Replace(Convert.ToString(Filtros["CODIGOS_PROVINCIA_INE"]), "[^0-9,' ]", string.Empty);
                    ConsultaFiltro += "AND ( " +
                    "	SELECT COUNT(*)  " +
                    "	FROM EMPRESA_AFILIADO_PROVINCIA EAP " +
                    "	WHERE AF.ID_COMPANY = EAP.ID_COMPANY " +
                    "	AND AF.COD_EMPRESA = EAP.COD_EMPRESA  " +
                    "	AND COD_PROVINCIA_INE IN (" + CodigosProvinciaIne + ") ) > 0 ";
                }


                // Only the filter placeholder exists here, since a count needs no ordering or
                // paging.
                SQL = SQL.Replace("{FILTRO}", ConsultaFiltro);
                //Ejecutamos
                Dt = InterfaceSQL.EjecutarConsultaSQLAllDatabases(SQL, ListaParametros);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            //Devolvemos el numero de registros encontrados
            int Ret = 0;
            // The merged result can hold one COUNT row per database, and these are summed: counts
            // of 12 and 5 give 17. An empty value, such as one from a NULL, is skipped.
            foreach (DataRow dr in Dt.Rows)
            {
                string Count = dr["COUNT"].ToString();
                if (Count != string.Empty) Ret += Convert.ToInt32(Count);
            }
            return Ret;
        }
    }
}
