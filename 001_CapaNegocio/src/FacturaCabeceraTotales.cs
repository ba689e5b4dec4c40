/*
 * Maps one row of FACTURA_CABECERA_TOTALES, keyed by COD_FACTURA, COD_EMPRESA and SERIE within
 * Globals.ID_COMPANY, to FacturaCabeceraTotales, and provides ConsultaFacturaCabeceraTotales to
 * read those rows. Reads go from a query method returning a DataTable, through LlenaDatos, into
 * new objects. Writing happens only through Update on an existing row. Every statement in this
 * file passes TRANS, the value both classes inherit from ObjetoTransaccional, so reads and the
 * update can run alongside other work done with the same TRANS.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds the base, tax, total and amount figures of one invoice. Update writes them back to the
    /// row matched by the three key properties.
    /// </summary>
    public class FacturaCabeceraTotales : ObjetoTransaccional
    {
        #region Atributos
        private string _sOrigenError;
        private string _COD_FACTURA;
        private int _COD_EMPRESA;
        private string _SERIE;
        private decimal _TOTAL_BASE;
        private decimal _TOTAL_IVA;
        private decimal _TOTAL;
        private decimal _TOTAL_IMPORTE;
        #endregion

        #region Propiedades
        public string COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        public string SERIE
        {
            get { return _SERIE; }
            set { _SERIE = value; }
        }

        public decimal TOTAL_BASE
        {
            get { return _TOTAL_BASE; }
            set { _TOTAL_BASE = value; }
        }

        public decimal TOTAL_IVA
        {
            get { return _TOTAL_IVA; }
            set { _TOTAL_IVA = value; }
        }

        public decimal TOTAL
        {
            get { return _TOTAL; }
            set { _TOTAL = value; }
        }

        public decimal TOTAL_IMPORTE
        {
            get { return _TOTAL_IMPORTE; }
            set { _TOTAL_IMPORTE = value; }
        }
        #endregion

        #region Constructor
        public FacturaCabeceraTotales()
        {
            Init();
        }
        /// <summary>
        /// Starts the strings as empty and the numbers as zero. LlenaDatos leaves these values in
        /// place for any column that is absent or NULL.
        /// </summary>
        private void Init()
        {
            this._COD_FACTURA = string.Empty;
            this._COD_EMPRESA = 0;
            this._SERIE = string.Empty;
            this._TOTAL_BASE = decimal.Zero;
            this._TOTAL_IVA = decimal.Zero;
            this._TOTAL = decimal.Zero;
            this._TOTAL_IMPORTE = decimal.Zero;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Overwrites the four money columns of the row matched by the key properties, and returns
        /// the int that InterfaceSQL.EjecutarComandoSQL gives back. This class has no insert, so
        /// the row has to exist already for the statement to change anything.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc parametros = new ListaParamsProc();
            sSQL = "UPDATE FACTURA_CABECERA_TOTALES " +
                    "SET TOTAL_BASE=@TOTAL_BASE, TOTAL_IVA=@TOTAL_IVA, TOTAL=@TOTAL, TOTAL_IMPORTE=@TOTAL_IMPORTE " +
                    "WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_FACTURA=@COD_FACTURA " +
                    "AND COD_EMPRESA=@COD_EMPRESA " +
                    "AND SERIE=@SERIE";
            // The key properties are only used in the WHERE clause. Changing COD_FACTURA,
            // COD_EMPRESA or SERIE on the object therefore targets a different row and does not
            // rename the current one.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.NVarChar, COD_FACTURA);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("SERIE", SqlDbType.NVarChar, SERIE);
            parametros.Add("TOTAL_BASE", SqlDbType.Money, TOTAL_BASE);
            parametros.Add("TOTAL_IVA", SqlDbType.Money, TOTAL_IVA);
            parametros.Add("TOTAL", SqlDbType.Money, TOTAL);
            parametros.Add("TOTAL_IMPORTE", SqlDbType.Money, TOTAL_IMPORTE);
            // The call is not wrapped in try/catch, unlike the queries. Database errors reach the
            // caller with their original type and message.
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Copies each known column into its property, but only when the table has that column and
        /// its value converts to a non-empty string. A DBNull, or a query that doesn't select the
        /// column, keeps the previous value. For example, a row with TOTAL_IVA NULL and TOTAL 121
        /// leaves TOTAL_IVA at 0 and sets TOTAL to 121.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
                if (dr["COD_FACTURA"].ToString().Length > 0)
                    COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("SERIE") != -1)
                if (dr["SERIE"].ToString().Length > 0)
                    SERIE = Convert.ToString(dr["SERIE"]);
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
        #endregion
    }

    /// <summary>
    /// Query side for FACTURA_CABECERA_TOTALES. Every query is restricted to Globals.ID_COMPANY and
    /// run with TRANS.
    /// </summary>
    public class ConsultaFacturaCabeceraTotales : ObjetoTransaccional
    {
        #region Atributos
        private string _sOrigenError;
        #endregion

        #region Constructor
        public ConsultaFacturaCabeceraTotales()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Returns every totals row of the company, with all columns and no ordering clause.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_TOTALES WHERE ID_COMPANY=@ID_COMPANY", parametros, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Returns all columns of the single totals row for the invoice key, or an empty table when
        /// there is none.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;", parametros, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Builds one new FacturaCabeceraTotales per row of ConsultaGrid, in the order the rows
        /// come back. A company without rows gives an empty list, not null.
        /// </summary>
        public List<FacturaCabeceraTotales> CargarGrid()
        {
            FacturaCabeceraTotales FacturaCabeceraTotales;
            List<FacturaCabeceraTotales> lsFacturaCabeceraTotales = new List<FacturaCabeceraTotales>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                FacturaCabeceraTotales = new FacturaCabeceraTotales();
                FacturaCabeceraTotales.LlenaDatos(dr);
                lsFacturaCabeceraTotales.Add(FacturaCabeceraTotales);
            }
            return lsFacturaCabeceraTotales;
        }
        /// <summary>
        /// With no matching row, the returned object keeps its Init defaults: empty key strings and
        /// zero totals. Callers that need to tell this apart from a real zero invoice can use
        /// Existe.
        /// </summary>
        public FacturaCabeceraTotales CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            FacturaCabeceraTotales FacturaCabeceraTotales = new FacturaCabeceraTotales();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE).Rows)
            {
                FacturaCabeceraTotales.LlenaDatos(dr);
            }
            return FacturaCabeceraTotales;
        }
        /// <summary>
        /// Returns true when a totals row exists for the three key values in the current company.
        /// </summary>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM FACTURA_CABECERA_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        #endregion
    }
}
