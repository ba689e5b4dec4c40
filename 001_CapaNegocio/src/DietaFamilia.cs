/*
 * Holds one diet family (code and description) and saves it to DIETA_FAMILIA for the company in
 * Globals.ID_COMPANY. Insert, Update and Delete send parameterised statements built from the
 * current properties and return the count from InterfaceSQL.EjecutarComandoSQL, without a
 * transaction. LlenaDatos fills the object from a DataRow, such as those that ConsultaDietaFamilia
 * returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class DietaFamilia
    {
        #region Atributos

		private string _sOrigenError;
        private int  _COD_DIETA_FAMILIA;
        private string  _DESCRIPCION;
        
        #endregion

        #region Propiedades
        public int COD_DIETA_FAMILIA
        {
            get { return _COD_DIETA_FAMILIA; }
            set { _COD_DIETA_FAMILIA = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        #endregion

        #region Constructores
        public DietaFamilia()
        {
            Init();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Defaults kept when LlenaDatos skips a column: code 0 and an empty description.
        /// </summary>
        private void Init()
        {
            _COD_DIETA_FAMILIA = 0;
            _DESCRIPCION = string.Empty;
        }
        #endregion

        #region Metodos Acceso Datos

        /// <summary>
        /// Inserts under the code the caller set; this method assigns no number.
        /// </summary>
        public int Insert()
        {
            string sComando;
            int iRegistrosModificados;
        
            ListaParamsProc ListaParametros = new ListaParamsProc();

            
            sComando = "INSERT INTO " +
                       "DIETA_FAMILIA" +        
                       "(" +
                       "ID_COMPANY, " +
                       "COD_DIETA_FAMILIA, "+
                       "DESCRIPCION"+
                       ") " +
                       "VALUES" +
                       "(" +
                       "@ID_COMPANY, " +
                       "@COD_DIETA_FAMILIA, " +
                       "@DESCRIPCION"+
                       ");";
            
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_DIETA_FAMILIA",SqlDbType.Int, COD_DIETA_FAMILIA);
            ListaParametros.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);
            
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros); 

            return iRegistrosModificados;
        }

        /// <summary>
        /// Only the description really changes, because the code is set to the same parameter the
        /// WHERE matches on. No matching row means 0 rows updated.
        /// </summary>
        public int Update()
        {
            string sComando;
            int iRegistrosModificados;
            
            ListaParamsProc ListaParametros = new ListaParamsProc();

            
            sComando = "UPDATE DIETA_FAMILIA SET "+
                       "COD_DIETA_FAMILIA=@COD_DIETA_FAMILIA, "+
                       "DESCRIPCION=@DESCRIPCION "+
                       "WHERE ID_COMPANY = @ID_COMPANY "+
					   "AND COD_DIETA_FAMILIA=@COD_DIETA_FAMILIA;";

						
			ListaParametros.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			ListaParametros.Add("COD_DIETA_FAMILIA",SqlDbType.Int, COD_DIETA_FAMILIA);
            ListaParametros.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);
            
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros);

            return iRegistrosModificados;
        }

        /// <summary>
        /// Deletes by company and code alone. DIETA_CONCEPTO rows join to families by this code, so
        /// concepts that still carry a deleted family's code drop out of the ConsultaDietaConcepto
        /// grid results.
        /// </summary>
        public int Delete()
        {
            string sComando;
            int iRegistrosModificados;
            
            ListaParamsProc ListaParametros = new ListaParamsProc();

            
            sComando = "DELETE FROM DIETA_FAMILIA WHERE ID_COMPANY = @ID_COMPANY " +
					   "AND COD_DIETA_FAMILIA=@COD_DIETA_FAMILIA;";
		
						
ListaParametros.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
ListaParametros.Add("COD_DIETA_FAMILIA",SqlDbType.Int, COD_DIETA_FAMILIA);
            
            iRegistrosModificados = InterfaceSQL.EjecutarComandoSQL(sComando, ListaParametros);

            return iRegistrosModificados;
        }
        /// <summary>
        /// The family code column must be present, since the first line reads it without a check.
        /// DESCRIPCION is copied only when present and non-empty, so NULL leaves the empty default.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_DIETA_FAMILIA = Convert.ToInt32(dr["COD_DIETA_FAMILIA"]);
			if(dr.Table.Columns.IndexOf("COD_DIETA_FAMILIA") != -1)
            	if(dr["COD_DIETA_FAMILIA"].ToString().Length > 0) 
					COD_DIETA_FAMILIA = Convert.ToInt32(dr["COD_DIETA_FAMILIA"]);
				// Separate from the code check above despite the indentation.
				if(dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
            	if(dr["DESCRIPCION"].ToString().Length > 0) 
					DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
		}


        #endregion
    }
}
