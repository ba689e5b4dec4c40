/*
 * Writes the running transfer total for the current company and today into LOG_TRANSFERENCIA.
 * ExisteLog, Insert and Update all take the company from Globals.ID_COMPANY and the day from
 * DateTime.Today, not from the instance properties. A caller checks ExisteLog, then calls Insert
 * for a new day or Update to add to an existing one. Both writes reset Globals.Transferencia to 0
 * only after exactly one row changes, so a failed write keeps the amount for the next attempt.
 * LlenaDatos fills the properties from a query row.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class Log_Transferencias
    {
        #region PROPIEDADES
        private int _ID_COMPANY;
        private DateTime _FECHA;
        private Decimal _TRANSFERENCIA;

        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        public Decimal TRANSFERENCIA
        {
            get { return _TRANSFERENCIA; }
            set { _TRANSFERENCIA = value; }
        }
        #endregion PROPIEDADES
        #region CONSTRUCTORES 
        //////////////////////////////////////////////////////////
		/// Constructor de la clase 
		/// </summary>
		///////////////////////////////////////////////////////////
		public Log_Transferencias()
        {
            Init();
        }

        private void Init()
        {
            // These defaults remain after LlenaDatos when the row lacks a column or holds NULL in
            // it.
            _ID_COMPANY = 0;
            _FECHA = DateTime.MinValue;
            _TRANSFERENCIA = 0;
        }
        #endregion CONSTRUCTORES

        public void Insert()
        {
            string Sql;
            ListaParamsProc oLstParametros = new ListaParamsProc();

            Sql = "INSERT INTO LOG_TRANSFERENCIA (ID_COMPANY, FECHA, TRANSFERENCIA) VALUES (@ID_COMPANY, @FECHA, @TRANSFERENCIA);";

            oLstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // FECHA binds as Date, so today's row is keyed by the day alone and matches the
            // lookups in ExisteLog and Update.
            oLstParametros.Add("FECHA", SqlDbType.Date, System.DateTime.Today);
            oLstParametros.Add("TRANSFERENCIA", SqlDbType.Float, Globals.Transferencia);
        
            // Stays -1 when the command throws, because the catch block is empty. The reset below
            // is then skipped and the pending amount is kept.
            int iFilasCambiadas = -1;
            try
            {
                iFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Sql, oLstParametros, Globals.sqlConnAuth);
            }
            catch (Exception)
            {
                
            }
            if (iFilasCambiadas == 1) { Globals.Transferencia = 0; }
        }

        public void Update()
        {
            string Sql;
            ListaParamsProc oLstParametros = new ListaParamsProc();

            // Adds the pending amount to today's stored value. If no row exists for today, nothing
            // changes, the count is not 1, and Globals.Transferencia is kept.
            Sql = "UPDATE LOG_TRANSFERENCIA SET TRANSFERENCIA=TRANSFERENCIA+@TRANSFERENCIA WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA;";

            oLstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLstParametros.Add("FECHA", SqlDbType.Date, System.DateTime.Today);
            oLstParametros.Add("TRANSFERENCIA", SqlDbType.Float, Globals.Transferencia);

            int iFilasCambiadas = -1;
            try
            {
                iFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Sql, oLstParametros, Globals.sqlConnAuth);
            }
            catch (Exception)
            {
                
            }
            if (iFilasCambiadas == 1) { Globals.Transferencia = 0; }
        }

        public void LlenaDatos(DataRow dr)
        {
            // A column missing from the row, or a NULL whose text is empty, leaves that property
            // unchanged.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("TRANSFERENCIA") != -1)
                if (dr["TRANSFERENCIA"].ToString().Length > 0) TRANSFERENCIA = Convert.ToDecimal(dr["TRANSFERENCIA"]);
        }

        public bool ExisteLog()
        {
            string Sql = "SELECT ID_COMPANY FROM LOG_TRANSFERENCIA WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA;";
            DataTable dtAux = new DataTable();
            ListaParamsProc oLstParametros = new ListaParamsProc();

            oLstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLstParametros.Add("FECHA", SqlDbType.Date, System.DateTime.Today);

            try
            {
                dtAux = InterfaceSQL.EjecutarConsultaSQL(Sql, oLstParametros, null, Globals.sqlConnAuth);
            }
            catch (Exception)
            {

            }
            // A failed query leaves dtAux empty, so the method returns false, the same as when no
            // row exists.
            if (dtAux.Rows.Count == 0) return false;
            return true;
        }
    }
}
