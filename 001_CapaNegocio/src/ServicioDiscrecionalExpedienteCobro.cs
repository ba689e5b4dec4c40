/*
 * Holds one SERV_DISCRE_EXPEDIENTE_COBRO row in memory and writes it back with parameterised
 * INSERT, UPDATE and DELETE statements. Each statement runs through
 * InterfaceSQL.EjecutarComandoSQL, and the method returns that call's int result. LlenaDatos fills
 * the fields from a DataRow, which is how ConsultaServicioDiscrecionalExpedienteCobro builds
 * instances. Init's defaults double as "no value" markers: a FECHA left at DateTime.MinValue is
 * written as NULL. Writes take the company from Globals.ID_COMPANY rather than from the ID_COMPANY
 * property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalExpedienteCobro
    {
        #region Declaraciones
        private string _sOrigenError;
        
        /// <summary>
        /// LlenaDatos fills this property, but Insert, Update and Delete send Globals.ID_COMPANY
        /// instead. Changing it therefore does not change which company's row is written.
        /// </summary>
        private int _ID_COMPANY;
        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value;} }

        private int _COD_EXPEDIENTE;
        public int COD_EXPEDIENTE { get { return _COD_EXPEDIENTE; } set { _COD_EXPEDIENTE = value;} }

        private int _ID_COBRO;
        public int ID_COBRO { get { return _ID_COBRO; } set { _ID_COBRO = value;} }

        private int _COD_FORMA_COBRO;
        public int COD_FORMA_COBRO { get { return _COD_FORMA_COBRO; } set { _COD_FORMA_COBRO = value;} }

        /// <summary>
        /// DateTime.MinValue stands for "no date". Init starts FECHA there, LlenaDatos leaves it
        /// there when the column is NULL, and Insert and Update send NULL for it.
        /// </summary>
        private DateTime _FECHA;
        public DateTime FECHA { get { return _FECHA; } set { _FECHA = value; } }

        private decimal _IMPORTE;
        public decimal IMPORTE { get { return _IMPORTE; } set { _IMPORTE = value; } }

        private string _EFECTIVO;
        public string EFECTIVO { get { return _EFECTIVO; } set { _EFECTIVO = value; } }

        private string _NOTAS;
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }

        #endregion Declaraciones

        public ServicioDiscrecionalExpedienteCobro() { Init(); }

        private void Init()   // se inicializan las variables
        {
            _ID_COMPANY = 0;
            _COD_EXPEDIENTE = 0;
            _ID_COBRO = 0;
            _COD_FORMA_COBRO = 0;
            _FECHA = DateTime.MinValue;
            _IMPORTE = 0;
            _EFECTIVO = string.Empty;
            _NOTAS = string.Empty;
        }

        /// <summary>
        /// Inserts with the COD_EXPEDIENTE and ID_COBRO the object currently holds. Nothing here
        /// numbers ID_COBRO, so it must be set before the call, unlike the importe Insert, which
        /// derives its own COD_CONCEPTO.
        /// </summary>
        public int Insert()
        {
            int iRes;
            ListaParamsProc LPP = new ListaParamsProc();

            string sSQL;
            sSQL = "INSERT INTO SERV_DISCRE_EXPEDIENTE_COBRO(ID_COMPANY, COD_EXPEDIENTE, ID_COBRO, COD_FORMA_COBRO, FECHA, IMPORTE, EFECTIVO, NOTAS) ";
            sSQL = sSQL + "VALUES(@ID_COMPANY, @COD_EXPEDIENTE, @ID_COBRO, @COD_FORMA_COBRO, @FECHA, @IMPORTE, @EFECTIVO, @NOTAS);";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            LPP.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
            LPP.Add("COD_FORMA_COBRO", SqlDbType.Int, COD_FORMA_COBRO);
            // For example, a record never given a date, or read from a row whose FECHA is NULL, is
            // stored as NULL rather than as year 1. SqlDbType.Date keeps only the date part, so
            // any time of day in FECHA is not stored.
            if (_FECHA == DateTime.MinValue)
                LPP.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                LPP.Add("FECHA", SqlDbType.Date, FECHA);
            LPP.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            LPP.Add("EFECTIVO", SqlDbType.VarChar, EFECTIVO);
            LPP.Add("NOTAS", SqlDbType.VarChar, NOTAS);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, LPP);
            return iRes;


        }

        /// <summary>
        /// The key columns in SET receive the same parameters used in WHERE, so Update cannot
        /// change a cobro's key. Moving it to another ID_COBRO takes a Delete followed by an
        /// Insert. If no row matches, nothing raises an error here; the method just returns
        /// whatever EjecutarComandoSQL returns.
        /// </summary>
        public int Update()
        {
            int iRes;
            ListaParamsProc LPP = new ListaParamsProc();

            string sSQL;
            sSQL = "UPDATE SERV_DISCRE_EXPEDIENTE_COBRO SET ID_COMPANY=@ID_COMPANY, COD_EXPEDIENTE=@COD_EXPEDIENTE, ID_COBRO=@ID_COBRO, COD_FORMA_COBRO=@COD_FORMA_COBRO, FECHA=@FECHA, IMPORTE=@IMPORTE, EFECTIVO=@EFECTIVO, NOTAS=@NOTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND ID_COBRO=@ID_COBRO;";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            LPP.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
            LPP.Add("COD_FORMA_COBRO", SqlDbType.Int, COD_FORMA_COBRO);
            if (_FECHA == DateTime.MinValue)
                LPP.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                LPP.Add("FECHA", SqlDbType.Date, FECHA);
            LPP.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            LPP.Add("EFECTIVO", SqlDbType.VarChar, EFECTIVO);
            LPP.Add("NOTAS", SqlDbType.VarChar, NOTAS);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, LPP);
            return iRes;


        }

        /// <summary>
        /// Only the three key values are sent; the other fields of the object play no part in the
        /// delete.
        /// </summary>
        public int Delete()
        {
            int iRes;
            ListaParamsProc LPP = new ListaParamsProc();

            string sSQL;
            sSQL = "DELETE FROM SERV_DISCRE_EXPEDIENTE_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_EXPEDIENTE=@COD_EXPEDIENTE AND ID_COBRO=@ID_COBRO;";

            LPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LPP.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
            LPP.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);

            iRes = InterfaceSQL.EjecutarComandoSQL(sSQL, LPP);
            return iRes;


        }

        /// <summary>
        /// Copies only columns that exist in the row's table and whose value prints as non-empty
        /// text. DBNull prints as empty, so NULL columns keep the current value, which on a new
        /// object is the Init default. For example, a NULL FECHA leaves DateTime.MinValue. Empty
        /// strings are skipped too, so on a reused object an empty EFECTIVO or NOTAS keeps the
        /// previous text. A value the Convert call cannot handle throws.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
            if (dr.Table.Columns.IndexOf("COD_EXPEDIENTE") != -1) { if (dr["COD_EXPEDIENTE"].ToString().Length > 0) COD_EXPEDIENTE = Convert.ToInt32(dr["COD_EXPEDIENTE"]); }
            if (dr.Table.Columns.IndexOf("ID_COBRO") != -1) { if (dr["ID_COBRO"].ToString().Length > 0) ID_COBRO = Convert.ToInt32(dr["ID_COBRO"]); }
            if (dr.Table.Columns.IndexOf("COD_FORMA_COBRO") != -1) { if (dr["COD_FORMA_COBRO"].ToString().Length > 0) COD_FORMA_COBRO = Convert.ToInt32(dr["COD_FORMA_COBRO"]); }
            if (dr.Table.Columns.IndexOf("FECHA") != -1) { if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]); }
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) { if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]); }
            if (dr.Table.Columns.IndexOf("EFECTIVO") != -1) { if (dr["EFECTIVO"].ToString().Length > 0) EFECTIVO = Convert.ToString(dr["EFECTIVO"]); }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) { if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]); }
        }

    }
}
