/*
 * Holds one row of the INCIDENCIA table and writes it back. Properties mirror the columns,
 * LlenaDatos fills them from any DataRow, and Insert, Update and Delete send parameterised
 * commands through InterfaceSQL.EjecutarComandoSQL. DateTime.MinValue means "no date": Init sets
 * it, LlenaDatos keeps it when a column is NULL, and the write methods store it as NULL. The
 * company in every command comes from Globals.ID_COMPANY, not from the ID_COMPANY property.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class Incidencia
    {
        public Incidencia()
        {
            Init();
        }

        /// <summary>
        /// Gives every field a non-null default so a fresh or unfilled object can be saved without
        /// null strings.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _ID_INCIDENCIA = 0;
            _TIPO = string.Empty;
            _FECHA = DateTime.MinValue;
            _DESCRIPCION = string.Empty;
            _NOTAS = string.Empty;
            _ESTADO = string.Empty;
            _ACCIONES = string.Empty;
            _FECHA_SOLUCION = DateTime.MinValue;
        }

        private string _sOrigenError;

        private int _ID_COMPANY;
        private int _ID_INCIDENCIA;
        private string _TIPO;
        private DateTime _FECHA;
        private string _DESCRIPCION;
        private string _NOTAS;
        private string _ESTADO;
        private string _ACCIONES;
        private DateTime _FECHA_SOLUCION;

        public int ID_COMPANY
        {
            get { return  _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        /// <summary>
        /// Builds a read-only label from the id; for example, ID_INCIDENCIA 42 gives "I42". It has
        /// no column and is never saved.
        /// </summary>
        public string COD_INCIDENCIA_DISPLAY
        {
            get { return string.Format("I{0}", ID_INCIDENCIA); }
        }

        public int ID_INCIDENCIA
        {
            get { return  _ID_INCIDENCIA; }
            set { _ID_INCIDENCIA = value; }
        }

        public string TIPO
        {
            get { return  _TIPO; }
            set { _TIPO = value; }
        }

        public DateTime FECHA
        {
            get { return  _FECHA; }
            set { _FECHA = value; }
        }

        public string DESCRIPCION
        {
            get { return  _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public string NOTAS
        {
            get { return  _NOTAS; }
            set { _NOTAS = value; }
        }

        public string ESTADO
        {
            get { return  _ESTADO; }
            set { _ESTADO = value; }
        }

        public string ACCIONES
        {
            get { return  _ACCIONES; }
            set { _ACCIONES = value; }
        }

        public DateTime FECHA_SOLUCION
        {
            get { return  _FECHA_SOLUCION; }
            set { _FECHA_SOLUCION = value; }
        }


        /// <summary>
        /// Adds a row and returns what EjecutarComandoSQL reports. The id is the company's highest
        /// ID_INCIDENCIA plus one, taken from ConsultaIncidencia.RecuperaId, so a company's first
        /// incident gets 1. The object's own ID_INCIDENCIA is neither read nor updated here.
        /// </summary>
        public int Insert()
        {
            string sql;
            int iResultado;
            sql = "INSERT INTO INCIDENCIA(ID_COMPANY, ID_INCIDENCIA, TIPO, ";
            sql += "FECHA, DESCRIPCION, NOTAS, ";
            sql += "ESTADO, ACCIONES, FECHA_SOLUCION) VALUES";
            sql += "(@ID_COMPANY, @ID_INCIDENCIA, @TIPO, ";
            sql += "@FECHA, @DESCRIPCION, @NOTAS, ";
            sql += "@ESTADO, @ACCIONES, @FECHA_SOLUCION);";

            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ConsultaIncidencia consulta = new ConsultaIncidencia();
            parameters.Add("ID_INCIDENCIA", System.Data.SqlDbType.Int, consulta.RecuperaId() + 1 );
            parameters.Add("TIPO", SqlDbType.VarChar, TIPO);
            // A date still at DateTime.MinValue is stored as NULL, the same rule used for
            // FECHA_SOLUCION below.
            if (FECHA == DateTime.MinValue) parameters.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else parameters.Add("FECHA", SqlDbType.Date, FECHA);
            parameters.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parameters.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            parameters.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            parameters.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
            if (FECHA_SOLUCION == DateTime.MinValue) parameters.Add("FECHA_SOLUCION", SqlDbType.Date, DBNull.Value);
            else parameters.Add("FECHA_SOLUCION", SqlDbType.Date, FECHA_SOLUCION);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sql, parameters);
            return iResultado;

        }

        /// <summary>
        /// Rewrites the row found by company and ID_INCIDENCIA. The key columns are set to the same
        /// values they are matched on, so only the other columns change. An id with no row changes
        /// nothing.
        /// </summary>
        public int Update()
        {
            string sql;
            int iResultado;
            sql = "UPDATE INCIDENCIA SET ID_COMPANY=@ID_COMPANY, ID_INCIDENCIA=@ID_INCIDENCIA, ";
            sql += "TIPO=@TIPO, FECHA=@FECHA, ";
            sql += "DESCRIPCION=@DESCRIPCION, NOTAS=@NOTAS, ";
            sql += "ESTADO=@ESTADO, ACCIONES=@ACCIONES, FECHA_SOLUCION=@FECHA_SOLUCION ";
            sql += "WHERE ID_COMPANY=@ID_COMPANY AND ";
            sql += "ID_INCIDENCIA=@ID_INCIDENCIA;";

            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("ID_INCIDENCIA", System.Data.SqlDbType.Int, ID_INCIDENCIA);
            parameters.Add("TIPO", SqlDbType.VarChar, TIPO);
            if (FECHA == DateTime.MinValue) parameters.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else parameters.Add("FECHA", SqlDbType.Date, FECHA);
            parameters.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parameters.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            parameters.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            parameters.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
            if (FECHA_SOLUCION == DateTime.MinValue) parameters.Add("FECHA_SOLUCION", SqlDbType.Date, DBNull.Value);
            else parameters.Add("FECHA_SOLUCION", SqlDbType.Date, FECHA_SOLUCION);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sql, parameters);
            return iResultado;

        }

        /// <summary>
        /// Removes the row matching the current company and this object's ID_INCIDENCIA; the other
        /// properties are not used.
        /// </summary>
        public int Delete()
        {
            string sql;
            int iResultado;
            sql = "DELETE FROM INCIDENCIA ";
            sql += "WHERE ID_COMPANY=@ID_COMPANY AND ";
            sql += "ID_INCIDENCIA=@ID_INCIDENCIA;";

            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("ID_INCIDENCIA", System.Data.SqlDbType.Int, ID_INCIDENCIA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sql, parameters);
            return iResultado;

        }

        /// <summary>
        /// Copies each listed column that the row's table has, so rows from narrower queries fill
        /// only what they carry. A NULL reads as DBNull, whose ToString is empty, so it is skipped
        /// and the property keeps its value. For example, a NULL FECHA_SOLUCION stays at
        /// DateTime.MinValue on a new object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("ID_INCIDENCIA") != -1)
                if (dr["ID_INCIDENCIA"].ToString().Length > 0)
                    ID_INCIDENCIA = Convert.ToInt32(dr["ID_INCIDENCIA"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1)
                if (dr["TIPO"].ToString().Length > 0)
                    TIPO = Convert.ToString(dr["TIPO"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1)
                if (dr["ESTADO"].ToString().Length > 0)
                    ESTADO = Convert.ToString(dr["ESTADO"]);
            if (dr.Table.Columns.IndexOf("ACCIONES") != -1)
                if (dr["ACCIONES"].ToString().Length > 0)
                    ACCIONES = Convert.ToString(dr["ACCIONES"]);
            if (dr.Table.Columns.IndexOf("FECHA_SOLUCION") != -1)
                if (dr["FECHA_SOLUCION"].ToString().Length > 0)
                    FECHA_SOLUCION = Convert.ToDateTime(dr["FECHA_SOLUCION"]);

        }

    }
}
