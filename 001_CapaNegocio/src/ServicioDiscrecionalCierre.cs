/*
 * Maps one closing record of the SERV_DISCRE_CIERRE table, keyed by company, COD_SERV_DISCRE and
 * SERIE_FACT, to an object and back. ServicioDiscrecionalCierre holds the fields, writes them with
 * Insert, Update, UpdateKmsProveedor and Delete, and fills itself from a DataRow in LlenaDatos.
 * ConsultaServicioDiscrecionalCierre runs the reads and turns each returned row into a new object
 * through LlenaDatos. Every statement is limited to Globals.ID_COMPANY and runs through
 * InterfaceSQL with a ListaParamsProc. DateTime.MinValue is the in-memory marker for an unset date
 * or time and is written as NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalCierre
    {

        private string _sOrigenError;

        private int _COD_SERV_DISCRE;   //Campo clave.
        private string _SERIE_FACT; //Campo clave.
        /// <summary>
        /// DateTime.MinValue, set by Init, means no value here; Insert and Update send any date or
        /// time field holding it as NULL.
        /// </summary>
        private DateTime _FECHA_INI;
        private DateTime _FECHA_FIN;
        private DateTime _HORA_PRESENTA;
        private DateTime _HORA_SALIDA;
        private DateTime _HORA_LLEGADA;
        /// <summary>
        /// All decimal km values are sent as SqlDbType.Real, a single-precision type that holds
        /// about seven significant digits.
        /// </summary>
        private decimal _KMS_INICIO;
        private decimal _KMS_FIN;
        private int _NUM_PLAZAS;
        /// <summary>
        /// Only LlenaDatos fills the signature image; no write method in this class sends
        /// FIRMA_CLIENTE, FIRMA_NOMBRE or FIRMA_NIF.
        /// </summary>
        private Image _FIRMA_CLIENTE;
        /// <summary>
        /// Init does not set FIRMA_NOMBRE or FIRMA_NIF, so both stay null until LlenaDatos finds a
        /// non-empty value.
        /// </summary>
        private string _FIRMA_NOMBRE;
        private string _FIRMA_NIF;
        private bool _BLOQUEADO;
        private decimal _KMS_TRACKING;
        private string _NOTAS;
        private decimal _KMS_INICIO_PROVEEDOR_GPS;
        private decimal _KMS_FIN_PROVEEDOR_GPS;
        private string _ENVIO_PROVEEDOR_GPS;
        private string _RECEPCION_PROVEEDOR_GPS;

        private bool _NO_SHOW;

        /// <summary>
        /// Plain pass-through properties with no checks; Update and UpdateKmsProveedor write
        /// HORA_SALIDA and HORA_LLEGADA back through them.
        /// </summary>
        public int COD_SERV_DISCRE { get { return _COD_SERV_DISCRE; } set { _COD_SERV_DISCRE = value; } }
        public string SERIE_FACT { get { return _SERIE_FACT; } set { _SERIE_FACT = value; } }
        public DateTime FECHA_INI { get { return _FECHA_INI; } set { _FECHA_INI = value; } }
        public DateTime FECHA_FIN { get { return _FECHA_FIN; } set { _FECHA_FIN = value; } }
        public DateTime HORA_PRESENTA { get { return _HORA_PRESENTA; } set { _HORA_PRESENTA = value; } }
        public DateTime HORA_SALIDA { get { return _HORA_SALIDA; } set { _HORA_SALIDA = value; } }
        public DateTime HORA_LLEGADA { get { return _HORA_LLEGADA; } set { _HORA_LLEGADA = value; } }
        public decimal KMS_INICIO { get { return _KMS_INICIO; } set { _KMS_INICIO = value; } }
        public decimal KMS_FIN { get { return _KMS_FIN; } set { _KMS_FIN = value; } }
        public int NUM_PLAZAS { get { return _NUM_PLAZAS; } set { _NUM_PLAZAS = value; } }
        public decimal KMS_TRACKING { get { return _KMS_TRACKING; } set { _KMS_TRACKING = value; } }
        public Image FIRMA_CLIENTE { get { return _FIRMA_CLIENTE; } set { _FIRMA_CLIENTE = value; } }
        public string FIRMA_NOMBRE { get { return _FIRMA_NOMBRE; } set { _FIRMA_NOMBRE = value; } }
        public string FIRMA_NIF { get { return _FIRMA_NIF; } set { _FIRMA_NIF = value; } }
        public bool BLOQUEADO { get { return _BLOQUEADO; } set { _BLOQUEADO = value; } }
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }
        public decimal KMS_INICIO_PROVEEDOR_GPS { get { return _KMS_INICIO_PROVEEDOR_GPS; } set { _KMS_INICIO_PROVEEDOR_GPS = value; } }
        public decimal KMS_FIN_PROVEEDOR_GPS { get { return _KMS_FIN_PROVEEDOR_GPS; } set { _KMS_FIN_PROVEEDOR_GPS = value; } }
        public string ENVIO_PROVEEDOR_GPS { get { return _ENVIO_PROVEEDOR_GPS; } set { _ENVIO_PROVEEDOR_GPS = value; } }
        public string RECEPCION_PROVEEDOR_GPS { get { return _RECEPCION_PROVEEDOR_GPS; } set { _RECEPCION_PROVEEDOR_GPS = value; } }
        public bool NO_SHOW { get { return _NO_SHOW; } set { _NO_SHOW = value; } }

        /// <summary>
        /// A new object starts with the Init defaults: zero numbers, empty strings, MinValue dates,
        /// false flags and no image.
        /// </summary>
        public ServicioDiscrecionalCierre()
        {
            Init();
        }

        /// <summary>
        /// Resets the fields to the values that the write methods and LlenaDatos read as empty.
        /// </summary>
        private void Init()
        {
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _FECHA_INI = DateTime.MinValue;
            _FECHA_FIN = DateTime.MinValue;
            _HORA_PRESENTA = DateTime.MinValue;
            _HORA_SALIDA = DateTime.MinValue;
            _HORA_LLEGADA = DateTime.MinValue;
            _KMS_INICIO = 0;
            _KMS_FIN = 0;
            _NUM_PLAZAS = 0;
            _FIRMA_CLIENTE = null;
            _BLOQUEADO = false;
            _KMS_TRACKING = 0;
            _NOTAS = string.Empty;
            _KMS_INICIO_PROVEEDOR_GPS = 0;
            _KMS_FIN_PROVEEDOR_GPS = 0;
            _ENVIO_PROVEEDOR_GPS = string.Empty;
            _RECEPCION_PROVEEDOR_GPS = string.Empty;
            _NO_SHOW = false;
        }


        /// <summary>
        /// Inserta los datos en el objeto
		/// Comentarios del diseñador: en IN los parámetros deben estar en el orden en que aparecen los campos en la tabla.
        /// </summary>
        public int Insert(int CodServDiscre, string SerieFact)
        {
            string sSql;
            int Contador;
            ListaParamsProc ListaParams = new ListaParamsProc();

            // The key comes from the arguments, not from the object's own fields, so an object
            // loaded for code 12 and passed to Insert(15, "A") creates row 15/A. The signature
            // columns are absent from the column list.
            sSql = "INSERT INTO SERV_DISCRE_CIERRE(" +
                "ID_COMPANY, " +
                "COD_SERV_DISCRE, " +
                "SERIE_FACT, " +
                "FECHA_INI, " +
                "FECHA_FIN, " +
                "HORA_PRESENTA, " +
                "HORA_SALIDA, " +
                "HORA_LLEGADA, " +
                "KMS_INICIO, " +
                "KMS_FIN, " +
                "NUM_PLAZAS, " +
                "BLOQUEADO, " +
                "KMS_TRACKING, " +
                "NOTAS, " +
                "KMS_INICIO_PROVEEDOR_GPS , " +
                "KMS_FIN_PROVEEDOR_GPS , " +
                "ENVIO_PROVEEDOR_GPS , " +
                "RECEPCION_PROVEEDOR_GPS , " +
                "NO_SHOW " +
                ") VALUES(" +
                "@ID_COMPANY, " +
                "@COD_SERV_DISCRE, " +
                "@SERIE_FACT, " +
                "@FECHA_INI, " +
                "@FECHA_FIN, " +
                "@HORA_PRESENTA, " +
                "@HORA_SALIDA, " +
                "@HORA_LLEGADA, " +
                "@KMS_INICIO, " +
                "@KMS_FIN, " +
                "@NUM_PLAZAS, " +
                "@BLOQUEADO, " +
                "@KMS_TRACKING, " +
                "@NOTAS, " +
                "@KMS_INICIO_PROVEEDOR_GPS , " +
                "@KMS_FIN_PROVEEDOR_GPS , " +
                "@ENVIO_PROVEEDOR_GPS , " +
                "@RECEPCION_PROVEEDOR_GPS , " +
                "@NO_SHOW " +
            ");";

            // ID_COMPANY is taken from Globals, so the row always belongs to the current company
            // and is not set per object.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            ListaParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            // An unset FECHA_INI is stored as NULL instead of year 1.
            if (FECHA_INI == DateTime.MinValue) ListaParams.Add("FECHA_INI", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            if (FECHA_FIN == DateTime.MinValue) ListaParams.Add("FECHA_FIN", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
            // Insert does not move HORA_SALIDA or HORA_LLEGADA onto the FECHA_INI or FECHA_FIN day
            // as Update does, so all three times are stored with whatever date and seconds the
            // object holds.
            if (HORA_PRESENTA == DateTime.MinValue) ListaParams.Add("HORA_PRESENTA", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("HORA_PRESENTA", SqlDbType.DateTime, HORA_PRESENTA);
            if (HORA_SALIDA == DateTime.MinValue) ListaParams.Add("HORA_SALIDA", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
            if (HORA_LLEGADA == DateTime.MinValue) ListaParams.Add("HORA_LLEGADA", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
            // KMS_INICIO and KMS_FIN are always sent, so an unfilled reading is stored as 0, not
            // NULL.
            ListaParams.Add("KMS_INICIO", SqlDbType.Real, KMS_INICIO);
            ListaParams.Add("KMS_FIN", SqlDbType.Real, KMS_FIN);
            ListaParams.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            ListaParams.Add("BLOQUEADO", SqlDbType.Bit, BLOQUEADO);
            ListaParams.Add("KMS_TRACKING", SqlDbType.Real, KMS_TRACKING);
            // NOTAS starts as an empty string and LlenaDatos never sets it to null, so the column
            // normally gets an empty string rather than NULL.
            ListaParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            ListaParams.Add("KMS_INICIO_PROVEEDOR_GPS", SqlDbType.Real, KMS_INICIO_PROVEEDOR_GPS);
            ListaParams.Add("KMS_FIN_PROVEEDOR_GPS", SqlDbType.Real, KMS_FIN_PROVEEDOR_GPS);
            ListaParams.Add("ENVIO_PROVEEDOR_GPS", SqlDbType.NVarChar, ENVIO_PROVEEDOR_GPS);
            ListaParams.Add("RECEPCION_PROVEEDOR_GPS", SqlDbType.NVarChar, RECEPCION_PROVEEDOR_GPS);
            ListaParams.Add("NO_SHOW", SqlDbType.Bit, NO_SHOW);
            // Returns the value of EjecutarComandoSQL unchanged; nothing here catches errors, so a
            // failing insert reaches the caller as thrown.
            Contador = InterfaceSQL.EjecutarComandoSQL(sSql, ListaParams);
            return Contador;
        }

        /// <summary>
        /// Actualiza el objeto en la tabla.
		/// Comentarios del diseñador: en MOD los parámetros deben estar en el orden en que aparecen los campos en la tabla.
        /// </summary>
        public int Update(int CodServDiscre, string SerieFact)
        {
            string sSql;
            int Contador;
            ListaParamsProc ListaParams = new ListaParamsProc();

            // The key columns are assigned the same parameters the WHERE clause matches on, so
            // they stay as they are. The signature columns are not in the SET list, so a stored
            // signature is kept.
            sSql = "UPDATE SERV_DISCRE_CIERRE SET " +
                "COD_SERV_DISCRE=@COD_SERV_DISCRE, " +
                "SERIE_FACT=@SERIE_FACT, " +
                "FECHA_INI=@FECHA_INI, " +
                "FECHA_FIN=@FECHA_FIN, " +
                "HORA_PRESENTA=@HORA_PRESENTA, " +
                "HORA_SALIDA=@HORA_SALIDA, " +
                "HORA_LLEGADA=@HORA_LLEGADA, " +
                "KMS_INICIO=@KMS_INICIO, " +
                "KMS_FIN=@KMS_FIN, " +
                "NUM_PLAZAS=@NUM_PLAZAS, " +
                "BLOQUEADO=@BLOQUEADO, " +
                "KMS_TRACKING=@KMS_TRACKING, " +
                "NOTAS=@NOTAS, " +
                "KMS_INICIO_PROVEEDOR_GPS=@KMS_INICIO_PROVEEDOR_GPS, " +
                "KMS_FIN_PROVEEDOR_GPS=@KMS_FIN_PROVEEDOR_GPS, " +
                "ENVIO_PROVEEDOR_GPS=@ENVIO_PROVEEDOR_GPS, " +
                "RECEPCION_PROVEEDOR_GPS=@RECEPCION_PROVEEDOR_GPS, " +
                "NO_SHOW=@NO_SHOW " +
                "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            // Para que mantengan la fecha.
            if (this.HORA_SALIDA != DateTime.MinValue) this.HORA_SALIDA = new DateTime(this.FECHA_INI.Year, this.FECHA_INI.Month, this.FECHA_INI.Day, this.HORA_SALIDA.Hour, this.HORA_SALIDA.Minute, 0);
            // This overwrites the object's own HORA_SALIDA and HORA_LLEGADA, when set, before they are sent.
            // The date comes from FECHA_INI or FECHA_FIN, only hour and minute are kept, and
            // seconds are set to zero. For example, a departure held as 08:45:30 on any day
            // becomes 08:45:00 on the FECHA_INI day. The caller sees the changed values after the
            // call.
            if (this.HORA_LLEGADA != DateTime.MinValue) this.HORA_LLEGADA = new DateTime(this.FECHA_FIN.Year, this.FECHA_FIN.Month, this.FECHA_FIN.Day, this.HORA_LLEGADA.Hour, this.HORA_LLEGADA.Minute, 0);

            // The row is found by the arguments and the current company; the object's own
            // COD_SERV_DISCRE and SERIE_FACT are not used.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            ListaParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            if (FECHA_INI == DateTime.MinValue) ListaParams.Add("FECHA_INI", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            if (FECHA_FIN == DateTime.MinValue) ListaParams.Add("FECHA_FIN", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
            // HORA_PRESENTA is not rebuilt like the two times above, so it is stored with its own
            // date and seconds.
            if (HORA_PRESENTA == DateTime.MinValue) ListaParams.Add("HORA_PRESENTA", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("HORA_PRESENTA", SqlDbType.DateTime, HORA_PRESENTA);
            // After the rebuild above, HORA_SALIDA equals DateTime.MinValue when it was unset, or
            // when FECHA_INI is unset and the time is 00:00. So an unset date with a set time is sent as a year-1
            // DateTime, not NULL.
            if (HORA_SALIDA == DateTime.MinValue) ListaParams.Add("HORA_SALIDA", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
            if (HORA_LLEGADA == DateTime.MinValue) ListaParams.Add("HORA_LLEGADA", SqlDbType.Date, System.DBNull.Value);
            else ListaParams.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
            ListaParams.Add("KMS_INICIO", SqlDbType.Real, KMS_INICIO);
            ListaParams.Add("KMS_FIN", SqlDbType.Real, KMS_FIN);
            ListaParams.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            ListaParams.Add("BLOQUEADO", SqlDbType.Bit, BLOQUEADO);
            ListaParams.Add("KMS_TRACKING", SqlDbType.Real, KMS_TRACKING);
            ListaParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            ListaParams.Add("KMS_INICIO_PROVEEDOR_GPS", SqlDbType.Real, KMS_INICIO_PROVEEDOR_GPS);
            ListaParams.Add("KMS_FIN_PROVEEDOR_GPS", SqlDbType.Real, KMS_FIN_PROVEEDOR_GPS);
            ListaParams.Add("ENVIO_PROVEEDOR_GPS", SqlDbType.NVarChar, ENVIO_PROVEEDOR_GPS);
            ListaParams.Add("RECEPCION_PROVEEDOR_GPS", SqlDbType.NVarChar, RECEPCION_PROVEEDOR_GPS);
            ListaParams.Add("NO_SHOW", SqlDbType.Bit, NO_SHOW);
            // If no row matches the three key values, the statement changes nothing; the caller
            // gets whatever EjecutarComandoSQL returns for that.
            Contador = InterfaceSQL.EjecutarComandoSQL(sSql, ListaParams);
            return Contador;
        }

        /// <summary>
        /// Actualiza el objeto en la tabla los campos correspondientes a kms.
		/// Comentarios del diseñador: en MOD los parámetros deben estar en el orden en que aparecen los campos en la tabla.
        /// </summary>
        public int UpdateKmsProveedor(int CodServDiscre, string SerieFact)
        {
            string sSql;
            int Contador;
            ListaParamsProc ListaParams = new ListaParamsProc();
            // Only the tracking figure and the four GPS columns change; the driver's KMS_INICIO
            // and KMS_FIN, the dates, the times and NOTAS stay as stored.
            sSql = "UPDATE SERV_DISCRE_CIERRE SET " +
                "KMS_TRACKING=@KMS_TRACKING, " +
                "KMS_INICIO_PROVEEDOR_GPS=@KMS_INICIO_PROVEEDOR_GPS, " +
                "KMS_FIN_PROVEEDOR_GPS=@KMS_FIN_PROVEEDOR_GPS, " +
                "ENVIO_PROVEEDOR_GPS=@ENVIO_PROVEEDOR_GPS, " +
                "RECEPCION_PROVEEDOR_GPS=@RECEPCION_PROVEEDOR_GPS " +
                "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            // Para que mantengan la fecha.
            this.HORA_SALIDA = new DateTime(this.FECHA_INI.Year, this.FECHA_INI.Month, this.FECHA_INI.Day, this.HORA_SALIDA.Hour, this.HORA_SALIDA.Minute, 0);
            // Unlike in Update there is no MinValue check here, and neither time is in this
            // statement, so the only effect is on the object. For example, an unset HORA_LLEGADA
            // becomes 00:00 on the FECHA_FIN day, and a later Update on the same object sends that
            // value instead of NULL. If FECHA_FIN is also unset, the result is MinValue again.
            this.HORA_LLEGADA = new DateTime(this.FECHA_FIN.Year, this.FECHA_FIN.Month, this.FECHA_FIN.Day, this.HORA_LLEGADA.Hour, this.HORA_LLEGADA.Minute, 0);


            // As in Update, the row is found by the arguments and the current company.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            ListaParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            ListaParams.Add("KMS_TRACKING", SqlDbType.Real, KMS_TRACKING);
            ListaParams.Add("KMS_INICIO_PROVEEDOR_GPS", SqlDbType.Real, KMS_INICIO_PROVEEDOR_GPS);
            ListaParams.Add("KMS_FIN_PROVEEDOR_GPS", SqlDbType.Real, KMS_FIN_PROVEEDOR_GPS);
            ListaParams.Add("ENVIO_PROVEEDOR_GPS", SqlDbType.NVarChar, ENVIO_PROVEEDOR_GPS);
            ListaParams.Add("RECEPCION_PROVEEDOR_GPS", SqlDbType.NVarChar, RECEPCION_PROVEEDOR_GPS);
            // Returns the value of EjecutarComandoSQL unchanged.
            Contador = InterfaceSQL.EjecutarComandoSQL(sSql, ListaParams);
            return Contador;
        }

        /// <summary>
        /// Si los datos de km del proveedor son correctos, el valor de km de estos datos sobreescribe el del conductor.
        /// </summary>
        public int UpdateKmsProveedorComoKmsDeConductor(DateTime FechaIni, DateTime FechaFin)
        {
            string sSql;
            // Batch statement in SQL Server UPDATE ... FROM form that reads no field of this
            // object. Across the company it copies the GPS start and end km over the driver's km
            // in every closing row whose parent SERV_DISCRE row has FECHA_LLEGADA between the two
            // dates, both ends included. Only the GPS start km is tested (not NULL and above 0),
            // so KMS_FIN takes KMS_FIN_PROVEEDOR_GPS whatever that value is.
            sSql = "UPDATE SDC SET KMS_INICIO = KMS_INICIO_PROVEEDOR_GPS, KMS_FIN = KMS_FIN_PROVEEDOR_GPS FROM SERV_DISCRE SD JOIN SERV_DISCRE_CIERRE SDC ON(SD.ID_COMPANY = SDC.ID_COMPANY AND SD.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE AND SD.SERIE_FACT = SDC.SERIE_FACT) WHERE SD.ID_COMPANY = @ID_COMPANY AND SD.FECHA_LLEGADA >= @FECHA_INI AND SD.FECHA_LLEGADA <= @FECHA_FIN AND SDC.KMS_INICIO_PROVEEDOR_GPS IS NOT NULL AND SDC.KMS_INICIO_PROVEEDOR_GPS > 0";

            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Both bounds are sent as SqlDbType.Date, so any time part of FechaIni or FechaFin is
            // dropped and the range works in whole days.
            ListaParams.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            ListaParams.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            // Returns the value of EjecutarComandoSQL for the whole batch.
            return InterfaceSQL.EjecutarComandoSQL(sSql, ListaParams);
        }

        /// <summary>
        /// Borra el objeto en la tabla.
		/// Comentarios del diseñador: en DEL los parámetros deben estar en el orden en que aparecen los campos en la tabla.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int Contador;
            ListaParamsProc ListaParams = new ListaParamsProc();

            // Unlike Insert and Update, Delete takes its key from the object's own COD_SERV_DISCRE
            // and SERIE_FACT, so these must be loaded or set first. A fresh object holds 0 and an
            // empty string.
            sSql = "DELETE FROM SERV_DISCRE_CIERRE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // With Init defaults this matches only a row stored with code 0 and an empty series.
            ListaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            ListaParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            Contador = InterfaceSQL.EjecutarComandoSQL(sSql, ListaParams);
            return Contador;
        }

        /// <summary>
        /// Recibe un DataRow y rellena las propiedades informadas.
        /// </summary>
        /// <param name="dr"></param>
        public void LlenaDatos(DataRow dr)
        {
            // This first read has no guard: the row must have a COD_SERV_DISCRE column with a
            // non-NULL value. A missing column throws on lookup, and Convert.ToInt32 throws on
            // DBNull. The guarded read on the next line then repeats it.
            _COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) _COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            // Each guarded line assigns only when the column exists and its text is not empty.
            // DBNull.ToString() gives an empty string, so a NULL, an empty value or a missing
            // column leaves the field as it was: the Init default on a new object, or the earlier
            // value if LlenaDatos runs twice.
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) _SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            // Convert.ToDateTime keeps the full stored value, time included, so FECHA_INI may
            // carry a time of day if the column does.
            if (dr.Table.Columns.IndexOf("FECHA_INI") != -1) if (dr["FECHA_INI"].ToString().Length > 0) _FECHA_INI = Convert.ToDateTime(dr["FECHA_INI"]);
            if (dr.Table.Columns.IndexOf("FECHA_FIN") != -1) if (dr["FECHA_FIN"].ToString().Length > 0) _FECHA_FIN = Convert.ToDateTime(dr["FECHA_FIN"]);
            if (dr.Table.Columns.IndexOf("HORA_PRESENTA") != -1) if (dr["HORA_PRESENTA"].ToString().Length > 0) _HORA_PRESENTA = Convert.ToDateTime(dr["HORA_PRESENTA"]);
            if (dr.Table.Columns.IndexOf("HORA_SALIDA") != -1) if (dr["HORA_SALIDA"].ToString().Length > 0) _HORA_SALIDA = Convert.ToDateTime(dr["HORA_SALIDA"]);
            if (dr.Table.Columns.IndexOf("HORA_LLEGADA") != -1) if (dr["HORA_LLEGADA"].ToString().Length > 0) _HORA_LLEGADA = Convert.ToDateTime(dr["HORA_LLEGADA"]);
            // The km columns are converted to decimal, whatever numeric type the reader returns
            // for a Real column.
            if (dr.Table.Columns.IndexOf("KMS_INICIO") != -1) if (dr["KMS_INICIO"].ToString().Length > 0) _KMS_INICIO = Convert.ToDecimal(dr["KMS_INICIO"]);
            if (dr.Table.Columns.IndexOf("KMS_FIN") != -1) if (dr["KMS_FIN"].ToString().Length > 0) _KMS_FIN = Convert.ToDecimal(dr["KMS_FIN"]);
            if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1) if (dr["NUM_PLAZAS"].ToString().Length > 0) _NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
            if (dr.Table.Columns.IndexOf("FIRMA_NOMBRE") != -1) if (dr["FIRMA_NOMBRE"].ToString().Length > 0) _FIRMA_NOMBRE = Convert.ToString(dr["FIRMA_NOMBRE"]);
            if (dr.Table.Columns.IndexOf("FIRMA_NIF") != -1) if (dr["FIRMA_NIF"].ToString().Length > 0) _FIRMA_NIF = Convert.ToString(dr["FIRMA_NIF"]);
            // Convert.ToBoolean turns a bit value into true or false; NULL keeps the current flag.
            if (dr.Table.Columns.IndexOf("BLOQUEADO") != -1) if (dr["BLOQUEADO"].ToString().Length > 0) _BLOQUEADO = Convert.ToBoolean(dr["BLOQUEADO"]);
            if (dr.Table.Columns.IndexOf("KMS_TRACKING") != -1) if (dr["KMS_TRACKING"].ToString().Length > 0) _KMS_TRACKING = Convert.ToDecimal(dr["KMS_TRACKING"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) _NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("KMS_INICIO_PROVEEDOR_GPS") != -1) if (dr["KMS_INICIO_PROVEEDOR_GPS"].ToString().Length > 0) _KMS_INICIO_PROVEEDOR_GPS = Convert.ToDecimal(dr["KMS_INICIO_PROVEEDOR_GPS"]);
            if (dr.Table.Columns.IndexOf("KMS_FIN_PROVEEDOR_GPS") != -1) if (dr["KMS_FIN_PROVEEDOR_GPS"].ToString().Length > 0) _KMS_FIN_PROVEEDOR_GPS = Convert.ToDecimal(dr["KMS_FIN_PROVEEDOR_GPS"]);
            if (dr.Table.Columns.IndexOf("ENVIO_PROVEEDOR_GPS") != -1) if (dr["ENVIO_PROVEEDOR_GPS"].ToString().Length > 0) _ENVIO_PROVEEDOR_GPS = Convert.ToString(dr["ENVIO_PROVEEDOR_GPS"]);
            if (dr.Table.Columns.IndexOf("RECEPCION_PROVEEDOR_GPS") != -1) if (dr["RECEPCION_PROVEEDOR_GPS"].ToString().Length > 0) _RECEPCION_PROVEEDOR_GPS = Convert.ToString(dr["RECEPCION_PROVEEDOR_GPS"]);
            if (dr.Table.Columns.IndexOf("NO_SHOW") != -1) if (dr["NO_SHOW"].ToString().Length > 0) _NO_SHOW = Convert.ToBoolean(dr["NO_SHOW"]);

            // The image is handled apart from the other columns because its value is a byte array,
            // not text.
            if (dr.Table.Columns.IndexOf("FIRMA_CLIENTE") != -1)
            {
                // For a byte array ToString() returns the type name, which is not empty, so this
                // test only screens out NULL.
                string k = dr["FIRMA_CLIENTE"].ToString();
                if (k.Length > 0)
                {
                    // A value that is not a byte array, or bytes that are not a readable image,
                    // raise an exception here; it is swallowed and FIRMA_CLIENTE keeps its current
                    // value, null on a new object.
                    try
                    {
                        // The stream is left open because Image.FromStream needs its stream for as
                        // long as the image is used.
                        MemoryStream ms = new MemoryStream((byte[])dr["FIRMA_CLIENTE"]);
                        _FIRMA_CLIENTE = Image.FromStream(ms);
                    }
                    catch (Exception)
                    {
                        //No rellena la imagen, se queda vacía.
                    }
                }
            }
        }
    }


    // ///// ///// /////
    //
    //  CONSULTAS
    //
    // ///// ///// /////
    public class ConsultaServicioDiscrecionalCierre
    {
        /// <summary>
        /// Holds the class's type name, put in front of the message of every exception rethrown by
        /// the queries.
        /// </summary>
        private string _sOrigenError;

        public ConsultaServicioDiscrecionalCierre()
        {
            Init();
        }

        private void Init()
        {
            // GetType().ToString() gives the full type name, e.g.
            // Capa_Negocio.ConsultaServicioDiscrecionalCierre, which the catch blocks join
            // directly to the original message with no separator.
            _sOrigenError = this.GetType().ToString();
        }


        /// <summary>
        /// Devuelve los datos del grid (SELECT general).
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid()
        {
            DataTable Tabla;

            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // A failure is rethrown as a new plain Exception carrying only the prefixed message.
            try
            {
                // SELECT * returns every column, image included, so LlenaDatos can fill all fields
                // of each object in CargarGrid.
                Tabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_CIERRE WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_SERV_DISCRE", ListaParams);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }
            return Tabla;
        }

        /// <summary>
        /// Ficha a mostrar.
        /// </summary>
        /// <param name="CodServDiscre"></param>
        /// <param name="SerieFact"></param>
        /// <returns></returns>
        public DataTable ConsultaFicha(int CodServDiscre, string SerieFact)
        {
            DataTable Tabla;
            ListaParamsProc ListaParams = new ListaParamsProc();
            try
            {
                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
                ListaParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
                // Returns zero or one row for the key within the current company; a missing record
                // gives an empty table, not an error.
                Tabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_CIERRE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT", ListaParams);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }
            return Tabla;
        }


        /// <summary>
        /// Carga la lista general con los datos de los objetos.
        /// </summary>
        /// <returns></returns>
        public List<ServicioDiscrecionalCierre> CargarGrid()
        {
            // Makes one query and builds one new object per returned row, in COD_SERV_DISCRE
            // order; an empty table gives an empty list.
            ServicioDiscrecionalCierre o;
            List<ServicioDiscrecionalCierre> oLista = new List<ServicioDiscrecionalCierre>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                // A new object per row matters because LlenaDatos keeps old values where a column
                // is NULL.
                o = new ServicioDiscrecionalCierre();
                o.LlenaDatos(dr);
                oLista.Add(o);
            }
            return oLista;
        }


        /// <summary>
        /// Carga el objeto de ficha (rellena el objeto).
        /// </summary>
        /// <param name="CodServDiscre"></param>
        /// <param name="SerieFact"></param>
        /// <returns></returns>
        public ServicioDiscrecionalCierre CargarFicha(int CodServDiscre, string SerieFact)
        {
            // If no row matches, the loop does not run and the object is returned with Init
            // defaults, code 0 and an empty series, which is the only sign that nothing was found.
            ServicioDiscrecionalCierre o = new ServicioDiscrecionalCierre();
            foreach (DataRow dr in ConsultaFicha(CodServDiscre, SerieFact).Rows)
            {
                // If more than one row came back, each would be merged into the same object, with
                // later non-NULL values winning.
                o.LlenaDatos(dr);
            }
            return o;
        }


        /// <summary>
        /// Comprueba si existe un registro con los parámetros recibidos.
        /// true = existe.
        /// </summary>
        public bool Existe(int CodServDiscre, string SerieFact)
        {
            string sSql;
            DataTable Tabla;
            ListaParamsProc ListaParams = new ListaParamsProc();
            // Only the key column is selected, since the result is used for its row count alone.
            sSql = "SELECT COD_SERV_DISCRE FROM SERV_DISCRE_CIERRE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            ListaParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
            try
            {
                Tabla = InterfaceSQL.EjecutarConsultaSQL(sSql, ListaParams);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }
            // Any returned row counts as existing; an empty table means the key is free for this
            // company.
            if (Tabla.Rows.Count == 0) return false;
            return true;    // Existe
        }


        /// <summary>
        /// Recupera el máximo id de la tabla (0 si no hay registros).
        /// </summary>
        public int RecuperaId()
        {
            string sSql;
            DataTable Tabla;

            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // The maximum is taken over all series of the company, not per SERIE_FACT. For
            // example, stored codes 3 and 7 in series A and 5 in series B give 7.
            sSql = "SELECT MAX(COD_SERV_DISCRE) AS MAX_REG FROM SERV_DISCRE_CIERRE WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                Tabla = InterfaceSQL.EjecutarConsultaSQL(sSql, ListaParams);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }
            // MAX always returns one row; with no records its value is NULL, which ToString()
            // turns into an empty string.
            foreach (DataRow dr in Tabla.Rows)
            {
                string Ret = dr["MAX_REG"].ToString();
                // An empty MAX_REG means the company has no rows, so 0 is returned; otherwise the
                // first and only row gives the number.
                if (Ret == string.Empty) return 0;
                return Convert.ToInt32(Ret);
            }
            // Reached only if the query returned no rows at all, and gives the same 0.
            return 0;
        }

    }
}
