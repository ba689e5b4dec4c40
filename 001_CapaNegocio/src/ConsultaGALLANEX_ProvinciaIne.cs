using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// Descripción breve de ConsultaGALLANEX_ProvinciaIne.
	/// </summary>	 
	public class ConsultaGALLANEX_ProvinciaIne: ObjetoTransaccional
	{
	        /// <summary>
	        /// Prefixed to every rethrown message so a failure shows which class raised it; only
	        /// the original message is kept, not the inner exception or stack.
	        /// </summary>
	        private string _sOrigenError = " ConsultaGALLANEX_ProvinciaIne.cs : (ConsultaGALLANEX_ProvinciaIne) ";

			/// <summary>
			/// Obtiene el grid de GALLANEX_ProvinciaIne
			/// </summary>
			/// <returns>DataTable</returns>
			public DataTable ConsultaGrid() 
			{
				DataTable dtbConsulta;
				ListaParamsProc mLista = new ListaParamsProc();
				try
				{
	               string _sSQL = "SELECT COD_PROVINCIA_INE "
							  +",DESCRIPCION "
	                          +"FROM GALLANEX_PROVINCIA_INE "
	                          +"ORDER BY COD_PROVINCIA_INE";

				   // The parameter list is empty because this query takes no parameters.
				   dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(_sSQL, mLista);
				}
				catch (Exception ex)
				{
					throw new Exception(_sOrigenError + ex.Message);
				}
				
				return dtbConsulta;			
			}

			/// <summary>
			/// Obtiene la ficha de un GALLANEX_ProvinciaIne
			/// </summary>
			/// <param name="COD_PROVINCIA_INE">Identificador único del GALLANEX_ProvinciaIne</param>
			/// <returns>DataTable</returns>
			public DataTable ConsultaFicha(int COD_PROVINCIA_INE)
			{
				DataTable dtbConsulta;
				ListaParamsProc mLista = new ListaParamsProc();
				try
				{
					mLista.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);

					string _sSQL = "SELECT * FROM GALLANEX_PROVINCIA_INE WHERE COD_PROVINCIA_INE=@COD_PROVINCIA_INE";

					// Runs inside this object's TRANS, unlike ConsultaGrid, which calls without a
					// transaction.
					dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(_sSQL, mLista, TRANS);
				}
				catch(Exception ex)
				{
					throw new Exception(_sOrigenError + ex.Message);
				}
				
				return dtbConsulta;			
			}

			/// <summary>
			/// Rellena un objeto tipo GALLANEX_ProvinciaIne con los datos de la ficha de
			///  un GALLANEX_ProvinciaIne
			/// </summary>
			/// <param name="COD_PROVINCIA_INE">Identificador único del GALLANEX_ProvinciaIne</param>
			/// <returns>GALLANEX_ProvinciaIne</returns>
			public GALLANEX_ProvinciaIne CargarFicha(int COD_PROVINCIA_INE)
			{	
				GALLANEX_ProvinciaIne objGALLANEX_ProvinciaIne = new GALLANEX_ProvinciaIne();
							
		        // With no matching row the loop never runs and an empty GALLANEX_ProvinciaIne is
		        // returned instead of null; if several rows came back, the last one would win.
		        foreach(DataRow dtrInstrumento in ConsultaFicha(COD_PROVINCIA_INE).Rows)
			     objGALLANEX_ProvinciaIne.LlenaDatos(dtrInstrumento);

			 	return objGALLANEX_ProvinciaIne;
			}


            public bool Existe(int COD_PROVINCIA_INE)
            {
                DataTable dtbConsulta;
                ListaParamsProc mLista = new ListaParamsProc();
                string _sSQL = "SELECT COD_PROVINCIA_INE FROM GALLANEX_PROVINCIA_INE " +
                                "WHERE COD_PROVINCIA_INE = @COD_PROVINCIA_INE"; 



                mLista.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);
                try
                {
                    dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(_sSQL, mLista, TRANS);
                }
                catch (Exception ex)
                {
                    // Here the message is rethrown without _sOrigenError, so failures from Existe
                    // carry no origin tag.
                    throw new Exception(ex.Message);
                }
                // Any returned row counts as existing; the column value itself is not read.
                if (dtbConsulta.Rows.Count == 0)
                    return false;
                else
                    return true;
            }
	}
}
