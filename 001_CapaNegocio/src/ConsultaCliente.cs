/*
 * Reads client records for the current company from SQL Server and returns them as DataTables,
 * Cliente objects or single answers such as counts, flags and codes. Nearly every query binds
 * Globals.ID_COMPANY as a typed parameter in a ListaParamsProc and runs through
 * InterfaceSQL.EjecutarConsultaSQL, mostly with the inherited TRANS. The grid, count and service
 * searches share one pattern: each optional key found in a filter dictionary appends an AND clause
 * and its parameter, and the clauses replace a brace placeholder in the SQL. Sort column and
 * direction are picked from a fixed mapping before OFFSET/FETCH paging. Loader methods such as
 * CargarFicha and CargarGrid sit on top of the query methods and fill a new Cliente from each row
 * with LlenaDatos.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{    
        
    /// <summary>
    /// Query layer for the CLIENTE table and a few related tables. It derives from
    /// ObjetoTransaccional, which supplies the TRANS value handed to most calls to
    /// InterfaceSQL.EjecutarConsultaSQL.
    /// </summary>
    public class ConsultaCliente : ObjetoTransaccional
    {     
        /// <summary>
        /// Prefix for rethrown error messages. It is joined straight onto ex.Message with no
        /// separator, and only that text reaches the new Exception; the original exception is not
        /// attached to it.
        /// </summary>
        private string _sOrigenError;

        public ConsultaCliente() 
        {
            // GetType() gives the runtime type, so a subclass would put its own full type name
            // into error messages, not ConsultaCliente's.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Fixed list for the client grid, with no paging or filters. The inner JOIN to
        /// CLIENTE_GRUPO drops any client whose group code has no matching group row in the same
        /// company. CargarGrid calls this method.
        /// </summary>
        public DataTable ConsultaGrid()
        {            
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	C.COD_CLIENTE,
	C.NIF,
	C.NOMBRE,
	C.DOMICILIO,
	C.COD_POSTAL, 
	C.POBLACION,
	C.TELEFONO_1,
	C.E_MAIL,
	C.COD_PAIS,
	G.DESCRIPCION AS DESC_GRUPO,
	C.OBSERVACION
FROM 
	CLIENTE C
	JOIN CLIENTE_GRUPO G ON (
		C.ID_COMPANY = G.ID_COMPANY
		AND C.COD_CLIENTE_GRUPO = G.COD_CLIENTE_GRUPO
	) 
WHERE 
	C.ID_COMPANY = @ID_COMPANY
ORDER BY 
	C.COD_CLIENTE ";

            try
            {
                // Every query in this class scopes rows to the company held in Globals.ID_COMPANY.
                // Without this parameter the WHERE clause has nothing to bind and the query fails.
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);      
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtResult;
        }


        /// <summary>
        /// Variant that takes the company and the connection from the caller and ignores
        /// Globals.ID_COMPANY. Both conn and TRANS go to EjecutarConsultaSQL. It returns only code,
        /// name and NIF, and the rows come back in no set order because there is no ORDER BY.
        /// </summary>
        public DataTable ConsultaGrid(int idCompany, System.Data.SqlClient.SqlConnection conn)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	C.COD_CLIENTE,
	C.NOMBRE,
	C.NIF
FROM 
	CLIENTE C
WHERE 
	ID_COMPANY = @ID_COMPANY 
";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, idCompany);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS, conn);
            }
            catch (Exception ex)
            {
                // Unlike most methods here, this rethrow keeps only the message and adds no
                // type-name prefix.
                throw new Exception(ex.Message);
            }

            return dtResult;
        }
        

        /// <summary>
        /// Returns every client code of the current company in ascending order, as a one-column
        /// table.
        /// </summary>
        public DataTable ConsultaCodsClientes()
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COD_CLIENTE
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY
ORDER BY 
	COD_CLIENTE; ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtResult;
        }


        /// <summary>
        /// The two E_MAIL conditions exclude both NULL and empty addresses, so each row has a
        /// usable address. Rows are sorted by name, not by code.
        /// </summary>
        public DataTable ConsultaEmails()
        {

            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COD_CLIENTE,
	NOMBRE,
	E_MAIL
FROM 
	CLIENTE
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND E_MAIL IS NOT NULL
	AND E_MAIL != ''
ORDER BY 
	NOMBRE; ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtResult;
        }


        /// <summary>
        /// Convenience overload that fetches every matching row sorted by name. Offset 0 and
        /// int.MaxValue as the FETCH count leave paging with no practical limit.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            return ConsultaGrid(Filtros, "NOMBRE", "ASC", 0, int.MaxValue);
        }


        /// <summary>
        /// Paged grid query with the on-screen column set. It forwards ConsultaExportar = false.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR,
                                                    int OFFSET, int NUMREGISTROS)
        {
            return ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }

        
        /// <summary>
        /// Builds the main filtered and paged client search. The SELECT list is chosen first:
        /// export mode adds billing company and tariff columns, and grid mode adds FECHA_ALTA,
        /// IBAN, SWIFT, payment method and COUNT_CONTACTOS. Next comes a shared
        /// FROM/WHERE/ORDER/OFFSET tail with the placeholders {FILTRO}, {ORDER} and {ORDERDIR}.
        /// Filter clauses and their parameters are then collected from Filtros. Last, the
        /// placeholders are replaced and the query runs. A null Filtros throws on the first
        /// ContainsKey, and the caller sees that as the wrapped Exception.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR,
                                                    int OFFSET, int NUMREGISTROS, bool ConsultaExportar)
        {            
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();


            string sSQLExec;

            if (ConsultaExportar) 
            {
                // Export column set: COD_EMPRESA_FACT and the TARIFA code and description. The
                // shared tail LEFT JOINs TARIFA, so clients with no tariff still appear, with NULL
                // tariff columns.
                sSQLExec = @"
SELECT 
	C.COD_CLIENTE,
	C.NIF,
	C.NOMBRE,
	C.DOMICILIO,
	C.COD_POSTAL, 
	C.POBLACION,
	C.PROVINCIA,
	C.TELEFONO_1,
	C.E_MAIL,
	G.COD_CLIENTE_GRUPO,
	G.DESCRIPCION AS DESC_GRUPO,
	C.COD_EMPRESA_FACT,
	C.CUENTA_CONTABLE,
	T.COD_TARIFA, 
	T.DESCRIPCION as DESCRIPCION_TARIFA ";
            }
            else
            {
                // COUNT_CONTACTOS is a correlated count of this client's contacts with
                // ACTIVAR_INTERNET = 'S'. The BOFICINA_VIRTUAL filter tests the same count.
                sSQLExec = @"
SELECT 
	C.COD_CLIENTE,
	C.NIF,
	C.NOMBRE,
	C.DOMICILIO,
	C.COD_POSTAL, 
	C.POBLACION,
	C.PROVINCIA,
	C.TELEFONO_1,
	C.E_MAIL,
	G.COD_CLIENTE_GRUPO,
	G.DESCRIPCION as DESC_GRUPO,
	C.CUENTA_CONTABLE,
	C.FECHA_ALTA,
	C.IBAN,
	C.SWIFT,
	(
		SELECT 
			COUNT(*) 
		FROM 
			CLIENTE_CONTACTO CC 
		WHERE 
			CC.ID_COMPANY = C.ID_COMPANY 
			AND CC.COD_CLIENTE = C.COD_CLIENTE 
			AND ACTIVAR_INTERNET = 'S'
	) AS COUNT_CONTACTOS,
	C.COD_FORMA_PAGO ";
            }

            // Tail shared by both column sets. OFFSET ... FETCH needs an ORDER BY in SQL Server,
            // and {ORDER} is always replaced with a column further down. CLIENTE_GRUPO is
            // inner-joined, so only clients with a matching group are counted or listed.
            sSQLExec += @"
FROM 
	CLIENTE C
	JOIN CLIENTE_GRUPO G ON (
		C.ID_COMPANY = G.ID_COMPANY
		AND C.COD_CLIENTE_GRUPO = G.COD_CLIENTE_GRUPO
	)
	LEFT JOIN TARIFA T ON (
		C.ID_COMPANY = T.ID_COMPANY
		AND C.COD_TARIFA = T.COD_TARIFA
	)
WHERE 
	C.ID_COMPANY = @ID_COMPANY
	{FILTRO}
ORDER BY 
	{ORDER} {ORDERDIR}
OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";


            try
            {
                // Paging values are bound as parameters, not spliced in. For example OFFSET 40
                // with NUMREGISTROS 20 returns rows 41 to 60 of the ordered result.
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);     
                Param.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);   
                Param.Add("OFFSET", SqlDbType.Int, OFFSET);


                // Collects the " AND ..." fragments. An empty Filtros leaves it empty, so only the
                // company condition applies.
                string sFiltro = string.Empty;


                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    // Convert.ToInt32 accepts an int or a numeric string. Anything else throws
                    // FormatException, which the catch below wraps.
                    Param.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));   
                    sFiltro += @" AND C.COD_CLIENTE = @COD_CLIENTE ";
                }


                if (Filtros.ContainsKey("NOMBRE"))
                {
                    Param.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    // Both sides use the Latin1_General_CI_AI collation, which makes the match
                    // ignore case and accents: "jose" finds "JOSÉ". The '%' on each side turns it
                    // into a contains search.
                    sFiltro += @" AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
                }              
                

                if (Filtros.ContainsKey("NIF"))
                {
                    Param.Add("NIF", SqlDbType.VarChar, Convert.ToString(Filtros["NIF"]));
                    sFiltro += @" AND C.NIF LIKE '%'+@NIF+'%' ";
                }
                

                if (Filtros.ContainsKey("NIF_TRATADO"))
                {
                    Param.Add("NIF_TRATADO", SqlDbType.VarChar, Convert.ToString(Filtros["NIF_TRATADO"]));
                    // Strips hyphens, spaces and dots from both the stored NIF and the argument
                    // before an exact comparison. For example "B-12.345 678" and "B12345678" both
                    // become "B12345678" and match.
                    sFiltro += @" 
AND REPLACE(REPLACE(REPLACE(C.NIF, '-', ''), ' ', ''), '.', '') = REPLACE(REPLACE(REPLACE(@NIF_TRATADO, '-', ''), ' ', ''), '.', '') ";
                }


                if (Filtros.ContainsKey("COD_CLIENTE_GRUPO"))
                {
                    Param.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE_GRUPO"]));
                    sFiltro += @" AND C.COD_CLIENTE_GRUPO=@COD_CLIENTE_GRUPO";
                }


                if (Filtros.ContainsKey("COD_PAIS"))
                {
                    Param.Add("COD_PAIS", SqlDbType.VarChar, Convert.ToString(Filtros["COD_PAIS"]));
                    sFiltro += @" AND C.COD_PAIS = @COD_PAIS ";
                }


                if (Filtros.ContainsKey("TELEFONO_1"))
                {
                    Param.Add("TELEFONO_1", SqlDbType.VarChar, Convert.ToString(Filtros["TELEFONO_1"]));
                    // This filter matches the text in either phone column, TELEFONO_1 or
                    // TELEFONO_2, not only in TELEFONO_1.
                    sFiltro += @" AND ( (C.TELEFONO_1 LIKE '%'+@TELEFONO_1+'%') OR (C.TELEFONO_2 LIKE '%'+@TELEFONO_1+'%') ) ";
                }


                if (Filtros.ContainsKey("TELEFONO_2"))
                {
                    Param.Add("TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["TELEFONO_2"]));
                    // Same two-column test as TELEFONO_1, with its own parameter. If both keys are
                    // given, a client must match both texts.
                    sFiltro += @" AND ( (C.TELEFONO_1 LIKE '%'+@TELEFONO_2+'%') OR (C.TELEFONO_2 LIKE '%'+@TELEFONO_2+'%') ) ";
                }
                

                if (Filtros.ContainsKey("COD_POSTAL"))
                {
                    Param.Add("COD_POSTAL", SqlDbType.VarChar, Convert.ToString(Filtros["COD_POSTAL"]));
                    sFiltro += @" AND C.COD_POSTAL LIKE '%'+@COD_POSTAL+'%' ";
                }


                if (Filtros.ContainsKey("POBLACION"))
                {
                    Param.Add("POBLACION", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION"]));
                    sFiltro += @" AND C.POBLACION COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION+'%' COLLATE Latin1_General_CI_AI ";
                }
                

                if (Filtros.ContainsKey("DOMICILIO"))
                {
                    Param.Add("DOMICILIO", SqlDbType.VarChar, Convert.ToString(Filtros["DOMICILIO"]));
                    sFiltro += @" AND C.DOMICILIO LIKE '%'+@DOMICILIO+'%' ";
                }
                

                if (Filtros.ContainsKey("PROVINCIA"))
                {
                    Param.Add("PROVINCIA", SqlDbType.VarChar, Convert.ToString(Filtros["PROVINCIA"]));
                    sFiltro += @" AND C.PROVINCIA LIKE '%'+@PROVINCIA+'%' ";
                }


                if (Filtros.ContainsKey("E_MAIL"))
                {
                    Param.Add("E_MAIL", SqlDbType.VarChar, Convert.ToString(Filtros["E_MAIL"]));                                        
                    sFiltro += @" AND C.E_MAIL LIKE '%'+@E_MAIL+'%' ";
                }


                if (Filtros.ContainsKey("FAX"))
                {
                    Param.Add("FAX", SqlDbType.VarChar, Convert.ToString(Filtros["FAX"]));
                    sFiltro += @" AND C.FAX LIKE '%'+@FAX+'%' ";
                }


                if (Filtros.ContainsKey("FECHA_ALTA_INI"))
                {
                    // Bound as SqlDbType.Date, so any time part of the value is not part of the
                    // comparison. Together with FECHA_ALTA_FIN this gives a range that includes
                    // both ends.
                    Param.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_ALTA_INI"]));
                    sFiltro += @" AND C.FECHA_ALTA >= @FECHA_ALTA_INI ";
                }


                if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
                {
                    Param.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_ALTA_FIN"]));
                    sFiltro += @" AND C.FECHA_ALTA <= @FECHA_ALTA_FIN ";
                }


                if (Filtros.ContainsKey("ESTADO"))
                {
                    Param.Add("ESTADO", SqlDbType.NVarChar, Convert.ToString(Filtros["ESTADO"]));
                    sFiltro += @" AND C.ESTADO = @ESTADO ";
                }


                if (Filtros.ContainsKey("COD_EMPRESA_FACT"))
                {
                    Param.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA_FACT"]));
                    sFiltro += @" AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT ";
                }


                if (Filtros.ContainsKey("CON_CUENTA_CONTABLE"))
                {
                    // Only the exact strings "SI" and "NO" add a clause. Any other value,
                    // including lowercase, leaves the result unfiltered. Empty strings count as
                    // having no accounting code, just like NULL.
                    string sCEFiltroCC = Convert.ToString(Filtros["CON_CUENTA_CONTABLE"]);

                    if (sCEFiltroCC == "SI")
                    {
                        sFiltro += @" AND C.CUENTA_CONTABLE IS NOT NULL AND C.CUENTA_CONTABLE <> '' ";
                    }
                    else if (sCEFiltroCC == "NO")
                    {
                        sFiltro += @" AND (C.CUENTA_CONTABLE IS NULL OR C.CUENTA_CONTABLE = '') ";
                    }
                }


                if (Filtros.ContainsKey("BOFICINA_VIRTUAL"))
                {
                    // A value of 1 keeps clients that have at least one internet-enabled contact.
                    // Any other integer keeps clients with none. The subquery is the same count
                    // that feeds COUNT_CONTACTOS.
                    bool bOficinaVirtual = Convert.ToInt32(Filtros["BOFICINA_VIRTUAL"]) == 1;

                    if(bOficinaVirtual)
                    {
                        sFiltro += @" AND (SELECT COUNT(*) FROM CLIENTE_CONTACTO CC WHERE CC.ID_COMPANY=C.ID_COMPANY AND CC.COD_CLIENTE=C.COD_CLIENTE AND ACTIVAR_INTERNET = 'S') > 0 ";
                    }
                    else 
                    {
                        sFiltro += @" AND (SELECT COUNT(*) FROM CLIENTE_CONTACTO CC WHERE CC.ID_COMPANY=C.ID_COMPANY AND CC.COD_CLIENTE=C.COD_CLIENTE AND ACTIVAR_INTERNET = 'S') = 0 ";
                    }
                }


                if (Filtros.ContainsKey("LIST_CODS_CLIENTES"))
                {
                    List<int> ListaCodigos = Filtros["LIST_CODS_CLIENTES"] as List<int>;
                    string sCodigos = string.Join(",", ListaCodigos);
                    sFiltro += string.Format(" AND C.COD_CLIENTE IN ({0}) ", sCodigos);
                }


                if (Filtros.ContainsKey("CUENTA_CONTABLE"))
                {
                    Param.Add("CUENTA_CONTABLE", SqlDbType.VarChar, Convert.ToString(Filtros["CUENTA_CONTABLE"]));
                    sFiltro += " AND C.CUENTA_CONTABLE LIKE '%'+@CUENTA_CONTABLE+'%'";
                }
                

                if (Filtros.ContainsKey("COD_TARIFA"))
                {
                    Param.Add("COD_TARIFA", SqlDbType.Int, Convert.ToString(Filtros["COD_TARIFA"]));
                    sFiltro += " AND C.COD_TARIFA = @COD_TARIFA";
                }


                // Filters go in before the ORDER placeholders are replaced. The filter text itself
                // contains no braces, so the later replacements cannot alter it.
                sSQLExec = sSQLExec.Replace("{FILTRO}", sFiltro);


                // Default sort column. It is used when ORDER is null, empty or any name missing
                // from the mapping below.
                string sOrder = "C.NOMBRE";


                // Direction is normalised: any case of "desc" is kept as given, and everything
                // else, including null, becomes "ASC". Only one of two keywords can therefore
                // reach the SQL text.
                if (ORDERDIR == string.Empty)
                    ORDERDIR = "ASC";
                else if (!string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase))
                    ORDERDIR = "ASC";


                // Maps grid column names to qualified SQL columns, so only these fixed expressions
                // go into ORDER BY. For example ORDER = "DESC_GRUPO" with ORDERDIR = "desc" gives
                // "ORDER BY G.DESCRIPCION desc". ORDER = "NIF" is not listed and falls back to
                // C.NOMBRE.
                if (ORDER == "COD_CLIENTE")
                    sOrder = "C.COD_CLIENTE";
                else if (ORDER == "NOMBRE")
                    sOrder = "C.NOMBRE";
                else if (ORDER == "DOMICILIO")
                    sOrder = "C.DOMICILIO";
                else if (ORDER == "COD_POSTAL")
                    sOrder = "C.COD_POSTAL";
                else if (ORDER == "POBLACION")
                    sOrder = "C.POBLACION";                
                else if (ORDER == "TELEFONO_1")
                    sOrder = "C.TELEFONO_1";
                else if (ORDER == "E_MAIL")
                    sOrder = "C.E_MAIL";
                else if (ORDER == "DESC_GRUPO")
                    sOrder = "G.DESCRIPCION";

                
                sSQLExec = sSQLExec.Replace("{ORDER}", sOrder);
                sSQLExec = sSQLExec.Replace("{ORDERDIR}", ORDERDIR);


                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtResult;
                                
        }


        private string ParametrosCodigos(string codigos, ListaParamsProc Param)
        {
            List<string> ListaNombres = new List<string>();

            // Null or empty input adds no parameters and returns an empty string.
            if (string.IsNullOrEmpty(codigos))
                return string.Empty;

            // The counter advances only for kept items, so the parameter names stay consecutive
            // even when empty items are skipped.
            int n = 0;

            foreach (string codigo in codigos.Split(','))
            {
                string sCodigo = codigo.Trim().Trim('\'');

                if (sCodigo == string.Empty)
                    continue;

                string sNombre = "COD_IN_" + n;
                n++;

                Param.Add(sNombre, SqlDbType.Int, Convert.ToInt32(sCodigo));
                ListaNombres.Add("@" + sNombre);
            }

            return string.Join(",", ListaNombres);
        }


        /// <summary>
        /// Loads full Cliente objects for a list of codes. ParametrosCodigos runs while the SQL
        /// string is being built, before the try block, so its exceptions reach the caller without
        /// the type-name prefix. Its parameters also go into Param ahead of ID_COMPANY.
        /// </summary>
        public List<Cliente> ListaCliente(string codigos)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	* 
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_CLIENTE IN (" + ParametrosCodigos(codigos, Param) + ") ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            List<Cliente> ListObjs = new List<Cliente>();
                        
            Cliente Obj;

            // One Cliente per row, each filled by LlenaDatos. Rows come back in no set order
            // because the query has no ORDER BY.
            foreach (DataRow Fila in dtResult.Rows)
            {                
                Obj = new Cliente();
                Obj.LlenaDatos(Fila);
                ListObjs.Add(Obj);
            }

            return ListObjs;                       
        }


        /// <summary>
        /// Counts services per month for one client and one year. Months with no services produce
        /// no row, so the table holds at most twelve rows and can have gaps.
        /// </summary>
        public DataTable ConsultaGrafico(int COD_CLIENTE, int ANO)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	YEAR(FECHA_SALIDA) AS ANO,
	MONTH(FECHA_SALIDA) AS MES,
	COUNT(COD_SERV_DISCRE) AS SERVICIOS
FROM 
	SERV_DISCRE
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_CLIENTE = @COD_CLIENTE
	AND YEAR(FECHA_SALIDA) = @ANO
GROUP BY 
	YEAR(FECHA_SALIDA),
	MONTH(FECHA_SALIDA) ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);                
                Param.Add("ANO", SqlDbType.Int, ANO);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtResult;
        }
        

        /// <summary>
        /// Counts services whose departure date lies between FECHA_DESDE and FECHA_HASTA, both ends
        /// included, in the V_SERV_UNIFICADA view. Both dates are bound as SqlDbType.Date, so any
        /// time part is left out of the comparison.
        /// </summary>
        public int ConsultaNumServicios(int COD_CLIENTE, DateTime FECHA_DESDE, DateTime FECHA_HASTA)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COUNT(*) AS NUM_REG 
FROM 
	V_SERV_UNIFICADA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_CLIENTE = @COD_CLIENTE
	AND FECHA_SALIDA >= @FECHA_DESDE
	AND FECHA_SALIDA <= @FECHA_HASTA ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                Param.Add("FECHA_DESDE", SqlDbType.Date, FECHA_DESDE);
                Param.Add("FECHA_HASTA", SqlDbType.Date, FECHA_HASTA);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // COUNT(*) always returns exactly one row, so the loop body runs once and returns. An
            // empty string would only come from a DBNull value and maps to 0, as does a table with
            // no rows.
            foreach (DataRow Fila in dtResult.Rows)
            {
                string NumReg = Fila["NUM_REG"].ToString();

                if (NumReg == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(Fila["NUM_REG"]);
            }

            return 0;
        }


        /// <summary>
        /// Every column of one client. The table is empty when the code does not exist in the
        /// current company.
        /// </summary>
        public DataTable ConsultaFicha(int COD_CLIENTE)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT * FROM CLIENTE
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_CLIENTE = @COD_CLIENTE ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtResult;
        }
        

        /// <summary>
        /// Materialises ConsultaGrid() into Cliente objects. The Cliente fields that the grid query
        /// does not select are whatever LlenaDatos leaves for missing columns.
        /// </summary>
        public List<Cliente> CargarGrid()
        {            
            Cliente Obj;
            
            List<Cliente> ListObjs = new List<Cliente>();
            
            foreach (DataRow Fila in ConsultaGrid().Rows)
            {
                Obj = new Cliente();
                Obj.LlenaDatos(Fila);
                ListObjs.Add(Obj);
            }

            return ListObjs;
        }

        
        /// <summary>
        /// Never returns null. When the client is missing, the result is a new, unfilled Cliente,
        /// so callers must check its fields rather than test for null. If several rows matched,
        /// each LlenaDatos call would overwrite the previous one and the last row would win.
        /// </summary>
        public Cliente CargarFicha(int COD_CLIENTE)
        {            
            Cliente ClienteRegistro = new Cliente();

            foreach (DataRow Fila in ConsultaFicha(COD_CLIENTE).Rows)
            {
                ClienteRegistro.LlenaDatos(Fila);
            }

            return ClienteRegistro;
        }


        /// <summary>
        /// Same contract as CargarFicha, keyed by the exact NIF: an unfilled Cliente when nothing
        /// matches, and the last row when several clients share the NIF.
        /// </summary>
        public Cliente CargarFichaPorNif(string NIF)
        {            
            Cliente ClienteRegistro = new Cliente();

            foreach (DataRow Fila in ConsultaFichaPorNif(NIF).Rows)
            {
                ClienteRegistro.LlenaDatos(Fila);
            }

            return ClienteRegistro;
        }


        /// <summary>
        /// Exact NIF match with no normalisation, unlike the NIF_TRATADO filter. "B-123" does not
        /// find "B123".
        /// </summary>
        public DataTable ConsultaFichaPorNif(string NIF)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT * FROM CLIENTE
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND NIF = @NIF ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("NIF", SqlDbType.NVarChar, NIF);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }


            return dtResult;
        }


        /// <summary>
        /// The query selects only the key column, so the answer is just whether any row exists.
        /// </summary>
        public bool Existe(int COD_CLIENTE)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COD_CLIENTE 
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_CLIENTE = @COD_CLIENTE; ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtResult.Rows.Count == 0)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Exact-NIF existence test for the current company. Spaces or punctuation stored
        /// differently mean no match.
        /// </summary>
        public bool ExisteClienteConNif(string NIF)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COD_CLIENTE 
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND NIF = @NIF; ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("NIF", SqlDbType.NVarChar, NIF);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtResult.Rows.Count == 0)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Counts other clients of the company that already use this APP_USER. The client passed in
        /// COD_CLIENTE is excluded, so a client being edited does not collide with itself. This
        /// method has no try block and calls the overload without TRANS, and errors propagate
        /// unchanged.
        /// </summary>
        public bool ExisteUsuario(string USUARIO, int COD_CLIENTE)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COUNT(*) COUNT
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND APP_USER = @APP_USER
	AND COD_CLIENTE <> @COD_CLIENTE; ";

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("APP_USER", SqlDbType.VarChar, USUARIO);
            Param.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

            dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param);
            
            // COUNT(*) always yields one row, so Rows[0] exists whenever the query succeeds.
            return Convert.ToInt32(dtResult.Rows[0]["COUNT"]) > 0;
        }


        /// <summary>
        /// Exact name match. It returns null when there is no match and the first row when several
        /// clients share the name; with no ORDER BY, which of those rows comes first is not fixed.
        /// </summary>
        public Cliente ObtenerClientePorNombre(string NOMBRE)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	* 
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND NOMBRE = @NOMBRE; ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            if (dtResult.Rows.Count == 0)
                return null;
            else
            {
                Cliente ClienteRegistro = new Cliente();
                ClienteRegistro.LlenaDatos(dtResult.Rows[0]);
                return ClienteRegistro;
            }                
        } 


        /// <summary>
        /// Counts the rows the ConsultaGrid search would return for the same Filtros, before
        /// paging. It shares the inner group JOIN and the same filter clauses, so it can give a
        /// grid its total page count. A filter added to one method and not the other makes the
        /// count and the grid disagree. LIST_CODS_CLIENTES is handled in ConsultaGrid and not here.
        /// </summary>
        public int ContarClientes(Dictionary<string, object> Filtros)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COUNT(*) COUNT
FROM 
	CLIENTE C
	JOIN CLIENTE_GRUPO G ON (
		C.ID_COMPANY = G.ID_COMPANY
		AND C.COD_CLIENTE_GRUPO = G.COD_CLIENTE_GRUPO
	) 
WHERE 
	C.ID_COMPANY = @ID_COMPANY
	{FILTRO} ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string sFiltro = string.Empty;


                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    Param.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sFiltro += " AND C.COD_CLIENTE = @COD_CLIENTE ";
                }

                if (Filtros.ContainsKey("NOMBRE"))
                {
                    Param.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    sFiltro += @" AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
                }



                if (Filtros.ContainsKey("NIF"))
                {
                    Param.Add("NIF", SqlDbType.VarChar, Convert.ToString(Filtros["NIF"]));
                    sFiltro += " AND C.NIF LIKE '%'+@NIF+'%' ";
                }


                if (Filtros.ContainsKey("NIF_TRATADO"))
                {
                    Param.Add("NIF_TRATADO", SqlDbType.VarChar, Convert.ToString(Filtros["NIF_TRATADO"]));
                    sFiltro += @" 
AND REPLACE(REPLACE(REPLACE(C.NIF, '-', ''), ' ', ''), '.', '') = REPLACE(REPLACE(REPLACE(@NIF_TRATADO, '-', ''), ' ', ''), '.', '') ";
                }


                if (Filtros.ContainsKey("COD_CLIENTE_GRUPO"))
                {
                    Param.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE_GRUPO"]));
                    sFiltro += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO ";
                }


                if (Filtros.ContainsKey("COD_PAIS"))
                {
                    Param.Add("COD_PAIS", SqlDbType.VarChar, Convert.ToString(Filtros["COD_PAIS"]));
                    sFiltro += " AND C.COD_PAIS = @COD_PAIS ";
                }


                if (Filtros.ContainsKey("TELEFONO_1"))
                {
                    Param.Add("TELEFONO_1", SqlDbType.VarChar, Convert.ToString(Filtros["TELEFONO_1"]));
                    sFiltro += " AND ( (C.TELEFONO_1 LIKE '%'+@TELEFONO_1+'%') OR (C.TELEFONO_2 LIKE '%'+@TELEFONO_1+'%') ) ";
                }


                if (Filtros.ContainsKey("TELEFONO_2"))
                {
                    Param.Add("TELEFONO_2", SqlDbType.VarChar, Convert.ToString(Filtros["TELEFONO_2"]));
                    sFiltro += " AND ( (C.TELEFONO_1 LIKE '%'+@TELEFONO_2+'%') OR (C.TELEFONO_2 LIKE '%'+@TELEFONO_2+'%') ) ";
                }
                
                
                if (Filtros.ContainsKey("COD_POSTAL"))
                {
                    Param.Add("COD_POSTAL", SqlDbType.VarChar, Convert.ToString(Filtros["COD_POSTAL"]));
                    sFiltro += @" AND C.COD_POSTAL LIKE '%'+@COD_POSTAL+'%' ";
                }


                if (Filtros.ContainsKey("POBLACION"))
                {
                    Param.Add("POBLACION", SqlDbType.VarChar, Convert.ToString(Filtros["POBLACION"]));
                    sFiltro += @" AND C.POBLACION COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION+'%' COLLATE Latin1_General_CI_AI ";
                }
                

                if (Filtros.ContainsKey("DOMICILIO"))
                {
                    Param.Add("DOMICILIO", SqlDbType.VarChar, Convert.ToString(Filtros["DOMICILIO"]));
                    sFiltro += @" AND C.DOMICILIO LIKE '%'+@DOMICILIO+'%' ";
                }
                

                if (Filtros.ContainsKey("PROVINCIA"))
                {
                    Param.Add("PROVINCIA", SqlDbType.VarChar, Convert.ToString(Filtros["PROVINCIA"]));
                    sFiltro += @" AND C.PROVINCIA LIKE '%'+@PROVINCIA+'%' ";
                }


                if (Filtros.ContainsKey("E_MAIL"))
                {
                    Param.Add("E_MAIL", SqlDbType.VarChar, Convert.ToString(Filtros["E_MAIL"]));
                    sFiltro += @" AND C.E_MAIL LIKE '%'+@E_MAIL+'%' ";
                }


                if (Filtros.ContainsKey("FAX"))
                {
                    Param.Add("FAX", SqlDbType.VarChar, Convert.ToString(Filtros["FAX"]));
                    sFiltro += @" AND C.FAX LIKE '%'+@FAX+'%' ";
                }
                

                if (Filtros.ContainsKey("FECHA_ALTA_INI"))
                {
                    Param.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_ALTA_INI"]));
                    sFiltro += " AND C.FECHA_ALTA >= @FECHA_ALTA_INI";
                }


                if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
                {
                    Param.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_ALTA_FIN"]));
                    sFiltro += " AND C.FECHA_ALTA <= @FECHA_ALTA_FIN";
                }


                if (Filtros.ContainsKey("ESTADO"))
                {
                    Param.Add("ESTADO", SqlDbType.NVarChar, Convert.ToString(Filtros["ESTADO"]));
                    sFiltro += " AND C.ESTADO = @ESTADO";
                }


                if (Filtros.ContainsKey("COD_EMPRESA_FACT"))
                {
                    Param.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA_FACT"]));
                    sFiltro += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT ";
                }


                // As in ConsultaGrid, only "SI" and "NO" narrow the result; any other value is
                // ignored.
                if (Filtros.ContainsKey("CON_CUENTA_CONTABLE"))
                {
                    string sCEFiltroCC = Convert.ToString(Filtros["CON_CUENTA_CONTABLE"]);

                    if (sCEFiltroCC == "SI")
                    {
                        sFiltro += " AND C.CUENTA_CONTABLE IS NOT NULL AND C.CUENTA_CONTABLE <> '' ";
                    }
                    else if (sCEFiltroCC == "NO")
                    {
                        sFiltro += " AND (C.CUENTA_CONTABLE IS NULL OR C.CUENTA_CONTABLE = '') ";
                    }
                }


                if (Filtros.ContainsKey("BOFICINA_VIRTUAL"))
                {
                    bool bOficinaVirtual = Convert.ToInt32(Filtros["BOFICINA_VIRTUAL"]) == 1;

                    if (bOficinaVirtual)
                    {
                        sFiltro += @" AND (SELECT COUNT(*) 
FROM CLIENTE_CONTACTO CC WHERE CC.ID_COMPANY=C.ID_COMPANY AND CC.COD_CLIENTE=C.COD_CLIENTE AND ACTIVAR_INTERNET = 'S') > 0 ";
                    }
                    else
                    {
                        sFiltro += @" AND (SELECT COUNT(*) FROM CLIENTE_CONTACTO CC WHERE CC.ID_COMPANY=C.ID_COMPANY AND CC.COD_CLIENTE=C.COD_CLIENTE AND ACTIVAR_INTERNET = 'S') = 0 ";
                    }
                }


                if (Filtros.ContainsKey("CUENTA_CONTABLE"))
                {
                    Param.Add("CUENTA_CONTABLE", SqlDbType.VarChar, Convert.ToString(Filtros["CUENTA_CONTABLE"]));
                    sFiltro += " AND C.CUENTA_CONTABLE LIKE '%'+@CUENTA_CONTABLE+'%'";
                }
                

                if (Filtros.ContainsKey("COD_TARIFA"))
                {
                    Param.Add("COD_TARIFA", SqlDbType.Int, Convert.ToString(Filtros["COD_TARIFA"]));
                    sFiltro += " AND C.COD_TARIFA = @COD_TARIFA";
                }


                sSQLExec = sSQLExec.Replace("{FILTRO}", sFiltro);


                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // The COUNT query returns one row, so this returns its value on the first pass; the
            // final return 0 is reached only if the table has no rows.
            foreach (DataRow Fila in dtResult.Rows)
            {
                string NumReg = Fila["COUNT"].ToString();

                if (NumReg == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(Fila["COUNT"]);
            }

            return 0;                        
        }


        /// <summary>
        /// Returns the highest existing client code, not the next one, so a caller that wants a new
        /// code must add 1 itself. MAX over no rows is NULL, which becomes an empty string and then
        /// 0. For example, codes 3, 9 and 57 give 57.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	MAX(COD_CLIENTE) AS MAX_REG 
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY; ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow Fila in dtResult.Rows)
            {
                string MaxReg = Fila["MAX_REG"].ToString();

                if (MaxReg == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(Fila["MAX_REG"]);
            }

            return 0;     
        }


        /// <summary>
        /// Four-column client list for the current company, with no ordering.
        /// </summary>
        public DataTable ConsultaPruebaReport()
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COD_CLIENTE,
	NOMBRE,
	PROVINCIA,
	E_MAIL
FROM 
	CLIENTE
WHERE 
	ID_COMPANY = @ID_COMPANY ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtResult;
        }


        /// <summary>
        /// Delegates to the STORED_RESUMEN_CLIENTE procedure. The arguments are positional, so
        /// their order must match the procedure's parameter list.
        /// </summary>
        public DataTable ConsultaResumen(int COD_CLIENTE)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"EXEC STORED_RESUMEN_CLIENTE @ID_COMPANY, @COD_CLIENTE";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtResult;
        }


        /// <summary>
        /// UNION merges the client's own address with its contacts' addresses and removes
        /// duplicates, so an address shared by the client and a contact appears once. The single
        /// column is named EMAIL after the alias in the first SELECT. NULL or empty addresses are
        /// not filtered out. This call goes without TRANS.
        /// </summary>
        public DataTable ConsultaEmailsContacto(int COD_CLIENTE)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	E_MAIL AS EMAIL
FROM 
	CLIENTE
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_CLIENTE = @COD_CLIENTE
UNION
SELECT 
	EMAIL 
FROM 
	CLIENTE_CONTACTO 
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_CLIENTE = @COD_CLIENTE ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtResult;
        }


        /// <summary>
        /// Guesses a town from a postal code by looking at other clients of the company with that
        /// exact code. With no ORDER BY, the chosen row is not fixed when clients hold different
        /// towns for the same code. It returns an empty string when nothing matches.
        /// </summary>
        public string PoblacionFromCP(string COD_POSTAL)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();
            
            // Runs before the try block, so a null COD_POSTAL throws NullReferenceException
            // without the type-name prefix.
            COD_POSTAL = COD_POSTAL.Trim();


            string sSQLExec = @"
SELECT 
	POBLACION 
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_POSTAL = @COD_POSTAL; ";

            string sResult = string.Empty;

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);

                if (dtResult.Rows.Count == 0)
                    return string.Empty;

                // Convert.ToString turns a DBNull town into an empty string before Trim, so a NULL
                // POBLACION yields "".
                sResult = Convert.ToString(dtResult.Rows[0]["POBLACION"]).Trim();
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return sResult;
        }


        /// <summary>
        /// Returns a tagged array: a single element "NO_EXISTE_CLIENTE" when no client has this
        /// exact NIF, otherwise "SI_EXISTE_CLIENTE" followed by the loaded Cliente. Callers must
        /// check element 0 before reading element 1.
        /// </summary>
        public object[] BuscarClientePorCIF(string CIF)
        {
            object[] Resultado;
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COD_CLIENTE 
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND NIF = @CIF ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("CIF", SqlDbType.NVarChar, CIF);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }            
            
            if(dtResult.Rows.Count == 0)
            {
                Resultado = new object[1]; 
                Resultado[0] = "NO_EXISTE_CLIENTE";
                return Resultado;
            }
            
            // EXISTE CLIENTE
            Resultado = new object[2];
            Resultado[0] = "SI_EXISTE_CLIENTE";            
            // Takes the code from the first matching row and reloads the full record through
            // CargarFicha, which means a second query.
            Cliente oCliente = CargarFicha(Convert.ToInt32(dtResult.Rows[0][0]));
            Resultado[1] = oCliente;
            return Resultado;            
        }


        // Puede devolver un texto o un numero        
        public object IncrementaUltimaCuentaContable()
        {
            // Takes the greatest CUENTA_CONTABLE as SQL Server orders the column, and this call
            // runs without TRANS. A numeric value comes back as a long plus one, for example
            // "4300017" becomes 4300018. A value Convert.ToInt64 rejects comes back unchanged as a
            // string. No rows gives null.
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	TOP 1 CUENTA_CONTABLE
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY
ORDER BY 
	CUENTA_CONTABLE DESC ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtResult.Rows.Count == 0)
                return null;
            else
            {
                try
                {
                    // When the top value is DBNull, ToInt64 throws InvalidCastException and the
                    // catch returns Convert.ToString(DBNull.Value), an empty string. That can
                    // happen only if every row's value is NULL, because descending order puts
                    // NULLs last.
                    return Convert.ToInt64(dtResult.Rows[0]["CUENTA_CONTABLE"]) + 1;
                }
                catch (Exception)
                {
                    return Convert.ToString(dtResult.Rows[0]["CUENTA_CONTABLE"]);
                }
            }
        }


        /// <summary>
        /// Lists clients for bulk bank-account changes, filtered by billing company and account.
        /// Passing -1 for either argument selects clients whose column is NULL instead of equal to
        /// a value. The LEFT JOIN keeps clients whose company and account pair has no
        /// EMPRESA_CUENTA row, with NULL bank columns. There is no try block, so errors propagate
        /// unwrapped.
        /// </summary>
        public DataTable ConsultaGridCambioMasivoCuentaBancaria(int codEmpresa, int codCuenta)
        {
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	C.COD_CLIENTE,
	C.NIF,
	C.NOMBRE,
	C.TELEFONO_1,
	C.E_MAIL,
	EC.BANCO,
	EC.COD_IBAN
FROM 
	CLIENTE C
	LEFT JOIN EMPRESA_CUENTA EC ON (
		C.ID_COMPANY = EC.ID_COMPANY
		AND C.COD_EMPRESA_FACT = EC.COD_EMPRESA
		AND C.COD_CUENTA = EC.COD_CUENTA
	)
WHERE 
	C.ID_COMPANY = @ID_COMPANY
	{FILTRO_COD_EMPRESA}
	{FILTRO_COD_CUENTA} ";

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Both placeholders are always replaced, by either the IS NULL test or the
            // parameterised equality, so no brace text reaches SQL Server.
            if (codEmpresa == -1)
            {
                sSQLExec = sSQLExec.Replace("{FILTRO_COD_EMPRESA}", "AND C.COD_EMPRESA_FACT IS NULL");
            }
            else
            {
                Param.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
                sSQLExec = sSQLExec.Replace("{FILTRO_COD_EMPRESA}", "AND C.COD_EMPRESA_FACT = @COD_EMPRESA");
            }
           
            if (codCuenta == -1)
            {
                sSQLExec = sSQLExec.Replace("{FILTRO_COD_CUENTA}", "AND C.COD_CUENTA IS NULL");
            }
            else
            {
                Param.Add("COD_CUENTA", SqlDbType.Int, codCuenta);
                sSQLExec = sSQLExec.Replace("{FILTRO_COD_CUENTA}", "AND C.COD_CUENTA = @COD_CUENTA");
            }

            return InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
        }


        //--------------------------------------------------------------------- Vision Global

        public DataTable ServiciosVisionGlobal(Dictionary<string, object> Filtros)
        {
            // Fetches every matching service sorted by client name ascending. A caller passing an
            // empty direction to the longer overload gets DESC instead.
            return ServiciosVisionGlobal(Filtros, "NOMBRE", "ASC", 0, int.MaxValue);
        }


        /// <summary>
        /// Searches services (SERV_DISCRE) with client, vehicle, driver, totals and file details,
        /// using the same dictionary-filter, mapped-sort and OFFSET/FETCH pattern as the client
        /// grid. The filter keys are mixed-case names that differ from the SQL parameter names.
        /// Every join is LEFT, so services missing any related row still appear.
        /// </summary>
        public DataTable ServiciosVisionGlobal(Dictionary<string, object> Filtros, string Order, string OrderDir,
                                               int Offset, int NumRegistros)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            // Correlated count of incidents for the outer service S. It is used twice: as the
            // COUNT_INCIDENCIAS column and inside the BIncidencias filter. Both places refer to S,
            // so the fragment is valid only inside this query.
            string sql1 = @"
 SELECT 
	COUNT(*) 
FROM 
	SERV_DISCRE_INCIDENCIA Z
WHERE 
	Z.ID_COMPANY = @ID_COMPANY
	AND Z.COD_SERV_DISCRE = S.COD_SERV_DISCRE
	AND Z.SERIE_FACT = S.SERIE_FACT ";

            string sSQLExec = @"
SELECT 
	S.COD_SERV_DISCRE,
	S.SERIE_FACT,
	S.ESTADO,
	S.FECHA_SALIDA,
	S.HORA_SALIDA,
	S.FECHA_LLEGADA,
	S.HORA_LLEGADA,
	C.NOMBRE,
	S.DESCRIPCION,
	S.REFERENCIA,
	V.MATRICULA,
	CON.NOMBRE AS CONDUCTOR,
	S.COD_FACTURA,
	S.COD_EXPEDIENTE,
	SDE.NUM_EXPEDIENTE,
	SDE.DESCRIPCION AS DESC_EXPEDIENTE,
	(" + sql1 + @") AS COUNT_INCIDENCIAS,
	T.TOTAL,
	S.AVISO_SERVICIO,
	S.NUM_PLAZAS
FROM 
	SERV_DISCRE S
	LEFT JOIN CLIENTE C ON (
		S.ID_COMPANY = C.ID_COMPANY
		AND S.COD_CLIENTE = C.COD_CLIENTE
	)
	LEFT JOIN VEHICULO V ON (
		S.ID_COMPANY = V.ID_COMPANY
		AND S.COD_VEHICULO = V.COD_VEHICULO
	)
	LEFT JOIN CONDUCTOR CON ON (
		S.ID_COMPANY = CON.ID_COMPANY
		AND S.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR
	)
	LEFT JOIN SERV_DISCRE_TOTALES T ON (
		S.ID_COMPANY = T.ID_COMPANY
		AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE
		AND S.SERIE_FACT = T.SERIE_FACT
	)
	LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON (
		S.ID_COMPANY = SDE.ID_COMPANY
		AND S.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE
	)
WHERE 
	S.ID_COMPANY = @ID_COMPANY
	{FILTROS}
ORDER BY 
	{ORDER} {ORDERDIR}
OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";




            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("NUMREGISTROS", SqlDbType.Int, NumRegistros);
            Param.Add("OFFSET", SqlDbType.Int, Offset);


            string sFiltro = string.Empty;


            try
            {
                // The presence of PeriodoIni alone triggers this clause, and PeriodoFin is then
                // read without a check. A missing PeriodoFin throws KeyNotFoundException, which
                // the catch rethrows. BETWEEN includes both ends.
                if (Filtros.ContainsKey("PeriodoIni"))
                {
                    Param.Add("PERIODO_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoIni"]));
                    Param.Add("PERIODO_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoFin"]));
                    sFiltro += " AND S.FECHA_SALIDA BETWEEN @PERIODO_INI AND @PERIODO_FIN ";
                }

                if (Filtros.ContainsKey("Codigo"))
                {
                    Param.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    sFiltro += " AND S.COD_SERV_DISCRE = @CODIGO ";
                }

                if (Filtros.ContainsKey("CodCliente"))
                {
                    Param.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    sFiltro += " AND S.COD_CLIENTE = @COD_CLIENTE ";
                }

                if (Filtros.ContainsKey("Referencia"))
                {
                    Param.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
                    sFiltro += " AND S.REFERENCIA LIKE '%'+@REFERENCIA+'%' ";
                }

                if (Filtros.ContainsKey("Grupo"))
                {
                    Param.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
                    sFiltro += " AND S.NOMBRE_GRUPO LIKE '%'+@NOMBRE_GRUPO+'%' ";
                }

                if (Filtros.ContainsKey("Vuelo"))
                {
                    Param.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
                    sFiltro += " AND S.NUM_VUELO LIKE '%'+@NUM_VUELO+'%' ";
                }

                if (Filtros.ContainsKey("Descripcion"))
                {
                    Param.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
                    sFiltro += " AND S.DESCRIPCION LIKE '%'+@DESCRIPCION+'%' ";
                }

                if (Filtros.ContainsKey("Responsable"))
                {
                    Param.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
                    sFiltro += " AND S.GRUPO_RESPONSABLE LIKE '%'+@GRUPO_RESPONSABLE+'%' ";
                }

                if (Filtros.ContainsKey("TipoServicio"))
                {
                    Param.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
                    sFiltro += " AND S.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
                }

                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    Param.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    sFiltro += " AND S.COD_VEHICULO = @COD_VEHICULO ";
                }

                if (Filtros.ContainsKey("CodConductor"))
                {
                    Param.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    sFiltro += " AND S.COD_CONDUCTOR_1 = @COD_CONDUCTOR ";
                }

                // Same pairing as the period: ImporteIni needs ImporteFin. The range applies to
                // T.TOTAL, so services with no totals row, and therefore a NULL total, never
                // match.
                if (Filtros.ContainsKey("ImporteIni"))
                {
                    Param.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    Param.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    sFiltro += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN ";
                }

                if (Filtros.ContainsKey("Facturado"))
                {
                    // "S" keeps invoiced services and "N" keeps those with a NULL or empty invoice
                    // code. Any other value adds nothing.
                    if (Filtros["Facturado"].ToString() == "S")                    
                        sFiltro += " AND (S.COD_FACTURA IS NOT NULL AND S.COD_FACTURA <> '') ";                    
                    if (Filtros["Facturado"].ToString() == "N")
                        sFiltro += " AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '') ";
                }

                if (Filtros.ContainsKey("CodFactura"))
                {
                    Param.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
                    sFiltro += " AND S.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }

                if (Filtros.ContainsKey("Cerrado"))
                {
                    // 'C' in ESTADO marks a closed service here. "N" also keeps rows whose ESTADO
                    // is NULL, because "<> 'C'" alone would drop them.
                    if (Filtros["Cerrado"].ToString() == "S")
                        sFiltro += " AND S.ESTADO = 'C'";
                    if (Filtros["Cerrado"].ToString() == "N")
                        sFiltro += " AND (S.ESTADO <> 'C' OR S.ESTADO IS NULL) ";
                }

                if (Filtros.ContainsKey("LugarSalida"))
                {
                    Param.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
                    sFiltro += " AND S.LUGAR_SALIDA LIKE '%'+@LUGAR_SALIDA+'%' ";
                }

                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    Param.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    sFiltro += " AND S.LUGAR_LLEGADA LIKE '%'+@LUGAR_LLEGADA+'%' ";
                }

                if (Filtros.ContainsKey("PoblacionSalida"))
                {
                    Param.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                    sFiltro += " AND S.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("PoblacionRegreso"))
                {
                    Param.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                    sFiltro += " AND S.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    // Values 0 and 1 choose the flag. Other integers leave the filter off, and a
                    // non-numeric value throws FormatException.
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0)
                    {
                        sFiltro += " AND S.AVISO_SERVICIO = 0 ";
                    }
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1)
                    {
                        sFiltro += " AND S.AVISO_SERVICIO = 1 ";
                    }
                }

                if (Filtros.ContainsKey("BIncidencias"))
                {
                    if (Convert.ToInt32(Filtros["BIncidencias"]) == 0)
                    {
                        // Reuses the correlated incident count so that 0 keeps services with no
                        // incidents and 1 keeps those with at least one.
                        sFiltro += " AND (" + sql1 + ") = 0 ";
                    }
                    else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1)
                    {
                        sFiltro += " AND (" + sql1 + ") > 0 ";
                    }
                }

                if (Filtros.ContainsKey("BImporte"))
                {
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0)
                    {
                        // Services with no totals row have a NULL TOTAL, so "0" treats NULL like
                        // zero. "1" needs a strictly positive total.
                        sFiltro += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
                    }
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1)
                    {
                        sFiltro += " AND T.TOTAL > 0 ";
                    }
                }

                if (Filtros.ContainsKey("BAnulado"))
                {
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0)
                    {
                        // Rows with a NULL ESTADO count as not annulled.
                        sFiltro += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
                    }
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1)
                    {
                        sFiltro += " AND S.ESTADO = 'A' ";
                    }
                }

                if (Filtros.ContainsKey("CodComisionista"))
                {
                    Param.Add("COD_COMISIONISTA", SqlDbType.Int, Convert.ToString(Filtros["CodComisionista"]));
                    sFiltro += " AND S.COD_COMISIONISTA = @COD_COMISIONISTA ";
                }

                if (Filtros.ContainsKey("NUM_PLAZAS_DESDE"))
                {
                    Param.Add("NUM_PLAZAS_DESDE", SqlDbType.Int, Convert.ToString(Filtros["NUM_PLAZAS_DESDE"]));
                    sFiltro += " AND S.NUM_PLAZAS >= @NUM_PLAZAS_DESDE ";
                }

                if (Filtros.ContainsKey("NUM_PLAZAS_HASTA"))
                {
                    Param.Add("NUM_PLAZAS_HASTA", SqlDbType.Int, Convert.ToString(Filtros["NUM_PLAZAS_HASTA"]));
                    sFiltro += " AND S.NUM_PLAZAS <= @NUM_PLAZAS_HASTA ";
                }

                sSQLExec = sSQLExec.Replace("{FILTROS}", sFiltro);


                // Default sort is departure date, applied when Order is not one of the mapped
                // names below.
                string sOrder = "S.FECHA_SALIDA";

                // Here an empty direction means DESC, unlike ConsultaGrid where it means ASC. A
                // null or unrecognised value still becomes ASC.
                if (OrderDir == string.Empty)
                    OrderDir = "DESC";
                else if (!string.Equals(OrderDir, "DESC", StringComparison.OrdinalIgnoreCase))
                    OrderDir = "ASC";

                if (Order == "COD_SERV_DISCRE")
                    sOrder = "S.COD_SERV_DISCRE";
                else if (Order == "FECHA_SALIDA")
                    sOrder = "S.FECHA_SALIDA";
                else if (Order == "HORA_SALIDA")
                    sOrder = "S.HORA_SALIDA";
                else if (Order == "FECHA_LLEGADA")
                    sOrder = "S.FECHA_LLEGADA";
                else if (Order == "NOMBRE")
                    sOrder = "C.NOMBRE";
                else if (Order == "DESCRIPCION")
                    sOrder = "S.DESCRIPCION";
                else if (Order == "REFERENCIA")
                    sOrder = "S.REFERENCIA";
                else if (Order == "MATRICULA")
                    sOrder = "V.MATRICULA";
                else if (Order == "CONDUCTOR")
                    sOrder = "CON.NOMBRE";
                else if (Order == "COD_FACTURA")
                    sOrder = "S.COD_FACTURA";

                sSQLExec = sSQLExec.Replace("{ORDER}", sOrder);
                sSQLExec = sSQLExec.Replace("{ORDERDIR}", OrderDir);


                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                // Only the message is kept, with no type-name prefix.
                throw new Exception(ex.Message);
            }

            return dtResult;
        }


        /// <summary>
        /// Decides whether a client's unpaid balance exceeds its credit limit. A limit of 0 means
        /// no limit and returns false at once. Otherwise it fetches collection rows for invoices
        /// due up to today in the active series and company, subtracts what has been collected from
        /// the invoice totals of unpaid rows, and compares the result with the limit. A client that
        /// does not exist loads as an unfilled Cliente, whose LIMITE_CREDITO decides the first
        /// test.
        /// </summary>
        public bool HaSuperadoLimiteDeCredito(int COD_CLIENTE)
        {
            Cliente cliente = CargarFicha(COD_CLIENTE);

            if (cliente.LIMITE_CREDITO == 0)
                return false;

            Dictionary<string, object> Filtros = new Dictionary<string, object>();

            Filtros.Add("SERIE", Globals.SerieFact_Activa);
            Filtros.Add("COD_EMPRESA", Globals.Empresa_Activa);
            // DateTime.MinValue as the lower due-date bound means every invoice due up to today is
            // counted, however old.
            Filtros.Add("FECHA_VCTO_INI", DateTime.MinValue);
            Filtros.Add("FECHA_VCTO_FIN", DateTime.Today);
            Filtros.Add("COD_CLIENTE", COD_CLIENTE);

            DataTable dtResult = new ConsultaFacturaCabeceraCobro().GestionCobros_FechaFactura(Filtros);

            
            // TODOS LOS NO COBROS (INCLUYENDO EL ACTUAL)
            // One row per collection: each invoice's TOTAL counts once.
            object ObjTotal = dtResult.DefaultView.ToTable(true, "COD_FACTURA", "TOTAL", "PAGADO").Compute("SUM(TOTAL)", "PAGADO <> 'S'");
            // COBRADO is summed over all unpaid rows without collapsing rows, because each
            // collection row carries its own amount. For example, one unpaid invoice totalling 100
            // with two collection rows of 30 and 20 gives total 100 and collected 50, so 50 is
            // owed; with a limit of 40 the method returns true.
            object ObjCobrado = dtResult.Compute("SUM(COBRADO)", "PAGADO <> 'S'");

            decimal total = 0;
            decimal cobrado = 0;

            // Compute returns DBNull when no row passes the filter, so both sums default to 0 and
            // the owed amount is 0.
            if (ObjTotal != DBNull.Value)
                total = Convert.ToDecimal(ObjTotal);

            if (ObjCobrado != DBNull.Value)
                cobrado = Convert.ToDecimal(ObjCobrado);

            decimal importe = total - cobrado;
                        
            if(importe > cliente.LIMITE_CREDITO)
            {
                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// Builds a mailing list from clients, client contacts or both, merged with UNION and
        /// sorted by name. Each branch groups its rows so that invoice totals can be summed per
        /// address. The method fills several placeholders in WHERE and HAVING from the arguments.
        /// An empty string, a negative group code or DateTime.MinValue disables the matching
        /// filter. If both flags are false, it returns an empty DataTable without touching the
        /// database.
        /// </summary>
        public DataTable ConsultaObtenerEmails(bool Cliente, bool ClienteContacto, string NombreCliente, string Provincia, 
                                               string Pais, int codGrupoCliente, DateTime PeriodoIni, DateTime PeriodoFin,
                                               string FacturaMinima, string opcionComercial)
        {
            DataTable dtResult = new DataTable();
            ListaParamsProc Param = new ListaParamsProc();
            
            string sSQLExec = string.Empty;

            
            if(Cliente)
            {
                // Client branch. Invoices are LEFT JOINed so that HAVING can test SUM(FCT.TOTAL).
                // Name, province, group, country and company are tested in HAVING, which works
                // because those columns are all in the GROUP BY. The empty CLIENTE column keeps
                // the column count equal to the contact branch for the UNION.
                sSQLExec += @"
SELECT 
	DISTINCT C.NOMBRE,
	C.E_MAIL,
	CG.DESCRIPCION AS GRUPO_CLIENTE,
	C.PROVINCIA,
	C.DOMICILIO,
	C.COD_POSTAL,
	C.POBLACION,
	C.CONTACTO,
	P.NOMBRE_ES AS PAIS,
	'' AS CLIENTE
FROM 
	CLIENTE C
	LEFT JOIN CLIENTE_GRUPO CG ON (
		CG.ID_COMPANY = C.ID_COMPANY
		AND CG.COD_CLIENTE_GRUPO = C.COD_CLIENTE_GRUPO
	)
	LEFT JOIN GALLANEX_PAIS P ON (P.COD_PAIS = C.COD_PAIS)
	LEFT JOIN FACTURA_CABECERA FC ON (
		FC.ID_COMPANY = C.ID_COMPANY
		AND FC.COD_CLIENTE = C.COD_CLIENTE
	)
	LEFT JOIN FACTURA_CABECERA_TOTALES FCT ON (
		FCT.ID_COMPANY = FC.ID_COMPANY
		AND FCT.COD_FACTURA = FC.COD_FACTURA
	)
WHERE 
	C.E_MAIL <> ''
	{FILTROSWHERE}
	{FILTRO_ENVIO_COMERCIAL1}
GROUP BY 
	C.ID_COMPANY,
	C.NOMBRE,
	C.E_MAIL,
	CG.DESCRIPCION,
	C.PROVINCIA,
	C.DOMICILIO,
	C.COD_POSTAL,
	C.POBLACION,
	C.CONTACTO,
	P.NOMBRE_ES,
	CG.COD_CLIENTE_GRUPO,
	C.COD_PAIS
HAVING 
	C.ID_COMPANY = @ID_COMPANY
	{FILTROS}
	{FILTROSPAIS1} ";
            }

            // The UNION keyword goes in only when both branches are present. UNION also removes
            // rows that come out identical in both branches.
            if (Cliente & ClienteContacto)
                sSQLExec += " UNION ";

            if (ClienteContacto)
            {
                // Contact branch. It takes name, address and e-mail from CLIENTE_CONTACTO and the
                // owning client's name as CLIENTE. The group comes through the owning client, and
                // invoices are matched on the contact's COD_CLIENTE.
                sSQLExec += @"
SELECT 
	DISTINCT CC.NOMBRE,
	CC.EMAIL AS E_MAIL,
	CG.DESCRIPCION AS GRUPO_CLIENTE,
	CC.PROVINCIA,    
    CC.DOMICILIO,    
    CC.COD_POSTAL,    
    CC.POBLACION,    
    '' AS CONTACTO,
	P.NOMBRE_ES AS PAIS,
	C.NOMBRE AS CLIENTE
FROM 
	CLIENTE_CONTACTO CC
	LEFT JOIN GALLANEX_PAIS P ON (P.COD_PAIS = CC.COD_PAIS)
	LEFT JOIN FACTURA_CABECERA FC ON (
		FC.ID_COMPANY = CC.ID_COMPANY
		AND FC.COD_CLIENTE = CC.COD_CLIENTE
	)
	LEFT JOIN FACTURA_CABECERA_TOTALES FCT ON (
		FCT.ID_COMPANY = FC.ID_COMPANY
		AND FCT.COD_FACTURA = FC.COD_FACTURA
	)
	LEFT JOIN CLIENTE C ON (
		C.ID_COMPANY = CC.ID_COMPANY
		AND C.COD_CLIENTE = CC.COD_CLIENTE
	) 
	LEFT JOIN CLIENTE_GRUPO CG ON (
		CG.ID_COMPANY = C.ID_COMPANY
		AND CG.COD_CLIENTE_GRUPO = C.COD_CLIENTE_GRUPO
	)
WHERE 
	CC.EMAIL <> ''
	{FILTROSWHERE}
	{FILTRO_ENVIO_COMERCIAL2}
GROUP BY 
	CC.ID_COMPANY,
	CC.NOMBRE,
	CC.EMAIL,
	CG.DESCRIPCION,
	CC.PROVINCIA,
	CC.DOMICILIO,
	CC.COD_POSTAL,
	CC.POBLACION,
	P.NOMBRE_ES,
	CG.COD_CLIENTE_GRUPO,
	CC.COD_PAIS,
	C.NOMBRE
HAVING 
	CC.ID_COMPANY = @ID_COMPANY
	{FILTROS2}
	{FILTROSPAIS2} ";
            }

            // Nothing was selected, so there is no SQL to run and the empty table is returned.
            if(!Cliente && !ClienteContacto)
            {
                return dtResult;
            }


            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                
                string sFILTROS = string.Empty;
                string sFILTROS2 = string.Empty;

                string sFILTROSPAIS1 = string.Empty;
                string sFILTROSPAIS2 = string.Empty;

                string sFILTROSWHERE = string.Empty;
                
                string sFILTROSENVIOWHERE1 = string.Empty;
                string sFILTROSENVIOWHERE2 = string.Empty;



                // NombreCliente and Provincia go to both branches through separate placeholders,
                // each naming its own table alias. They compare against the contact's own name and
                // province in the contact branch, not the client's.
                if (NombreCliente != string.Empty)
                {
                    Param.Add("NOMBRE", SqlDbType.NVarChar, NombreCliente);

                    if (Cliente)
                        sFILTROS += "AND C.NOMBRE LIKE '%'+@NOMBRE+'%' ";

                    if (ClienteContacto)
                        sFILTROS2 += "AND CC.NOMBRE LIKE '%'+@NOMBRE+'%' ";
                }


                if (Provincia != string.Empty)
                {
                    Param.Add("PROVINCIA", SqlDbType.NVarChar, Provincia);

                    if (Cliente)
                        sFILTROS += "AND C.PROVINCIA LIKE '%'+@PROVINCIA+'%' ";

                    if (ClienteContacto)
                        sFILTROS2 += "AND CC.PROVINCIA LIKE '%'+@PROVINCIA+'%' ";
                }


                if (Pais != string.Empty)
                {
                    Param.Add("PAIS", SqlDbType.NVarChar, Pais);
                    
                    // Both country fragments are built whatever the flags are. A fragment whose
                    // placeholder is absent from the SQL is simply never used.
                    sFILTROSPAIS1 += "AND C.COD_PAIS LIKE '%'+@PAIS+'%' ";
                    
                    sFILTROSPAIS2 += "AND CC.COD_PAIS LIKE '%'+@PAIS+'%' ";
                }


                // 0 is a valid group code here; only negative values disable the filter.
                if (codGrupoCliente >= 0)
                {
                    Param.Add("CODIGO_CLIENTE_GRUPO", SqlDbType.Int, codGrupoCliente);
                    // Both branches get the group filter, the contact branch through {FILTROS2}.
                    sFILTROS += "AND CG.COD_CLIENTE_GRUPO = @CODIGO_CLIENTE_GRUPO ";
                    sFILTROS2 += "AND CG.COD_CLIENTE_GRUPO = @CODIGO_CLIENTE_GRUPO ";
                }


                if (FacturaMinima != string.Empty)
                {
                    Param.Add("FACTURA_MINIMA", SqlDbType.Int, FacturaMinima);
                    // An aggregate test has to sit in HAVING, which is where {FILTROS} and
                    // {FILTROS2} are placed. Invoices are counted only inside the period set by
                    // the WHERE filters.
                    sFILTROS += "AND SUM(FCT.TOTAL) >= @FACTURA_MINIMA ";
                    sFILTROS2 += "AND SUM(FCT.TOTAL) >= @FACTURA_MINIMA ";
                }


                if (PeriodoIni.Date != DateTime.MinValue)
                {
                    Param.Add("PERIODO_INI", SqlDbType.Date, PeriodoIni);
                    // The period goes in WHERE on FC.FECHA. With a period set, only rows joined to
                    // an invoice inside it are kept, so addresses with no invoice in that period
                    // drop out of the list.
                    sFILTROSWHERE += "AND FC.FECHA >= @PERIODO_INI ";
                }


                if (PeriodoFin.Date != DateTime.MinValue)
                {
                    Param.Add("PERIODO_FIN", SqlDbType.Date, PeriodoFin);
                    sFILTROSWHERE += "AND FC.FECHA <= @PERIODO_FIN ";
                }


                // "ENVIO_PERMITIDO" keeps addresses whose NO_ENVIOS_COMERCIALES flag is 0 or NULL,
                // and "ENVIO_NO_PERMITIDO" keeps those set to 1. Any other value applies no
                // commercial-mail filter.
                if (opcionComercial == "ENVIO_PERMITIDO")
                {
                    if(Cliente)
                        sFILTROSENVIOWHERE1 += " AND (C.NO_ENVIOS_COMERCIALES = 0 OR C.NO_ENVIOS_COMERCIALES IS NULL) ";
                    
                    if(ClienteContacto)
                        sFILTROSENVIOWHERE2 += " AND (CC.NO_ENVIOS_COMERCIALES = 0 OR CC.NO_ENVIOS_COMERCIALES IS NULL) ";
                }
                else if (opcionComercial == "ENVIO_NO_PERMITIDO")
                {
                    if(Cliente)
                        sFILTROSENVIOWHERE1 += " AND C.NO_ENVIOS_COMERCIALES = 1";
                    
                    if(ClienteContacto)
                        sFILTROSENVIOWHERE2 += " AND CC.NO_ENVIOS_COMERCIALES = 1";
                }



                // Each placeholder name is distinct: "{FILTROS}" does not occur inside
                // "{FILTROS2}", "{FILTROSPAIS1}" or "{FILTROSWHERE}", so the order of these
                // replacements does not matter. Any placeholder that the chosen branches lack is
                // simply not found.
                sSQLExec = sSQLExec.Replace("{FILTROS}", sFILTROS);
                sSQLExec = sSQLExec.Replace("{FILTROS2}", sFILTROS2);

                sSQLExec = sSQLExec.Replace("{FILTROSPAIS1}", sFILTROSPAIS1);
                sSQLExec = sSQLExec.Replace("{FILTROSPAIS2}", sFILTROSPAIS2);

                sSQLExec = sSQLExec.Replace("{FILTROSWHERE}", sFILTROSWHERE);

                sSQLExec = sSQLExec.Replace("{FILTRO_ENVIO_COMERCIAL1}", sFILTROSENVIOWHERE1);
                sSQLExec = sSQLExec.Replace("{FILTRO_ENVIO_COMERCIAL2}", sFILTROSENVIOWHERE2);


                // Placed after the last SELECT, this ORDER BY sorts the whole UNION result by the
                // first column's name.
                if(sSQLExec != string.Empty)
                    sSQLExec += " ORDER BY NOMBRE ASC ";


                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dtResult;


        }


        /// <summary>
        /// Maps client codes to names for the given comma-separated code list, in ascending code
        /// order. It returns null, not an empty dictionary, when no code matches. Values are stored
        /// as strings, with DBNull names turned into "" by Convert.ToString.
        /// </summary>
        public Dictionary<int, object> ObtenerCodigoNombreClientes(string codigos)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string sSQLExec = @"
SELECT 
	COD_CLIENTE, 
	NOMBRE 
FROM 
	CLIENTE 
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_CLIENTE IN(" + ParametrosCodigos(codigos, Param) + ") ORDER BY COD_CLIENTE ASC ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            Dictionary<int, object> Retorno = new Dictionary<int, object>();

            if (dtResult.Rows.Count == 0)
                return null;
            else
            {
                foreach (DataRow FilaResultado in dtResult.Rows)
                {
                    Retorno.Add(Convert.ToInt32(FilaResultado["COD_CLIENTE"]), Convert.ToString(FilaResultado["NOMBRE"]));
                }

                return Retorno;
            }
        }


        // CLIENTES EXISTENTES
        private DataTable ImportacionOrobus_ClientesExistentes(List<string> ListNIFs)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();



            // Puede haber algun null por extraño que parezca, por eso lo quito de aqui            
            string sListNIFs = string.Empty;
            int n = 0;

            foreach (string NIF in ListNIFs)
                if (!string.IsNullOrEmpty(NIF))
                {
                    string sNombre = "NIF_IN_" + n;
                    n++;

                    Param.Add(sNombre, SqlDbType.NVarChar, ValorNif(NIF));
                    sListNIFs += "@" + sNombre + ", ";
                }
            

            // Removes the trailing ", " left by the loop. If every NIF was null or empty the
            // string is empty, and Substring with length -2 throws ArgumentOutOfRangeException, so
            // at least one non-empty NIF is required.
            sListNIFs = sListNIFs.Substring(0, sListNIFs.Length - 2);




            string sSQLExec = @"
SELECT 
	* 
FROM 
	CLIENTE C
WHERE 
	C.ID_COMPANY = @ID_COMPANY
	AND LTRIM(RTRIM(C.NIF)) IN (" + sListNIFs + ") ";



            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);                
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dtResult;
        }


        /// <summary>
        /// Trims the NIF and removes one pair of surrounding single quotes, then turns doubled
        /// quotes inside into single ones. For example " 'AB''C' " becomes "AB'C" and "  X1 "
        /// becomes "X1". A one-character "'" stays as it is because of the length check.
        /// </summary>
        private string ValorNif(string NIF)
        {
            string sNif = NIF.Trim();

            if (sNif.Length >= 2 && sNif.StartsWith("'") && sNif.EndsWith("'"))
                sNif = sNif.Substring(1, sNif.Length - 2).Replace("''", "'");

            return sNif;
        }


        /// <summary>
        /// Turns the rows from ImportacionOrobus_ClientesExistentes into Cliente objects, one per
        /// matching client. The list is empty when no NIF matched.
        /// </summary>
        public List<Cliente> ConsultaImportacionOrobus_ClientesExistentes(List<string> ListNIFs)        
        {            
            List<Cliente> ListaResultado = new List<Cliente>();

            DataTable dtResult = ImportacionOrobus_ClientesExistentes(ListNIFs);
            Cliente cliente;
            foreach(DataRow Fila in dtResult.Rows)
            {
                cliente = new Cliente();
                cliente.LlenaDatos(Fila);
                ListaResultado.Add(cliente);
            }

            return ListaResultado;
        }


        /// <summary>
        /// Asks the database function DBO.FN_CALCULAR_SWIFT for the SWIFT code that goes with an
        /// IBAN. The unnamed result column is read as COLUMN1, the default name a DataTable gives
        /// an unnamed column; DataRow lookup by name ignores case. A DBNull result becomes an empty
        /// string.
        /// </summary>
        public string CalcularSwift(string IBAN)
        {
            DataTable dtResult;
            ListaParamsProc Param = new ListaParamsProc();

            string iban = string.Empty;

            string sSQLExec = "SELECT DBO.FN_CALCULAR_SWIFT(@IBAN)";

            try
            {
                Param.Add("IBAN", SqlDbType.NVarChar, IBAN);                
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQLExec, Param, TRANS);

                if (dtResult.Rows.Count == 0)
                    return string.Empty;

                iban = Convert.ToString(dtResult.Rows[0]["COLUMN1"]);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return iban;
        }


        /// <summary>
        /// Returns the company that bills the client, or a new, unfilled Empresa when
        /// COD_EMPRESA_FACT is 0 or below, including when the client does not exist. It loads the
        /// client through a new ConsultaCliente instance, not through this one.
        /// </summary>
        public Empresa ObtenerEmpresaEnLaQueSeFacturaElCliente(int codCliente)
        {
            Cliente cliente = new ConsultaCliente().CargarFicha(codCliente);

            Empresa empresa = new Empresa();

            if(cliente.COD_EMPRESA_FACT > 0)
                empresa = new ConsultaEmpresa().CargarFicha(cliente.COD_EMPRESA_FACT);

            return empresa;
        }

    }

}
