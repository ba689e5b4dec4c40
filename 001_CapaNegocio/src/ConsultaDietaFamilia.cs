/*
 * Reads diet families for the current company, in the same shape as the concept queries. A grid
 * query returns all families ordered by code, a record query fetches one, and the Cargar methods
 * turn rows into DietaFamilia objects through LlenaDatos. Existe checks whether a code exists and
 * RecuperaId returns the highest one. Every database error is rethrown with this class's full name
 * in front of its message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaDietaFamilia
    {
        #region Atributos

		/// <summary>
		/// Full type name, set in Init and put in front of each rethrown error message.
		/// </summary>
		private string _sOrigenError;
        #endregion
        #region Constructores
        public ConsultaDietaFamilia()
        {
            Init();
        }
        #endregion
        #region Metodos
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Consultas

        #region Grid / Ficha
        /// <summary>
        /// Returns every column of all families of the company, ordered by COD_DIETA_FAMILIA;
        /// because of SELECT *, the result follows the table's columns.
        /// </summary>
        public DataTable ConsultaGrid()
        {
			DataTable dt;

            ListaParamsProc ListaParametros = new ListaParamsProc();

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM DIETA_FAMILIA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_DIETA_FAMILIA", ListaParametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

            return dt;
        }
        /// <summary>
        /// Fetches one family by company and code; no match gives an empty table.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
			DataTable dt;
			ListaParamsProc ListaParametros = new ListaParamsProc();
			try{


				ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				ListaParametros.Add("COD_DIETA_FAMILIA",SqlDbType.Int,iKey);

				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM DIETA_FAMILIA WHERE ID_COMPANY = @ID_COMPANY " +
					                                  "AND COD_DIETA_FAMILIA=@COD_DIETA_FAMILIA", ListaParametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

            return dt;
        }

        /// <summary>
        /// Maps each grid row to a DietaFamilia. The grid selects all columns, so both code and
        /// description are filled. No rows gives an empty list.
        /// </summary>
        public List<DietaFamilia> CargarGrid()
        {
            DietaFamilia objDietaFamilia;

            List<DietaFamilia> listaDieta = new List<DietaFamilia>();

            DataTable dt = this.ConsultaGrid();

            foreach(DataRow dr in dt.Rows){
                objDietaFamilia = new DietaFamilia();
                objDietaFamilia.LlenaDatos(dr);
                listaDieta.Add(objDietaFamilia);
            }

            return listaDieta;
          
        }
        /// <summary>
        /// A code with no row returns an object left at code 0 and an empty description; if several
        /// rows came back, the last one's values would remain.
        /// </summary>
        public DietaFamilia CargarFicha(int iKey)
        {
			DietaFamilia objDietaFamilia = new DietaFamilia();

			foreach(DataRow dr in this.ConsultaFicha(iKey).Rows)
            {
				objDietaFamilia.LlenaDatos(dr);
			}

            return objDietaFamilia;
        }
        #endregion

        public bool Existe(int iKey)
        {
        
            string sComando;
            DataTable dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sComando = "SELECT COD_DIETA_FAMILIA FROM DIETA_FAMILIA WHERE ID_COMPANY = @ID_COMPANY " +
					   "AND COD_DIETA_FAMILIA=@COD_DIETA_FAMILIA;";
						
ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
ListaParametros.Add("COD_DIETA_FAMILIA",SqlDbType.Int, iKey);

			try{
                dt = InterfaceSQL.EjecutarConsultaSQL(sComando, ListaParametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

            if(dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest family code for the company, or 0 when there is none, because MAX
        /// over no rows returns NULL and its string form is empty. Codes 3 and 8 give 8.
        /// </summary>
        public int RecuperaId()
        {
            string sComando;
            DataTable dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sComando = "SELECT MAX(COD_DIETA_FAMILIA) AS MAX_REG FROM DIETA_FAMILIA WHERE ID_COMPANY=@ID_COMPANY;";

			try{
                dt = InterfaceSQL.EjecutarConsultaSQL(sComando, ListaParametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

            foreach (DataRow dr in dt.Rows)
            {
                var sDato = dr["MAX_REG"].ToString();
                if (sDato == string.Empty)
                    return 0;
                return Convert.ToInt32(sDato);
            }
            return 0;
        }

        #endregion
    }
}
