/*
 * Holds one incident of SERV_DISCRE_INCIDENCIA in memory and writes it back with INSERT, UPDATE
 * and DELETE through InterfaceSQL. LlenaDatos copies a DataRow into the properties, and
 * ConsultaServicioDiscrecionalIncidencia uses it to build objects from query results. Init marks
 * unset values with defaults: empty strings and DateTime.MinValue. On write, MinValue dates, and
 * in Insert an empty type code, become database NULL. LlenaDatos leaves a field at its default
 * when the column holds NULL, so NULL dates come back as NULL after a read and a write. The row
 * key is Globals.ID_COMPANY plus COD_SERV_DISCRE, SERIE_FACT and ID_INCIDENCIA.
 */
using System;
using System.Data;
namespace Capa_Negocio
{
    public class ServicioDiscrecionalIncidencia
    {
        private string _sOrigenError;
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        private int _ID_INCIDENCIA;
        private string _COD_INCIDENCIA_TIPO;
        private DateTime _FECHA;
        private string _DESCRIPCION;
        private string _NOTAS;
        private string _ESTADO;
        private string _ACCIONES;
        private DateTime _FECHA_SOLUCION;

        #region Propiedades públicas
        /// <summary>
        /// Computed from the two key values on each read and never stored. For service 15 and
        /// incident 3 it returns "D15-3", the same text ConsultaGrid puts in its extra column.
        /// </summary>
        public string COD_INCIDENCIA_DISPLAY
        {
            get
            {
                return string.Format("D{0}-{1}", this.COD_SERV_DISCRE, this.ID_INCIDENCIA);
            }
        }

        public int COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }

        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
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

        #region Constructores
        public ServicioDiscrecionalIncidencia()
        {
            Init();
        }
        #endregion

