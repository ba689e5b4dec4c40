/*
 * Maps one incident of a reiteration service to an object and writes it to SERV_REITERACION_INCI
 * with parameterized INSERT, UPDATE and DELETE statements. Rows are keyed by Globals.ID_COMPANY,
 * COD_SERV_REITERACION and ID_INCIDENCIA. LlenaDatos fills the object from a DataRow. Empty
 * strings and DateTime.MinValue act as sentinels that become SQL NULL for the incident type and
 * both dates. The commands call InterfaceSQL without a transaction argument, unlike the diet line
 * class.
 */
using System;
using System.Data;
using System.Web;

namespace Capa_Negocio
{
    public class ServicioReiteracionIncidencia
    {
        private string _sOrigenError;
        #region Propiedades
        private int _COD_SERV_REITERACION;	// PK NOT NULL [int],				Código compuesto del servicio
        /// <summary>
        /// Insert does not generate this number; the caller must set it before inserting.
        /// </summary>
        private int    _ID_INCIDENCIA;			// PK NOT NULL [int],				Número correlativo que identifica de forma unvoca esta incidencia en los servicios de reiteración
        private string _COD_INCIDENCIA_TIPO;	// FK NULL [varchar](10),			Tipo de incidencia en la lista  T_INCIDENCIA_TIPO
        private DateTime _FECHA;				// NOT NULL [date],				Fecha en la que ocurrió la incidencias
        private string _DESCRIPCION;			// NOT NULL [varchar](250),			Descripción de lo que originó la incidencia
        private string _NOTAS;					// NULL [varchar](500),				Anotaciones que hacen mención a aspectos externos de la incidencia como su, importancia, ...
        private string _ESTADO;					// NOT NULL [varchar](255),			Estado globlal de la incidencia
        private string _ACCIONES;				// NOT NULL [varchar](255),			Acciones para la solución de la incidencia
        private DateTime _FECHA_SOLUCION;	// NULL [date],						Fecha en la que se dio por solucionada la incidencia

        /// <summary>
        /// Builds a readable code from the two key parts; service 12 and incident 3 give "R12-3".
        /// </summary>
        public string COD_INCIDENCIA_DISPLAY { get { return string.Format("R{0}-{1}", COD_SERV_REITERACION, ID_INCIDENCIA); } }

        public int COD_SERV_REITERACION {
			get { return _COD_SERV_REITERACION; }
			set { _COD_SERV_REITERACION = value; }
		}

		public int ID_INCIDENCIA {
			get { return _ID_INCIDENCIA; }
			set { _ID_INCIDENCIA = value; }
		}

		public string COD_INCIDENCIA_TIPO {
			get { return _COD_INCIDENCIA_TIPO; }
			set { _COD_INCIDENCIA_TIPO = value; }
		}

		public DateTime FECHA {
			get { return _FECHA; }
			set { _FECHA = value; }
		}

		public string DESCRIPCION {
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}

		public string NOTAS {
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}

		public string ESTADO {
			get { return _ESTADO; }
			set { _ESTADO = value; }
		}

		public string ACCIONES {
			get { return _ACCIONES; }
			set { _ACCIONES = value; }
		}

		public DateTime FECHA_SOLUCION {
			get { return _FECHA_SOLUCION; }
			set { _FECHA_SOLUCION = value; }
		}
        #endregion

        public ServicioReiteracionIncidencia() {
            Init();
        }

		/// <summary>
		/// Clears the transaction-level data members
		/// </summary>
		private void Init() {
			_COD_SERV_REITERACION= 0;
			_ID_INCIDENCIA = 0;
			_COD_INCIDENCIA_TIPO = string.Empty;
			// MinValue on FECHA and FECHA_SOLUCION is what Insert and Update turn into NULL.
			_FECHA = DateTime.MinValue;
			_DESCRIPCION = string.Empty;
			_NOTAS = string.Empty;
			_ESTADO = string.Empty;
			_ACCIONES = string.Empty;
			_FECHA_SOLUCION = DateTime.MinValue;
		}

