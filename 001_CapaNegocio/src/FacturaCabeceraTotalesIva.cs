/*
 * Maps rows of FACTURA_CABECERA_TOTALES_IVA, one per tax code of an invoice, to
 * FacturaCabeceraTotalesIva. That class can insert, update and delete its own row.
 * ConsultaFacturaCabeceraTotalesIva reads the rows back, either as a DataTable or as filled
 * objects. A row is identified by Globals.ID_COMPANY together with COD_FACTURA, COD_EMPRESA, SERIE
 * and COD_IVA, and every statement uses that full key. All statements, reads and writes alike,
 * pass TRANS, the value both classes inherit from ObjetoTransaccional.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds the base amount and tax amount that one invoice carries for one COD_IVA. The
    /// properties supply the parameter values for each write.
    /// </summary>
    public class FacturaCabeceraTotalesIva : ObjetoTransaccional
    {
        #region Atributos
        private string _sOrigenError;
        private string _COD_FACTURA;
        private int _COD_EMPRESA;
        private string _SERIE;
        /// <summary>
        /// COD_IVA is the last part of the row key, so one invoice can have several of these rows,
        /// one per tax code.
        /// </summary>
        private int _COD_IVA;
        private decimal _IMPORTE_BASE;
        private decimal _IMPORTE_IVA;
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

        public int COD_IVA
        {
            get { return _COD_IVA; }
            set { _COD_IVA = value; }
        }

        public decimal IMPORTE_BASE
        {
            get { return _IMPORTE_BASE; }
            set { _IMPORTE_BASE = value; }
        }

        public decimal IMPORTE_IVA
        {
            get { return _IMPORTE_IVA; }
            set { _IMPORTE_IVA = value; }
        }
        #endregion

        #region Constructor
        public FacturaCabeceraTotalesIva()
        {
            Init();
        }
        /// <summary>
        /// Sets empty strings and zero amounts. LlenaDatos keeps these for any absent or NULL
        /// column.
        /// </summary>
        private void Init()
        {
            this._COD_FACTURA = string.Empty;
            this._COD_EMPRESA = 0;
            this._SERIE = string.Empty;
            this._COD_IVA = 0;
            this._IMPORTE_BASE = decimal.Zero;
            this._IMPORTE_IVA = decimal.Zero;
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Adds a row for the current property values under Globals.ID_COMPANY. Whether a second
        /// insert with the same key fails depends on the table definition, so Existe can be checked
        /// first.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc parametros = new ListaParamsProc();
            // IMPORTE_BASE and IMPORTE_IVA are sent as SqlDbType.Decimal. Both writes in this
            // class use that type for the two amounts.
            sSQL = "INSERT INTO FACTURA_CABECERA_TOTALES_IVA(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_IVA, IMPORTE_BASE, IMPORTE_IVA) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_IVA, @IMPORTE_BASE, @IMPORTE_IVA);";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
            parametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            parametros.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            parametros.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Finds the row through the same five key columns it also assigns in SET. In effect only
        /// IMPORTE_BASE and IMPORTE_IVA change.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc parametros = new ListaParamsProc();
            // The key values in SET equal those in WHERE, so changing COD_IVA on the object does
            // not move the row to another tax code. It makes the statement look for a row under
            // the new code. Moving an amount to another code takes a Delete of the old row and an
            // Insert of the new one.
            sSQL = "UPDATE FACTURA_CABECERA_TOTALES_IVA SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_IVA=@COD_IVA, IMPORTE_BASE=@IMPORTE_BASE, IMPORTE_IVA=@IMPORTE_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_IVA=@COD_IVA;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
            parametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            parametros.Add("IMPORTE_BASE", SqlDbType.Decimal, IMPORTE_BASE);
            parametros.Add("IMPORTE_IVA", SqlDbType.Decimal, IMPORTE_IVA);
            // Like the other writes, the call has no try/catch, so errors keep their original
            // type.
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Removes only the row for this object's COD_IVA. Other tax-code rows of the same invoice
        /// stay in place.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc parametros = new ListaParamsProc();
            sSQL = "DELETE FROM FACTURA_CABECERA_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_IVA=@COD_IVA;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
            parametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, parametros, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Assigns a property only when the column exists in the row's table and its string form is
        /// not empty. Columns missing from a query, such as the invoice key in ConsultaGrid, leave
        /// the current values untouched. For example, a row holding COD_IVA 3 and IMPORTE_BASE NULL
        /// sets COD_IVA to 3 and keeps IMPORTE_BASE at 0.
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
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
                if (dr["COD_IVA"].ToString().Length > 0)
                    COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_BASE") != -1)
                if (dr["IMPORTE_BASE"].ToString().Length > 0)
                    IMPORTE_BASE = Convert.ToDecimal(dr["IMPORTE_BASE"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_IVA") != -1)
                if (dr["IMPORTE_IVA"].ToString().Length > 0)
                    IMPORTE_IVA = Convert.ToDecimal(dr["IMPORTE_IVA"]);
        }
        #endregion
    }

    /// <summary>
    /// Read side for FACTURA_CABECERA_TOTALES_IVA. Every query is limited to Globals.ID_COMPANY,
    /// run with TRANS, and any failure is rethrown with the class name in front of the message.
    /// </summary>
    public class ConsultaFacturaCabeceraTotalesIva : ObjetoTransaccional
    {
        #region Atributos
        private string _sOrigenError;
        #endregion

        #region Constructor
        public ConsultaFacturaCabeceraTotalesIva()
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
        /// Returns IMPORTE_BASE, COD_IVA, POR_IVA and IMPORTE_IVA for each tax-code row of the
        /// invoice, sorted by POR_IVA from lowest to highest.
        /// </summary>
        public DataTable ConsultaGrid(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
            try
            {
                // The inner JOIN with IVA drops any totals row whose COD_IVA has no IVA record for
                // the same company. Such a row is still counted by Existe and ConsultaFicha.
                // POR_IVA comes only from the join and has no property in
                // FacturaCabeceraTotalesIva.
                string sSQL = "SELECT T.IMPORTE_BASE, T.COD_IVA, I.POR_IVA, T.IMPORTE_IVA " +
                        "FROM FACTURA_CABECERA_TOTALES_IVA T " +
                        "JOIN IVA I ON (T.ID_COMPANY=I.ID_COMPANY AND T.COD_IVA=I.COD_IVA) " +
                        "WHERE T.ID_COMPANY = @ID_COMPANY " +
                        "AND T.COD_FACTURA = @COD_FACTURA " +
                        "AND T.COD_EMPRESA = @COD_EMPRESA " +
                        "AND T.SERIE = @SERIE " +
                        "ORDER BY I.POR_IVA;";
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_IVA)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
                parametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_IVA=@COD_IVA;", parametros, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Turns each grid row into an object, keeping the POR_IVA order. An invoice without
        /// matching rows gives an empty list.
        /// </summary>
        public List<FacturaCabeceraTotalesIva> CargarGrid(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            FacturaCabeceraTotalesIva FacturaCabeceraTotalesIva;
            List<FacturaCabeceraTotalesIva> lsFacturaCabeceraTotalesIva = new List<FacturaCabeceraTotalesIva>();
            foreach (DataRow dr in ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE).Rows)
            {
                FacturaCabeceraTotalesIva = new FacturaCabeceraTotalesIva();
                FacturaCabeceraTotalesIva.LlenaDatos(dr);
                // The grid query does not select COD_FACTURA, COD_EMPRESA or SERIE, so LlenaDatos
                // cannot fill them. Copying the arguments here gives each object a complete key,
                // which its Update and Delete need.
                FacturaCabeceraTotalesIva.COD_FACTURA = COD_FACTURA;
                FacturaCabeceraTotalesIva.COD_EMPRESA = COD_EMPRESA;
                FacturaCabeceraTotalesIva.SERIE = SERIE;
                lsFacturaCabeceraTotalesIva.Add(FacturaCabeceraTotalesIva);
            }
            return lsFacturaCabeceraTotalesIva;
        }
        /// <summary>
        /// Loads all columns of the one row for the key and COD_IVA. With no match, the returned
        /// object keeps its Init defaults, with COD_IVA 0 and zero amounts.
        /// </summary>
        public FacturaCabeceraTotalesIva CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_IVA)
        {
            FacturaCabeceraTotalesIva FacturaCabeceraTotalesIva = new FacturaCabeceraTotalesIva();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_IVA).Rows)
            {
                FacturaCabeceraTotalesIva.LlenaDatos(dr);
            }
            return FacturaCabeceraTotalesIva;
        }
        /// <summary>
        /// Returns true when a row exists for the invoice key and COD_IVA. It reads the table
        /// directly, without the join to IVA.
        /// </summary>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_IVA)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM FACTURA_CABECERA_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_IVA=@COD_IVA;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("SERIE", SqlDbType.VarChar, SERIE);
            parametros.Add("COD_IVA", SqlDbType.Int, COD_IVA);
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
