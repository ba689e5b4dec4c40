/*
 * Maps rows of GALLANEX_PLANTILLAS to Plantilla objects and back. ConsultaPlantilla runs the reads
 * and returns DataTables from InterfaceSQL.EjecutarConsultaSQL. Its CargarGrid and CargarFicha
 * turn each row into a Plantilla through LlenaDatos. For writes, a caller fills a Plantilla's
 * properties and calls Insert, Update or Delete. Each of these builds named parameters in a
 * ListaParamsProc and passes them to InterfaceSQL.EjecutarComandoSQL. No key is generated in this
 * code, so the caller sets COD_PLANTILLA before Insert, and RecuperaId reports the current highest
 * value.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds one row of GALLANEX_PLANTILLAS. The object keeps no database state. Insert, Update and
    /// Delete work only from the current property values, keyed on COD_PLANTILLA.
    /// </summary>
    public class Plantilla
    {

        #region parametros de clase

        string _sOrigenError;

        #region campos de tabla

                int _COD_PLANTILLA;
                public int COD_PLANTILLA
                {
                    get { return _COD_PLANTILLA; }
                    set { _COD_PLANTILLA = value; }
                }
                string _DESCRIPCION;
                public string DESCRIPCION
                {
                    get { return _DESCRIPCION; }
                    set { _DESCRIPCION = value; }
                }
                string _TEXTO;
                public string TEXTO
                {
                    get { return _TEXTO; }
                    set { _TEXTO = value; }
                }
                string _PARAMETROS;
                public string PARAMETROS
                {
                    get { return _PARAMETROS; }
                    set { _PARAMETROS = value; }
                }

        #endregion

        #endregion

        #region constructores

        public Plantilla()
        {
            Init();
        }
        /// <summary>
        /// These defaults are what a Plantilla keeps for any column LlenaDatos skips, and what
        /// CargarFicha returns when no row matches: key 0 and empty strings rather than null.
        /// </summary>
        private void Init()
        {
        
                _COD_PLANTILLA = 0;
                _DESCRIPCION = string.Empty;
                _TEXTO = string.Empty;
                _PARAMETROS = string.Empty;
        }

        #endregion

        #region acceso a datos (save, delete, update)
        /// <summary>
        /// All four columns are sent, the key included, so the caller must pick a COD_PLANTILLA
        /// that is not already in the table; Existe can test one. The value from EjecutarComandoSQL
        /// is returned as is, and its exceptions reach the caller without the wrapping that
        /// ConsultaPlantilla applies.
        /// </summary>
        public int Insert()
        {
            string sql;
            int n;
            ListaParamsProc lstParams = new ListaParamsProc();
            sql = "INSERT INTO GALLANEX_PLANTILLAS(COD_PLANTILLA, DESCRIPCION, TEXTO, PARAMETROS)"
					+ " VALUES(@COD_PLANTILLA, @DESCRIPCION, @TEXTO, @PARAMETROS);";
                lstParams.Add("COD_PLANTILLA", SqlDbType.Int, COD_PLANTILLA);
                lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
                lstParams.Add("TEXTO", SqlDbType.VarChar, TEXTO);
                lstParams.Add("PARAMETROS", SqlDbType.VarChar, PARAMETROS);
			n = InterfaceSQL.EjecutarComandoSQL(sql, lstParams);
            return n;
        }

        /// <summary>
        /// One parameter feeds both the SET and the WHERE clause for COD_PLANTILLA, so the key is
        /// rewritten with its own value and Update cannot change it. Every other column is
        /// overwritten, including with the empty strings left by Init.
        /// </summary>
        public int Update()
        {
            string sql;
			int n;
			ListaParamsProc lstParams = new ListaParamsProc();
					sql = "UPDATE GALLANEX_PLANTILLAS SET COD_PLANTILLA=@COD_PLANTILLA, DESCRIPCION=@DESCRIPCION, TEXTO=@TEXTO, PARAMETROS=@PARAMETROS WHERE COD_PLANTILLA=@COD_PLANTILLA;";
                lstParams.Add("COD_PLANTILLA", SqlDbType.Int, COD_PLANTILLA);
                lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
                lstParams.Add("TEXTO", SqlDbType.VarChar, TEXTO);
                lstParams.Add("PARAMETROS", SqlDbType.VarChar, PARAMETROS);
					n = InterfaceSQL.EjecutarComandoSQL(sql, lstParams);
            return n;
        }

        /// <summary>
        /// Only the key is sent; the other properties play no part and may hold anything.
        /// </summary>
        public int Delete()
        {
            string sql;
			int n;
			ListaParamsProc lstParams = new ListaParamsProc();
					sql = "DELETE FROM GALLANEX_PLANTILLAS WHERE COD_PLANTILLA=@COD_PLANTILLA;";
                lstParams.Add("COD_PLANTILLA", SqlDbType.Int, COD_PLANTILLA);
					n = InterfaceSQL.EjecutarComandoSQL(sql, lstParams);
            return n;
        }
        #endregion

        #region otros metodos
        public void LlenaDatos(DataRow dr)
        {
            // The key is converted before any column check. A row with no COD_PLANTILLA column, or
            // with a null there, makes Convert.ToInt32 throw, and the guarded read after it
            // repeats the same value.
            COD_PLANTILLA = Convert.ToInt32(dr["COD_PLANTILLA"]); if (dr.Table.Columns.IndexOf("COD_PLANTILLA") == -1) { } else { if (dr["COD_PLANTILLA"].ToString().Length > 0) COD_PLANTILLA = Convert.ToInt32(dr["COD_PLANTILLA"]); } 
            // Each text column is copied only when the column exists and its text is not empty. A
            // DBNull DESCRIPCION gives "" from ToString, length 0, so the property keeps its
            // current value, which is string.Empty on a fresh object.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") == -1) { } else { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); } 
            if (dr.Table.Columns.IndexOf("TEXTO") == -1) { } else { if (dr["TEXTO"].ToString().Length > 0) TEXTO = Convert.ToString(dr["TEXTO"]); } 
            if (dr.Table.Columns.IndexOf("PARAMETROS") == -1) { } else { if (dr["PARAMETROS"].ToString().Length > 0) PARAMETROS = Convert.ToString(dr["PARAMETROS"]); } 
        }
        #endregion
    }

    /// <summary>
    /// Read-side queries for GALLANEX_PLANTILLAS. Errors are rethrown as a plain Exception whose
    /// message is the full type name followed directly by the original message. The original
    /// exception is not attached.
    /// </summary>
    public class ConsultaPlantilla
    {
        #region parametros de clase
        string _sOrigenError;
        #endregion

        #region constructores

        public ConsultaPlantilla()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region consultas generales
        /// <summary>
        /// Returns every row, ordered by key; CargarGrid builds its list from this table.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtVisual;
            try
            {
                dtVisual = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_PLANTILLAS ORDER BY COD_PLANTILLA");
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtVisual;
        }

        /// <summary>
        /// The key goes in as a parameter. The table may come back empty, which CargarFicha turns
        /// into a default Plantilla.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtVisual;
            ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                lstParams.Add("COD_PLANTILLA", SqlDbType.Int, iKey);
                dtVisual = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_PLANTILLAS WHERE COD_PLANTILLA=@COD_PLANTILLA", lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtVisual;
        }
        #endregion

        #region carga GRID/FICHA
        /// <summary>
        /// Each row gets its own new Plantilla, so values never carry over between rows. The list
        /// order follows the ORDER BY in ConsultaGrid.
        /// </summary>
        public List<Plantilla> CargarGrid()
        {
            Plantilla itemData;
            var listData = new List<Plantilla>();
            var dt = ConsultaGrid();

            foreach (DataRow dr in dt.Rows)
            {
                itemData = new Plantilla();
                itemData.LlenaDatos(dr);
                listData.Add(itemData);
            }
            return listData;
        }

        /// <summary>
        /// One object takes every returned row in turn, and each row overwrites the fields it has
        /// non-empty. With no rows, the Init defaults come back with COD_PLANTILLA 0, so Existe is
        /// what tells a missing key apart from a stored one.
        /// </summary>
        public Plantilla CargarFicha(int iKey)
        {
            Plantilla itemData = new Plantilla();
            var dt = ConsultaFicha(iKey);

            foreach (DataRow dr in dt.Rows)
            {
                itemData.LlenaDatos(dr);
            }
            return itemData;
        }
        #endregion

        #region otros metodos
        #region METODOS EXISTE
        /// <summary>
        /// Selects only the key column and returns true as soon as at least one row carries the
        /// key.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sql;
            DataTable objDatos;
            ListaParamsProc lstParamsProc = new ListaParamsProc();

            sql = "SELECT COD_PLANTILLA FROM GALLANEX_PLANTILLAS WHERE COD_PLANTILLA=@COD_PLANTILLA;";

            lstParamsProc.Add("COD_PLANTILLA", SqlDbType.Int, iKey);
            try
            {
                objDatos = InterfaceSQL.EjecutarConsultaSQL(sql, lstParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (objDatos.Rows.Count == 0) { return false; } else { return true; }
        }
        #endregion

        #region Recupera Id
        /// <summary>
        /// MAX without GROUP BY yields a single row. On an empty table its value is NULL, whose
        /// ToString is empty, so 0 is returned; with keys 3, 7 and 12 the result is 12.
        /// </summary>
        public int RecuperaId()
        {
            string sql;
            DataTable objDatos;

			sql = "SELECT MAX(COD_PLANTILLA) AS MAX_REG FROM GALLANEX_PLANTILLAS;";
            try
            {
                objDatos = InterfaceSQL.EjecutarConsultaSQL(sql);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in objDatos.Rows)
            {
                string sVal = dr["MAX_REG"].ToString();
                if (sVal == string.Empty) { return 0; }
                return Convert.ToInt32(sVal);
            }
            return 0;
        }
        #endregion
        #endregion
    }
}
