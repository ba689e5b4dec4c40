/*
 * Holds the values of one charge record: its COD_SERV_DISCRE, SERIE_FACT and ID_COBRO values,
 * transfer data, a MOTIVO text, and two sets of audit columns, one prefixed LOG_CREACION and one
 * LOG_BORRADO. The constructor runs Init so that every field starts at a known non-null default. A
 * caller then passes a DataRow to LlenaDatos, which copies over only the columns that the row's
 * table has and whose value is not empty. The class carries data only and runs no query of its
 * own, so fetching the row is up to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ServicioDiscrecionalCobroBorrado
    {
        /// <summary>
        /// Backing fields, one for each public property of the same name without the underscore;
        /// Init gives each of them a default before any property is read.
        /// </summary>
        private Int32 _COD_SERV_DISCRE;
        private String _SERIE_FACT;
        private Int32 _ID_COBRO;
        private Int32 _ID_REGISTRO;
        private Int32 _COD_FORMA_COBRO;
        private DateTime _FECHA;
        private decimal _IMPORTE;
        private String _EFECTIVO;
        private String _NOTAS;
        private String _ID_GUID;
        private String _NOMBRE_ORIGINAL;
        private Int32 _COD_EMPRESA;
        private Boolean _TRASPASADO;
        private Int32 _COD_USUARIO_TRASPASO;
        private DateTime _FECHA_HORA_TRASPASO;
        private Int32 _LOG_CREACION_COD_USUARIO;
        private String _LOG_CREACION_USUARIO;
        private DateTime _LOG_CREACION_FECHA_HORA_UTC;
        private String _LOG_CREACION_MAC_EQUIPO;
        private String _LOG_CREACION_NOMBRE_EQUIPO;
        private Int32 _LOG_BORRADO_COD_USUARIO;
        private String _LOG_BORRADO_USUARIO;
        private DateTime _LOG_BORRADO_FECHA_HORA_UTC;
        private String _LOG_BORRADO_MAC_EQUIPO;
        private String _LOG_BORRADO_NOMBRE_EQUIPO;
        private String _MOTIVO;

        public Int32 COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }

        public String SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        public Int32 ID_COBRO
        {
            get { return _ID_COBRO; }
            set { _ID_COBRO = value; }
        }

        public Int32 ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }

        public Int32 COD_FORMA_COBRO
        {
            get { return _COD_FORMA_COBRO; }
            set { _COD_FORMA_COBRO = value; }
        }

        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }

        public String EFECTIVO
        {
            get { return _EFECTIVO; }
            set { _EFECTIVO = value; }
        }

        public String NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        public String ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }

        public String NOMBRE_ORIGINAL
        {
            get { return _NOMBRE_ORIGINAL; }
            set { _NOMBRE_ORIGINAL = value; }
        }

        public Int32 COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        public Boolean TRASPASADO
        {
            get { return _TRASPASADO; }
            set { _TRASPASADO = value; }
        }

        public Int32 COD_USUARIO_TRASPASO
        {
            get { return _COD_USUARIO_TRASPASO; }
            set { _COD_USUARIO_TRASPASO = value; }
        }

        public DateTime FECHA_HORA_TRASPASO
        {
            get { return _FECHA_HORA_TRASPASO; }
            set { _FECHA_HORA_TRASPASO = value; }
        }

        public Int32 LOG_CREACION_COD_USUARIO
        {
            get { return _LOG_CREACION_COD_USUARIO; }
            set { _LOG_CREACION_COD_USUARIO = value; }
        }

        public String LOG_CREACION_USUARIO
        {
            get { return _LOG_CREACION_USUARIO; }
            set { _LOG_CREACION_USUARIO = value; }
        }

        public DateTime LOG_CREACION_FECHA_HORA_UTC
        {
            get { return _LOG_CREACION_FECHA_HORA_UTC; }
            set { _LOG_CREACION_FECHA_HORA_UTC = value; }
        }

        public String LOG_CREACION_MAC_EQUIPO
        {
            get { return _LOG_CREACION_MAC_EQUIPO; }
            set { _LOG_CREACION_MAC_EQUIPO = value; }
        }

        public String LOG_CREACION_NOMBRE_EQUIPO
        {
            get { return _LOG_CREACION_NOMBRE_EQUIPO; }
            set { _LOG_CREACION_NOMBRE_EQUIPO = value; }
        }

        public Int32 LOG_BORRADO_COD_USUARIO
        {
            get { return _LOG_BORRADO_COD_USUARIO; }
            set { _LOG_BORRADO_COD_USUARIO = value; }
        }

        public String LOG_BORRADO_USUARIO
        {
            get { return _LOG_BORRADO_USUARIO; }
            set { _LOG_BORRADO_USUARIO = value; }
        }

        public DateTime LOG_BORRADO_FECHA_HORA_UTC
        {
            get { return _LOG_BORRADO_FECHA_HORA_UTC; }
            set { _LOG_BORRADO_FECHA_HORA_UTC = value; }
        }

        public String LOG_BORRADO_MAC_EQUIPO
        {
            get { return _LOG_BORRADO_MAC_EQUIPO; }
            set { _LOG_BORRADO_MAC_EQUIPO = value; }
        }

        public String LOG_BORRADO_NOMBRE_EQUIPO
        {
            get { return _LOG_BORRADO_NOMBRE_EQUIPO; }
            set { _LOG_BORRADO_NOMBRE_EQUIPO = value; }
        }

        public String MOTIVO
        {
            get { return _MOTIVO; }
            set { _MOTIVO = value; }
        }

        /// <summary>
        /// Calls Init so that string fields start as String.Empty rather than null and date fields
        /// start as DateTime.MinValue, which lets LlenaDatos skip columns without leaving nulls
        /// behind.
        /// </summary>
        public ServicioDiscrecionalCobroBorrado()
        {
            Init();
        }

        /// <summary>
        /// Sets every field to its default. After this, any column that LlenaDatos did not fill
        /// shows up as 0, an empty string, false or DateTime.MinValue.
        /// </summary>
        private void Init()
        {
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = String.Empty;
            _ID_COBRO = 0;
            _ID_REGISTRO = 0;
            _COD_FORMA_COBRO = 0;
            // DateTime.MinValue is the default for every date field because DateTime cannot be
            // null; a date that LlenaDatos leaves unloaded keeps this value, so a caller has to
            // compare against it to tell.
            _FECHA = DateTime.MinValue;
            _IMPORTE = 0;
            _EFECTIVO = String.Empty;
            _NOTAS = String.Empty;
            _ID_GUID = String.Empty;
            _NOMBRE_ORIGINAL = String.Empty;
            _COD_EMPRESA = 0;
            _TRASPASADO = false;
            _COD_USUARIO_TRASPASO = 0;
            _FECHA_HORA_TRASPASO = DateTime.MinValue;
            _LOG_CREACION_COD_USUARIO = 0;
            _LOG_CREACION_USUARIO = String.Empty;
            _LOG_CREACION_FECHA_HORA_UTC = DateTime.MinValue;
            _LOG_CREACION_MAC_EQUIPO = String.Empty;
            _LOG_CREACION_NOMBRE_EQUIPO = String.Empty;
            _LOG_BORRADO_COD_USUARIO = 0;
            _LOG_BORRADO_USUARIO = String.Empty;
            _LOG_BORRADO_FECHA_HORA_UTC = DateTime.MinValue;
            _LOG_BORRADO_MAC_EQUIPO = String.Empty;
            _LOG_BORRADO_NOMBRE_EQUIPO = String.Empty;
            _MOTIVO = String.Empty;
        }

        /// <summary>
        /// Copies values from dr into the properties one column at a time, each under the same two
        /// checks: the column must exist in dr.Table, and the value's ToString() must be non-empty.
        /// A DBNull value turns into an empty string and is skipped, and so is an empty text. The
        /// property then keeps what it held before, which is the Init default on a new object but
        /// an earlier row's value if LlenaDatos runs again on the same instance. The row may hold
        /// any subset of these columns in any order.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Example: COD_SERV_DISCRE = 15 gives "15", length 2, so Convert.ToInt32 stores 15; a
            // DBNull there gives "", length 0, and the property stays 0. A value that is non-empty
            // but cannot convert makes Convert throw, and the properties filled before it stay
            // set.
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
                if (dr["COD_SERV_DISCRE"].ToString().Length > 0)
                    COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("ID_COBRO") != -1)
                if (dr["ID_COBRO"].ToString().Length > 0)
                    ID_COBRO = Convert.ToInt32(dr["ID_COBRO"]);
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1)
                if (dr["ID_REGISTRO"].ToString().Length > 0)
                    ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
            if (dr.Table.Columns.IndexOf("COD_FORMA_COBRO") != -1)
                if (dr["COD_FORMA_COBRO"].ToString().Length > 0)
                    COD_FORMA_COBRO = Convert.ToInt32(dr["COD_FORMA_COBRO"]);
            // Convert.ToDateTime keeps a DateTime value as it is; if the column holds text
            // instead, that text is parsed with the current culture's date format.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            // Example: an IMPORTE of 12.50 passes the check as "12.50" and is stored as the
            // decimal 12.50; a zero amount gives "0", which is non-empty, so zero is stored as
            // well.
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0)
                    IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("EFECTIVO") != -1)
                if (dr["EFECTIVO"].ToString().Length > 0)
                    EFECTIVO = Convert.ToString(dr["EFECTIVO"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_ORIGINAL") != -1)
                if (dr["NOMBRE_ORIGINAL"].ToString().Length > 0)
                    NOMBRE_ORIGINAL = Convert.ToString(dr["NOMBRE_ORIGINAL"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            // Convert.ToBoolean accepts a bool, which is how a SQL bit column arrives, or the text
            // "True" or "False"; a numeric value converts to true when it is non-zero. A null
            // leaves TRASPASADO false.
            if (dr.Table.Columns.IndexOf("TRASPASADO") != -1)
                if (dr["TRASPASADO"].ToString().Length > 0)
                    TRASPASADO = Convert.ToBoolean(dr["TRASPASADO"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO_TRASPASO") != -1)
                if (dr["COD_USUARIO_TRASPASO"].ToString().Length > 0)
                    COD_USUARIO_TRASPASO = Convert.ToInt32(dr["COD_USUARIO_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_TRASPASO") != -1)
                if (dr["FECHA_HORA_TRASPASO"].ToString().Length > 0)
                    FECHA_HORA_TRASPASO = Convert.ToDateTime(dr["FECHA_HORA_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_COD_USUARIO") != -1)
                if (dr["LOG_CREACION_COD_USUARIO"].ToString().Length > 0)
                    LOG_CREACION_COD_USUARIO = Convert.ToInt32(dr["LOG_CREACION_COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_USUARIO") != -1)
                if (dr["LOG_CREACION_USUARIO"].ToString().Length > 0)
                    LOG_CREACION_USUARIO = Convert.ToString(dr["LOG_CREACION_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_FECHA_HORA_UTC") != -1)
                if (dr["LOG_CREACION_FECHA_HORA_UTC"].ToString().Length > 0)
                    LOG_CREACION_FECHA_HORA_UTC = Convert.ToDateTime(dr["LOG_CREACION_FECHA_HORA_UTC"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_MAC_EQUIPO") != -1)
                if (dr["LOG_CREACION_MAC_EQUIPO"].ToString().Length > 0)
                    LOG_CREACION_MAC_EQUIPO = Convert.ToString(dr["LOG_CREACION_MAC_EQUIPO"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_NOMBRE_EQUIPO") != -1)
                if (dr["LOG_CREACION_NOMBRE_EQUIPO"].ToString().Length > 0)
                    LOG_CREACION_NOMBRE_EQUIPO = Convert.ToString(dr["LOG_CREACION_NOMBRE_EQUIPO"]);
            // The LOG_BORRADO columns follow the same rule as the LOG_CREACION ones, so a row that
            // has only creation data leaves these fields at 0, empty or DateTime.MinValue.
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_COD_USUARIO") != -1)
                if (dr["LOG_BORRADO_COD_USUARIO"].ToString().Length > 0)
                    LOG_BORRADO_COD_USUARIO = Convert.ToInt32(dr["LOG_BORRADO_COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_USUARIO") != -1)
                if (dr["LOG_BORRADO_USUARIO"].ToString().Length > 0)
                    LOG_BORRADO_USUARIO = Convert.ToString(dr["LOG_BORRADO_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_FECHA_HORA_UTC") != -1)
                if (dr["LOG_BORRADO_FECHA_HORA_UTC"].ToString().Length > 0)
                    LOG_BORRADO_FECHA_HORA_UTC = Convert.ToDateTime(dr["LOG_BORRADO_FECHA_HORA_UTC"]);
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_MAC_EQUIPO") != -1)
                if (dr["LOG_BORRADO_MAC_EQUIPO"].ToString().Length > 0)
                    LOG_BORRADO_MAC_EQUIPO = Convert.ToString(dr["LOG_BORRADO_MAC_EQUIPO"]);
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_NOMBRE_EQUIPO") != -1)
                if (dr["LOG_BORRADO_NOMBRE_EQUIPO"].ToString().Length > 0)
                    LOG_BORRADO_NOMBRE_EQUIPO = Convert.ToString(dr["LOG_BORRADO_NOMBRE_EQUIPO"]);
            // MOTIVO is the last column read; an empty MOTIVO in the row cannot clear a value
            // already set on this object, because the length check skips it.
            if (dr.Table.Columns.IndexOf("MOTIVO") != -1)
                if (dr["MOTIVO"].ToString().Length > 0)
                    MOTIVO = Convert.ToString(dr["MOTIVO"]);
        }
    }
}
