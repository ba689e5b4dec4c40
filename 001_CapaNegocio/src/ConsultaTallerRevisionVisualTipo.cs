using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Read-side queries over the inspection type catalogue, limited to Globals.ID_COMPANY.
    /// </summary>
    public class ConsultaTallerRevisionVisualTipo
    {
        #region Atributos

        private string _sOrigenError;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor pseudo-privado
        /// </summary>
        public ConsultaTallerRevisionVisualTipo()
        {
            Init();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Inicializa las variables
        /// </summary>
        private void Init()
        {
            //Indicar nombre de la clase (NO CAMBIAR)
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Ejecuta en la BD la búsqueda y trae los valores del grid
        /// </summary>
        /// <returns>Datatable tabla resultado</returns>
        public DataTable ConsultaGrid()
        {
            // There is no ORDER BY, so row order is whatever SQL Server returns.
            DataTable consulta;
            ListaParamsProc pars = new ListaParamsProc();
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                //Query of the SQL sentence
                consulta = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * " +
                    "FROM TALLER_REVISION_VISUAL_TIPO " +
                    "WHERE ID_COMPANY=@ID_COMPANY", pars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return consulta;
        }

        /// <summary>
        /// Returns zero or one row, because the company and code together identify one type.
        /// </summary>
        public DataTable ConsultaFicha(int COD_REVISION_TIPO)
        {
            DataTable consulta;
            ListaParamsProc pars = new ListaParamsProc();
            try
            {
                pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pars.Add("COD_REVISION_TIPO", SqlDbType.Int, COD_REVISION_TIPO);

                //Query of the SQL sentence
                consulta = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * " +
                    "FROM TALLER_REVISION_VISUAL_TIPO " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_REVISION_TIPO=@COD_REVISION_TIPO;", pars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return consulta;
        }

        /// <summary>
        /// Carga los datos del grid en un List de tipo TallerRevisionVisualTipo
        /// </summary>
        /// <returns>Lista de tipos de revisión visual</returns>
        public List<TallerRevisionVisualTipo> CargarGrid()
        {
            // One object per catalogue row, filled through LlenaDatos.
            TallerRevisionVisualTipo oTallerRevisionVisualTipo;
            List<TallerRevisionVisualTipo> lTallerRevisionVisualTipo = new List<TallerRevisionVisualTipo>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oTallerRevisionVisualTipo = new TallerRevisionVisualTipo();
                oTallerRevisionVisualTipo.LlenaDatos(dr);
                lTallerRevisionVisualTipo.Add(oTallerRevisionVisualTipo);
            }
            return lTallerRevisionVisualTipo;
        }

        /// <summary>
        /// Carga la ficha en un TallerRevisionVisualTipo
        /// </summary>
        /// <returns>Tipo de revisión visual cargado</returns>
        public TallerRevisionVisualTipo CargarFicha(int COD_REVISION_TIPO)
        {
            // For an unknown code this returns a default object with COD_REVISION_TIPO 0 and an
            // empty DESCRIPCION, never null.
            TallerRevisionVisualTipo oTallerRevisionVisualTipo = new TallerRevisionVisualTipo();
            foreach (DataRow dr in ConsultaFicha(COD_REVISION_TIPO).Rows)
            {
                oTallerRevisionVisualTipo.LlenaDatos(dr);
            }
            return oTallerRevisionVisualTipo;
        }

        /// <summary>
        /// Comprueba si existe un tipo de revisión visual en la BD
        /// </summary>
        /// <returns>Si no existe FALSE y si existe TRUE</returns>
        public bool Existe(int COD_REVISION_TIPO)
        {
            // True when any row exists for this company and code.
            string query;
            DataTable consulta;
            ListaParamsProc pars = new ListaParamsProc();
            query = "SELECT ID_COMPANY " +
                    "FROM TALLER_REVISION_VISUAL_TIPO " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_REVISION_TIPO=@COD_REVISION_TIPO;";
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("COD_REVISION_TIPO", SqlDbType.Int, COD_REVISION_TIPO);
            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(query, pars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (consulta.Rows.Count == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Recupera el mayor código de tipo de revisión visual
        /// </summary>
        /// <returns>Mayor código existente o 0 si no hay ninguno</returns>
        public int RecuperaId()
        {
            // TallerRevisionVisualTipo.Insert uses this to derive the next code. On an empty
            // catalogue, MAX yields NULL, which becomes 0 here, so the first type gets code 1.
            string query;
            DataTable consulta;
            ListaParamsProc pars = new ListaParamsProc();
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            query = "SELECT MAX(COD_REVISION_TIPO) AS MAX_REG " +
                    "FROM TALLER_REVISION_VISUAL_TIPO " +
                    "WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(query, pars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // An aggregate MAX always returns one row. Only its value can be empty.
            foreach (DataRow dr in consulta.Rows)
            {
                string value = dr["MAX_REG"].ToString();
                if (value == string.Empty)
                    return 0;
                return Convert.ToInt32(value);
            }
            return 0;
        }

        #endregion
    }
}
