/*
 * Holds one row of V_SERV_UNIFICADA as plain properties, filled in place from a DataRow by
 * LlenaDatos. The constructor runs Init first, so every field starts at an empty value (0,
 * string.Empty or DateTime.MinValue). LlenaDatos then overwrites only the fields whose column
 * exists in the row's table and has a non-empty value. Any field it does not touch keeps whatever
 * it held before the call. Departure and arrival each use a pair of DateTime properties, one for
 * the date and one for the hour.
 */
using System;
using System.Data;

namespace Capa_Negocio
{

    /// <summary>
    /// Crea un objeto para los campos de la tabla V_SERV_UNIFICADA
    /// </summary>
    public class VServUnificada
    {
        /// <summary>
        /// Designa el origen del error
        /// </summary>
        private string _sOrigenError;
        //campos de la tabla
        private string _TIPO;
        /// <summary>
        /// Init gives int fields 0 and string fields string.Empty, so a property that no row has
        /// filled reads as 0 or empty, never null.
        /// </summary>
        private int _ID_SERVICIO;
        private int _COD_SERV;
        private string _SERIE_FACT;
        /// <summary>
        /// Date and hour of departure and arrival are separate DateTime fields; DateTime.MinValue,
        /// set in Init, marks one that no row has filled.
        /// </summary>
        private DateTime _FECHA_SALIDA;
        private DateTime _HORA_SALIDA;
        private DateTime _FECHA_LLEGADA;
        private DateTime _HORA_LLEGADA;
        private int _COD_CLIENTE;
        private string _NOMBRE_CLIENTE;
        private string _DESCRIPCION;
        private int _COD_VEHICULO;
        private string _MATRICULA;
        private int _COD_CONDUCTOR_1;
        private string _NOMBRE_CONDUCTOR;
        private int _NUM_PLAZAS;
        private string _REFERENCIA;
        private string _COD_FACTURA;
        private string _TIPO_SERVICIO;
        private int _COD_EXPEDIENTE;

        public string TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }

        public int ID_SERVICIO
        {
            get { return _ID_SERVICIO; }
            set { _ID_SERVICIO = value; }
        }

        public int COD_SERV
        {
            get { return _COD_SERV; }
            set { _COD_SERV = value; }
        }

        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        public DateTime FECHA_SALIDA
        {
            get { return _FECHA_SALIDA; }
            set { _FECHA_SALIDA = value; }
        }

        public DateTime HORA_SALIDA
        {
            get { return _HORA_SALIDA; }
            set { _HORA_SALIDA = value; }
        }

        public DateTime FECHA_LLEGADA
        {
            get { return _FECHA_LLEGADA; }
            set { _FECHA_LLEGADA = value; }
        }

