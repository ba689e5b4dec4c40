/*
 * Reads invoice headers from the FACTURA_CABECERA_PRO table for the company in Globals.ID_COMPANY
 * and returns them as raw DataTables or, through FacturaCabeceraPro.LlenaDatos, as filled objects.
 * Every query here adds @ID_COMPANY from that global, so results are always limited to that one
 * company. The filtered ConsultaGrid overloads all lead into one method that builds optional WHERE
 * clauses from a dictionary, maps a sort name onto a fixed column list and pages with
 * OFFSET/FETCH. ContarFacturas applies the same filters to a COUNT, so a caller can size its
 * pages. Each query passes the inherited TRANS to InterfaceSQL.EjecutarConsultaSQL, and most of
 * them wrap failures in an exception whose message starts with this type's name.
 */
using System;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaFacturaCabeceraPro: ObjetoTransaccional
    {
        /// <summary>
        /// Full type name of this class, set once in Init and put in front of every wrapped error
        /// message so the text shows where the error came from.
        /// </summary>
        private string _sOrigenError;

        public ConsultaFacturaCabeceraPro()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError=this.GetType().ToString();
        }
        /// <summary>
        /// Returns every column of every header of the current company, unfiltered and unpaged;
        /// CargarGrid builds its objects from this table.
        /// </summary>
        public System.Data.DataTable ConsultaGrid ()
        {
            System.Data.DataTable dt;

            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();

            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            try
            {
                dt = Capa_Negocio.InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_PRO WHERE ID_COMPANY=@ID_COMPANY", parms, TRANS);
            }
            catch (Exception ex)
            {
                // The new message is the type name followed directly by the original text; only
                // the message is carried over, not the original exception object.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }
        /// <summary>
        /// Looks up one header by its full key: company, COD_FACTURA, COD_EMPRESA and SERIE. An
        /// unknown key gives an empty table, not an exception.
        /// </summary>
        public System.Data.DataTable ConsultaFicha (string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            System.Data.DataTable dt;

            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();
            try
            {
                 parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
                parms.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
                parms.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                parms.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
                dt = Capa_Negocio.InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;", parms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }
        /// <summary>
        /// Turns each row of the unfiltered ConsultaGrid into a FacturaCabeceraPro; with no rows
        /// the result is an empty list, not null.
        /// </summary>
        public List<FacturaCabeceraPro> CargarGrid ()
        {
            FacturaCabeceraPro o;
            List<FacturaCabeceraPro> list = new List<FacturaCabeceraPro> ();
                        
            foreach (System.Data.DataRow row in ConsultaGrid().Rows)
            {
                o = new Capa_Negocio.FacturaCabeceraPro();
                o.LlenaDatos(row);

                list.Add(o);
            }

            return list;
        }
        /// <summary>
        /// Always returns an object. With no matching row it is a freshly constructed
        /// FacturaCabeceraPro with its defaults. If several rows came back, each LlenaDatos call
        /// would overwrite the previous one and leave the last row's values. Existe is the call
        /// that tells absence apart.
        /// </summary>
        public FacturaCabeceraPro CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            Capa_Negocio.FacturaCabeceraPro o = new Capa_Negocio.FacturaCabeceraPro();

            foreach (System.Data.DataRow row in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE).Rows)
            {
                o.LlenaDatos(row);
            }

            return o;
        }
        /// <summary>
        /// Answers whether a header with this key exists: it selects a single column under the same
        /// four conditions as ConsultaFicha and tests whether any row came back.
        /// </summary>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            string sql;
            System.Data.DataTable dt = new System.Data.DataTable();

           Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();
            
            sql = "SELECT ID_COMPANY FROM FACTURA_CABECERA_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";

            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            parms.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            parms.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            parms.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);

            try
            {
                dt = Capa_Negocio.InterfaceSQL.EjecutarConsultaSQL(sql, parms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }

            if (dt.Rows.Count == 0)
                return (false);
            else
                return (true);
        }
        /// <summary>
        /// Runs MAX over ID_COMPANY for the rows of the current company and returns it as an int,
        /// or 0 when nothing usable comes back.
        /// </summary>
        public int RecuperaId()
        {
            string sql;
            System.Data.DataTable dt = new System.Data.DataTable();

            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();

            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
         
            sql = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM FACTURA_CABECERA_PRO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = Capa_Negocio.InterfaceSQL.EjecutarConsultaSQL(sql,parms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (System.Data.DataRow row in dt.Rows)
            {

                string maxreg = row["MAX_REG"].ToString();
                // MAX over no rows yields NULL, which arrives as DBNull and becomes an empty
                // string here, so a company with no headers maps to 0.
                if (maxreg == string.Empty)
                    return (0);
                else
                    return System.Convert.ToInt32 (maxreg);

            }
            // Reached only if the query returned no row at all.
            return (0);
        }
        /// <summary>
        /// Convenience overload: sorts by COD_FACTURA descending from offset 0 with Int32.MaxValue
        /// as page size, which in effect returns every matching row in one page. The keys SERIE and
        /// TOTAL_MAX are honoured as well.
        /// </summary>
        public System.Data.DataTable ConsultaGrid(System.Collections.Generic.Dictionary<string, object> Filtros)
        {
            //*** Filtros posibles:
            // FECHA_MIN: Fecha minima para filtrar. DateTime
            // FECHA_MAX: Fecha máxima para filtrar. DateTime
            // COD_CLIENTE: Cod_cliente a filtrar. 
            // COD_FACTURA: Cod_Factura a filtrar. % como comodín
            // PAGADO: S OR N
            // COD_EMPRESA: Codigo empresa a filtrar int
            // COD_REMESA: Codigo remesa a filtrar varchar50
            // TOTAL_MIN: Importe minimo del total de factura a filtrar decimal

            return (ConsultaGrid (Filtros, "COD_FACTURA", "DESC", 0, Int32.MaxValue));
        }
        /// <summary>
        /// Paged, non-export form; passes false so the grid column set is used.
        /// </summary>
        public System.Data.DataTable ConsultaGrid(System.Collections.Generic.Dictionary<string, object> Filtros,string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            return (ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false));
        }
        /// <summary>
        /// Builds the SQL from a template in three substitutions: {FILTROS} gets one AND clause per
        /// filter key present, {ORDER} gets a column from a fixed list and {ORDERDIR} gets ASC or
        /// DESC, while every value travels as a parameter. Paging skips OFFSET rows and then takes
        /// NUMREGISTROS rows; page 3 at 20 rows per page means OFFSET 40 and NUMREGISTROS 20.
        /// Because of the LEFT JOIN a header is kept even without a totals row, and its total
        /// columns then come back as DBNull.
        /// </summary>
        public System.Data.DataTable ConsultaGrid(System.Collections.Generic.Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS, bool ConsultaExportar)
        {
            //*** Filtros posibles:
            // FECHA_MIN: Fecha minima para filtrar. DateTime
            // FECHA_MAX: Fecha máxima para filtrar. DateTime
            // COD_CLIENTE: Cod_cliente a filtrar. 
            // COD_FACTURA: Cod_Factura a filtrar. % como comodín
            // PAGADO: S OR N
            // COD_EMPRESA: Codigo empresa a filtrar int
            // COD_REMESA: Codigo remesa a filtrar varchar50
            // TOTAL_MIN: Importe minimo del total de factura a filtrar decimal

            string sql = @"SELECT F.COD_FACTURA, F.COD_EMPRESA, F.SERIE, F.FECHA, F.COD_CLIENTE, F.CLI_NOMBRE, FT.TOTAL_BASE, FT.TOTAL_IVA, FT.TOTAL, ANOTACIONES, F.PAGADO, F.RECIBIDA FROM FACTURA_CABECERA_PRO F LEFT JOIN FACTURA_CABECERA_TOTALES_PRO FT ON (F.ID_COMPANY = FT.ID_COMPANY AND
                                                                          F.COD_EMPRESA = FT.COD_EMPRESA AND
                                                                          F.COD_FACTURA = FT.COD_FACTURA AND 
                                                                          F.SERIE = FT.SERIE) WHERE F.ID_COMPANY=@ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            
            // The export variant swaps in a wider column list, adding fiscal address, month, due
            // date and an exempt amount computed as TOTAL_IMPORTE minus TOTAL_BASE (150 and 100
            // give 50). It keeps the same placeholders, join and paging, so the substitutions
            // below apply to either text.
            if (ConsultaExportar)
            {
                sql = @"SELECT F.COD_FACTURA, F.FECHA, MONTH(F.FECHA) AS MES, F.CLI_NIF, F.COD_CLIENTE, F.CLI_NOMBRE, F.CLI_DOMICILIO_FISCAL, F.CLI_COD_POSTAL_FISCAL, F.CLI_POBLACION_FISCAL, FT.TOTAL_IMPORTE, FT.TOTAL_BASE, FT.TOTAL_IVA, FT.TOTAL, (FT.TOTAL_IMPORTE-FT.TOTAL_BASE) AS TOTAL_EXENTO, F.ANOTACIONES, F.PAGADO, F.FECHA_ENVIO, F.FECHA_VCTO FROM FACTURA_CABECERA_PRO F LEFT JOIN FACTURA_CABECERA_TOTALES_PRO FT ON (F.ID_COMPANY = FT.ID_COMPANY AND
                                                                          F.COD_EMPRESA = FT.COD_EMPRESA AND
                                                                          F.COD_FACTURA = FT.COD_FACTURA AND 
                                                                          F.SERIE = FT.SERIE) WHERE F.ID_COMPANY=@ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            }
            

            System.Data.DataTable dt = new System.Data.DataTable();

            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();

            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            // Paging values are bound as parameters, so only the filter fragments and the sort
            // column and direction are spliced into the SQL text.
            parms.Add("NUMREGISTROS", System.Data.SqlDbType.Int, NUMREGISTROS);
            parms.Add("OFFSET", System.Data.SqlDbType.Int, OFFSET);
            

            // Stays empty when no filter key is present, which leaves only the company condition
            // in the WHERE clause.
            string FILTROS = string.Empty;
            try
            {
                // Each key is checked on its own and adds both its parameter and its clause; a
                // missing key is ignored. A value that Convert cannot turn into the expected type
                // throws inside the try and is rewrapped below, and so does a null Filtros
                // dictionary.
                if (Filtros.ContainsKey("FECHA_MIN"))
                {
                    parms.Add("FECHA_MIN", System.Data.SqlDbType.Date, System.Convert.ToDateTime (Filtros["FECHA_MIN"]));
                    FILTROS = FILTROS + " AND F.FECHA >= @FECHA_MIN ";
                }
                if (Filtros.ContainsKey("FECHA_MAX"))
                {
                    parms.Add("FECHA_MAX", System.Data.SqlDbType.Date, System.Convert.ToDateTime(Filtros["FECHA_MAX"]));
                    FILTROS = FILTROS + " AND F.FECHA <= @FECHA_MAX ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    parms.Add("COD_CLIENTE", System.Data.SqlDbType.Int, System.Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    FILTROS = FILTROS + " AND F.COD_CLIENTE=@COD_CLIENTE ";
                }
                if (Filtros.ContainsKey("COD_FACTURA"))
                {
                    parms.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, System.Convert.ToString(Filtros["COD_FACTURA"]));
                    // Substring match: the value is wrapped in % on the server, so 23 matches
                    // A-0231, and any % or _ inside the value also acts as a wildcard.
                    FILTROS = FILTROS + " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }
                if (Filtros.ContainsKey("PAGADO"))
                {
                    parms.Add("PAGADO", System.Data.SqlDbType.VarChar, System.Convert.ToString(Filtros["PAGADO"]));
                    FILTROS = FILTROS + " AND F.PAGADO = @PAGADO ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    parms.Add("COD_EMPRESA", System.Data.SqlDbType.Int, System.Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS = FILTROS + " AND F.COD_EMPRESA=@COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("SERIE"))
                {
                    parms.Add("SERIE", System.Data.SqlDbType.VarChar, System.Convert.ToString(Filtros["SERIE"]));
                    FILTROS = FILTROS + " AND F.SERIE=@SERIE ";
                }
                if (Filtros.ContainsKey("COD_REMESA"))
                {
                    parms.Add("COD_REMESA", System.Data.SqlDbType.VarChar, System.Convert.ToString(Filtros["COD_REMESA"]));
                    FILTROS = FILTROS + " AND F.COD_REMESA=@COD_REMESA ";
                }
                // The total bounds test FT.TOTAL from the joined table. A header without a totals
                // row has NULL there, so it drops out as soon as either bound is set.
                if (Filtros.ContainsKey("TOTAL_MIN"))
                {
                    parms.Add("TOTAL_MIN", System.Data.SqlDbType.Decimal, System.Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                    FILTROS = FILTROS + " AND FT.TOTAL>=@TOTAL_MIN ";
                }
                if (Filtros.ContainsKey("TOTAL_MAX"))
                {
                    parms.Add("TOTAL_MAX", System.Data.SqlDbType.Decimal, System.Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                    FILTROS = FILTROS + " AND FT.TOTAL<=@TOTAL_MAX ";
                }
                
                sql = sql.Replace("{FILTROS}", FILTROS);
                
                string fieldorder = "F.FECHA";
                // Direction is normalised to exactly ASC or DESC. Only a value equal to ASC after
                // trimming and upper-casing gives ASC, so " asc " sorts ascending while null,
                // empty or any other word sorts descending.
                if (ORDERDIR == null || ORDERDIR.Trim().ToUpper() != "ASC")
                    ORDERDIR = "DESC";
                else
                    ORDERDIR = "ASC";
                // ORDER is matched case-sensitively against a fixed set of names and turned into a
                // qualified column. Any other value, including null, keeps the F.FECHA default, so
                // the ORDER BY only ever receives one of these expressions. ANOTACIONES is sorted
                // on a cast to NVARCHAR(4000), so only its first 4000 characters decide the order.
                if (ORDER == "COD_FACTURA")
                    fieldorder = "F.COD_FACTURA";
                else if (ORDER == "FECHA")
                    fieldorder = "F.FECHA";
                else if (ORDER == "COD_CLIENTE")
                    fieldorder = "F.COD_CLIENTE";
                else if (ORDER == "CLI_NOMBRE")
                    fieldorder = "F.CLI_NOMBRE";
                else if (ORDER == "TOTAL_BASE")
                    fieldorder = "FT.TOTAL_BASE";
                else if (ORDER == "TOTAL_IVA")
                    fieldorder = "FT.TOTAL_IVA";
                else if (ORDER == "TOTAL")
                    fieldorder = "FT.TOTAL";
                else if (ORDER == "ANOTACIONES")
                    fieldorder = "CAST(F.ANOTACIONES AS NVARCHAR(4000))";

                sql = sql.Replace("{ORDER}", fieldorder);
                sql = sql.Replace("{ORDERDIR}", ORDERDIR);

                // Runs with the parameters collected above; each filter block adds its parameter
                // and its clause together, so parameters and placeholders stay in step.
                dt = Capa_Negocio.InterfaceSQL.EjecutarConsultaSQL(sql, parms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }
        /// <summary>
        /// Counts the headers that ConsultaGrid would return for the same Filtros before paging,
        /// using the same LEFT JOIN and the same clauses, so a caller can work out the page count;
        /// 45 matches at 20 per page give 3 pages. The filter blocks here repeat the ones in
        /// ConsultaGrid, and counts and pages only agree while both sets stay alike.
        /// </summary>
        public int ContarFacturas(System.Collections.Generic.Dictionary<string, object> Filtros)
        {
            //*** Filtros posibles:
            // FECHA_MIN: Fecha minima para filtrar. DateTime
            // FECHA_MAX: Fecha máxima para filtrar. DateTime
            // COD_CLIENTE: Cod_cliente a filtrar. 
            // COD_FACTURA: Cod_Factura a filtrar. % como comodín
            // PAGADO: S OR N
            // COD_EMPRESA: Codigo empresa a filtrar int
            // COD_REMESA: Codigo remesa a filtrar varchar50
            // TOTAL_MIN: Importe minimo del total de factura a filtrar decimal

            string sql = @"SELECT COUNT(*) COUNT FROM FACTURA_CABECERA_PRO F LEFT JOIN FACTURA_CABECERA_TOTALES_PRO FT ON (F.ID_COMPANY = FT.ID_COMPANY AND
                                                                          F.COD_EMPRESA = FT.COD_EMPRESA AND
                                                                          F.COD_FACTURA = FT.COD_FACTURA AND 
                                                                          F.SERIE = FT.SERIE) WHERE F.ID_COMPANY=@ID_COMPANY {FILTROS};";

            System.Data.DataTable dt;
            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();

            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
           
            // Same empty default as in ConsultaGrid: with no keys, every header of the company is
            // counted.
            string FILTROS = string.Empty;
            try
            {
                if (Filtros.ContainsKey("FECHA_MIN"))
                {
                    parms.Add("FECHA_MIN", System.Data.SqlDbType.Date, System.Convert.ToDateTime(Filtros["FECHA_MIN"]));
                    FILTROS = FILTROS + " AND F.FECHA >= @FECHA_MIN ";
                }
                if (Filtros.ContainsKey("FECHA_MAX"))
                {
                    parms.Add("FECHA_MAX", System.Data.SqlDbType.Date, System.Convert.ToDateTime(Filtros["FECHA_MAX"]));
                    FILTROS = FILTROS + " AND F.FECHA <= @FECHA_MAX ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    parms.Add("COD_CLIENTE", System.Data.SqlDbType.Int, System.Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    FILTROS = FILTROS + " AND F.COD_CLIENTE=@COD_CLIENTE ";
                }
                if (Filtros.ContainsKey("COD_FACTURA"))
                {
                    parms.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, System.Convert.ToString(Filtros["COD_FACTURA"]));
                    FILTROS = FILTROS + " AND F.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }
                if (Filtros.ContainsKey("PAGADO"))
                {
                    parms.Add("PAGADO", System.Data.SqlDbType.VarChar, System.Convert.ToString(Filtros["PAGADO"]));
                    FILTROS = FILTROS + " AND F.PAGADO = @PAGADO ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    parms.Add("COD_EMPRESA", System.Data.SqlDbType.Int, System.Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS = FILTROS + " AND F.COD_EMPRESA=@COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("SERIE"))
                {
                    parms.Add("SERIE", System.Data.SqlDbType.VarChar, System.Convert.ToString(Filtros["SERIE"]));
                    FILTROS = FILTROS + " AND F.SERIE=@SERIE ";
                }
                if (Filtros.ContainsKey("COD_REMESA"))
                {
                    parms.Add("COD_REMESA", System.Data.SqlDbType.VarChar, System.Convert.ToString(Filtros["COD_REMESA"]));
                    FILTROS = FILTROS + " AND F.COD_REMESA=@COD_REMESA ";
                }
                if (Filtros.ContainsKey("TOTAL_MIN"))
                {
                    parms.Add("TOTAL_MIN", System.Data.SqlDbType.Decimal, System.Convert.ToDecimal(Filtros["TOTAL_MIN"]));
                    FILTROS = FILTROS + " AND FT.TOTAL>=@TOTAL_MIN ";
                }
                if (Filtros.ContainsKey("TOTAL_MAX"))
                {
                    parms.Add("TOTAL_MAX", System.Data.SqlDbType.Decimal, System.Convert.ToDecimal(Filtros["TOTAL_MAX"]));
                    FILTROS = FILTROS + " AND FT.TOTAL<=@TOTAL_MAX ";
                }

                sql = sql.Replace("{FILTROS}", FILTROS);

                dt = Capa_Negocio.InterfaceSQL.EjecutarConsultaSQL(sql, parms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // The first row's COUNT is read as text and converted, and an empty value maps to 0 in
            // the same way as in RecuperaId.
            foreach (System.Data.DataRow row in dt.Rows)
            {

                string maxreg = row["COUNT"].ToString();
                if (maxreg == string.Empty)
                    return (0);
                else
                    return System.Convert.ToInt32(maxreg);

            }
            return (0);
        }
        /// <summary>
        /// Reads from the permanent header table; see the overload below.
        /// </summary>
        public System.Data.DataTable ListaCodFacturaFromRemesa (string COD_REMESA)
        {
            return (ListaCodFacturaFromRemesa(COD_REMESA, false));
        }
        /// <summary>
        /// Lists the invoice codes in a remittance for the active series in
        /// Globals.SerieFact_Activa, in ascending order. With temporal set, the query reads
        /// _TMP_FACTURA_CABECERA instead; the table name is picked from these two fixed strings and
        /// concatenated into the text. Unlike most queries here there is no try block, so a failure
        /// reaches the caller unwrapped.
        /// </summary>
        public System.Data.DataTable ListaCodFacturaFromRemesa(string COD_REMESA, bool temporal)
        {
            string TABLE = string.Empty;
            if (temporal)
                TABLE = "_TMP_FACTURA_CABECERA";
            else
                TABLE = "FACTURA_CABECERA_PRO";
            string sql = "SELECT F.COD_FACTURA FROM " + TABLE + " F WHERE F.ID_COMPANY=@ID_COMPANY AND F.COD_REMESA=@COD_REMESA AND F.SERIE=@SERIE ORDER BY F.COD_FACTURA ASC ";

            System.Data.DataTable dt = new System.Data.DataTable();

            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();

            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            parms.Add("COD_REMESA", System.Data.SqlDbType.VarChar, COD_REMESA);
            parms.Add("SERIE", System.Data.SqlDbType.VarChar, Globals.SerieFact_Activa);

            dt = Capa_Negocio.InterfaceSQL.EjecutarConsultaSQL(sql, parms, TRANS);

            return (dt);
        }
        /// <summary>
        /// Returns the concept lines of one invoice from FACTURA_DETALLE_CONCEPTO_PRO, keyed like
        /// the header.
        /// </summary>
        public System.Data.DataTable ObtenerConceptosFactura(string CodFactura, int CodEmpresa, string Serie)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            Capa_Negocio.ListaParamsProc parms = new Capa_Negocio.ListaParamsProc();

            parms.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            parms.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, CodFactura);
            parms.Add("COD_EMPRESA", System.Data.SqlDbType.Int, CodEmpresa);
            parms.Add("SERIE", System.Data.SqlDbType.VarChar, Serie);

            string sql = "SELECT COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA FROM FACTURA_DETALLE_CONCEPTO_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE ";
            // Any exception from the query is caught and dropped, so a failure looks like an
            // invoice with no lines: the caller gets the empty table created above, which has no
            // columns.
            try
            {
                dt = Capa_Negocio.InterfaceSQL.EjecutarConsultaSQL(sql, parms, TRANS);
            }
            catch (Exception)
            {
            }
           

            return (dt);
        }
    }
}
