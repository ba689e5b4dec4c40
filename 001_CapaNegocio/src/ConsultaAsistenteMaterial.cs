/*
 * Reads ASISTENTE_MATERIAL rows of the current Globals.ID_COMPANY and turns them into
 * AsistenteMaterial objects. ConsultaGrid and ConsultaFicha, each with two overloads, run
 * parameterized SELECTs through InterfaceSQL.EjecutarConsultaSQL. CargarGrid and the CargarFicha
 * overloads pass each returned row to AsistenteMaterial.LlenaDatos. RecuperaId returns the highest
 * ID_MATERIAL in the company, from which AsistenteMaterial.Insert numbers a new row. Query errors
 * come back as a plain Exception whose message starts with the class name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase que contiene toda la lógica de consultas de ASISTENTE_MATERIAL
    /// </summary>
    public class ConsultaAsistenteMaterial
    {
        private string _sOrigenError = "";

        /// <summary>
        /// Constructor de la clase ConsultaAsistenteMaterial
        /// </summary>
        public ConsultaAsistenteMaterial()
        {
            Init();
        }
        /// <summary>
        /// Inicializa las propiedades de la clase
        /// </summary>
        private void Init()
        {
            // Full type name, prefixed with no separator to the messages of rethrown errors.
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// Realiza la consulta de ASISTENTE_MATERIAL
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid()
        {
            DataTable dtDatos;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Returns every material of the company, sorted by assistant. CargarGrid uses this
                // overload, not the per-assistant one.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ASISTENTE_MATERIAL WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_ASISTENTE", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }
        /// <summary>
        /// Realiza la consulta de ASISTENTE_MATERIAL
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtDatos;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_ASISTENTE", SqlDbType.Int, iKey);
                // Filters by assistant only, so several materials can match.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ASISTENTE_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }
        /// <summary>
        /// Carga el grid de ASISTENTE_MATERIAL
        /// </summary>
        /// <returns></returns>
        public List<AsistenteMaterial> CargarGrid()
        {
            AsistenteMaterial objAsistenteMaterial;
            List<AsistenteMaterial> listAsistenteMaterial = new List<AsistenteMaterial>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                objAsistenteMaterial = new AsistenteMaterial();
                objAsistenteMaterial.LlenaDatos(dr);
                listAsistenteMaterial.Add(objAsistenteMaterial);
            }
            return listAsistenteMaterial;
        }
        /// <summary>
        /// Carga la ficha de la clase AsistenteMaterial
        /// </summary>
        /// <returns></returns>
        public AsistenteMaterial CargarFicha(int iKey)
        {
            AsistenteMaterial objAsistenteMaterial = new AsistenteMaterial();
            // ConsultaFicha(iKey) can return several rows for one assistant, and each LlenaDatos
            // call overwrites the same object. The result therefore mostly carries the last row's
            // values, but NULL columns in that row keep values from an earlier row. With no rows,
            // the Init defaults remain.
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                objAsistenteMaterial.LlenaDatos(dr);
            }
            return objAsistenteMaterial;
        }
        /// <summary>
        /// Carga la ficha de la clase AsistenteMaterial
        /// </summary>
        /// <returns></returns>
        public AsistenteMaterial CargarFicha(int idAsistente, int idMaterial)
        {
            AsistenteMaterial objAsistenteMaterial = new AsistenteMaterial();
            // Matches on company, assistant and material. With no match, the object keeps its Init
            // defaults, including ID_MATERIAL 0.
            foreach (DataRow dr in ConsultaFicha(idAsistente, idMaterial).Rows)
            {
                objAsistenteMaterial.LlenaDatos(dr);
            }
            return objAsistenteMaterial;
        }
        /// <summary>
        /// Realiza la consulta de ASISTENTE_MATERIAL
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid(int iAsistente)
        {
            DataTable dtDatos;
            ListaParamsProc lParams = new ListaParamsProc();
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_ASISTENTE", SqlDbType.Int, iAsistente);
                // Returns one assistant's materials sorted by FECHA, oldest first.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ASISTENTE_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE ORDER BY FECHA", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }
        /// <summary>
        /// Realiza la consulta de ASISTENTE_MATERIAL
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaFicha(int iAsistente, int iMaterial)
        {
            DataTable dtDatos;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_ASISTENTE", SqlDbType.Int, iAsistente);
                lParams.Add("ID_MATERIAL", SqlDbType.Int, iMaterial);
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ASISTENTE_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND ID_MATERIAL=@ID_MATERIAL;", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }
        /// <summary>
        /// Permite calcular un nuevo Id
        /// </summary>
        /// <returns></returns>
        public int RecuperaId()
        {
            string sSql;
            DataTable dtDatos;
            ListaParamsProc lParams = new ListaParamsProc();

            // The maximum is taken over the whole company, not per assistant, so material numbers
            // do not repeat between assistants.
            sSql = "SELECT MAX(ID_MATERIAL) AS MAX_REG FROM ASISTENTE_MATERIAL WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dtDatos.Rows)
            {
                // When the table holds no rows, MAX gives NULL, whose string is empty, so this
                // returns 0 and the first Insert uses 1. Otherwise the maximum is returned as an
                // int. Only the first row is read.
                string result = dr["MAX_REG"].ToString();
                if (result == string.Empty) return 0;
                return Convert.ToInt32(result);
            }

            return 0;

        }
    }
}