        #region Métodos privados
        /// <summary>
        /// Sets the defaults that the write methods test for: DateTime.MinValue means no date and
        /// is written as NULL, and Insert writes an empty type code as NULL. Changing these
        /// defaults changes what gets stored.
        /// </summary>
        private void Init()
        {
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _ID_INCIDENCIA = 0;
            _COD_INCIDENCIA_TIPO = string.Empty;
            _FECHA = DateTime.MinValue;
            _DESCRIPCION = string.Empty;
            _NOTAS = string.Empty;
            _ESTADO = string.Empty;
            _ACCIONES = string.Empty;
            _FECHA_SOLUCION = DateTime.MinValue;
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Numbers the new incident as the current maximum for this service and series plus one,
        /// replacing any ID_INCIDENCIA set by the caller, then inserts every field. The number is
        /// assigned before the parameters are built so that the ID_INCIDENCIA parameter carries it,
        /// and the object holds the written key afterwards. Exceptions from these calls are not
        /// wrapped here.
        /// </summary>
        public Int32 Insert()
        {
            string sComando = null;
            int iAfectados = 0;
            ListaParamsProc ls = new ListaParamsProc();
            ID_INCIDENCIA = new ConsultaServicioDiscrecionalIncidencia().RecuperaId(COD_SERV_DISCRE, SERIE_FACT) + 1;
            sComando = "INSERT INTO SERV_DISCRE_INCIDENCIA("
            + "ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, ID_INCIDENCIA, COD_INCIDENCIA_TIPO, FECHA, DESCRIPCION, NOTAS, ESTADO, ACCIONES, FECHA_SOLUCION"
            + ") VALUES("
            + "@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @ID_INCIDENCIA, @COD_INCIDENCIA_TIPO, @FECHA, @DESCRIPCION, @NOTAS, @ESTADO, @ACCIONES, @FECHA_SOLUCION);";
            ls.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ls.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            ls.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
            ls.Add("ID_INCIDENCIA", SqlDbType.Int, this.ID_INCIDENCIA);
            // An empty type code is stored as NULL, not as an empty string.
            if (this.COD_INCIDENCIA_TIPO == string.Empty) ls.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, DBNull.Value);
            else ls.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, this.COD_INCIDENCIA_TIPO);
            // DateTime.MinValue stands for no date and is sent as NULL; any other value is sent as
            // SqlDbType.Date.
            if (this.FECHA == DateTime.MinValue) ls.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else ls.Add("FECHA", SqlDbType.Date, this.FECHA);
            ls.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            ls.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            ls.Add("ESTADO", SqlDbType.VarChar, this.ESTADO);
            ls.Add("ACCIONES", SqlDbType.VarChar, this.ACCIONES);
            if (this.FECHA_SOLUCION == DateTime.MinValue) ls.Add("FECHA_SOLUCION", SqlDbType.Date, DBNull.Value);
            else ls.Add("FECHA_SOLUCION", SqlDbType.Date, this.FECHA_SOLUCION);

            
            // Returns the count that EjecutarComandoSQL reports for the statement.
            iAfectados = InterfaceSQL.EjecutarComandoSQL(sComando, ls);
            return iAfectados;
        }

        /// <summary>
        /// Rewrites all non-key fields of the row that matches the current key. COD_SERV_DISCRE and
        /// SERIE_FACT appear in SET with the same parameters used in WHERE, so they are written
        /// back unchanged and the key cannot be changed through this method.
        /// </summary>
        public Int32 Update()
        {
            string sComando = null;
            int iAfectados = 0;
            ListaParamsProc ls = new ListaParamsProc();
            sComando = "UPDATE SERV_DISCRE_INCIDENCIA SET COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, COD_INCIDENCIA_TIPO=@COD_INCIDENCIA_TIPO, FECHA=@FECHA, DESCRIPCION=@DESCRIPCION, NOTAS=@NOTAS, ESTADO=@ESTADO, ACCIONES=@ACCIONES, FECHA_SOLUCION=@FECHA_SOLUCION "
            + "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_INCIDENCIA=@ID_INCIDENCIA;";
            ls.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ls.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            ls.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
            ls.Add("ID_INCIDENCIA", SqlDbType.Int, this.ID_INCIDENCIA);
            // Unlike Insert, the type code is sent as is, so an empty value is stored as an empty
            // string.
            ls.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, this.COD_INCIDENCIA_TIPO);
            if (this.FECHA == DateTime.MinValue) ls.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else ls.Add("FECHA", SqlDbType.Date, this.FECHA);
            ls.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            ls.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            ls.Add("ESTADO", SqlDbType.VarChar, this.ESTADO);
            ls.Add("ACCIONES", SqlDbType.VarChar, this.ACCIONES);
            // Dates are sent to NULL in the same way as in Insert.
            if (this.FECHA_SOLUCION == DateTime.MinValue) ls.Add("FECHA_SOLUCION", SqlDbType.Date, DBNull.Value);
            else ls.Add("FECHA_SOLUCION", SqlDbType.Date, this.FECHA_SOLUCION);

            iAfectados = InterfaceSQL.EjecutarComandoSQL(sComando, ls);
            return iAfectados;
        }

        /// <summary>
        /// Deletes the row that matches this object's key. No other property is used, and the
        /// object keeps its values after the call.
        /// </summary>
        public Int32 Delete()
        {
            string sComando = null;
            int iAfectados = 0;
            ListaParamsProc ls = new ListaParamsProc();
            sComando = "DELETE FROM SERV_DISCRE_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_INCIDENCIA=@ID_INCIDENCIA;";
            ls.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ls.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            ls.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
            ls.Add("ID_INCIDENCIA", SqlDbType.Int, this.ID_INCIDENCIA);

            iAfectados = InterfaceSQL.EjecutarComandoSQL(sComando, ls);
            return iAfectados;
        }
        /// <summary>
        /// Copies each known column into its property only when the row's table has that column and
        /// the value's text is not empty. A missing column or a NULL value (DBNull gives empty
        /// text) leaves the property as it was, so rows that select fewer columns, or that carry
        /// extra ones such as COD_INCIDENCIA_DISPLAY, still load. An empty string in a text column
        /// is skipped in the same way. The Convert calls throw if a column holds a value that is
        /// not a number or a date.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) this.COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) this.SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("ID_INCIDENCIA") != -1) if (dr["ID_INCIDENCIA"].ToString().Length > 0) this.ID_INCIDENCIA = Convert.ToInt32(dr["ID_INCIDENCIA"]);
            if (dr.Table.Columns.IndexOf("COD_INCIDENCIA_TIPO") != -1) if (dr["COD_INCIDENCIA_TIPO"].ToString().Length > 0) this.COD_INCIDENCIA_TIPO = Convert.ToString(dr["COD_INCIDENCIA_TIPO"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) this.FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) this.NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1) if (dr["ESTADO"].ToString().Length > 0) this.ESTADO = Convert.ToString(dr["ESTADO"]);
            if (dr.Table.Columns.IndexOf("ACCIONES") != -1) if (dr["ACCIONES"].ToString().Length > 0) this.ACCIONES = Convert.ToString(dr["ACCIONES"]);
            // For example, a NULL FECHA_SOLUCION keeps DateTime.MinValue from Init, and Update
            // then writes it back as NULL.
            if (dr.Table.Columns.IndexOf("FECHA_SOLUCION") != -1) if (dr["FECHA_SOLUCION"].ToString().Length > 0) this.FECHA_SOLUCION = Convert.ToDateTime(dr["FECHA_SOLUCION"]);
        }        
  
        #endregion

    }
    
}
