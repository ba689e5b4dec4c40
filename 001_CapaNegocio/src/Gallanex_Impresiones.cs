using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Objeto de negocio que representa la tabla Gallanex_Impresiones
    /// </summary>
    public class GALLANEX_Impresiones
    {
        #region Declaración de variables Internas

        private string _sOrigenError;

		/// <summary>
		/// A template is identified by TIPO and NUM together. CODIGO_FUENTE holds its content.
		/// </summary>
		private string _TIPO;
		private int _NUM;
		private string _CODIGO_FUENTE;

        #endregion

        /// <summary>
        /// Nombre de la columna asociada en la BD a la propiedad de la clase objeto TIPO
        /// </summary>
        public string TIPO
		{
		    get{ return _TIPO; }
		    set{ _TIPO = value; }
		}

        /// <summary>
        /// Nombre de la columna asociada en la BD a la propiedad de la clase objeto NUM
        /// </summary>
        public int NUM
		{
		    get{ return _NUM; }
		    set{ _NUM = value; }
		}

        /// <summary>
        /// Nombre de la columna asociada en la BD a la propiedad de la clase objeto CODIGO_FUENTE
        /// </summary>
        public string CODIGO_FUENTE
		{
		    get{ return _CODIGO_FUENTE; }
		    set{ _CODIGO_FUENTE = value; }
		}

        #region Constructor y otros metodos Internos de la Clase
		
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public GALLANEX_Impresiones()
        {
            Init();
        }

        /// <summary>
        /// Inicializa las variables de la clase
        /// </summary>
        private void Init()
        {
            this._TIPO = string.Empty;
			this._NUM = 0;
			this._CODIGO_FUENTE = string.Empty;
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Inserta un Gallanex_Impresiones
        /// </summary>
        /// <returns>Cantidad de registros afectados</returns>
        public int Insert()
        {
            string SQL;
            int iAfectados;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // Nothing here checks for an existing TIPO and NUM. ConsultaGALLANEX_Impresiones.Existe
            // can be used first.
            SQL = "INSERT INTO GALLANEX_IMPRESIONES(TIPO, NUM, CODIGO_FUENTE) VALUES(@TIPO, @NUM, @CODIGO_FUENTE);";

            lstParametros.Add("TIPO", SqlDbType.VarChar, TIPO);
			 lstParametros.Add("NUM", SqlDbType.Int, NUM);
			 lstParametros.Add("CODIGO_FUENTE", SqlDbType.VarChar, CODIGO_FUENTE);

            iAfectados = InterfaceSQL.EjecutarComandoSQL(SQL, lstParametros);
            return iAfectados;
        }

        /// <summary>
        /// Modifica un GALLANEX_Impresiones
        /// </summary>
        /// <returns>Cantidad de registros afectados</returns>
        public int Update()
        {
            string SQL;
            int iAfectados;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // TIPO and NUM are also the WHERE key, so only CODIGO_FUENTE can change. Renumbering
            // needs a Delete and an Insert. The result is 0 when no row matches.
            SQL = "UPDATE GALLANEX_IMPRESIONES SET TIPO=@TIPO, NUM=@NUM, CODIGO_FUENTE=@CODIGO_FUENTE WHERE TIPO=@TIPO AND NUM=@NUM;";

            lstParametros.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParametros.Add("NUM", SqlDbType.Int, NUM);
			 lstParametros.Add("CODIGO_FUENTE", SqlDbType.VarChar, CODIGO_FUENTE);

            iAfectados = InterfaceSQL.EjecutarComandoSQL(SQL, lstParametros);
            return iAfectados;
        }

        /// <summary>
        /// Borrado del objeto GALLANEX_Impresiones
        /// </summary>
        /// <returns>Cantidad de registros eliminados</returns>
        public int Delete()
        {
            string SQL;
            int iAfectados;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // At most the rows with this TIPO and NUM are removed. The return value is 0 if none
            // exist.
            SQL = "DELETE FROM GALLANEX_IMPRESIONES WHERE TIPO=@TIPO AND NUM=@NUM;";

            lstParametros.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParametros.Add("NUM", SqlDbType.Int, NUM);

            iAfectados = InterfaceSQL.EjecutarComandoSQL(SQL, lstParametros);
            return iAfectados;
        }

        /// <summary>
        /// Asigna el contenido delDataRow a las variables del objeto
        /// </summary>
        /// <param name="dr">DataRow con los datos a asignar a las variables del objeto</param>
        public void LlenaDatos(DataRow dr)
        {
            
		    // Empty or NULL columns keep the current value, so a NULL NUM stays 0 and an empty
		    // CODIGO_FUENTE stays empty.
		    if (dr.Table.Columns.IndexOf("TIPO")!=-1)	
                 if (dr["TIPO"].ToString().Length>0) TIPO = Convert.ToString(dr["TIPO"]);
		    if (dr.Table.Columns.IndexOf("NUM")!=-1)	
                 if (dr["NUM"].ToString().Length>0) NUM = Convert.ToInt32(dr["NUM"]);
		    if (dr.Table.Columns.IndexOf("CODIGO_FUENTE")!=-1)	
                  if (dr["CODIGO_FUENTE"].ToString().Length>0) CODIGO_FUENTE = Convert.ToString(dr["CODIGO_FUENTE"]);
        }
        #endregion
    }
}
