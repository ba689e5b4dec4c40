/*
 * Holds one row of FACTURA_CABECERA_COBRO_LOG, which records the user and machine that created an
 * entry for a payment on an invoice, and when. Insert, Update and Delete write it back. Each write
 * builds a parameterised statement from the current property values plus Globals.ID_COMPANY and
 * runs it through InterfaceSQL.EjecutarComandoSQL with the inherited TRANS, the transaction object
 * held by the ObjetoTransaccional base. LlenaDatos fills the object from a DataRow, and the
 * read-only properties turn the stored UTC time and machine data into display text.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Capa_Negocio
{
    // PUBLIC CLASS: FacturaCabeceraCobroLog
    public class FacturaCabeceraCobroLog : ObjetoTransaccional
    {
        #region FIELDS

        /// <summary>
        /// One audit entry per payment created on an invoice header, found by COD_FACTURA,
        /// COD_EMPRESA, SERIE and ID_COBRO within the current company; a cancelled payment's
        /// number is given again, so its entry and the new payment's share them. The company
        /// always comes from Globals.ID_COMPANY, not from this object.
        /// </summary>
        private string _COD_FACTURA;
        private int _COD_EMPRESA;
        private string _SERIE;
        private int _ID_COBRO;
        private int _COD_USUARIO;
        private string _USUARIO;
        /// <summary>
        /// DateTime.MinValue means there is no creation time: Init sets it, LlenaDatos leaves it
        /// when the column is NULL, and Insert and Update send it as NULL.
        /// </summary>
        private DateTime _FECHA_HORA_UTC_CREACION;
        private string _MAC_EQUIPO_CREACION;
        private string _NOMBRE_EQUIPO_CREACION;

        #endregion

        #region PROPERTIES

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
        public int ID_COBRO
        {
            get { return _ID_COBRO; }
            set { _ID_COBRO = value; }
        }
        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }
        public string USUARIO
        {
            get { return _USUARIO; }
            set { _USUARIO = value; }
        }
        public DateTime FECHA_HORA_UTC_CREACION
        {
            get { return _FECHA_HORA_UTC_CREACION; }
            set { _FECHA_HORA_UTC_CREACION = value; }
        }
        public DateTime FECHA_HORA_CLIENTE_CREACION
        {
            // Adds the local zone's UTC offset for that date, so a UTC value of 10:00 read on a
            // machine at UTC+02:00 becomes 12:00; the offset follows daylight saving for the
            // stored date.
            get { return FECHA_HORA_UTC_CREACION.Add(TimeZoneInfo.Local.GetUtcOffset(FECHA_HORA_UTC_CREACION)); }
        }
        public string MAC_EQUIPO_CREACION
        {
            get { return _MAC_EQUIPO_CREACION; }
            set { _MAC_EQUIPO_CREACION = value; }
        }
        public string NOMBRE_EQUIPO_CREACION
        {
            get { return _NOMBRE_EQUIPO_CREACION; }
            set { _NOMBRE_EQUIPO_CREACION = value; }
        }
        public string DESCRIPCION_USUARIO_FECHA_HORA_CREACION_CLIENTE
        {
            // Empty while COD_USUARIO is 0, the value Init sets and LlenaDatos keeps when the
            // column is NULL; otherwise gives "code - user localtime", with the time formatted by
            // the current culture.
            get { return this.COD_USUARIO == 0 ? string.Empty : string.Format("{0} - {1} {2}", this.COD_USUARIO, this.USUARIO, this.FECHA_HORA_CLIENTE_CREACION); }
        }
        public string DESCRIPCION_EQUIPO_CREACION
        {
            // Uses the same COD_USUARIO test as above, so machine text appears only when a
            // creating user is set; the MAC and machine name are joined by " - ".
            get { return this.COD_USUARIO == 0 ? string.Empty : this.MAC_EQUIPO_CREACION + " - " + this.NOMBRE_EQUIPO_CREACION; }
        }

        #endregion

        #region CONSTRUCTORS

        //##############################
        public FacturaCabeceraCobroLog()
        {
            Init();
        }
        //#####################################
        #endregion

        #region METHODS

        //##########################################
        private void Init()
        {
            // Strings start empty rather than null, so an untouched text property never reaches
            // the VarChar parameters in Insert and Update as a null reference.
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
            _ID_COBRO = 0;
            _COD_USUARIO = 0;
            _USUARIO = string.Empty;
            _FECHA_HORA_UTC_CREACION = DateTime.MinValue;
            _MAC_EQUIPO_CREACION = string.Empty;
            _NOMBRE_EQUIPO_CREACION = string.Empty;
        }
        //################################
        public int Insert()
        {
            string sInsert;
            int iRetorno;
            ListaParamsProc cParams = new ListaParamsProc();
            // Columns and placeholders are listed in the same order; the method returns whatever
            // EjecutarComandoSQL returns for the statement.
            sInsert = @"INSERT INTO FACTURA_CABECERA_COBRO_LOG(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, ID_COBRO"
                        + @", COD_USUARIO, USUARIO, FECHA_HORA_UTC_CREACION, MAC_EQUIPO_CREACION, NOMBRE_EQUIPO_CREACION) VALUES(@ID_COMPANY"
                        + @", @COD_FACTURA, @COD_EMPRESA, @SERIE, @ID_COBRO, @COD_USUARIO, @USUARIO, @FECHA_HORA_UTC_CREACION"
                        + @", @MAC_EQUIPO_CREACION, @NOMBRE_EQUIPO_CREACION);";
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            cParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            cParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            cParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            cParams.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
            cParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            cParams.Add("USUARIO", SqlDbType.VarChar, USUARIO);
            // MinValue is turned into DBNull so that an unset time is stored as NULL instead of a
            // value outside the range SqlDbType.DateTime accepts.
            if (FECHA_HORA_UTC_CREACION == DateTime.MinValue)
                cParams.Add("FECHA_HORA_UTC_CREACION", SqlDbType.DateTime, DBNull.Value);
            else
                cParams.Add("FECHA_HORA_UTC_CREACION", SqlDbType.DateTime, FECHA_HORA_UTC_CREACION);
            cParams.Add("MAC_EQUIPO_CREACION", SqlDbType.VarChar, MAC_EQUIPO_CREACION);
            cParams.Add("NOMBRE_EQUIPO_CREACION", SqlDbType.VarChar, NOMBRE_EQUIPO_CREACION);
            // TRANS is inherited from ObjetoTransaccional and passed so that the insert runs with
            // the base class's transaction object.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sInsert, cParams, TRANS);
            return iRetorno;
        }
        //#################################################
        //Descrpción: Función que devuelve un entero para ver
        //si la actualización es correcta
        //################################################
        public int Update()
        {
            string sUpdate;
            int iRetorno;
            ListaParamsProc cParams = new ListaParamsProc();
            // The key columns appear in both SET and WHERE with the same parameters, so they are
            // rewritten with their own values; the statement can change only the user, time and
            // machine fields and cannot move an entry to another key.
            sUpdate = @"UPDATE FACTURA_CABECERA_COBRO_LOG SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA"
                        + @", SERIE=@SERIE, ID_COBRO=@ID_COBRO, COD_USUARIO=@COD_USUARIO, USUARIO=@USUARIO, FECHA_HORA_UTC_CREACION=@FECHA_HORA_UTC_CREACION"
                        + @", MAC_EQUIPO_CREACION=@MAC_EQUIPO_CREACION, NOMBRE_EQUIPO_CREACION=@NOMBRE_EQUIPO_CREACION WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA"
                        + @" AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_COBRO=@ID_COBRO;";
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            cParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            cParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            cParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            cParams.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
            cParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            cParams.Add("USUARIO", SqlDbType.VarChar, USUARIO);
            if (FECHA_HORA_UTC_CREACION == DateTime.MinValue)
                cParams.Add("FECHA_HORA_UTC_CREACION", SqlDbType.DateTime, DBNull.Value);
            else
                cParams.Add("FECHA_HORA_UTC_CREACION", SqlDbType.DateTime, FECHA_HORA_UTC_CREACION);
            cParams.Add("MAC_EQUIPO_CREACION", SqlDbType.VarChar, MAC_EQUIPO_CREACION);
            cParams.Add("NOMBRE_EQUIPO_CREACION", SqlDbType.VarChar, NOMBRE_EQUIPO_CREACION);
            // The row is found by the current key properties, so changing COD_FACTURA,
            // COD_EMPRESA, SERIE or ID_COBRO before the call targets a different entry.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sUpdate, cParams, TRANS);
            return iRetorno;
        }
        //#######################
        public int Delete()
        {
            string sDelete;
            int iRetorno;
            ListaParamsProc cParams = new ListaParamsProc();
            // Removes only the row that matches the active company and the current key properties;
            // the user, time and machine values play no part in the match.
            sDelete = @"DELETE FROM FACTURA_CABECERA_COBRO_LOG WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE"
                        + @" AND ID_COBRO=@ID_COBRO;";
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            cParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            cParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            cParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            cParams.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sDelete, cParams, TRANS);
            return iRetorno;
        }
        //##################################
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only if the row's table has it and its text is non-empty;
            // DBNull.ToString is empty, so NULL and missing columns leave the value set by Init or
            // by a previous call. This lets a partial SELECT fill just the fields it returns.
            if (!(dr.Table.Columns.IndexOf("COD_FACTURA") == -1))
                if (dr["COD_FACTURA"].ToString().Length > 0)
                    COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            // Non-empty values are converted without further checks, so a column holding
            // non-numeric text makes Convert.ToInt32 throw.
            if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1))
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (!(dr.Table.Columns.IndexOf("SERIE") == -1))
                if (dr["SERIE"].ToString().Length > 0)
                    SERIE = Convert.ToString(dr["SERIE"]);
            if (!(dr.Table.Columns.IndexOf("ID_COBRO") == -1))
                if (dr["ID_COBRO"].ToString().Length > 0)
                    ID_COBRO = Convert.ToInt32(dr["ID_COBRO"]);
            if (!(dr.Table.Columns.IndexOf("COD_USUARIO") == -1))
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
            if (!(dr.Table.Columns.IndexOf("USUARIO") == -1))
                if (dr["USUARIO"].ToString().Length > 0)
                    USUARIO = Convert.ToString(dr["USUARIO"]);
            // The value is stored as read from the database; the shift to local time happens only
            // in FECHA_HORA_CLIENTE_CREACION.
            if (!(dr.Table.Columns.IndexOf("FECHA_HORA_UTC_CREACION") == -1))
                if (dr["FECHA_HORA_UTC_CREACION"].ToString().Length > 0)
                    FECHA_HORA_UTC_CREACION = Convert.ToDateTime(dr["FECHA_HORA_UTC_CREACION"]);
            if (!(dr.Table.Columns.IndexOf("MAC_EQUIPO_CREACION") == -1))
                if (dr["MAC_EQUIPO_CREACION"].ToString().Length > 0)
                    MAC_EQUIPO_CREACION = Convert.ToString(dr["MAC_EQUIPO_CREACION"]);
            if (!(dr.Table.Columns.IndexOf("NOMBRE_EQUIPO_CREACION") == -1))
                if (dr["NOMBRE_EQUIPO_CREACION"].ToString().Length > 0)
                    NOMBRE_EQUIPO_CREACION = Convert.ToString(dr["NOMBRE_EQUIPO_CREACION"]);
        }
        //#################################
        #endregion
    }
}
