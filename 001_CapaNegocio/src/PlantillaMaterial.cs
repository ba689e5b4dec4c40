/*
 * Stores and reads PLANTILLA_MATERIAL rows, and every statement is limited to the company in
 * Globals.ID_COMPANY. PlantillaMaterial carries one row's values and writes them with Insert,
 * Update or Delete through InterfaceSQL.EjecutarComandoSQL. ConsultaPlantillaMaterial reads rows
 * into DataTables and, in CargarGrid and CargarFicha, into objects through LlenaDatos.
 * Globals.ID_COMPANY is read at each call and not kept in the object. If it changes between a read
 * and a write, the write goes to the other company's rows. Ids come from the caller, and
 * RecuperaId gives the highest id in use for the current company.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class PlantillaMaterial
    {

        #region parametros de clase

        string _sOrigenError;

        #region campos de tabla

                int _ID_PLANTILLA_MATERIAL;
                public int ID_PLANTILLA_MATERIAL
                {
                    get { return _ID_PLANTILLA_MATERIAL; }
                    set { _ID_PLANTILLA_MATERIAL = value; }
                }
                string _DESCRIPCION;
                public string DESCRIPCION
                {
                    get { return _DESCRIPCION; }
                    set { _DESCRIPCION = value; }
                }
                string _NOTAS;
                public string NOTAS
                {
                    get { return _NOTAS; }
                    set { _NOTAS = value; }
                }

        #endregion

        #endregion

        #region constructores

        public PlantillaMaterial()
        {
            Init();
        }
        /// <summary>
        /// A fresh object has ID_PLANTILLA_MATERIAL -1, not the 0 that RecuperaId returns for a
        /// company with no rows. CargarFicha hands this object back unchanged when nothing matches.
        /// </summary>
        private void Init()
        {
        
                _ID_PLANTILLA_MATERIAL = -1;
                _DESCRIPCION = string.Empty;
                _NOTAS = string.Empty;
			_sOrigenError = this.GetType().ToString();
        }

        #endregion

        #region acceso a datos (save, delete, update)
        /// <summary>
        /// The caller supplies ID_PLANTILLA_MATERIAL, and the current company is added from
        /// Globals. Update, Delete and every query match on both ID_COMPANY and
        /// ID_PLANTILLA_MATERIAL together.
        /// </summary>
        public int Insert()
        {
            string sql;
            int n;
            ListaParamsProc lstParams = new ListaParamsProc();
			sql = "INSERT INTO PLANTILLA_MATERIAL (ID_COMPANY, ID_PLANTILLA_MATERIAL, DESCRIPCION, NOTAS) VALUES (@ID_COMPANY, @ID_PLANTILLA_MATERIAL, @DESCRIPCION, @NOTAS)";
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("ID_PLANTILLA_MATERIAL", SqlDbType.Int, ID_PLANTILLA_MATERIAL);
                // Text goes as NVarChar here, while GALLANEX_PLANTILLAS is written as VarChar.
                lstParams.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
                lstParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
			n = InterfaceSQL.EjecutarComandoSQL(sql, lstParams);
            return n;
        }

        /// <summary>
        /// Only DESCRIPCION and NOTAS change; company and id appear only in the WHERE clause. If no
        /// row of the current company has this id, nothing is updated.
        /// </summary>
        public int Update()
        {
            string sql;
			int n;
			ListaParamsProc lstParams = new ListaParamsProc();
					sql = "UPDATE PLANTILLA_MATERIAL SET DESCRIPCION=@DESCRIPCION, NOTAS=@NOTAS"
						 + " WHERE ID_COMPANY=@ID_COMPANY AND ID_PLANTILLA_MATERIAL=@ID_PLANTILLA_MATERIAL;";
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("ID_PLANTILLA_MATERIAL", SqlDbType.Int, ID_PLANTILLA_MATERIAL);
                lstParams.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
                lstParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
					n = InterfaceSQL.EjecutarComandoSQL(sql, lstParams);
            return n;
        }

        /// <summary>
        /// Removes only the current company's row with this id.
        /// </summary>
        public int Delete()
        {
            string sql;
			int n;
			ListaParamsProc lstParams = new ListaParamsProc();
					sql = "DELETE FROM PLANTILLA_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND ID_PLANTILLA_MATERIAL=@ID_PLANTILLA_MATERIAL;";
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("ID_PLANTILLA_MATERIAL", SqlDbType.Int, ID_PLANTILLA_MATERIAL);
					n = InterfaceSQL.EjecutarComandoSQL(sql, lstParams);
            return n;
        }
        #endregion

        #region otros metodos
        public void LlenaDatos(DataRow dr)
        {
            // The id is required, because it is converted with no column or null check, so a row
            // lacking it throws. Text columns are copied only when present and non-empty, so a
            // NULL or '' NOTAS leaves the existing value, which is string.Empty on a fresh object.
            ID_PLANTILLA_MATERIAL = Convert.ToInt32(dr["ID_PLANTILLA_MATERIAL"]); 
            if (dr.Table.Columns.IndexOf("DESCRIPCION") == -1) { } else { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = dr["DESCRIPCION"].ToString(); } 
            if (dr.Table.Columns.IndexOf("NOTAS") == -1) { } else { if (dr["NOTAS"].ToString().Length > 0) NOTAS = dr["NOTAS"].ToString(); } 
        }
        #endregion
    }

    public class ConsultaPlantillaMaterial
    {
        #region parametros de clase
        string _sOrigenError;
        #endregion

        #region constructores

        public ConsultaPlantillaMaterial()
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
        /// Returns only the current company's rows, ordered by id. A failure is rethrown as a new
        /// Exception whose message is this class's full type name joined directly to the original
        /// message, and the original exception is not attached.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtVisual;
            ListaParamsProc lstParams = new ListaParamsProc();
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtVisual = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PLANTILLA_MATERIAL WHERE ID_COMPANY=@ID_COMPANY ORDER BY ID_PLANTILLA_MATERIAL", lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtVisual;
        }

        /// <summary>
        /// The company parameter stops an id that belongs to another company from matching. An
        /// empty result makes CargarFicha return the object with the -1 default.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtVisual;
            ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    lstParams.Add("ID_PLANTILLA_MATERIAL", SqlDbType.Int, iKey);
                dtVisual = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PLANTILLA_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND ID_PLANTILLA_MATERIAL=@ID_PLANTILLA_MATERIAL", lstParams);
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
        /// A new object per row stops values from leaking from one row into the next.
        /// </summary>
        public List<PlantillaMaterial> CargarGrid()
        {
            PlantillaMaterial itemData;
            var listData = new List<PlantillaMaterial>();
            var dt = ConsultaGrid();

            foreach (DataRow dr in dt.Rows)
            {
                itemData = new PlantillaMaterial();
                itemData.LlenaDatos(dr);
                listData.Add(itemData);
            }
            return listData;
        }

        /// <summary>
        /// The single object is overwritten by each returned row in turn; with no rows it keeps the
        /// Init defaults, ID -1.
        /// </summary>
        public PlantillaMaterial CargarFicha(int iKey)
        {
            PlantillaMaterial itemData = new PlantillaMaterial();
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
        /// Checks only within the current company, so an id stored only under another company gives
        /// false.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sql;
            DataTable objDatos;
            ListaParamsProc lstParamsProc = new ListaParamsProc();

			sql = "SELECT ID_PLANTILLA_MATERIAL FROM PLANTILLA_MATERIAL WHERE ID_COMPANY=@ID_COMPANY"
						+ " AND ID_PLANTILLA_MATERIAL=@ID_PLANTILLA_MATERIAL;";

			lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParamsProc.Add("ID_PLANTILLA_MATERIAL", SqlDbType.Int, iKey);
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
        /// The maximum is taken per company: with ids 1, 2 and 5 for this company and 9 for
        /// another, the result is 5. A company with no rows gets NULL from MAX, which ToString
        /// turns into an empty string, so 0 is returned.
        /// </summary>
        public int RecuperaId()
        {
            string sql;
			DataTable objDatos;
			ListaParamsProc lstParamsProc = new ListaParamsProc();
			lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			sql = "SELECT MAX(ID_PLANTILLA_MATERIAL) AS MAX_REG FROM PLANTILLA_MATERIAL WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
				objDatos = InterfaceSQL.EjecutarConsultaSQL(sql, lstParamsProc);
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
