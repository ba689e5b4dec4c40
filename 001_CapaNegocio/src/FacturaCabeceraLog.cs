/*
 * Holds one row of FACTURA_CABECERA_LOG, the creation record of an invoice header keyed by
 * COD_FACTURA, COD_EMPRESA and SERIE within the company in Globals.ID_COMPANY. Insert, Update and
 * Delete write it back. Unlike FacturaCabeceraCobroLog, it does not derive from
 * ObjetoTransaccional, so every statement goes to InterfaceSQL.EjecutarComandoSQL without a
 * transaction argument. LlenaDatos maps a DataRow onto the fields, and the read-only properties
 * derive local time and display text from the stored values.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Capa_Negocio
{
    // PUBLIC CLASS: FacturaCabeceraLog
    public class FacturaCabeceraLog
    {
        #region FIELDS

        private string _COD_FACTURA;
        private int _COD_EMPRESA;
        private string _SERIE;
        private int _COD_USUARIO;
        private string _USUARIO;
        /// <summary>
        /// DateTime.MinValue marks an unknown creation time; Insert and Update send it as NULL, and
        /// LlenaDatos keeps it when the column is NULL.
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
            // Shifts the UTC value by the local offset in force on that date; e.g. 08:30 UTC read
            // on a machine at UTC-05:00 gives 03:30.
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
            // Returns empty text for an entry with no creating user (COD_USUARIO 0); otherwise,
            // for example, user code 12 named X yields "12 - X " followed by the local creation
            // time in the current culture's format.
            get { return this.COD_USUARIO == 0 ? string.Empty : string.Format("{0} - {1} {2}", this.COD_USUARIO, this.USUARIO, this.FECHA_HORA_CLIENTE_CREACION); }
        }
        public string DESCRIPCION_EQUIPO_CREACION
        {
            // Shares the COD_USUARIO test, so an entry that has a user but empty machine fields
            // still yields " - ".
            get { return this.COD_USUARIO == 0 ? string.Empty : this.MAC_EQUIPO_CREACION + " - " + this.NOMBRE_EQUIPO_CREACION; }
        }

        #endregion

        #region CONSTRUCTORS

        //##############################
        public FacturaCabeceraLog()
        {
            Init();
        }
        //#####################################
        #endregion

        #region METHODS

        //##########################################
        private void Init()
        {
            // Empty strings rather than null keep unset text properties from reaching the VarChar
            // parameters as null references.
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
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
            sInsert = @"INSERT INTO FACTURA_CABECERA_LOG(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_USUARIO"
                        + @", USUARIO, FECHA_HORA_UTC_CREACION, MAC_EQUIPO_CREACION, NOMBRE_EQUIPO_CREACION) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA"
                        + @", @SERIE, @COD_USUARIO, @USUARIO, @FECHA_HORA_UTC_CREACION, @MAC_EQUIPO_CREACION, @NOMBRE_EQUIPO_CREACION);";
            // The company is read from Globals.ID_COMPANY when Insert runs and is not stored on
            // the object, so the same instance written after a company change is saved under the
            // new company.
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            cParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            cParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            cParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            cParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            cParams.Add("USUARIO", SqlDbType.VarChar, USUARIO);
            // An unset time becomes DBNull because DateTime.MinValue lies outside the range
            // SqlDbType.DateTime accepts.
            if (FECHA_HORA_UTC_CREACION == DateTime.MinValue)
                cParams.Add("FECHA_HORA_UTC_CREACION", SqlDbType.DateTime, DBNull.Value);
            else
                cParams.Add("FECHA_HORA_UTC_CREACION", SqlDbType.DateTime, FECHA_HORA_UTC_CREACION);
            cParams.Add("MAC_EQUIPO_CREACION", SqlDbType.VarChar, MAC_EQUIPO_CREACION);
            cParams.Add("NOMBRE_EQUIPO_CREACION", SqlDbType.VarChar, NOMBRE_EQUIPO_CREACION);
            // No transaction object is passed here, unlike the TRANS argument used by
            // FacturaCabeceraCobroLog.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sInsert, cParams);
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
            // SET repeats the key columns with the same parameters as the WHERE, so they keep
            // their values and only the user, time and machine columns can change. The row is
            // found by the current key properties, so altering them first targets a different
            // entry.
            sUpdate = @"UPDATE FACTURA_CABECERA_LOG SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE"
                        + @", COD_USUARIO=@COD_USUARIO, USUARIO=@USUARIO, FECHA_HORA_UTC_CREACION=@FECHA_HORA_UTC_CREACION, MAC_EQUIPO_CREACION=@MAC_EQUIPO_CREACION"
                        + @", NOMBRE_EQUIPO_CREACION=@NOMBRE_EQUIPO_CREACION WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA"
                        + @" AND SERIE=@SERIE;";
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            cParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            cParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            cParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            cParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            cParams.Add("USUARIO", SqlDbType.VarChar, USUARIO);
            if (FECHA_HORA_UTC_CREACION == DateTime.MinValue)
                cParams.Add("FECHA_HORA_UTC_CREACION", SqlDbType.DateTime, DBNull.Value);
            else
                cParams.Add("FECHA_HORA_UTC_CREACION", SqlDbType.DateTime, FECHA_HORA_UTC_CREACION);
            cParams.Add("MAC_EQUIPO_CREACION", SqlDbType.VarChar, MAC_EQUIPO_CREACION);
            cParams.Add("NOMBRE_EQUIPO_CREACION", SqlDbType.VarChar, NOMBRE_EQUIPO_CREACION);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sUpdate, cParams);
            return iRetorno;
        }
        //#######################
        public int Delete()
        {
            string sDelete;
            int iRetorno;
            ListaParamsProc cParams = new ListaParamsProc();
            // Deletes by the active company and the three key properties; the other fields play no
            // part.
            sDelete = @"DELETE FROM FACTURA_CABECERA_LOG WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            cParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            cParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            cParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sDelete, cParams);
            return iRetorno;
        }
        //##################################
        public void LlenaDatos(DataRow dr)
        {
            // A column is copied only when it exists in the row's table and its text is non-empty;
            // because DBNull.ToString gives an empty string, NULL values keep the default from
            // Init. ID_COMPANY is never read, so a row holding only that column changes nothing.
            if (!(dr.Table.Columns.IndexOf("COD_FACTURA") == -1))
                if (dr["COD_FACTURA"].ToString().Length > 0)
                    COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            // Integer columns are converted with Convert.ToInt32 once non-empty, which throws on
            // text that is not a number or is outside the Int32 range.
            if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1))
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (!(dr.Table.Columns.IndexOf("SERIE") == -1))
                if (dr["SERIE"].ToString().Length > 0)
                    SERIE = Convert.ToString(dr["SERIE"]);
            if (!(dr.Table.Columns.IndexOf("COD_USUARIO") == -1))
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
            if (!(dr.Table.Columns.IndexOf("USUARIO") == -1))
                if (dr["USUARIO"].ToString().Length > 0)
                    USUARIO = Convert.ToString(dr["USUARIO"]);
            // Convert.ToDateTime takes the stored value as it is; conversion to local time is left
            // to FECHA_HORA_CLIENTE_CREACION.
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
