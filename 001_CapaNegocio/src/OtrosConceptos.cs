/*
 * Reads and writes three company-scoped invoice tables for other concepts: per-concept amount
 * lines, invoice totals and totals broken down by tax rate. Entity classes hold one row each, fill
 * themselves from a DataRow through LlenaDatos and run their own INSERT, UPDATE and DELETE. The
 * matching Consulta classes run the SELECTs, return raw DataTables, and map each row into entities
 * for grid lists or single records. Every statement takes Globals.ID_COMPANY as a parameter, so
 * the value set there before any call decides which company's rows are read or changed. Only the
 * amount-line query class passes the inherited TRANS to its queries.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Read-only queries over OTROS_CONCEPTOS_FACTURA_IMPORTE; each query is given the TRANS
    /// inherited from ObjetoTransaccional, so it runs in whatever transaction the caller has set
    /// there.
    /// </summary>
    public class ConsultaOtrosConceptosFacturaImporte : ObjetoTransaccional
    {
        /// <summary>
        /// Holds the runtime type name and is put in front of every rethrown database error
        /// message, with no separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaOtrosConceptosFacturaImporte()
        {
            Init();
        }

        void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid(int CodOtrosConceptos, string SerieFact)
        {
            DataTable dtResult = null;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            try
            {
                lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, CodOtrosConceptos);
                lParamsPro.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
                // The IVA join adds the rate as a column named IVA next to every OCFI column;
                // company is matched on both tables, so a line whose COD_IVA has no IVA row for
                // the company is left out of the grid.
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT OCFI.*, I.POR_IVA AS IVA FROM OTROS_CONCEPTOS_FACTURA_IMPORTE OCFI JOIN IVA I ON(OCFI.ID_COMPANY = I.ID_COMPANY AND " +
                    " OCFI.COD_IVA = I.COD_IVA)" +
                    "WHERE OCFI.ID_COMPANY = @ID_COMPANY AND I.ID_COMPANY = @ID_COMPANY AND " +
                    " OCFI.COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND OCFI.SERIE_FACT=@SERIE_FACT " +
                    "ORDER BY OCFI.COD_OTROS_CONCEPTOS ", lParamsPro, TRANS);
            }
            catch (System.Exception exc)
            {
                // Any failure is wrapped in a plain Exception that carries only the prefixed
                // message; the original exception is not attached.
                throw new Exception(_sOrigenError + exc.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// The key is company, concept code, series and line code, so at most one line is expected
        /// back.
        /// </summary>
        public DataTable ConsultaFicha(int CodOtrosConceptos, string SerieFact, int CodConcepto)
        {
            DataTable dtResult = null;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            try
            {
                lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, CodOtrosConceptos);
                lParamsPro.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
                lParamsPro.Add("COD_CONCEPTO", SqlDbType.Int, CodConcepto);
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND " +
                    "SERIE_FACT=@SERIE_FACT AND COD_CONCEPTO=@COD_CONCEPTO", lParamsPro, TRANS);
            }
            catch (System.Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// Maps each grid row to a new OtrosConceptosFacturaImporte in query order; when nothing
        /// matches, the list is empty rather than null.
        /// </summary>
        public List<OtrosConceptosFacturaImporte> CargarGrid(int CodOtrosConceptos, string SerieFact)
        {
            OtrosConceptosFacturaImporte oReg;
            List<OtrosConceptosFacturaImporte> lReg = new List<OtrosConceptosFacturaImporte>();

            foreach (DataRow dr in ConsultaGrid(CodOtrosConceptos, SerieFact).Rows)
            {
                oReg = new OtrosConceptosFacturaImporte();
                oReg.LlenaDatos(dr);
                lReg.Add(oReg);
            }

            return lReg;
        }

        public OtrosConceptosFacturaImporte CargarFicha(int CodOtrosConceptos, string SerieFact, int CodConcepto)
        {
            OtrosConceptosFacturaImporte oReg = new OtrosConceptosFacturaImporte();

            // Each row is loaded into the same object, so with several matches the last row's
            // values win; with none, the freshly constructed defaults are returned.
            foreach (DataRow dr in ConsultaFicha(CodOtrosConceptos, SerieFact, CodConcepto).Rows)
            {
                oReg.LlenaDatos(dr);
            }

            return oReg;
        }

        /// <summary>
        /// Matches on company and concept code only, ignoring series, so any line of that concept
        /// in any series makes this true.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sSql;
            DataTable dtResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            sSql = "SELECT COD_OTROS_CONCEPTOS FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS;";
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, iKey);

            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSql, lParamsPro, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            // True for one or more matching rows.
            if (dtResult.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId(int COD_OTROS_CONCEPTOS, string SERIE_FACT)
        {
            string sSql;
            DataTable dtResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            lParamsPro.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            sSql = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND SERIE_FACT=@SERIE_FACT;";

            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSql, lParamsPro, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            // MAX always yields one row; with no matching lines its value is DBNull, whose
            // ToString is empty, which maps to 0. The trailing return is reached only if the table
            // has no rows at all.
            foreach (DataRow dr in dtResult.Rows)
            {
                string sResult = dr["MAX_REG"].ToString();

                if (sResult == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sResult);
            }

            return 0;
        }
    }

    /// <summary>
    /// One row of OTROS_CONCEPTOS_FACTURA_TOTALES with its base, tax, total and amount figures; the
    /// constructor sets every field to zero or empty.
    /// </summary>
    public class OtrosConceptosFacturaTotales
    {
        private string _sOrigenError;
        private int _COD_OTROS_CONCEPTOS;
        private string _SERIE_FACT;
        private decimal _TOTAL_BASE;
        private decimal _TOTAL_IVA;
        private decimal _TOTAL;
        private decimal _TOTAL_IMPORTE;

        public int COD_OTROS_CONCEPTOS { get => _COD_OTROS_CONCEPTOS; set => _COD_OTROS_CONCEPTOS = value; }
        public string SERIE_FACT { get => _SERIE_FACT; set => _SERIE_FACT = value; }
        public decimal TOTAL_BASE { get => _TOTAL_BASE; set => _TOTAL_BASE = value; }
        public decimal TOTAL_IVA { get => _TOTAL_IVA; set => _TOTAL_IVA = value; }
        public decimal TOTAL { get => _TOTAL; set => _TOTAL = value; }
        public decimal TOTAL_IMPORTE { get => _TOTAL_IMPORTE; set => _TOTAL_IMPORTE = value; }

        public OtrosConceptosFacturaTotales()
        {
            Init();
        }

        void Init()
        {
            _COD_OTROS_CONCEPTOS = 0;
            _SERIE_FACT = string.Empty;
            _TOTAL_BASE = 0;
            _TOTAL_IVA = 0;
            _TOTAL = 0;
            _TOTAL_IMPORTE = 0;
        }

        /// <summary>
        /// Inserts the current property values for the active company and returns what
        /// EjecutarComandoSQL returns; no transaction object is passed.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            sSql = "INSERT INTO OTROS_CONCEPTOS_FACTURA_TOTALES(ID_COMPANY, COD_OTROS_CONCEPTOS, SERIE_FACT, TOTAL_BASE, TOTAL_IVA, TOTAL, TOTAL_IMPORTE) VALUES(@ID_COMPANY, @COD_OTROS_CONCEPTOS, @SERIE_FACT, @TOTAL_BASE, @TOTAL_IVA, @TOTAL, @TOTAL_IMPORTE);";
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            lParamsPro.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParamsPro.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            lParamsPro.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            lParamsPro.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            lParamsPro.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSql, lParamsPro);

            return iResult;
        }

        public int Update()
        {
            string sSql;
            int iResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            // The WHERE uses only company and concept code, so every totals row of that concept
            // gets these values, whatever its series; SERIE_FACT is written, not matched.
            sSql = "UPDATE OTROS_CONCEPTOS_FACTURA_TOTALES SET COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS, SERIE_FACT=@SERIE_FACT, TOTAL_BASE=@TOTAL_BASE, TOTAL_IVA=@TOTAL_IVA, TOTAL=@TOTAL, TOTAL_IMPORTE=@TOTAL_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS;";
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            lParamsPro.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParamsPro.Add("TOTAL_BASE", SqlDbType.Decimal, TOTAL_BASE);
            lParamsPro.Add("TOTAL_IVA", SqlDbType.Decimal, TOTAL_IVA);
            lParamsPro.Add("TOTAL", SqlDbType.Decimal, TOTAL);
            lParamsPro.Add("TOTAL_IMPORTE", SqlDbType.Decimal, TOTAL_IMPORTE);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSql, lParamsPro);

            return iResult;
        }

        public int Delete()
        {
            string sSql;
            int iResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            // Removes all totals rows of the concept for the company, across every series.
            sSql = "DELETE FROM OTROS_CONCEPTOS_FACTURA_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS;";
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSql, lParamsPro);

            return iResult;
        }


        /// <summary>
        /// Each column is copied only if the row's table has it and its text is non-empty; DBNull
        /// gives an empty string, so a NULL TOTAL_IVA leaves the current value, 0 after
        /// construction.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_OTROS_CONCEPTOS") != -1)
                if (dr["COD_OTROS_CONCEPTOS"].ToString().Length > 0)
                    COD_OTROS_CONCEPTOS = Convert.ToInt32(dr["COD_OTROS_CONCEPTOS"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1)
                if (dr["TOTAL_BASE"].ToString().Length > 0)
                    TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);
            if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1)
                if (dr["TOTAL_IVA"].ToString().Length > 0)
                    TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);
            if (dr.Table.Columns.IndexOf("TOTAL") != -1)
                if (dr["TOTAL"].ToString().Length > 0)
                    TOTAL = Convert.ToDecimal(dr["TOTAL"]);
            if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1)
                if (dr["TOTAL_IMPORTE"].ToString().Length > 0)
                    TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
        }
    }

    /// <summary>
    /// Queries over OTROS_CONCEPTOS_FACTURA_TOTALES; unlike the amount-line query class, none of
    /// these calls passes a transaction.
    /// </summary>
    public class ConsultaOtrosConceptosFacturaTotales
    {
        private string _sOrigenError;

        public ConsultaOtrosConceptosFacturaTotales()
        {
            Init();
        }

        void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dtResult = null;
            ListaParamsProc lParamsPro = new ListaParamsProc();
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // Lists every totals row of the company, ordered by concept code.
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM OTROS_CONCEPTOS_FACTURA_TOTALES WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_OTROS_CONCEPTOS", lParamsPro);
            }
            catch (System.Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// Filters by company, concept and series; CargarFicha relies on this returning the row to
        /// load.
        /// </summary>
        public DataTable ConsultaFicha(int CodOtrosConceptos, string SerieFact)
        {
            DataTable dtResult = null;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            try
            {
                lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, CodOtrosConceptos);
                lParamsPro.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM OTROS_CONCEPTOS_FACTURA_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND " +
                    "SERIE_FACT=@SERIE_FACT", lParamsPro);
            }
            catch (System.Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// Builds one entity per totals row; an empty table gives an empty list.
        /// </summary>
        public List<OtrosConceptosFacturaTotales> CargarGrid()
        {
            OtrosConceptosFacturaTotales oReg;
            List<OtrosConceptosFacturaTotales> lReg = new List<OtrosConceptosFacturaTotales>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oReg = new OtrosConceptosFacturaTotales();
                oReg.LlenaDatos(dr);
                lReg.Add(oReg);
            }

            return lReg;
        }

        public OtrosConceptosFacturaTotales CargarFicha(int CodOtrosConceptos, string SerieFact)
        {
            OtrosConceptosFacturaTotales oReg = new OtrosConceptosFacturaTotales();

            // Last row wins if several match; no match returns an object of zeros and an empty
            // series.
            foreach (DataRow dr in ConsultaFicha(CodOtrosConceptos, SerieFact).Rows)
            {
                oReg.LlenaDatos(dr);
            }

            return oReg;
        }

        /// <summary>
        /// True when the company has any totals row for that concept code, in any series.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sSql;
            DataTable dtResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            sSql = "SELECT COD_OTROS_CONCEPTOS FROM OTROS_CONCEPTOS_FACTURA_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS;";
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, iKey);

            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSql, lParamsPro);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            if (dtResult.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            string sSql;
            DataTable dtResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Takes the highest concept code over the whole company, not per series; an empty
            // table gives DBNull and so 0 below.
            sSql = "SELECT MAX(COD_OTROS_CONCEPTOS) AS MAX_REG FROM OTROS_CONCEPTOS_FACTURA_TOTALES WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSql, lParamsPro);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            foreach (DataRow dr in dtResult.Rows)
            {
                string sResult = dr["MAX_REG"].ToString();

                if (sResult == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sResult);
            }

            return 0;
        }
    }

    /// <summary>
    /// One tax-rate row of OTROS_CONCEPTOS_FACTURA_TOTALES_IVA: base amount and tax amount for one
    /// COD_IVA within a concept and series.
    /// </summary>
    public class OtrosConceptosFacturaTotalesIVA
    {
        private string _sOrigenError;
        private int _COD_OTROS_CONCEPTOS;
        private string _SERIE_FACT;
        private decimal _IMPORTE_BASE;
        private int _COD_IVA;
        private decimal _IMPORTE_IVA;


        public int COD_OTROS_CONCEPTOS { get => _COD_OTROS_CONCEPTOS; set => _COD_OTROS_CONCEPTOS = value; }
        public string SERIE_FACT { get => _SERIE_FACT; set => _SERIE_FACT = value; }
        public decimal IMPORTE_BASE { get => _IMPORTE_BASE; set => _IMPORTE_BASE = value; }
        public int COD_IVA { get => _COD_IVA; set => _COD_IVA = value; }
        public decimal IMPORTE_IVA { get => _IMPORTE_IVA; set => _IMPORTE_IVA = value; }

        public OtrosConceptosFacturaTotalesIVA()
        {
            Init();
        }

        void Init()
        {
            _COD_OTROS_CONCEPTOS = 0;
            _SERIE_FACT = string.Empty;
            _IMPORTE_BASE = 0;
            _COD_IVA = 0;
            _IMPORTE_IVA = 0;
        }

        /// <summary>
        /// Adds one rate row; nothing here checks for an existing row with the same concept, series
        /// and rate first.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            sSql = "INSERT INTO OTROS_CONCEPTOS_FACTURA_TOTALES_IVA(ID_COMPANY, COD_OTROS_CONCEPTOS, SERIE_FACT, IMPORTE_BASE, COD_IVA, IMPORTE_IVA) VALUES(@ID_COMPANY, @COD_OTROS_CONCEPTOS, @SERIE_FACT, @IMPORTE_BASE, @COD_IVA, @IMPORTE_IVA);";
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            lParamsPro.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParamsPro.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            lParamsPro.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            lParamsPro.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSql, lParamsPro);

            return iResult;
        }

        /// <summary>
        /// The WHERE clause matches on company, COD_OTROS_CONCEPTOS, series and COD_IVA, so only
        /// the tax-rate row for that rate receives the amounts.
        /// </summary>
        public int Update()
        {
            string sSql;
            int iResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            // Because COD_IVA and SERIE_FACT are both in SET and WHERE with the same parameters,
            // they select the row and leave its keys unchanged.
            sSql = "UPDATE OTROS_CONCEPTOS_FACTURA_TOTALES_IVA SET COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS, SERIE_FACT=@SERIE_FACT, " +
                "IMPORTE_BASE=@IMPORTE_BASE, COD_IVA=@COD_IVA, IMPORTE_IVA=@IMPORTE_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS " +
                "AND SERIE_FACT=@SERIE_FACT AND COD_IVA=@COD_IVA;";
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            lParamsPro.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParamsPro.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            lParamsPro.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            lParamsPro.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSql, lParamsPro);

            return iResult;
        }

        public int Delete()
        {
            string sSql;
            int iResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            // Deletes every rate row of the concept for the company, whatever series or rate, so
            // one call clears the whole breakdown.
            sSql = "DELETE FROM OTROS_CONCEPTOS_FACTURA_TOTALES_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS;";
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSql, lParamsPro);

            return iResult;
        }


        /// <summary>
        /// Unlike the checked copies below, the first read needs the COD_OTROS_CONCEPTOS column to
        /// be present and convertible to Int32, or Convert throws before the other columns load.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_OTROS_CONCEPTOS = Convert.ToInt32(dr["COD_OTROS_CONCEPTOS"]);

            if (dr.Table.Columns.IndexOf("COD_OTROS_CONCEPTOS") != -1)
                if (dr["COD_OTROS_CONCEPTOS"].ToString().Length > 0)
                    COD_OTROS_CONCEPTOS = Convert.ToInt32(dr["COD_OTROS_CONCEPTOS"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_BASE") != -1)
                if (dr["IMPORTE_BASE"].ToString().Length > 0)
                    IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);
            // The rate code is read as an integer here; the percentage itself is only in the IVA
            // table, which this row does not read.
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
                if (dr["COD_IVA"].ToString().Length > 0)
                    COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_IVA") != -1)
                if (dr["IMPORTE_IVA"].ToString().Length > 0)
                    IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
        }
    }

    /// <summary>
    /// Queries over the tax-rate breakdown table, listing, checking keys and joining to IVA for
    /// percentages; no transaction is passed.
    /// </summary>
    public class ConsultaOtrosConceptosFacturaTotalesIVA
    {
        private string _sOrigenError;

        public ConsultaOtrosConceptosFacturaTotalesIVA()
        {
            Init();
        }

        void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dtResult = null;
            ListaParamsProc lParamsPro = new ListaParamsProc();
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // Every rate row of the company, ordered by concept code only.
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM OTROS_CONCEPTOS_FACTURA_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_OTROS_CONCEPTOS", lParamsPro);
            }
            catch (System.Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// Filters by concept code alone, so rows of every series and every rate come back
        /// together.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtResult = null;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            try
            {
                lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, iKey);
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM OTROS_CONCEPTOS_FACTURA_TOTALES_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS", lParamsPro);
            }
            catch (System.Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            return dtResult;
        }

        public List<OtrosConceptosFacturaTotalesIVA> CargarGrid()
        {
            OtrosConceptosFacturaTotalesIVA oReg;
            List<OtrosConceptosFacturaTotalesIVA> lReg = new List<OtrosConceptosFacturaTotalesIVA>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oReg = new OtrosConceptosFacturaTotalesIVA();
                oReg.LlenaDatos(dr);
                lReg.Add(oReg);
            }

            return lReg;
        }

        public OtrosConceptosFacturaTotalesIVA CargarFicha(int iKey)
        {
            OtrosConceptosFacturaTotalesIVA oReg = new OtrosConceptosFacturaTotalesIVA();

            // With several rate rows this keeps only the values of the last one returned; no row
            // returns defaults.
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                oReg.LlenaDatos(dr);
            }

            return oReg;
        }

        /// <summary>
        /// True if the concept has any rate row in any series.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sSql;
            DataTable dtResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();

            sSql = "SELECT COD_OTROS_CONCEPTOS FROM OTROS_CONCEPTOS_FACTURA_TOTALES_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS;";
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, iKey);

            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSql, lParamsPro);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            if (dtResult.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Highest concept code in the breakdown table for the company, or 0 when it has none.
        /// </summary>
        public int RecuperaId()
        {
            string sSql;
            DataTable dtResult;
            ListaParamsProc lParamsPro = new ListaParamsProc();
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSql = "SELECT MAX(COD_OTROS_CONCEPTOS) AS MAX_REG FROM OTROS_CONCEPTOS_FACTURA_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSql, lParamsPro);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            foreach (DataRow dr in dtResult.Rows)
            {
                // DBNull from an empty MAX becomes an empty string here, which is why the empty
                // check returns 0.
                string sResult = dr["MAX_REG"].ToString();

                if (sResult == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sResult);
            }

            return 0;
        }
        /// <summary>
        /// Overload that, unlike the parameterless ConsultaGrid, narrows to one concept and series
        /// and returns only the three display columns.
        /// </summary>
        public DataTable ConsultaGrid(int COD_OTROS_CONCEPTOS, string SERIE_FACT)
        {
            DataTable dtResult = null;
            ListaParamsProc lParamsPro = new ListaParamsProc();
            lParamsPro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsPro.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            lParamsPro.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            // The join puts the IVA percentage between base and tax amount; a rate row without a
            // matching IVA row for the company drops out. For base 100, POR_IVA 21 and IMPORTE_IVA
            // 21 the row reads 100, 21, 21 as stored, not recomputed. Ordering by concept code
            // adds nothing once one concept is filtered.
            var sql = "SELECT T.IMPORTE_BASE, I.POR_IVA, T.IMPORTE_IVA " +
                "FROM OTROS_CONCEPTOS_FACTURA_TOTALES_IVA T JOIN IVA I " +
                "ON (T.ID_COMPANY=I.ID_COMPANY AND T.COD_IVA=I.COD_IVA) " +
                "WHERE T.ID_COMPANY=@ID_COMPANY AND" +
                " T.COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS" +
                " AND T.SERIE_FACT=@SERIE_FACT "+
                "ORDER BY T.COD_OTROS_CONCEPTOS";

            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sql, lParamsPro);
            }
            catch (Exception exc)
            {
                // Same wrapping as the other queries: the class name is prefixed to the message
                // and the inner exception is dropped.
                throw new Exception(_sOrigenError + exc.Message);
            }

            return dtResult;
        }
    }
}