        public DateTime HORA_LLEGADA
        {
            get { return _HORA_LLEGADA; }
            set { _HORA_LLEGADA = value; }
        }

        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }

        public string NOMBRE_CLIENTE
        {
            get { return _NOMBRE_CLIENTE; }
            set { _NOMBRE_CLIENTE = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }

        public string MATRICULA
        {
            get { return _MATRICULA; }
            set { _MATRICULA = value; }
        }

        public int COD_CONDUCTOR_1
        {
            get { return _COD_CONDUCTOR_1; }
            set { _COD_CONDUCTOR_1 = value; }
        }

        public string NOMBRE_CONDUCTOR
        {
            get { return _NOMBRE_CONDUCTOR; }
            set { _NOMBRE_CONDUCTOR = value; }
        }

        public int NUM_PLAZAS
        {
            get { return _NUM_PLAZAS; }
            set { _NUM_PLAZAS = value; }
        }

        public string REFERENCIA
        {
            get { return _REFERENCIA; }
            set { _REFERENCIA = value; }
        }

        public string COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }

        public string TIPO_SERVICIO
        {
            get { return _TIPO_SERVICIO; }
            set { _TIPO_SERVICIO = value; }
        }

        public int COD_EXPEDIENTE
        {
            get { return _COD_EXPEDIENTE; }
            set { _COD_EXPEDIENTE = value; }
        }

        /// <summary>
        /// Init must run before LlenaDatos, because LlenaDatos writes only the columns it finds and
        /// relies on the rest already holding their empty values.
        /// </summary>
        public VServUnificada()
        {
            Init();
        }

        /// <summary>
        /// Inicializa las variables
        /// </summary>
        private void Init()
        {
            // Setting these explicitly gives the string fields string.Empty instead of the C#
            // default of null; the int and DateTime assignments match the defaults they would have
            // anyway.
            _TIPO = string.Empty;
            _ID_SERVICIO = 0;
            _COD_SERV = 0;
            _SERIE_FACT = string.Empty;
            _FECHA_SALIDA = DateTime.MinValue;
            _HORA_SALIDA = DateTime.MinValue;
            _FECHA_LLEGADA = DateTime.MinValue;
            _HORA_LLEGADA = DateTime.MinValue;
            _COD_CLIENTE = 0;
            _NOMBRE_CLIENTE = string.Empty;
            _DESCRIPCION = string.Empty;
            _COD_VEHICULO = 0;
            _MATRICULA = string.Empty;
            _COD_CONDUCTOR_1 = 0;
            _NOMBRE_CONDUCTOR = string.Empty;
            _NUM_PLAZAS = 0;
            _REFERENCIA = string.Empty;
            _COD_FACTURA = string.Empty;
            _TIPO_SERVICIO = string.Empty;
            _COD_EXPEDIENTE = 0;
        }

        /// <summary>
        /// Les appliqueu els canvis als camps de l'objecte
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public void LlenaDatos(DataRow dr)
        {
            // Every column goes through the same two checks. IndexOf != -1 lets a query that
            // selects only some columns fill only those properties. The ToString length test skips
            // DBNull, whose ToString is empty, so a null column leaves the field as it was. For
            // example, a row whose COD_CLIENTE is DBNull leaves COD_CLIENTE at 0 on a freshly
            // built object.
            if (dr.Table.Columns.IndexOf("TIPO") != -1)
                if (dr["TIPO"].ToString().Length > 0)
                    TIPO = Convert.ToString(dr["TIPO"]);
            // If Convert.ToInt32 gets a value it cannot convert, or one outside the Int32 range,
            // it throws, and nothing here catches it. Fields assigned earlier in this method keep
            // their new values when that happens.
            if (dr.Table.Columns.IndexOf("ID_SERVICIO") != -1)
                if (dr["ID_SERVICIO"].ToString().Length > 0)
                    ID_SERVICIO = Convert.ToInt32(dr["ID_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_SERV") != -1)
                if (dr["COD_SERV"].ToString().Length > 0)
                    COD_SERV = Convert.ToInt32(dr["COD_SERV"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            // When the column holds text, Convert.ToDateTime parses it with the current thread
            // culture, so the same string can give different dates under different cultures.
            if (dr.Table.Columns.IndexOf("FECHA_SALIDA") != -1)
                if (dr["FECHA_SALIDA"].ToString().Length > 0)                    
                    FECHA_SALIDA = Convert.ToDateTime(dr["FECHA_SALIDA"]);  
            if (dr.Table.Columns.IndexOf("HORA_SALIDA") != -1)
                if (dr["HORA_SALIDA"].ToString().Length > 0)
                    HORA_SALIDA = Convert.ToDateTime(dr["HORA_SALIDA"]);     
            if (dr.Table.Columns.IndexOf("FECHA_LLEGADA") != -1)
                if (dr["FECHA_LLEGADA"].ToString().Length > 0)
                    FECHA_LLEGADA = Convert.ToDateTime(dr["FECHA_LLEGADA"]);     
            if (dr.Table.Columns.IndexOf("HORA_LLEGADA") != -1)
                if (dr["HORA_LLEGADA"].ToString().Length > 0)
                    HORA_LLEGADA = Convert.ToDateTime(dr["HORA_LLEGADA"]);     
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
                if (dr["COD_CLIENTE"].ToString().Length > 0)
                    COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_CLIENTE") != -1)
                if (dr["NOMBRE_CLIENTE"].ToString().Length > 0)
                    NOMBRE_CLIENTE = Convert.ToString(dr["NOMBRE_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            // For string columns the length test also skips an empty string in the row. On a
            // reused object, the field therefore keeps its old text rather than being cleared.
            if (dr.Table.Columns.IndexOf("MATRICULA") != -1)
                if (dr["MATRICULA"].ToString().Length > 0)
                    MATRICULA = Convert.ToString(dr["MATRICULA"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_1") != -1)
                if (dr["COD_CONDUCTOR_1"].ToString().Length > 0)
                    COD_CONDUCTOR_1 = Convert.ToInt32(dr["COD_CONDUCTOR_1"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_CONDUCTOR") != -1)
                if (dr["NOMBRE_CONDUCTOR"].ToString().Length > 0)
                    NOMBRE_CONDUCTOR = Convert.ToString(dr["NOMBRE_CONDUCTOR"]);
            // An integer zero still passes the length test, because its text "0" has length 1, so
            // NUM_PLAZAS = 0 from the row is stored; only null or empty values are skipped.
            if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1)
                if (dr["NUM_PLAZAS"].ToString().Length > 0)
                    NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
            if (dr.Table.Columns.IndexOf("REFERENCIA") != -1)
                if (dr["REFERENCIA"].ToString().Length > 0)
                    REFERENCIA = Convert.ToString(dr["REFERENCIA"]);
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
                if (dr["COD_FACTURA"].ToString().Length > 0)
                    COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]); 
            if (dr.Table.Columns.IndexOf("TIPO_SERVICIO") != -1)
                if (dr["TIPO_SERVICIO"].ToString().Length > 0)
                    TIPO_SERVICIO = Convert.ToString(dr["TIPO_SERVICIO"]);
            // Skipped columns keep their prior value, so calling LlenaDatos twice on the same
            // object merges two rows. A column that is missing or null in the second row keeps the
            // value from the first.
            if (dr.Table.Columns.IndexOf("COD_EXPEDIENTE") != -1)
                if (dr["COD_EXPEDIENTE"].ToString().Length > 0)
                    COD_EXPEDIENTE = Convert.ToInt32(dr["COD_EXPEDIENTE"]);
        }
    }
}
