/*
 * Reads diet concepts for the current company. The grid queries join each concept to its family to
 * get a family description, a touch variant keeps only concepts flagged for touch, and a record
 * query fetches one concept by code. The Cargar methods take those DataTables and turn each row
 * into a DietaConcepto through its LlenaDatos. Existe reports whether a code is taken and
 * RecuperaId returns the highest code. Every query passes Globals.ID_COMPANY as a parameter, so
 * results cover one company, and every database failure is rethrown with the class name in front
 * of its message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaDietaConcepto
    {
        #region Atributos

		/// <summary>
		/// Holds the full type name, e.g. "Capa_Negocio.ConsultaDietaConcepto", set once in Init
		/// and put in front of every rethrown error message with no separator.
		/// </summary>
		private string _sOrigenError;
        #endregion
        #region Constructores
        public ConsultaDietaConcepto()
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
        /// Returns code, family description, concept description and unit price for every concept
        /// of the company, ordered by concept code. The inner join drops any concept whose family
        /// code has no DIETA_FAMILIA row for the same company.
        /// </summary>
        public DataTable ConsultaGrid()
        {
			DataTable dt;

            ListaParamsProc ListaParametros = new ListaParamsProc();

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT DC.COD_DIETA_CONCEPTO AS COD_DIETA_CONCEPTO, "+
                                                    "DF.DESCRIPCION AS DESC_FAMILIA, "+
                                                    "DC.DESCRIPCION  AS DESCRIPCION, "+
                                                    
                                                    "DC.PRECIO_UNIDAD "+
                                                    "FROM DIETA_CONCEPTO DC JOIN DIETA_FAMILIA DF ON(DC.ID_COMPANY = DF.ID_COMPANY AND DC.COD_DIETA_FAMILIA = DF.COD_DIETA_FAMILIA)"+
                                                    "WHERE DC.ID_COMPANY = @ID_COMPANY "+
                                                    "AND DF.ID_COMPANY = @ID_COMPANY "+
                                                    "ORDER BY DC.COD_DIETA_CONCEPTO;", ListaParametros);
			}
			catch(Exception e)
			{
				// The new Exception is built from the message text only, so callers see the class
				// name plus that text but not the original exception type or stack.
				throw new Exception(_sOrigenError + e.Message);
			}

            return dt;
        }

        /// <summary>
        /// Same columns and order as ConsultaGrid, limited to rows whose VISIBLE_EN_TOUCH equals 1.
        /// </summary>
        public DataTable ConsultaGridTouch()
        {
			DataTable dt;

            ListaParamsProc ListaParametros = new ListaParamsProc();

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT DC.COD_DIETA_CONCEPTO AS COD_DIETA_CONCEPTO, "+
                                                    "DF.DESCRIPCION AS DESC_FAMILIA, "+
                                                    "DC.DESCRIPCION  AS DESCRIPCION, "+

                                                    "DC.PRECIO_UNIDAD "+
                                                    "FROM DIETA_CONCEPTO DC JOIN DIETA_FAMILIA DF ON(DC.ID_COMPANY = DF.ID_COMPANY AND DC.COD_DIETA_FAMILIA = DF.COD_DIETA_FAMILIA)"+
                                                    "WHERE DC.ID_COMPANY = @ID_COMPANY "+
                                                    "AND DF.ID_COMPANY = @ID_COMPANY "+
                                                    "AND VISIBLE_EN_TOUCH = 1 "+
                                                    "ORDER BY DC.COD_DIETA_CONCEPTO;", ListaParametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

            return dt;
        }
        /// <summary>
        /// Fetches every column of the concept identified by company and code; an unknown code
        /// yields an empty table rather than an error.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
			DataTable dt;
			ListaParamsProc ListaParametros = new ListaParamsProc();
			try{


                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				ListaParametros.Add("COD_DIETA_CONCEPTO",SqlDbType.Int,iKey);

				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM DIETA_CONCEPTO WHERE ID_COMPANY = @ID_COMPANY " +
					                                  "AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO", ListaParametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

            return dt;
        }

        /// <summary>
        /// Converts ConsultaGrid rows into objects. The grid query returns no COD_DIETA_FAMILIA or
        /// VISIBLE_EN_TOUCH column, so LlenaDatos skips them and each object keeps 0 and false
        /// there. DESC_FAMILIA has no matching property and is dropped. An empty table gives an
        /// empty list.
        /// </summary>
        public List<DietaConcepto> CargarGrid()
        {
            DietaConcepto objDietaConcepto;

            List<DietaConcepto> listaDieta = new List<DietaConcepto>();

            DataTable dt = this.ConsultaGrid();

            foreach(DataRow dr in dt.Rows){
                objDietaConcepto = new DietaConcepto();
                objDietaConcepto.LlenaDatos(dr);
                listaDieta.Add(objDietaConcepto);
            }

            return listaDieta;
          
        }

        /// <summary>
        /// Touch counterpart of CargarGrid over ConsultaGridTouch, with the same defaults for the
        /// columns that query leaves out.
        /// </summary>
        public List<DietaConcepto> CargarGridTouch()
        {
            DietaConcepto objDietaConcepto;

            List<DietaConcepto> listaDieta = new List<DietaConcepto>();

            DataTable dt = this.ConsultaGridTouch();

            foreach (DataRow dr in dt.Rows)
            {
                objDietaConcepto = new DietaConcepto();
                objDietaConcepto.LlenaDatos(dr);
                listaDieta.Add(objDietaConcepto);
            }

            return listaDieta;

        }
        /// <summary>
        /// Returns a new DietaConcepto filled from ConsultaFicha. If no row matches, the object
        /// keeps its Init defaults (code 0, empty description, price 0), so the returned value
        /// alone does not show a miss; Existe answers that.
        /// </summary>
        public DietaConcepto CargarFicha(int iKey)
        {
			DietaConcepto objDietaConcepto = new DietaConcepto();

			foreach(DataRow dr in this.ConsultaFicha(iKey).Rows)
            {
				objDietaConcepto.LlenaDatos(dr);
			}

            return objDietaConcepto;
        }
        #endregion

        /// <summary>
        /// True when at least one row with this company and code exists, false on an empty result.
        /// </summary>
        public bool Existe(int iKey)
        {
        
            string sComando;
            DataTable dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sComando = "SELECT COD_DIETA_CONCEPTO FROM DIETA_CONCEPTO WHERE ID_COMPANY = @ID_COMPANY " +
					   "AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO;";
						
ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
ListaParametros.Add("COD_DIETA_CONCEPTO",SqlDbType.Int, iKey);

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
        /// Returns the highest concept code of the company, or 0 when it has none. For codes 1, 2
        /// and 5 the query yields 5. On an empty table MAX gives NULL, which ToString turns into an
        /// empty string, and the check below catches that.
        /// </summary>
        public int RecuperaId()
        {
            string sComando;
            DataTable dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sComando = "SELECT MAX(COD_DIETA_CONCEPTO) AS MAX_REG FROM DIETA_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY;";

			try{
                dt = InterfaceSQL.EjecutarConsultaSQL(sComando, ListaParametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

            // Only the first row matters: the loop returns on its first pass, and the final return
            // covers a table with no rows.
            foreach (DataRow dr in dt.Rows)
            {
                var sDato = dr["MAX_REG"].ToString();
                if (sDato == string.Empty)
                    return 0;
                return Convert.ToInt32(sDato);
            }
            return 0;
        }

        /// <summary>
        /// Lists the route service lines that use the given concept, each with its unit price from
        /// SERV_RUTA_DIETA, the client name and all SERV_RUTA columns. The left join keeps routes
        /// whose client is not found, with CLIENTE_NOMBRE null.
        /// </summary>
        public DataTable ConsultaRutasMismoConceptoDieta(int COD_DIETA_CONCEPTO)
        {
            DataTable dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
                string sComando = string.Format(
                    "SELECT RD.PRECIO_UNITARIO, C.NOMBRE as CLIENTE_NOMBRE, R.* " +
                    "FROM SERV_RUTA_DIETA RD " +
                    "JOIN SERV_RUTA R ON (RD.ID_COMPANY = R.ID_COMPANY AND RD.COD_SERV_RUTA = R.COD_SERV_RUTA) " +
                    "LEFT JOIN CLIENTE C ON (R.ID_COMPANY = C.ID_COMPANY AND R.COD_CLIENTE = C.COD_CLIENTE) " +
                    "WHERE RD.ID_COMPANY = @ID_COMPANY AND RD.COD_DIETA_CONCEPTO = @COD_DIETA_CONCEPTO");

                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParametros.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, COD_DIETA_CONCEPTO);

                dt = InterfaceSQL.EjecutarConsultaSQL(sComando, ListaParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        #endregion
    }
}
