/*
 * Holds one row of SERV_REITERACION_CIERRE and writes it back. LlenaDatos copies values from any
 * DataRow with matching columns. Insert and Update send every data property except FIRMA_CLIENTE,
 * and UpdateKmsProveedor sends only the tracking and GPS provider fields. Every statement is
 * scoped by Globals.ID_COMPANY, and all but the bulk copy method are also scoped by this object's
 * COD_SERV_REITERACION, so that code must be set before writing. DateTime.MinValue marks an empty
 * date: Init sets it, LlenaDatos leaves it in place for NULL columns, and the write methods turn
 * it back into NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;

namespace Capa_Negocio
{
    public class ServReiteracionCierre
    {
        private string _sOrigenError;
        /// <summary>
        /// Key within the company. Insert sends it as a value, and Update, UpdateKmsProveedor and
        /// Delete use it in their WHERE clauses.
        /// </summary>
        private int _COD_SERV_REITERACION;
        /// <summary>
        /// FECHA_INI and FECHA_FIN are sent as SqlDbType.Date, so only their day is written. The
        /// three HORA fields are sent as DateTime and keep their time.
        /// </summary>
        private DateTime _FECHA_INI;
        private DateTime _FECHA_FIN;
        private DateTime _HORA_PRESENTA;
        private DateTime _HORA_SALIDA;
        private DateTime _HORA_LLEGADA;
        /// <summary>
        /// The KMS fields are decimal here but go to the database as SqlDbType.Real parameters.
        /// </summary>
        private decimal _KMS_INICIO;
        private decimal _KMS_FIN;
        private int _NUM_PLAZAS;
        /// <summary>
        /// Filled only by LlenaDatos from a binary column. Init leaves it null, and no write method
        /// sends it.
        /// </summary>
        private Image _FIRMA_CLIENTE;
        private bool _BLOQUEADO;
        private decimal _KMS_TRACKING;
        private string _NOTAS;
        /// <summary>
        /// UpdateKmsProveedorComoKmsDeConductor copies the stored values of this field and
        /// KMS_FIN_PROVEEDOR_GPS over KMS_INICIO and KMS_FIN in the database.
        /// </summary>
        private decimal _KMS_INICIO_PROVEEDOR_GPS;
        private decimal _KMS_FIN_PROVEEDOR_GPS;
        private string _ENVIO_PROVEEDOR_GPS;
        private string _RECEPCION_PROVEEDOR_GPS;

        public int COD_SERV_REITERACION
        {
            get { return _COD_SERV_REITERACION; }
            set { _COD_SERV_REITERACION = value; }
        }
        public DateTime FECHA_INI
        {
            get { return _FECHA_INI; }
            set { _FECHA_INI = value; }
        }
        public DateTime FECHA_FIN
        {
            get { return _FECHA_FIN; }
            set { _FECHA_FIN = value; }
        }
        public DateTime HORA_PRESENTA
        {
            get { return _HORA_PRESENTA; }
            set { _HORA_PRESENTA = value; }
        }
        public DateTime HORA_SALIDA
        {
            get { return _HORA_SALIDA; }
            set { _HORA_SALIDA = value; }
        }
        public DateTime HORA_LLEGADA
        {
            get { return _HORA_LLEGADA; }
            set { _HORA_LLEGADA = value; }
        }
        public decimal KMS_INICIO
        {
            get { return _KMS_INICIO; }
            set { _KMS_INICIO = value; }
        }
        public decimal KMS_FIN
        {
            get { return _KMS_FIN; }
            set { _KMS_FIN = value; }
        }
        public int NUM_PLAZAS
        {
            get { return _NUM_PLAZAS; }
            set { _NUM_PLAZAS = value; }
        }
        public decimal KMS_TRACKING
        {
            get { return _KMS_TRACKING; }
            set { _KMS_TRACKING = value; }
        }

        public Image FIRMA_CLIENTE
        {
            get { return _FIRMA_CLIENTE; }
            set { _FIRMA_CLIENTE = value; }
        }
        public bool BLOQUEADO
        {
            get { return _BLOQUEADO; }
            set { _BLOQUEADO = value; }
        }
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }
        public decimal KMS_INICIO_PROVEEDOR_GPS
        {
            get { return _KMS_INICIO_PROVEEDOR_GPS; }
            set { _KMS_INICIO_PROVEEDOR_GPS = value; }
        }
        public decimal KMS_FIN_PROVEEDOR_GPS
        {
            get { return _KMS_FIN_PROVEEDOR_GPS; }
            set { _KMS_FIN_PROVEEDOR_GPS = value; }
        }
        public string ENVIO_PROVEEDOR_GPS
        {
            get { return _ENVIO_PROVEEDOR_GPS; }
            set { _ENVIO_PROVEEDOR_GPS = value; }
        }
        public string RECEPCION_PROVEEDOR_GPS
        {
            get { return _RECEPCION_PROVEEDOR_GPS; }
            set { _RECEPCION_PROVEEDOR_GPS = value; }
        }


        /// <summary>
        /// Runs Init, so a new object carries the empty markers that the write methods and
        /// LlenaDatos rely on.
        /// </summary>
        public ServReiteracionCierre()
        {
            Init();
        }
        /// <summary>
        /// Sets the defaults that mean no data: 0 for numbers, false for BLOQUEADO,
        /// DateTime.MinValue for dates and empty strings for text. Empty strings are written as
        /// empty strings, not NULL, while MinValue dates become NULL on write.
        /// </summary>
        private void Init()
        {
            _COD_SERV_REITERACION = 0;
            _FECHA_INI = DateTime.MinValue;
            _FECHA_FIN = DateTime.MinValue;
            _HORA_PRESENTA = DateTime.MinValue;
            _HORA_SALIDA = DateTime.MinValue;
            _HORA_LLEGADA = DateTime.MinValue;
            _KMS_INICIO = 0;
            _KMS_FIN = 0;
            _NUM_PLAZAS = 0;
            _BLOQUEADO = false;
            _KMS_TRACKING = 0;
            _NOTAS = string.Empty;
            _KMS_INICIO_PROVEEDOR_GPS = 0;
            _KMS_FIN_PROVEEDOR_GPS = 0;
            _ENVIO_PROVEEDOR_GPS = string.Empty;
            _RECEPCION_PROVEEDOR_GPS = string.Empty;
        }

        /// <summary>
        /// Adds one row for the current company with every field but FIRMA_CLIENTE, and returns the
        /// affected row count from EjecutarComandoSQL. This method runs no existence check; Existe
        /// runs that query separately.
        /// </summary>
        public int Insert()
        {
            string sSqlComm;
            int iDatosAfectados;
            ListaParamsProc ListaParams = new ListaParamsProc();

            sSqlComm = "INSERT INTO SERV_REITERACION_CIERRE(ID_COMPANY, COD_SERV_REITERACION, FECHA_INI, FECHA_FIN, HORA_PRESENTA, HORA_SALIDA, HORA_LLEGADA, KMS_INICIO, KMS_FIN, NUM_PLAZAS, BLOQUEADO, KMS_TRACKING, NOTAS, KMS_INICIO_PROVEEDOR_GPS , KMS_FIN_PROVEEDOR_GPS , ENVIO_PROVEEDOR_GPS , RECEPCION_PROVEEDOR_GPS ) VALUES(@ID_COMPANY, @COD_SERV_REITERACION, @FECHA_INI, @FECHA_FIN, @HORA_PRESENTA, @HORA_SALIDA, @HORA_LLEGADA, @KMS_INICIO, @KMS_FIN, @NUM_PLAZAS, @BLOQUEADO, @KMS_TRACKING, @NOTAS, @KMS_INICIO_PROVEEDOR_GPS , @KMS_FIN_PROVEEDOR_GPS , @ENVIO_PROVEEDOR_GPS , @RECEPCION_PROVEEDOR_GPS );";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, this.COD_SERV_REITERACION);
            // A MinValue date stands for no date and is sent as NULL. Any other value is sent as
            // is, and the Date type keeps only its day.
            if (this.FECHA_INI == DateTime.MinValue)
                ListaParams.Add("FECHA_INI", SqlDbType.Date, DBNull.Value);
            else
                ListaParams.Add("FECHA_INI", SqlDbType.Date, this.FECHA_INI);
            if (this.FECHA_FIN == DateTime.MinValue)
                ListaParams.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
            else
                ListaParams.Add("FECHA_FIN", SqlDbType.Date, this.FECHA_FIN);
            // MinValue lies below the range of the SQL datetime type, so the NULL mapping also
            // keeps an unset HORA field from failing the command.
            if (this.HORA_PRESENTA == DateTime.MinValue)
                ListaParams.Add("HORA_PRESENTA", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParams.Add("HORA_PRESENTA", SqlDbType.DateTime, this.HORA_PRESENTA);
            if (this.HORA_SALIDA == DateTime.MinValue)
                ListaParams.Add("HORA_SALIDA", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParams.Add("HORA_SALIDA", SqlDbType.DateTime, this.HORA_SALIDA);
            if (this.HORA_LLEGADA == DateTime.MinValue)
                ListaParams.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParams.Add("HORA_LLEGADA", SqlDbType.DateTime, this.HORA_LLEGADA);
            // Numeric and text fields are sent unconditionally, so Init defaults arrive as 0,
            // false and empty strings rather than NULL.
            ListaParams.Add("KMS_INICIO", SqlDbType.Real, this.KMS_INICIO);
            ListaParams.Add("KMS_FIN", SqlDbType.Real, this.KMS_FIN);
            ListaParams.Add("NUM_PLAZAS", SqlDbType.Int, this.NUM_PLAZAS);
            ListaParams.Add("BLOQUEADO", SqlDbType.Bit, this.BLOQUEADO);
            ListaParams.Add("KMS_TRACKING", SqlDbType.Real, this.KMS_TRACKING);
            ListaParams.Add("NOTAS", SqlDbType.NVarChar, this.NOTAS);
            ListaParams.Add("KMS_INICIO_PROVEEDOR_GPS", SqlDbType.Real, this.KMS_INICIO_PROVEEDOR_GPS);
            ListaParams.Add("KMS_FIN_PROVEEDOR_GPS", SqlDbType.Real, this.KMS_FIN_PROVEEDOR_GPS);
            ListaParams.Add("ENVIO_PROVEEDOR_GPS", SqlDbType.NVarChar, this.ENVIO_PROVEEDOR_GPS);
            ListaParams.Add("RECEPCION_PROVEEDOR_GPS", SqlDbType.NVarChar, this.RECEPCION_PROVEEDOR_GPS);

            // Errors from the command are not wrapped here and reach the caller unchanged.
            iDatosAfectados = InterfaceSQL.EjecutarComandoSQL(sSqlComm, ListaParams);

            return iDatosAfectados;
        }

        /// <summary>
        /// Rewrites every column except FIRMA_CLIENTE of the row matching the current company and
        /// this code. The SET list gives the key columns the same values the WHERE clause matches
        /// on, so the key itself does not change. A result of 0 means no such row exists.
        /// </summary>
        public int Update()
        {
            string sSqlComm;
            int iDatosAfectados;
            ListaParamsProc ListaParams = new ListaParamsProc();

            sSqlComm = "UPDATE SERV_REITERACION_CIERRE SET ID_COMPANY=@ID_COMPANY, COD_SERV_REITERACION=@COD_SERV_REITERACION, FECHA_INI=@FECHA_INI, FECHA_FIN=@FECHA_FIN, HORA_PRESENTA=@HORA_PRESENTA, HORA_SALIDA=@HORA_SALIDA, HORA_LLEGADA=@HORA_LLEGADA, KMS_INICIO=@KMS_INICIO, KMS_FIN=@KMS_FIN, NUM_PLAZAS=@NUM_PLAZAS, BLOQUEADO=@BLOQUEADO, KMS_TRACKING=@KMS_TRACKING, NOTAS=@NOTAS, KMS_INICIO_PROVEEDOR_GPS=@KMS_INICIO_PROVEEDOR_GPS, KMS_FIN_PROVEEDOR_GPS=@KMS_FIN_PROVEEDOR_GPS, ENVIO_PROVEEDOR_GPS=@ENVIO_PROVEEDOR_GPS, RECEPCION_PROVEEDOR_GPS=@RECEPCION_PROVEEDOR_GPS WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, this.COD_SERV_REITERACION);
            // This uses the same NULL mapping for MinValue dates as Insert. To clear a stored
            // date, set the property to DateTime.MinValue before calling Update.
            if (this.FECHA_INI == DateTime.MinValue)
                ListaParams.Add("FECHA_INI", SqlDbType.Date, DBNull.Value);
            else
                ListaParams.Add("FECHA_INI", SqlDbType.Date, this.FECHA_INI);
            if (this.FECHA_FIN == DateTime.MinValue)
                ListaParams.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
            else
                ListaParams.Add("FECHA_FIN", SqlDbType.Date, this.FECHA_FIN);
            if (this.HORA_PRESENTA == DateTime.MinValue)
                ListaParams.Add("HORA_PRESENTA", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParams.Add("HORA_PRESENTA", SqlDbType.DateTime, this.HORA_PRESENTA);
            if (this.HORA_SALIDA == DateTime.MinValue)
                ListaParams.Add("HORA_SALIDA", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParams.Add("HORA_SALIDA", SqlDbType.DateTime, this.HORA_SALIDA);
            if (this.HORA_LLEGADA == DateTime.MinValue)
                ListaParams.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
            else
                ListaParams.Add("HORA_LLEGADA", SqlDbType.DateTime, this.HORA_LLEGADA);
            ListaParams.Add("KMS_INICIO", SqlDbType.Real, this.KMS_INICIO);
            ListaParams.Add("KMS_FIN", SqlDbType.Real, this.KMS_FIN);
            ListaParams.Add("NUM_PLAZAS", SqlDbType.Int, this.NUM_PLAZAS);
            ListaParams.Add("BLOQUEADO", SqlDbType.Bit, this.BLOQUEADO);
            ListaParams.Add("KMS_TRACKING", SqlDbType.Real, this.KMS_TRACKING);
            ListaParams.Add("NOTAS", SqlDbType.NVarChar, this.NOTAS);
            ListaParams.Add("KMS_INICIO_PROVEEDOR_GPS", SqlDbType.Real, this.KMS_INICIO_PROVEEDOR_GPS);
            ListaParams.Add("KMS_FIN_PROVEEDOR_GPS", SqlDbType.Real, this.KMS_FIN_PROVEEDOR_GPS);
            ListaParams.Add("ENVIO_PROVEEDOR_GPS", SqlDbType.NVarChar, this.ENVIO_PROVEEDOR_GPS);
            ListaParams.Add("RECEPCION_PROVEEDOR_GPS", SqlDbType.NVarChar, this.RECEPCION_PROVEEDOR_GPS);

            iDatosAfectados = InterfaceSQL.EjecutarComandoSQL(sSqlComm, ListaParams);

            return iDatosAfectados;
        }
        /// <summary>
        /// Writes only KMS_TRACKING and the four GPS provider fields, leaving KMS_INICIO, KMS_FIN,
        /// the dates, NOTAS and BLOQUEADO of the stored row untouched. An object holding only the
        /// code and these fields can therefore be saved without overwriting the rest.
        /// </summary>
        public int UpdateKmsProveedor()
        {
            string sSqlComm;
            int iDatosAfectados;
            ListaParamsProc ListaParams = new ListaParamsProc();

            sSqlComm = "UPDATE SERV_REITERACION_CIERRE SET  KMS_TRACKING=@KMS_TRACKING, KMS_INICIO_PROVEEDOR_GPS=@KMS_INICIO_PROVEEDOR_GPS, KMS_FIN_PROVEEDOR_GPS=@KMS_FIN_PROVEEDOR_GPS, ENVIO_PROVEEDOR_GPS=@ENVIO_PROVEEDOR_GPS, RECEPCION_PROVEEDOR_GPS=@RECEPCION_PROVEEDOR_GPS WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, this.COD_SERV_REITERACION);
            ListaParams.Add("KMS_TRACKING", SqlDbType.Real, this.KMS_TRACKING);
            ListaParams.Add("KMS_INICIO_PROVEEDOR_GPS", SqlDbType.Real, this.KMS_INICIO_PROVEEDOR_GPS);
            ListaParams.Add("KMS_FIN_PROVEEDOR_GPS", SqlDbType.Real, this.KMS_FIN_PROVEEDOR_GPS);
            ListaParams.Add("ENVIO_PROVEEDOR_GPS", SqlDbType.NVarChar, this.ENVIO_PROVEEDOR_GPS);
            ListaParams.Add("RECEPCION_PROVEEDOR_GPS", SqlDbType.NVarChar, this.RECEPCION_PROVEEDOR_GPS);

            iDatosAfectados = InterfaceSQL.EjecutarComandoSQL(sSqlComm, ListaParams);

            return iDatosAfectados;
        }
        /// <summary>
        /// Bulk update that ignores this object's fields. For every closing of the current company
        /// whose SERV_REITERACION row has FECHA_LLEGADA between FechaIni and FechaFin inclusive, it
        /// copies KMS_INICIO_PROVEEDOR_GPS and KMS_FIN_PROVEEDOR_GPS into KMS_INICIO and KMS_FIN.
        /// Rows whose KMS_INICIO_PROVEEDOR_GPS is NULL or not above 0 are skipped, while
        /// KMS_FIN_PROVEEDOR_GPS is copied without a check of its own. Returns the number of rows
        /// changed.
        /// </summary>
        public int UpdateKmsProveedorComoKmsDeConductor(DateTime FechaIni, DateTime FechaFin)
        {
            string sSqlComm = "UPDATE SRC SET KMS_INICIO = KMS_INICIO_PROVEEDOR_GPS, KMS_FIN = KMS_FIN_PROVEEDOR_GPS " +
                              "FROM SERV_REITERACION SR " +
                              "JOIN SERV_REITERACION_CIERRE SRC ON(SR.ID_COMPANY = SRC.ID_COMPANY AND SR.COD_SERV_REITERACION = SRC.COD_SERV_REITERACION) " +
                              "WHERE SR.ID_COMPANY = @ID_COMPANY AND SR.FECHA_LLEGADA >= @FECHA_INI AND SR.FECHA_LLEGADA <= @FECHA_FIN " +
                              "AND SRC.KMS_INICIO_PROVEEDOR_GPS IS NOT NULL AND SRC.KMS_INICIO_PROVEEDOR_GPS > 0";

            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Both bounds are sent as Date, so their time of day is dropped before the comparison.
            lstParams.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lstParams.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            return InterfaceSQL.EjecutarComandoSQL(sSqlComm, lstParams);
        }


        /// <summary>
        /// Removes the row for the current company and this code, and returns 0 when no row
        /// matched.
        /// </summary>
        public int Delete()
        {
            string sSqlComm;
            int iDatosAfectados;
            ListaParamsProc ListaParams = new ListaParamsProc();

            sSqlComm = "DELETE FROM SERV_REITERACION_CIERRE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, this.COD_SERV_REITERACION);

            iDatosAfectados = InterfaceSQL.EjecutarComandoSQL(sSqlComm, ListaParams);

            return iDatosAfectados;
        }

        /// <summary>
        /// Copies values from a DataRow into this object column by column. A column missing from
        /// the row's table is skipped, so rows from narrower SELECTs can be loaded. A value whose
        /// ToString is empty, as DBNull's is, is also skipped and leaves the current field value in
        /// place, either the Init default or an earlier row's value. An empty string in NOTAS or
        /// the two GPS text columns is skipped the same way.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1)
                if (dr["COD_SERV_REITERACION"].ToString().Length > 0)
                    COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);
            if (dr.Table.Columns.IndexOf("FECHA_INI") != -1)
                if (dr["FECHA_INI"].ToString().Length > 0)
                    FECHA_INI = Convert.ToDateTime(dr["FECHA_INI"]);
            if (dr.Table.Columns.IndexOf("FECHA_FIN") != -1)
                if (dr["FECHA_FIN"].ToString().Length > 0)
                    FECHA_FIN = Convert.ToDateTime(dr["FECHA_FIN"]);
            if (dr.Table.Columns.IndexOf("HORA_PRESENTA") != -1)
                if (dr["HORA_PRESENTA"].ToString().Length > 0)
                    HORA_PRESENTA = Convert.ToDateTime(dr["HORA_PRESENTA"]);
            if (dr.Table.Columns.IndexOf("HORA_SALIDA") != -1)
                if (dr["HORA_SALIDA"].ToString().Length > 0)
                    HORA_SALIDA = Convert.ToDateTime(dr["HORA_SALIDA"]);
            if (dr.Table.Columns.IndexOf("HORA_LLEGADA") != -1)
                if (dr["HORA_LLEGADA"].ToString().Length > 0)
                    HORA_LLEGADA = Convert.ToDateTime(dr["HORA_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("KMS_INICIO") != -1)
                if (dr["KMS_INICIO"].ToString().Length > 0)
                    KMS_INICIO = Convert.ToDecimal(dr["KMS_INICIO"]);
            if (dr.Table.Columns.IndexOf("KMS_FIN") != -1)
                if (dr["KMS_FIN"].ToString().Length > 0)
                    KMS_FIN = Convert.ToDecimal(dr["KMS_FIN"]);
            if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1)
                if (dr["NUM_PLAZAS"].ToString().Length > 0)
                    NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
            // Convert.ToBoolean accepts the bool value of a bit column. A non-empty value that
            // cannot convert throws.
            if (dr.Table.Columns.IndexOf("BLOQUEADO") != -1)
                if (dr["BLOQUEADO"].ToString().Length > 0)
                    BLOQUEADO = Convert.ToBoolean(dr["BLOQUEADO"]);
            if (dr.Table.Columns.IndexOf("KMS_TRACKING") != -1)
                if (dr["KMS_TRACKING"].ToString().Length > 0)
                    KMS_TRACKING = Convert.ToDecimal(dr["KMS_TRACKING"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("KMS_INICIO_PROVEEDOR_GPS") != -1)
                if (dr["KMS_INICIO_PROVEEDOR_GPS"].ToString().Length > 0)
                    KMS_INICIO_PROVEEDOR_GPS = Convert.ToDecimal(dr["KMS_INICIO_PROVEEDOR_GPS"]);
            if (dr.Table.Columns.IndexOf("KMS_FIN_PROVEEDOR_GPS") != -1)
                if (dr["KMS_FIN_PROVEEDOR_GPS"].ToString().Length > 0)
                    KMS_FIN_PROVEEDOR_GPS = Convert.ToDecimal(dr["KMS_FIN_PROVEEDOR_GPS"]);
            if (dr.Table.Columns.IndexOf("ENVIO_PROVEEDOR_GPS") != -1)
                if (dr["ENVIO_PROVEEDOR_GPS"].ToString().Length > 0)
                    ENVIO_PROVEEDOR_GPS = Convert.ToString(dr["ENVIO_PROVEEDOR_GPS"]);
            if (dr.Table.Columns.IndexOf("RECEPCION_PROVEEDOR_GPS") != -1)
                if (dr["RECEPCION_PROVEEDOR_GPS"].ToString().Length > 0)
                    RECEPCION_PROVEEDOR_GPS = Convert.ToString(dr["RECEPCION_PROVEEDOR_GPS"]);
            // A byte[] value's ToString is its type name and so is non-empty, while DBNull gives
            // an empty string, so only a non-NULL signature is decoded. The cast that follows
            // requires the column to hold byte[].
            if (dr.Table.Columns.IndexOf("FIRMA_CLIENTE") != -1)
            {
                string id = dr["FIRMA_CLIENTE"].ToString();
                if (id.Length > 0)
                {
                    // The stream is left open because GDI+ requires the source stream of an Image
                    // created with FromStream to stay open for the Image's lifetime.
                    MemoryStream ms = new MemoryStream((byte[])dr["FIRMA_CLIENTE"]);
                    FIRMA_CLIENTE = Image.FromStream(ms);
                }
            }
        }
    }
}
