/*
 * Holds one row of LOG_ENVIO_PARTES, identified within the company by FECHA, TIPO and CODIGO, plus
 * the sender code and send time. LlenaDatos fills the properties from a DataRow. Insert, Update
 * and Delete send parameterised commands through InterfaceSQL.EjecutarComandoSQL and return its
 * result. DateTime.MinValue marks an unset date, and the company in every command comes from
 * Globals.ID_COMPANY, not from the ID_COMPANY property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class LogEnvioPartes
    {
        private string _sOrigenError;

        private int _ID_COMPANY;
        private DateTime _FECHA;
        private string _TIPO;
        private int _CODIGO;
        private int _COD_USUARIO_ENVIO;
        private DateTime _FECHA_ENVIO;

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

        public string TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }

        public int CODIGO
        {
            get { return _CODIGO; }
            set { _CODIGO = value; }
        }

        public int COD_USUARIO_ENVIO
        {
            get { return _COD_USUARIO_ENVIO; }
            set { _COD_USUARIO_ENVIO = value; }
        }

        public DateTime FECHA_ENVIO
        {
            get { return _FECHA_ENVIO; }
            set { _FECHA_ENVIO = value; }
        }


        public LogEnvioPartes()
        {
            Init();
        }

        /// <summary>
        /// Sets defaults so a new object can be written without null values; both dates start at
        /// DateTime.MinValue.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _FECHA = DateTime.MinValue;
            _TIPO = string.Empty;
            _CODIGO = 0;
            _COD_USUARIO_ENVIO = 0;
            _FECHA_ENVIO = DateTime.MinValue;
        }

        public int Insert()
        {
            string sql;
            int iResultado;
            sql = "INSERT INTO LOG_ENVIO_PARTES(ID_COMPANY, FECHA, TIPO, ";
            sql += "CODIGO, COD_USUARIO_ENVIO, FECHA_ENVIO) VALUES";
            sql += "(@ID_COMPANY, @FECHA, @TIPO, ";
            sql += "@CODIGO, @COD_USUARIO_ENVIO, @FECHA_ENVIO);";

            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // FECHA goes out as a Date, so no time of day is stored with it; a value at
            // DateTime.MinValue becomes NULL.
            if (FECHA == DateTime.MinValue) parameters.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else parameters.Add("FECHA", SqlDbType.Date, FECHA);
            parameters.Add("TIPO", SqlDbType.VarChar, TIPO);
            parameters.Add("CODIGO", SqlDbType.Int, CODIGO);
            parameters.Add("COD_USUARIO_ENVIO", SqlDbType.Int, COD_USUARIO_ENVIO);
            // FECHA_ENVIO goes out as a DateTime and keeps its time; a value left at
            // DateTime.MinValue is stored as NULL.
            if (FECHA_ENVIO == DateTime.MinValue) parameters.Add("FECHA_ENVIO", SqlDbType.DateTime, DBNull.Value);
            else parameters.Add("FECHA_ENVIO", SqlDbType.DateTime, FECHA_ENVIO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sql, parameters);
            return iResultado;

        }

        /// <summary>
        /// The key columns sit in both SET and WHERE with the same parameters, so only
        /// COD_USUARIO_ENVIO and FECHA_ENVIO can change. Moving a log to another date, type or code
        /// means a Delete followed by an Insert.
        /// </summary>
        public int Update()
        {
            string sql;
            int iResultado;
            sql = "UPDATE LOG_ENVIO_PARTES SET ID_COMPANY=@ID_COMPANY, FECHA=@FECHA, ";
            sql += "TIPO=@TIPO, CODIGO=@CODIGO, ";
            sql += "COD_USUARIO_ENVIO=@COD_USUARIO_ENVIO, FECHA_ENVIO=@FECHA_ENVIO ";
            sql += "WHERE ID_COMPANY=@ID_COMPANY AND ";
            sql += "FECHA=@FECHA AND TIPO=@TIPO AND CODIGO=@CODIGO;";

            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            if (FECHA == DateTime.MinValue) parameters.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else parameters.Add("FECHA", SqlDbType.Date, FECHA);
            parameters.Add("TIPO", SqlDbType.VarChar, TIPO);
            parameters.Add("CODIGO", SqlDbType.Int, CODIGO);
            parameters.Add("COD_USUARIO_ENVIO", SqlDbType.Int, COD_USUARIO_ENVIO);
            if (FECHA_ENVIO == DateTime.MinValue) parameters.Add("FECHA_ENVIO", SqlDbType.DateTime, DBNull.Value);
            else parameters.Add("FECHA_ENVIO", SqlDbType.DateTime, FECHA_ENVIO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sql, parameters);
            return iResultado;

        }

        /// <summary>
        /// Deletes by the full key of the current company; the sender and send time play no part.
        /// </summary>
        public int Delete()
        {
            string sql;
            int iResultado;
            sql = "DELETE FROM LOG_ENVIO_PARTES ";
            sql += "WHERE ID_COMPANY=@ID_COMPANY AND ";
            sql += "FECHA=@FECHA AND TIPO=@TIPO AND CODIGO=@CODIGO;";

            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("FECHA", SqlDbType.Date, FECHA);
            parameters.Add("TIPO", SqlDbType.VarChar, TIPO);
            parameters.Add("CODIGO", SqlDbType.Int, CODIGO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sql, parameters);
            return iResultado;

        }

        /// <summary>
        /// Copies each column that the row's table has and that is not NULL into its property. A
        /// NULL reads as DBNull with an empty ToString, so the property keeps its current value.
        /// For example, a NULL FECHA_ENVIO leaves DateTime.MinValue on a new object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1)
                if (dr["TIPO"].ToString().Length > 0)
                    TIPO = Convert.ToString(dr["TIPO"]);
            if (dr.Table.Columns.IndexOf("CODIGO") != -1)
                if (dr["CODIGO"].ToString().Length > 0)
                    CODIGO = Convert.ToInt32(dr["CODIGO"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO_ENVIO") != -1)
                if (dr["COD_USUARIO_ENVIO"].ToString().Length > 0)
                    COD_USUARIO_ENVIO = Convert.ToInt32(dr["COD_USUARIO_ENVIO"]);
            if (dr.Table.Columns.IndexOf("FECHA_ENVIO") != -1)
                if (dr["FECHA_ENVIO"].ToString().Length > 0)
                    FECHA_ENVIO = Convert.ToDateTime(dr["FECHA_ENVIO"]);

        }

    }
}
