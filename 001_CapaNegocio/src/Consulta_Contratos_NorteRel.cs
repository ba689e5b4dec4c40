/*
 * Reads contract rows from _CONTRATOS_NORTEREL through InterfaceSQL.EjecutarConsultaSQL, and every
 * query carries @ID_COMPANY from Globals.ID_COMPANY so results stay inside one company. The
 * single-contract lookups ConsultaFicha and Existe key on COD_CONTRATO plus TIPO_CONTRATO, and
 * CargarFicha turns the ConsultaFicha rows into an object. The paged ConsultaGrid overload and
 * ContarContratos accept the same optional filter keys and build the same WHERE fragments from
 * them. Each method catches a failed query and throws a new Exception whose message is the type
 * name in _sOrigenError followed by the caught message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Data access for contract rows in _CONTRATOS_NORTEREL. Every query is limited to the company
    /// in Globals.ID_COMPANY.
    /// </summary>
    public class Consulta_Contratos_NorteRel
    {
        /// <summary>
        /// Prefix for rethrown error messages: the full runtime type name, set once by Init and
        /// concatenated directly in front of each caught message.
        /// </summary>
        private string _sOrigenError;

        public Consulta_Contratos_NorteRel()
        {
            Init();
        }

        private void Init()
        {
            // GetType() gives the runtime type, so a derived class would report its own name here.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Calls LlenaDatos on each row that ConsultaFicha finds for the key, in turn. When no row
        /// matches, the newly constructed object is returned without any LlenaDatos call, so the
        /// return value alone does not show a miss; Existe answers that question.
        /// </summary>
        public _Contratos_NorteRel CargarFicha(int COD_CONTRATO, string TIPO_CONTRATO)
        {
            _Contratos_NorteRel DatosFicha = new _Contratos_NorteRel();
            foreach (DataRow dr in ConsultaFicha(COD_CONTRATO, TIPO_CONTRATO).Rows)
            {
                DatosFicha.LlenaDatos(dr);
            }
            return DatosFicha;
        }

        /// <summary>
        /// Returns every column of the rows that match the company, COD_CONTRATO and TIPO_CONTRATO,
        /// and an empty table means no match. TIPO_CONTRATO is compared for equality here, not by
        /// the substring match that the grid filters use.
        /// </summary>
        public DataTable ConsultaFicha(int COD_CONTRATO, string TIPO_CONTRATO)
        {
            DataTable dtbResultado;
            ListaParamsProc pA = new ListaParamsProc();

            try
            {
                pA.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pA.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);
                pA.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);
                // The values travel as typed parameters, so the TIPO_CONTRATO text never becomes
                // part of the SQL statement.
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _CONTRATOS_NORTEREL WHERE ID_COMPANY = @ID_COMPANY AND COD_CONTRATO=@COD_CONTRATO AND TIPO_CONTRATO=@TIPO_CONTRATO;", pA);
            }
            catch (Exception ex)
            {
                // Only the message text of the caught exception is carried into the new one; its
                // type and the original exception are not attached.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbResultado;
        }

        /// <summary>
        /// True when at least one row matches the same key as ConsultaFicha. Only COD_CONTRATO is
        /// selected because just the row count is inspected.
        /// </summary>
        public bool Existe(int COD_CONTRATO, string TIPO_CONTRATO)
        {
            string sSQL;
            DataTable dtbResultado;

            ListaParamsProc LstParams = new ListaParamsProc();

            sSQL = "SELECT COD_CONTRATO FROM _CONTRATOS_NORTEREL WHERE ID_COMPANY = @ID_COMPANY AND COD_CONTRATO=@COD_CONTRATO AND TIPO_CONTRATO=@TIPO_CONTRATO;";
            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParams.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);
            LstParams.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);
            try
            {
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, LstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtbResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Unfiltered, unpaged list of all contract columns for the current company, with no ORDER
        /// BY, so row order is whatever the database returns.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbResultado;
            ListaParamsProc pA = new ListaParamsProc();

            try
            {
                pA.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _CONTRATOS_NORTEREL WHERE ID_COMPANY = @ID_COMPANY;", pA);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbResultado;
        }

        /// <summary>
        /// The inner join with VEHICULO adds the MATRICULA column, and contracts whose COD_VEHICULO
        /// has no vehicle row in the same company are left out. The company test is on
        /// V.ID_COMPANY, which the join condition ties to CHB.ID_COMPANY.
        /// </summary>
        public DataTable ConsultaGridImprimir()
        {
            DataTable dtbResultado;
            ListaParamsProc pA = new ListaParamsProc();

            try
            {
                pA.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT CHB.*, V.MATRICULA FROM VEHICULO V JOIN _CONTRATOS_NORTEREL CHB ON (CHB.ID_COMPANY=V.ID_COMPANY AND CHB.COD_VEHICULO=V.COD_VEHICULO) WHERE V.ID_COMPANY = @ID_COMPANY;", pA);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbResultado;
        }

        /// <summary>
        /// Paged grid query that forwards false as ConsultaExportar to the full overload.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            return ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }

        /// <summary>
        /// Builds one SQL statement from three placeholders: {FILTROS} gets one AND fragment for
        /// each filter key present, {ORDER} a column picked from a fixed list, and {ORDERDIR} a
        /// direction. Filter values always travel as parameters, never as SQL text.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS, bool ConsultaExportar) 
        {
            // OFFSET/FETCH requires an ORDER BY in SQL Server, which the {ORDER} placeholder
            // always supplies. Example: OFFSET 20 with NUMREGISTROS 10 returns rows 21 to 30 of
            // the ordered result.
            string SQL = "SELECT * FROM _CONTRATOS_NORTEREL C JOIN VEHICULO V  ON(C.ID_COMPANY=V.ID_COMPANY AND C.COD_VEHICULO=V.COD_VEHICULO) WHERE C.ID_COMPANY = @ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY";
            DataTable dtbResultado;

            ListaParamsProc pA = new ListaParamsProc();
            pA.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pA.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            pA.Add("OFFSET", SqlDbType.Int, OFFSET);

            // Starts empty, so with a null Filtros or one without known keys only the company
            // condition remains.
            string FILTROS = string.Empty;

            try
            {
                // Each filter block runs only when its key exists. The value goes through Convert,
                // so a value that cannot be converted throws inside the try and is rethrown with
                // the _sOrigenError prefix.
                if (Filtros != null && Filtros.ContainsKey("COD_CONTRATO"))
                {
                    pA.Add("COD_CONTRATO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONTRATO"]));

                    FILTROS += " AND C.COD_CONTRATO = @COD_CONTRATO ";
                }

                if (Filtros != null && Filtros.ContainsKey("CONTRATO_CERRADO"))
                {
                    pA.Add("CONTRATO_CERRADO", SqlDbType.Bit, Convert.ToBoolean(Filtros["CONTRATO_CERRADO"]));

                    FILTROS += " AND C.CONTRATO_CERRADO = @CONTRATO_CERRADO ";
                }

                if (Filtros != null && Filtros.ContainsKey("TIPO_CONTRATO"))
                {
                    pA.Add("TIPO_CONTRATO", SqlDbType.NVarChar, Convert.ToString(Filtros["TIPO_CONTRATO"]));

                    // Text filters match anywhere in the column: the value 'AL' matches 'ALQ' and
                    // also 'TALLER'. The LIKE wildcards % and _ inside the value keep their
                    // wildcard meaning.
                    FILTROS += " AND C.TIPO_CONTRATO LIKE '%'+@TIPO_CONTRATO+'%' ";
                }

                if (Filtros != null && Filtros.ContainsKey("COD_EMPRESA"))
                {
                    pA.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));

                    FILTROS += " AND C.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (Filtros != null && Filtros.ContainsKey("EMPRESA_NOMBRE"))
                {
                    pA.Add("EMPRESA_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA_NOMBRE"]));

                    FILTROS += " AND C.EMPRESA_NOMBRE LIKE '%'+@EMPRESA_NOMBRE+'%' ";
                }

                if (Filtros != null && Filtros.ContainsKey("ARRENDATARIO_EMPRESA_NOMBRE"))
                {
                    pA.Add("ARRENDATARIO_EMPRESA_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["ARRENDATARIO_EMPRESA_NOMBRE"]));

                    FILTROS += " AND C.ARRENDATARIO_EMPRESA_NOMBRE LIKE '%'+@ARRENDATARIO_EMPRESA_NOMBRE+'%' ";
                }

                // Each date range has an inclusive Ini bound (>=) and Fin bound (<=), and either
                // may be given alone. SqlDbType.Date drops any time part. These fragments end
                // without a space, which still joins correctly because every fragment starts with
                // ' AND'.
                if (Filtros != null && Filtros.ContainsKey("ContratoPeriodoIni"))
                {
                    pA.Add("ContratoPeriodoIni", SqlDbType.Date, Convert.ToDateTime(Filtros["ContratoPeriodoIni"]));
                    FILTROS += " AND C.FECHA_CONTRATO >= @ContratoPeriodoIni";
                }

                if (Filtros != null && Filtros.ContainsKey("ContratoPeriodoFin"))
                {
                    pA.Add("ContratoPeriodoFin", SqlDbType.Date, Convert.ToDateTime(Filtros["ContratoPeriodoFin"]));
                    FILTROS += " AND C.FECHA_CONTRATO <= @ContratoPeriodoFin";
                }

                if (Filtros != null && Filtros.ContainsKey("COD_VEHICULO"))
                {
                    pA.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));

                    FILTROS += " AND C.COD_VEHICULO=@COD_VEHICULO ";
                }
                if (Filtros != null && Filtros.ContainsKey("VEHICULO_MATRICULA"))
                {
                    pA.Add("VEHICULO_MATRICULA", SqlDbType.VarChar, Convert.ToString(Filtros["VEHICULO_MATRICULA"]));

                    FILTROS += " AND C.VEHICULO_MATRICULA LIKE '%'+@VEHICULO_MATRICULA+'%' ";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaInicioPeriodoIni"))
                {
                    pA.Add("FechaInicioPeriodoIni", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaInicioPeriodoIni"]));
                    FILTROS += " AND C.FECHA_INICIO >= @FechaInicioPeriodoIni";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaInicioPeriodoFin"))
                {
                    pA.Add("FechaInicioPeriodoFin", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaInicioPeriodoFin"]));
                    FILTROS += " AND C.FECHA_INICIO <= @FechaInicioPeriodoFin";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaFinalPeriodoIni"))
                {
                    pA.Add("FechaFinalPeriodoIni", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaFinalPeriodoIni"]));
                    FILTROS += " AND C.FECHA_FINAL >= @FechaFinalPeriodoIni";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaFinalPeriodoFin"))
                {
                    pA.Add("FechaFinalPeriodoFin", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaFinalPeriodoFin"]));
                    FILTROS += " AND C.FECHA_FINAL <= @FechaFinalPeriodoFin";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaDevolucionPeriodoIni"))
                {
                    pA.Add("FechaDevolucionPeriodoIni", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaDevolucionPeriodoIni"]));
                    FILTROS += " AND C.FECHA_DEVOLUCION >= @FechaDevolucionPeriodoIni";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaDevolucionPeriodoFin"))
                {
                    pA.Add("FechaDevolucionPeriodoFin", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaDevolucionPeriodoFin"]));
                    FILTROS += " AND C.FECHA_DEVOLUCION <= @FechaDevolucionPeriodoFin";
                }


                // The placeholder is filled only after every filter block has run, so the fragment
                // holds all conditions in the order the keys are checked.
                SQL = SQL.Replace("{FILTROS}", FILTROS);

                // An empty ORDERDIR, or any value other than ASC or DESC in any letter case,
                // becomes DESC. A null ORDERDIR passes both tests unchanged, and String.Replace
                // with a null value removes {ORDERDIR}, which leaves the database's default
                // ascending order.
                if (ORDERDIR == string.Empty)
                    ORDERDIR = "DESC";
                else if (ORDERDIR != null && !string.Equals(ORDERDIR, "ASC", StringComparison.OrdinalIgnoreCase) && !string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase))
                    ORDERDIR = "DESC";

                string ORDEN;
                // ORDER is matched case-sensitively against fixed grid names, some of them with a
                // leading underscore, and each maps to a C. column, so the caller's text never
                // enters the SQL. Anything unmatched, null included, sorts by C.FECHA_DEVOLUCION.
                if (ORDER == "COD_CONTRATO")
                {
                    ORDEN = "C.COD_CONTRATO";
                }
                else if (ORDER == "_TIPO_CONTRATO")
                {
                    ORDEN = "C.TIPO_CONTRATO";
                }
                else if (ORDER == "_CONTRATO_CERRADO")
                {
                    ORDEN = "C.CONTRATO_CERRADO";
                }
                else if (ORDER == "COD_VEHICULO")
                {
                    ORDEN = "C.COD_VEHICULO";
                }
                else if (ORDER == "VEHICULO_MATRICULA")
                {
                    ORDEN = "C.VEHICULO_MATRICULA";
                }
                else if (ORDER == "COD_EMPRESA")
                {
                    ORDEN = "C.COD_EMPRESA";
                }
                else if (ORDER == "EMPRESA_NOMBRE")
                {
                    ORDEN = "C.EMPRESA_NOMBRE";
                }
                else if (ORDER == "ARRENDATARIO_EMPRESA_NOMBRE")
                {
                    ORDEN = "C.ARRENDATARIO_EMPRESA_NOMBRE";
                }
                else if (ORDER == "FECHA_CONTRATO")
                {
                    ORDEN = "C.FECHA_CONTRATO";
                }
                else if (ORDER == "FECHA_INICIO")
                {
                    ORDEN = "C.FECHA_INICIO";
                }
                else if (ORDER == "FECHA_FINAL")
                {
                    ORDEN = "C.FECHA_FINAL";
                }
                else
                {
                    ORDEN = "C.FECHA_DEVOLUCION";
                }

                SQL = SQL.Replace("{ORDER}", ORDEN);
                SQL = SQL.Replace("{ORDERDIR}", ORDERDIR);

                // The inner join drops contracts with no matching vehicle row, and SELECT *
                // returns the columns of both tables.
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL(SQL, pA);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbResultado;
        }

        /// <summary>
        /// Returns the highest COD_CONTRATO stored for this company and TIPO_CONTRATO, or 0 when
        /// there is none. MAX over no rows yields one row holding NULL, whose ToString is empty,
        /// hence the 0. Example: stored codes 3, 7 and 5 give 7.
        /// </summary>
        public int RecuperaId(string TIPO_CONTRATO)
        {
            string sSQL;
            DataTable dtbResultado;

            ListaParamsProc pA = new ListaParamsProc();
            pA.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pA.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);

            sSQL = "SELECT MAX(COD_CONTRATO) AS MAX_REG FROM _CONTRATOS_NORTEREL WHERE ID_COMPANY=@ID_COMPANY AND TIPO_CONTRATO=@TIPO_CONTRATO;";

            try
            {
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, pA);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtbResultado.Rows)
            {
                string sMax = dr["MAX_REG"].ToString();
                if (sMax == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sMax);
            }

            // Reached only when the result has no rows at all.
            return 0;

        }

        /// <summary>
        /// Counts contracts for the current company using the same filter keys, conversions and
        /// fragments as the paged ConsultaGrid, with no ORDER BY or paging. The LEFT JOIN keeps
        /// contracts that have no matching vehicle row in the count.
        /// </summary>
        public int ContarContratos(Dictionary<string, object> Filtros)
        {
            string SQL = "SELECT COUNT(*) AS COUNT  FROM _CONTRATOS_NORTEREL C LEFT JOIN VEHICULO V ON(C.ID_COMPANY=V.ID_COMPANY AND C.COD_VEHICULO=V.COD_VEHICULO) WHERE C.ID_COMPANY = @ID_COMPANY {FILTROS} ";
            DataTable dtbResultado;

            ListaParamsProc pA = new ListaParamsProc();
            pA.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string FILTROS = string.Empty;
            try
            {
                if (Filtros != null && Filtros.ContainsKey("COD_CONTRATO"))
                {
                    pA.Add("COD_CONTRATO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONTRATO"]));

                    FILTROS += " AND C.COD_CONTRATO = @COD_CONTRATO ";
                }

                if (Filtros != null && Filtros.ContainsKey("CONTRATO_CERRADO"))
                {
                    pA.Add("CONTRATO_CERRADO", SqlDbType.Bit, Convert.ToBoolean(Filtros["CONTRATO_CERRADO"]));

                    FILTROS += " AND C.CONTRATO_CERRADO = @CONTRATO_CERRADO ";
                }

                if (Filtros != null && Filtros.ContainsKey("TIPO_CONTRATO"))
                {
                    pA.Add("TIPO_CONTRATO", SqlDbType.NVarChar, Convert.ToString(Filtros["TIPO_CONTRATO"]));

                    FILTROS += " AND C.TIPO_CONTRATO LIKE '%'+@TIPO_CONTRATO+'%' ";
                }

                if (Filtros != null && Filtros.ContainsKey("COD_EMPRESA"))
                {
                    pA.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));

                    FILTROS += " AND C.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (Filtros != null && Filtros.ContainsKey("EMPRESA_NOMBRE"))
                {
                    pA.Add("EMPRESA_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["EMPRESA_NOMBRE"]));

                    FILTROS += " AND C.EMPRESA_NOMBRE LIKE '%'+@EMPRESA_NOMBRE+'%' ";
                }

                if (Filtros != null && Filtros.ContainsKey("ARRENDATARIO_EMPRESA_NOMBRE"))
                {
                    pA.Add("ARRENDATARIO_EMPRESA_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["ARRENDATARIO_EMPRESA_NOMBRE"]));

                    FILTROS += " AND C.ARRENDATARIO_EMPRESA_NOMBRE LIKE '%'+@ARRENDATARIO_EMPRESA_NOMBRE+'%' ";
                }

                if (Filtros != null && Filtros.ContainsKey("ContratoPeriodoIni"))
                {
                    pA.Add("ContratoPeriodoIni", SqlDbType.Date, Convert.ToDateTime(Filtros["ContratoPeriodoIni"]));
                    FILTROS += " AND C.FECHA_CONTRATO >= @ContratoPeriodoIni";
                }

                if (Filtros != null && Filtros.ContainsKey("ContratoPeriodoFin"))
                {
                    pA.Add("ContratoPeriodoFin", SqlDbType.Date, Convert.ToDateTime(Filtros["ContratoPeriodoFin"]));
                    FILTROS += " AND C.FECHA_CONTRATO <= @ContratoPeriodoFin";
                }

                if (Filtros != null && Filtros.ContainsKey("COD_VEHICULO"))
                {
                    pA.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));

                    FILTROS += " AND C.COD_VEHICULO=@COD_VEHICULO ";
                }
                if (Filtros != null && Filtros.ContainsKey("VEHICULO_MATRICULA"))
                {
                    pA.Add("VEHICULO_MATRICULA", SqlDbType.VarChar, Convert.ToString(Filtros["VEHICULO_MATRICULA"]));

                    FILTROS += " AND C.VEHICULO_MATRICULA LIKE '%'+@VEHICULO_MATRICULA+'%' ";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaInicioPeriodoIni"))
                {
                    pA.Add("FechaInicioPeriodoIni", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaInicioPeriodoIni"]));
                    FILTROS += " AND C.FECHA_INICIO >= @FechaInicioPeriodoIni";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaInicioPeriodoFin"))
                {
                    pA.Add("FechaInicioPeriodoFin", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaInicioPeriodoFin"]));
                    FILTROS += " AND C.FECHA_INICIO <= @FechaInicioPeriodoFin";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaFinalPeriodoIni"))
                {
                    pA.Add("FechaFinalPeriodoIni", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaFinalPeriodoIni"]));
                    FILTROS += " AND C.FECHA_FINAL >= @FechaFinalPeriodoIni";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaFinalPeriodoFin"))
                {
                    pA.Add("FechaFinalPeriodoFin", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaFinalPeriodoFin"]));
                    FILTROS += " AND C.FECHA_FINAL <= @FechaFinalPeriodoFin";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaDevolucionPeriodoIni"))
                {
                    pA.Add("FechaDevolucionPeriodoIni", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaDevolucionPeriodoIni"]));
                    FILTROS += " AND C.FECHA_DEVOLUCION >= @FechaDevolucionPeriodoIni";
                }

                if (Filtros != null && Filtros.ContainsKey("FechaDevolucionPeriodoFin"))
                {
                    pA.Add("FechaDevolucionPeriodoFin", SqlDbType.Date, Convert.ToDateTime(Filtros["FechaDevolucionPeriodoFin"]));
                    FILTROS += " AND C.FECHA_DEVOLUCION <= @FechaDevolucionPeriodoFin";
                }
                else
                {
                    SQL = SQL.Replace("{HAVING}", "");
                }


                SQL = SQL.Replace("{FILTROS}", FILTROS);

                dtbResultado = InterfaceSQL.EjecutarConsultaSQL(SQL, pA);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // COUNT(*) returns a single row, and the empty-string branch only guards against a
            // NULL value.
            foreach (DataRow dr in dtbResultado.Rows)
            {
                string senc = dr["COUNT"].ToString();
                if (senc == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(senc);
            }

            return 0;
        }
    }
}
