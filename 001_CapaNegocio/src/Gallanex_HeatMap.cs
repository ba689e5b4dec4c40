using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Objeto de negocio que representa los datos de la tabla Gallanex_HeatMap
    /// </summary>
    public class Gallanex_HeatMap
    {
        #region Declaración de variables Internas

        /// <summary>
        /// Each row holds the click count of one form for one company on one day. ID_COMPANY, FECHA
        /// and FORMULARIO form the key used by Update and Delete.
        /// </summary>
        private string _sOrigenError;
		private int _ID_COMPANY;
		private DateTime _FECHA;
		private string _FORMULARIO;
		private int _CLICKS;
        #endregion

        /// <summary>
        /// Nombre de la columna asociada en la BD a la propiedad de la clase objeto ID_COMPANY
        /// </summary>
        public int ID_COMPANY
		{
		    get{ return _ID_COMPANY; }
		    set{ _ID_COMPANY = value; }
		}

        /// <summary>
        /// Nombre de la columna asociada en la BD a la propiedad de la clase objeto FECHA
        /// </summary>
        public DateTime FECHA
		{
		    get{ return _FECHA; }
		    set{ _FECHA = value; }
		}

        /// <summary>
        /// Nombre de la columna asociada en la BD a la propiedad de la clase objeto FORMULARIO
        /// </summary>
        public string FORMULARIO
		{
		    get{ return _FORMULARIO; }
		    set{ _FORMULARIO = value; }
		}

        /// <summary>
        /// Nombre de la columna asociada en la BD a la propiedad de la clase objeto CLICKS
        /// </summary>
        public int CLICKS
		{
		    get{ return _CLICKS; }
		    set{ _CLICKS = value; }
		}
		
        #region Constructor y otros metodos Internos de la Clase
		
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public Gallanex_HeatMap()
        {
            Init();
        }

        /// <summary>
        /// Inicializa las variables de la clase
        /// </summary>
        private void Init()
        {
            this._ID_COMPANY = 0;
			// DateTime.MinValue means "no date". Insert and Update send it as NULL.
			this._FECHA = DateTime.MinValue;
			this._FORMULARIO = string.Empty;
			this._CLICKS = 0;
        }

        #endregion

    /// <summary> 
    /// Metodos Publicos de la clase
    /// </summary>
        #region Metodos Publicos

        /// <summary>
        /// Inserta un Gallanex_HeatMap
        /// </summary>
        /// <returns>Cantidad de registros afectados</returns>
        public int Insert()
        {
            string SQL;
            int iAfectados;
            ListaParamsProc lstParametros = new ListaParamsProc();

            SQL = "INSERT INTO GALLANEX_HEATMAP(ID_COMPANY, FECHA, FORMULARIO, CLICKS) VALUES(@ID_COMPANY, @FECHA, @FORMULARIO, @CLICKS);";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
			// SqlDbType.Date keeps only the date part, so clicks at any hour of one day share a
			// row.
			if (FECHA == DateTime.MinValue) lstParametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else lstParametros.Add("FECHA", SqlDbType.Date, FECHA);
			 lstParametros.Add("FORMULARIO", SqlDbType.VarChar, FORMULARIO);
			lstParametros.Add("CLICKS", SqlDbType.Int, CLICKS);

            iAfectados = InterfaceSQL.EjecutarComandoSQL(SQL, lstParametros);
            return iAfectados;
        }

        /// <summary>
        /// Modifica un Gallanex_HeatMap
        /// </summary>
        /// <returns>Cantidad de registros afectados</returns>
        public int Update()
        {
            string SQL;
            int iAfectados;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // CLICKS is added to the stored count rather than replacing it: a stored 5 with CLICKS
            // = 3 becomes 8. The key columns are set to the values they are matched on, so they
            // never change. The result is 0 when no row exists for the key, and always 0 when
            // FECHA is MinValue, because FECHA = NULL never matches.
            SQL = "UPDATE GALLANEX_HEATMAP SET ID_COMPANY=@ID_COMPANY, FECHA=@FECHA, FORMULARIO=@FORMULARIO, CLICKS = CLICKS + @CLICKS WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA AND FORMULARIO=@FORMULARIO;";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
			if (FECHA == DateTime.MinValue) lstParametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else lstParametros.Add("FECHA", SqlDbType.Date, FECHA);
			 lstParametros.Add("FORMULARIO", SqlDbType.VarChar, FORMULARIO);
			lstParametros.Add("CLICKS", SqlDbType.Int, CLICKS);

            iAfectados = InterfaceSQL.EjecutarComandoSQL(SQL, lstParametros);
            return iAfectados;
        }

        /// <summary>
        /// Borrado del objeto Gallanex_HeatMap
        /// </summary>
        /// <returns>Cantidad de registros eliminados</returns>
        public int Delete()
        {
            string SQL;
            int iAfectados;
            ListaParamsProc lstParametros = new ListaParamsProc();

            SQL = "DELETE FROM GALLANEX_HEATMAP WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA AND FORMULARIO=@FORMULARIO;";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
			// Unlike Insert and Update, MinValue is sent here as a date, not as NULL.
			lstParametros.Add("FECHA", SqlDbType.Date, FECHA);
			lstParametros.Add("FORMULARIO", SqlDbType.VarChar, FORMULARIO);

            iAfectados = InterfaceSQL.EjecutarComandoSQL(SQL, lstParametros);
            return iAfectados;
        }

        /// <summary>
        /// Asigna el contenido delDataRow a las variables del objeto
        /// </summary>
        /// <param name="dr">DataRow con los datos a asignar a las variables del objeto</param>
        public void LlenaDatos(DataRow dr)
        {
            
		// Missing columns and empty or NULL values leave the current field untouched. A NULL FECHA
		// keeps MinValue, and a NULL CLICKS keeps 0.
		if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                 if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
		if (dr.Table.Columns.IndexOf("FECHA") != -1)
                 if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
		if (dr.Table.Columns.IndexOf("FORMULARIO") != -1)
                  if (dr["FORMULARIO"].ToString().Length > 0) FORMULARIO = Convert.ToString(dr["FORMULARIO"]);
		if (dr.Table.Columns.IndexOf("CLICKS") != -1)
                 if (dr["CLICKS"].ToString().Length > 0) CLICKS = Convert.ToInt32(dr["CLICKS"]);
        }
        #endregion
    }
}
