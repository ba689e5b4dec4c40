/*
 * Holds one incident of a reiteration service and writes it to SERV_REITERACION_INCI. Rows are
 * keyed by company, service code and incident number, with the company always taken from
 * Globals.ID_COMPANY. Insert numbers the incident itself from
 * ConsultaServReiteracionIncidencia.RecuperaId, while Update and Delete locate the row by the
 * numbers the object already holds. Empty strings and DateTime.MinValue mark missing values: Init
 * starts with them, and LlenaDatos leaves them in place for NULL columns. Insert and Update turn
 * the incident type and both dates back into NULL, so a null date survives a load and save
 * unchanged.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ServReiteracionIncidencia
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_SERV_REITERACION;
        private int _ID_INCIDENCIA;
        private string _COD_INCIDENCIA_TIPO;
        private DateTime _FECHA;
        private string _DESCRIPCION;
        private string _NOTAS;
        private string _ESTADO;
        private string _ACCIONES;
        private DateTime _FECHA_SOLUCION;

        #region Campos
        public int ID_COMPANY
        {
           get { return _ID_COMPANY; }
           set { _ID_COMPANY = value; }
        }

        /// <summary>
        /// Recomputed from the two key numbers on every read, in the same "R{0}-{1}" form that
        /// ConsultaServReiteracionIncidencia.ConsultaGrid adds as a column. It has no setter and is
        /// neither saved nor loaded.
        /// </summary>
        public string COD_INCIDENCIA_DISPLAY
        {
            get { return string.Format("R{0}-{1}", COD_SERV_REITERACION, ID_INCIDENCIA); }
        }

        public int COD_SERV_REITERACION
        {
           get { return _COD_SERV_REITERACION; }
           set { _COD_SERV_REITERACION = value; }
        }

        public int ID_INCIDENCIA
        {
           get { return _ID_INCIDENCIA; }
           set { _ID_INCIDENCIA = value; }
        }

        public string COD_INCIDENCIA_TIPO
        {
           get { return _COD_INCIDENCIA_TIPO; }
           set { _COD_INCIDENCIA_TIPO = value; }
        }

        public DateTime FECHA
        {
           get { return _FECHA; }
           set { _FECHA = value; }
        }

        public string DESCRIPCION
        {
           get { return _DESCRIPCION; }
           set { _DESCRIPCION = value; }
        }

        public string NOTAS
        {
           get { return _NOTAS; }
           set { _NOTAS = value; }
        }

        public string ESTADO
        {
           get { return _ESTADO; }
           set { _ESTADO = value; }
        }

        public string ACCIONES
        {
           get { return _ACCIONES; }
           set { _ACCIONES = value; }
        }

        public DateTime FECHA_SOLUCION
        {
           get { return _FECHA_SOLUCION; }
           set { _FECHA_SOLUCION = value; }
        }

        #endregion

        public ServReiteracionIncidencia()
        {
            Init();
        }

        /// <summary>
        /// MinValue in FECHA and FECHA_SOLUCION means no date here, and Insert and Update rely on
        /// it to send NULL.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SERV_REITERACION = 0;
            _ID_INCIDENCIA = 0;
            _COD_INCIDENCIA_TIPO = string.Empty;
            _FECHA = DateTime.MinValue;
            _DESCRIPCION = string.Empty;
            _NOTAS = string.Empty;
            _ESTADO = string.Empty;
            _ACCIONES = string.Empty;
            _FECHA_SOLUCION = DateTime.MinValue;
        }

        #region Metodos      
        /// <summary>
        /// Any ID_INCIDENCIA set beforehand is overwritten with one above the highest number for
        /// this service within the current company. The first incident of a service gets 1, and a
        /// service holding 1, 2 and 4 gets 5. The new number stays on the object, so Update or
        /// Delete can follow on the same instance.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iResul;
            ListaParamsProc lpParametros = new ListaParamsProc();
            ID_INCIDENCIA = new ConsultaServReiteracionIncidencia().RecuperaId(COD_SERV_REITERACION) + 1;




            #region Montar Insert
            sSql = "INSERT INTO SERV_REITERACION_INCI(ID_COMPANY, COD_SERV_REITERACION, ID_INCIDENCIA, COD_INCIDENCIA_TIPO, FECHA, DESCRIPCION, NOTAS, ESTADO, ACCIONES, FECHA_SOLUCION) ";
            sSql += "VALUES(@ID_COMPANY, @COD_SERV_REITERACION, @ID_INCIDENCIA, @COD_INCIDENCIA_TIPO, @FECHA, @DESCRIPCION, @NOTAS, @ESTADO, @ACCIONES, @FECHA_SOLUCION);";

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lpParametros.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
            // Only the exact empty string is stored as NULL; any other text, including spaces, is
            // sent as it is.
            if(COD_INCIDENCIA_TIPO == string.Empty)
                lpParametros.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, DBNull.Value);
            else
                lpParametros.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, COD_INCIDENCIA_TIPO);
            // FECHA is sent with the date-only SqlDbType.Date, and the MinValue default becomes
            // NULL.
            if(FECHA == DateTime.MinValue)
                lpParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lpParametros.Add("FECHA", SqlDbType.Date, FECHA);
            // The free-text fields have no empty-to-NULL mapping, so an empty DESCRIPCION, NOTAS,
            // ESTADO or ACCIONES is written as an empty string.
            lpParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lpParametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lpParametros.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            lpParametros.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
            if(FECHA_SOLUCION == DateTime.MinValue)
                lpParametros.Add("FECHA_SOLUCION", SqlDbType.Date, DBNull.Value);
            else
                lpParametros.Add("FECHA_SOLUCION", SqlDbType.Date, FECHA_SOLUCION);
            #endregion

            iResul = InterfaceSQL.EjecutarComandoSQL(sSql, lpParametros);

            return iResul;
        }


        /// <summary>
        /// Keeps ID_INCIDENCIA as it is and rewrites every non-key column. The key columns in the
        /// SET receive the same values the WHERE matches, so they do not change. The NULL mapping
        /// below matches Insert's, and the two must be kept in step.
        /// </summary>
        public int Update()
        {
            string sSql;
            int iResul;
            ListaParamsProc lpParametros = new ListaParamsProc();




            #region Montar Update
            sSql = "UPDATE SERV_REITERACION_INCI SET ID_COMPANY=@ID_COMPANY, COD_SERV_REITERACION=@COD_SERV_REITERACION, ID_INCIDENCIA=@ID_INCIDENCIA, COD_INCIDENCIA_TIPO=@COD_INCIDENCIA_TIPO, FECHA=@FECHA, DESCRIPCION=@DESCRIPCION, NOTAS=@NOTAS, ESTADO=@ESTADO, ACCIONES=@ACCIONES, FECHA_SOLUCION=@FECHA_SOLUCION ";
            sSql += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND ID_INCIDENCIA=@ID_INCIDENCIA;";

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lpParametros.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
            if(COD_INCIDENCIA_TIPO == string.Empty)
                lpParametros.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, DBNull.Value);
            else
                lpParametros.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, COD_INCIDENCIA_TIPO);
            if(FECHA == DateTime.MinValue)
                lpParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lpParametros.Add("FECHA", SqlDbType.Date, FECHA);
            lpParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lpParametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lpParametros.Add("ESTADO", SqlDbType.VarChar, ESTADO);
            lpParametros.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
            if(FECHA_SOLUCION == DateTime.MinValue)
                lpParametros.Add("FECHA_SOLUCION", SqlDbType.Date, DBNull.Value);
            else
                lpParametros.Add("FECHA_SOLUCION", SqlDbType.Date, FECHA_SOLUCION);
            #endregion

            iResul = InterfaceSQL.EjecutarComandoSQL(sSql, lpParametros);

            return iResul;
        }


        /// <summary>
        /// Removes only the row matching the current service code and incident number; other
        /// incidents keep their numbers. The next Insert still takes one above the highest
        /// remaining, so deleting 4 from 1, 2 and 4 makes the next number 3.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int iResul;
            ListaParamsProc lpParametros = new ListaParamsProc();



            #region Montar Delete
            sSql = "DELETE FROM SERV_REITERACION_INCI ";
            sSql += "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND ID_INCIDENCIA=@ID_INCIDENCIA;";

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lpParametros.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
            #endregion

            iResul = InterfaceSQL.EjecutarComandoSQL(sSql, lpParametros);

            return iResul;
        }


        /// <summary>
        /// Sets a property only when the column exists and its text is not empty, so NULL columns
        /// keep the MinValue or empty default and the missing-value markers survive the round trip.
        /// ID_COMPANY is not read from the row.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1)
            if (dr["COD_SERV_REITERACION"].ToString().Length > 0)
                COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);

            if (dr.Table.Columns.IndexOf("ID_INCIDENCIA") != -1)
            if (dr["ID_INCIDENCIA"].ToString().Length > 0)
                ID_INCIDENCIA = Convert.ToInt32(dr["ID_INCIDENCIA"]);

            if (dr.Table.Columns.IndexOf("COD_INCIDENCIA_TIPO") != -1)
            if (dr["COD_INCIDENCIA_TIPO"].ToString().Length > 0)
                COD_INCIDENCIA_TIPO = Convert.ToString(dr["COD_INCIDENCIA_TIPO"]);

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

            // A NULL FECHA_SOLUCION leaves MinValue in place, so a later Update writes NULL back
            // instead of a date.
            if (dr.Table.Columns.IndexOf("FECHA_SOLUCION") != -1)
            if (dr["FECHA_SOLUCION"].ToString().Length > 0)
                FECHA_SOLUCION = Convert.ToDateTime(dr["FECHA_SOLUCION"]);
        }
        #endregion

    }
}
