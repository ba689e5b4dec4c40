/*
 * Holds one online charge record in memory and moves it to and from the COBRO_ONLINE table, and
 * every statement here is limited to the company in Globals.ID_COMPANY. Insert, Update and Delete
 * build a parameter list from the properties, send SQL through InterfaceSQL and return the
 * affected row count. LlenaDatos fills the properties from a DataRow, such as those
 * ConsultaCobroOnline returns. Insert uses a ConsultaCobroOnline bound to its own transaction to
 * pick the next key, so a new object needs no key before Insert, while Update and Delete need
 * COD_COBRO_ONLINE set first. DateTime.MinValue on the two date properties stands for a database
 * NULL in both directions.
 */
using System.Data;
using System;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class CobroOnline
    {
        #region "Variables"

        private string _sOrigenError;
        /// <summary>
        /// Key within the company; it stays 0 until Insert assigns one, or until LlenaDatos or the
        /// caller sets it.
        /// </summary>
        private Int32 _COD_COBRO_ONLINE = 0;
        /// <summary>
        /// DateTime.MinValue here and in _FECHA_HORA_COBRO means no value: Insert and Update write
        /// it as NULL, and LlenaDatos leaves it at MinValue when the column is NULL.
        /// </summary>
        private DateTime _FECHA_HORA = DateTime.MinValue;
        private string _NOMBRE = string.Empty;
        private string _CONCEPTO = string.Empty;
        private decimal _IMPORTE = 0;
        private string _E_MAIL = string.Empty;
        private string _COD_IDIOMA_COMUNICACION = string.Empty;
        private string _TIPO = string.Empty;
        private string _USUARIO = string.Empty;
        /// <summary>
        /// ConsultaCobroOnline's ESTADO filter treats a NULL FECHA_HORA_COBRO as not yet charged
        /// and any stored value as charged.
        /// </summary>
        private DateTime _FECHA_HORA_COBRO = DateTime.MinValue;
        #endregion "Variables"

        #region "Propiedades"
        public int COD_COBRO_ONLINE
        {
            get { return _COD_COBRO_ONLINE; }
            set { _COD_COBRO_ONLINE = value; }
        }
        public DateTime FECHA_HORA
        {
            get { return _FECHA_HORA; }
            set { _FECHA_HORA = value; }
        }
        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }
        public string CONCEPTO
        {
            get { return _CONCEPTO; }
            set { _CONCEPTO = value; }
        }
        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }
        public string E_MAIL
        {
            get { return _E_MAIL; }
            set { _E_MAIL = value; }
        }
        public string COD_IDIOMA_COMUNICACION
        {
            get { return _COD_IDIOMA_COMUNICACION; }
            set { _COD_IDIOMA_COMUNICACION = value; }
        }
        public string TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }
        public string USUARIO
        {
            get { return _USUARIO; }
            set { _USUARIO = value; }
        }
        public DateTime FECHA_HORA_COBRO
        {
            get { return _FECHA_HORA_COBRO; }
            set { _FECHA_HORA_COBRO = value; }
        }

        #endregion //Propiedades

        #region "Constructores"

        public CobroOnline()
        {
            Init();
        }

        /// <summary>
        /// Sets every field to the same defaults as the initializers; LlenaDatos relies on these
        /// defaults for the columns it skips.
        /// </summary>
        private void Init()
        {
            _COD_COBRO_ONLINE = 0;
            _FECHA_HORA = DateTime.MinValue;
            _NOMBRE = string.Empty;
            _CONCEPTO = string.Empty;
            _IMPORTE = 0;
            _E_MAIL = string.Empty;
            _COD_IDIOMA_COMUNICACION = string.Empty;
            _TIPO = string.Empty;
            _USUARIO = string.Empty;
            _FECHA_HORA_COBRO = DateTime.MinValue;
        }
        #endregion "Constructores"

        #region "Operaciones BD"

        /// <summary>
        /// Returns the affected row count of the INSERT; 1 commits the transaction and any other
        /// count rolls it back. The key is the company's current maximum plus one: a maximum of 41
        /// gives 42, and a company with no rows gives 0 + 1 = 1.
        /// </summary>
        public int Insert()
        {
            string cSQL;
            int iRes;
            ListaParamsProc lstParms = new ListaParamsProc();

            cSQL = "INSERT INTO COBRO_ONLINE(ID_COMPANY, COD_COBRO_ONLINE, FECHA_HORA, NOMBRE, CONCEPTO, IMPORTE, E_MAIL, COD_IDIOMA_COMUNICACION, TIPO, USUARIO, FECHA_HORA_COBRO) " +
                    "VALUES(@ID_COMPANY, @COD_COBRO_ONLINE, @FECHA_HORA, @NOMBRE, @CONCEPTO, @IMPORTE, @E_MAIL, @COD_IDIOMA_COMUNICACION, @TIPO, @USUARIO, @FECHA_HORA_COBRO);";

            // The key is set on this object before the INSERT runs, so the caller can read it
            // afterwards. The key is read and the row inserted in one transaction, which holds the
            // read's update lock, so a second request waits and takes the following key.
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            ConsultaCobroOnline consulta = new ConsultaCobroOnline();
            consulta.TRANS = trans;
            // If reading the key throws, the transaction is rolled back here before the exception
            // is rethrown, so this step leaves no open transaction behind.
            try { COD_COBRO_ONLINE = consulta.RecuperaId() + 1; }
            catch (Exception) { InterfaceSQL.RollbackTransaccion(trans); throw; }
            lstParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParms.Add("COD_COBRO_ONLINE", SqlDbType.Int, COD_COBRO_ONLINE);
            // MinValue is sent as DBNull rather than as a date, so an unset FECHA_HORA is stored
            // as NULL.
            if (FECHA_HORA == DateTime.MinValue)
                lstParms.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else
                lstParms.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            lstParms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lstParms.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            lstParms.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            lstParms.Add("E_MAIL", SqlDbType.VarChar, E_MAIL);
            lstParms.Add("COD_IDIOMA_COMUNICACION", SqlDbType.VarChar, COD_IDIOMA_COMUNICACION);
            // TIPO is overwritten with a fixed literal before it is sent, so any value the caller
            // set is replaced, both in the row and on this object.
            TIPO = "PAYPAL";
            lstParms.Add("TIPO", SqlDbType.VarChar, TIPO);
            lstParms.Add("USUARIO", SqlDbType.VarChar, USUARIO);
            if (FECHA_HORA_COBRO == DateTime.MinValue)
                lstParms.Add("FECHA_HORA_COBRO", SqlDbType.DateTime, DBNull.Value);
            else
                lstParms.Add("FECHA_HORA_COBRO", SqlDbType.DateTime, FECHA_HORA_COBRO);
            // Runs on the same transaction as the key read, so the lock taken by that read is
            // still held while the row is written.
            iRes = InterfaceSQL.EjecutarComandoSQL(cSQL, lstParms, trans);
            if (iRes == 1) InterfaceSQL.CommitTransaccion(trans); else InterfaceSQL.RollbackTransaccion(trans);

            return iRes;
        }
        /// <summary>
        /// Overwrites every column of the row that matches the company and COD_COBRO_ONLINE.
        /// Properties left at their defaults replace the stored values: empty strings, 0, or NULL
        /// for MinValue dates. Runs without a transaction and returns the affected count, which is
        /// 0 when no row has that key.
        /// </summary>
        public int Update()
        {
            string cSQL;
            int iRes;
            ListaParamsProc lstParms = new ListaParamsProc();

            cSQL = "UPDATE COBRO_ONLINE SET FECHA_HORA=@FECHA_HORA, NOMBRE=@NOMBRE, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, E_MAIL=@E_MAIL, " +
                    "COD_IDIOMA_COMUNICACION=@COD_IDIOMA_COMUNICACION, TIPO=@TIPO, USUARIO=@USUARIO, FECHA_HORA_COBRO=@FECHA_HORA_COBRO " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_COBRO_ONLINE=@COD_COBRO_ONLINE;";

            lstParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParms.Add("COD_COBRO_ONLINE", SqlDbType.Int, COD_COBRO_ONLINE);
            if (FECHA_HORA == DateTime.MinValue)
                lstParms.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else
                lstParms.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            lstParms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lstParms.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            lstParms.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            lstParms.Add("E_MAIL", SqlDbType.VarChar, E_MAIL);
            lstParms.Add("COD_IDIOMA_COMUNICACION", SqlDbType.VarChar, COD_IDIOMA_COMUNICACION);
            // The same fixed literal as in Insert replaces the caller's TIPO.
            TIPO = "PAYPAL";
            lstParms.Add("TIPO", SqlDbType.VarChar, TIPO);
            lstParms.Add("USUARIO", SqlDbType.VarChar, USUARIO);
            if (FECHA_HORA_COBRO == DateTime.MinValue)
                lstParms.Add("FECHA_HORA_COBRO", SqlDbType.DateTime, DBNull.Value);
            else
                lstParms.Add("FECHA_HORA_COBRO", SqlDbType.DateTime, FECHA_HORA_COBRO);
            iRes = InterfaceSQL.EjecutarComandoSQL(cSQL, lstParms);

            return iRes;
        }
        /// <summary>
        /// Removes the rows that match this company and key and returns the affected count, which
        /// is 0 when nothing matches.
        /// </summary>
        public int Delete()
        {
            string cSQL;
            int iRes;
            ListaParamsProc lstParms = new ListaParamsProc();

            cSQL = "DELETE FROM COBRO_ONLINE WHERE ID_COMPANY=@ID_COMPANY AND COD_COBRO_ONLINE=@COD_COBRO_ONLINE;";

            lstParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParms.Add("COD_COBRO_ONLINE", SqlDbType.Int, COD_COBRO_ONLINE);
            iRes = InterfaceSQL.EjecutarComandoSQL(cSQL, lstParms);

            return iRes;
        }

        /// <summary>
        /// Copies each column that is present into its property, and skips columns missing from the
        /// table, so a partial SELECT works. A NULL has an empty ToString and is skipped, as is an
        /// empty string, so the property keeps its current value rather than being cleared. On a
        /// reused object, earlier values survive for those columns.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Convert.ToInt32, ToDecimal and ToDateTime throw when a non-empty value cannot be
            // converted, which stops the fill partway.
            if (dr.Table.Columns.IndexOf("COD_COBRO_ONLINE") != -1) if (dr["COD_COBRO_ONLINE"].ToString().Length > 0) COD_COBRO_ONLINE = Convert.ToInt32(dr["COD_COBRO_ONLINE"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1) if (dr["FECHA_HORA"].ToString().Length > 0) FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("CONCEPTO") != -1) if (dr["CONCEPTO"].ToString().Length > 0) CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("E_MAIL") != -1) if (dr["E_MAIL"].ToString().Length > 0) E_MAIL = Convert.ToString(dr["E_MAIL"]);
            if (dr.Table.Columns.IndexOf("COD_IDIOMA_COMUNICACION") != -1) if (dr["COD_IDIOMA_COMUNICACION"].ToString().Length > 0) COD_IDIOMA_COMUNICACION = Convert.ToString(dr["COD_IDIOMA_COMUNICACION"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1) if (dr["TIPO"].ToString().Length > 0) TIPO = Convert.ToString(dr["TIPO"]);
            if (dr.Table.Columns.IndexOf("USUARIO") != -1) if (dr["USUARIO"].ToString().Length > 0) USUARIO = Convert.ToString(dr["USUARIO"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_COBRO") != -1) if (dr["FECHA_HORA_COBRO"].ToString().Length > 0) FECHA_HORA_COBRO = Convert.ToDateTime(dr["FECHA_HORA_COBRO"]);
        }
        #endregion"Operaciones BD"
    }
}