        /// <summary>
        /// Inserts the current values as a new row using the caller-supplied ID_INCIDENCIA and
        /// returns the result of InterfaceSQL.EjecutarComandoSQL.
        /// </summary>
        public int Insert() {
            string query;
            int returnValue;

            ListaParamsProc lp = new ListaParamsProc();
            query = "INSERT INTO SERV_REITERACION_INCI(ID_COMPANY, COD_SERV_REITERACION, ID_INCIDENCIA, COD_INCIDENCIA_TIPO, FECHA, DESCRIPCION, NOTAS, ESTADO, ACCIONES, FECHA_SOLUCION) VALUES(@ID_COMPANY, @COD_SERV_REITERACION, @ID_INCIDENCIA, @COD_INCIDENCIA_TIPO, @FECHA, @DESCRIPCION, @NOTAS, @ESTADO, @ACCIONES, @FECHA_SOLUCION);";
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lp.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			lp.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
			// Only an exactly empty type code becomes NULL; any other text, including spaces, is
			// sent as is.
			if (COD_INCIDENCIA_TIPO == string.Empty) lp.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, DBNull.Value);
            else lp.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, COD_INCIDENCIA_TIPO);
			if (FECHA == DateTime.MinValue) lp.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else lp.Add("FECHA", SqlDbType.Date, FECHA);
			// DESCRIPCION, NOTAS, ESTADO and ACCIONES are always sent as text, so an empty value
			// is stored as an empty string, not NULL.
			lp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			lp.Add("ESTADO", SqlDbType.VarChar, ESTADO);
			lp.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
			if (FECHA_SOLUCION == DateTime.MinValue) lp.Add("FECHA_SOLUCION", SqlDbType.Date, DBNull.Value);
            else lp.Add("FECHA_SOLUCION", SqlDbType.Date, FECHA_SOLUCION);
			returnValue = InterfaceSQL.EjecutarComandoSQL(query, lp);
            return returnValue;
		}

        /// <summary>
        /// ID_COMPANY appears only in the WHERE clause. The key columns in SET receive the same
        /// values used to find the row, so the row cannot be moved to another key this way.
        /// </summary>
        public int Update() {
			string query;
            int returnValue;

            ListaParamsProc lp = new ListaParamsProc();
            query = "UPDATE SERV_REITERACION_INCI SET COD_SERV_REITERACION=@COD_SERV_REITERACION, ID_INCIDENCIA=@ID_INCIDENCIA, COD_INCIDENCIA_TIPO=@COD_INCIDENCIA_TIPO, FECHA=@FECHA, DESCRIPCION=@DESCRIPCION, NOTAS=@NOTAS, ESTADO=@ESTADO, ACCIONES=@ACCIONES, FECHA_SOLUCION=@FECHA_SOLUCION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND ID_INCIDENCIA=@ID_INCIDENCIA;";
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lp.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			lp.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
			if (COD_INCIDENCIA_TIPO == string.Empty) lp.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, DBNull.Value);
            else lp.Add("COD_INCIDENCIA_TIPO", SqlDbType.VarChar, COD_INCIDENCIA_TIPO);
			if (FECHA == DateTime.MinValue) lp.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else lp.Add("FECHA", SqlDbType.Date, FECHA);
			lp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			lp.Add("ESTADO", SqlDbType.VarChar, ESTADO);
			lp.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
			if (FECHA_SOLUCION == DateTime.MinValue) lp.Add("FECHA_SOLUCION", SqlDbType.Date, DBNull.Value);
            else lp.Add("FECHA_SOLUCION", SqlDbType.Date, FECHA_SOLUCION);
			returnValue = InterfaceSQL.EjecutarComandoSQL(query, lp);
            return returnValue;
        }

        /// <summary>
        /// Removes the one incident matching company, service and incident number.
        /// </summary>
        public int Delete() {
			string query;
            int returnValue;

            ListaParamsProc lp = new ListaParamsProc();
            query = "DELETE FROM SERV_REITERACION_INCI WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND ID_INCIDENCIA=@ID_INCIDENCIA;";
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);            
            lp.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			lp.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
			returnValue = InterfaceSQL.EjecutarComandoSQL(query, lp);
            return returnValue;
        }

		/// <summary>
		/// Columns that are missing from the table, NULL or empty are skipped, so the matching
		/// property keeps its earlier value. The same reuse caveat applies as in the diet line
		/// class: a second row's NULLs do not clear values left from the first.
		/// </summary>
		public void LlenaDatos(DataRow dr) {
            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1) if( dr["COD_SERV_REITERACION"].ToString().Length > 0 ) COD_SERV_REITERACION	= Convert.ToInt32( dr["COD_SERV_REITERACION"] );
            if (dr.Table.Columns.IndexOf("ID_INCIDENCIA") != -1) if( dr["ID_INCIDENCIA"].ToString().Length > 0 ) ID_INCIDENCIA	= Convert.ToInt32( dr["ID_INCIDENCIA"] );
            if (dr.Table.Columns.IndexOf("COD_INCIDENCIA_TIPO") != -1) if( dr["COD_INCIDENCIA_TIPO"].ToString().Length > 0 ) COD_INCIDENCIA_TIPO	= Convert.ToString( dr["COD_INCIDENCIA_TIPO"] );
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if( dr["FECHA"].ToString().Length > 0 ) FECHA	= Convert.ToDateTime( dr["FECHA"] );
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if( dr["DESCRIPCION"].ToString().Length > 0 ) DESCRIPCION	= Convert.ToString( dr["DESCRIPCION"] );
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if( dr["NOTAS"].ToString().Length > 0 ) NOTAS	= Convert.ToString( dr["NOTAS"] );
            if (dr.Table.Columns.IndexOf("ESTADO") != -1) if( dr["ESTADO"].ToString().Length > 0 ) ESTADO	= Convert.ToString( dr["ESTADO"] );
            if (dr.Table.Columns.IndexOf("ACCIONES") != -1) if( dr["ACCIONES"].ToString().Length > 0 ) ACCIONES	= Convert.ToString( dr["ACCIONES"] );
            if (dr.Table.Columns.IndexOf("FECHA_SOLUCION") != -1) if( dr["FECHA_SOLUCION"].ToString().Length > 0 ) FECHA_SOLUCION	= Convert.ToDateTime( dr["FECHA_SOLUCION"] );
        }
    }
}
