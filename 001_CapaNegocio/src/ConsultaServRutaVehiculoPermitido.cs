/*
 * Reads route-to-vehicle permission rows (SERV_RUTA_VEHICULO_PERMITIDO) for the current company
 * and maps them to ServRutaVehiculoPermitido objects. ConsultaGrid joins VEHICULO to list the
 * vehicles allowed on one route, and CargarGrid maps those rows. ConsultaFicha and CargarFicha
 * read one route's permission rows directly. Existe checks a single route–vehicle pair, and
 * RecuperaId returns the highest route code present. A failed query is rethrown with the type name
 * from Init prefixed to the message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaServRutaVehiculoPermitido
	{
		#region Miembros

		private string _sOrigenError;

		#endregion

		#region Constructores

		public ConsultaServRutaVehiculoPermitido()
		{
			Init();
		}
		
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}
		
		#endregion
					
		#region Métodos

		public DataTable ConsultaGrid(int CodServRuta)
		{
			DataTable dt;
			
			ListaParamsProc lst = new ListaParamsProc();
			try
			{
			lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lst.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);

            // The join matches on both company and vehicle code, and both tables are filtered by
            // the same company, so a vehicle with the same code in another company is not listed.
            dt = InterfaceSQL.EjecutarConsultaSQL("SELECT V.COD_VEHICULO, V.MATRICULA, V.NUM_PLAZAS, V.MARCA, V.MODELO FROM SERV_RUTA_VEHICULO_PERMITIDO S JOIN VEHICULO V ON " +
                	                      "(S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) WHERE V.ID_COMPANY = @ID_COMPANY " +
                                          "AND S.ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA ", lst);
			}
			catch(Exception ex)
			{
				throw (new Exception(_sOrigenError + ex.Message));
			}
				
			return dt;
		}

		public DataTable ConsultaFicha(int iKey)
		{
			DataTable dt;
			
			ListaParamsProc lst = new ListaParamsProc();
			try
			{
			                  lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lst.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_VEHICULO_PERMITIDO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA", lst);
			}
			catch(Exception ex)
			{
				throw (new Exception(_sOrigenError + ex.Message));
			}
				
			return dt;
		}

		public List<ServRutaVehiculoPermitido> CargarGrid(int CodServRuta)
		{
			ServRutaVehiculoPermitido oBE;
			List<ServRutaVehiculoPermitido> oLista = new List<ServRutaVehiculoPermitido>();
			// These rows carry vehicle columns only. LlenaDatos fills COD_VEHICULO but finds no
			// COD_SERV_RUTA column and leaves that field at 0, and it does not read MATRICULA,
			// NUM_PLAZAS, MARCA or MODELO.
			foreach(DataRow dr in ConsultaGrid(CodServRuta).Rows)
			{
				oBE = new ServRutaVehiculoPermitido();
				oBE.LlenaDatos(dr);
				oLista.Add(oBE);
			}

			return oLista;
		}

		public ServRutaVehiculoPermitido CargarFicha(int iKey)
		{
			ServRutaVehiculoPermitido oBE = new ServRutaVehiculoPermitido();
			// ConsultaFicha filters by route only, so a route with several vehicles yields several
			// rows. Each row overwrites the same object, and the last row's values are returned;
			// with no rows, the object keeps its zero values from Init.
			foreach(DataRow dr in ConsultaFicha(iKey).Rows)
			{
				oBE.LlenaDatos(dr);
			}

			return oBE;
		}

		public bool Existe(int CodServRuta, int CodVehiculo)
		{
			string sSql;
			DataTable dt;
			ListaParamsProc lst = new ListaParamsProc();

			sSql = "SELECT COD_SERV_RUTA FROM SERV_RUTA_VEHICULO_PERMITIDO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA " +
                   "AND COD_VEHICULO=@COD_VEHICULO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lst.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
			lst.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lst);
			}
			catch(Exception ex)
			{
				throw (new Exception(_sOrigenError + ex.Message));
			}

				
			// Both codes are in the filter, so true means this exact vehicle is allowed on this
			// route.
			if(dt.Rows.Count == 0)
				return false;
			
			return true;
		}

		public int RecuperaId()
		{
			string sSql;
			DataTable dt;
			ListaParamsProc lst = new ListaParamsProc();

			lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sSql = "SELECT MAX(COD_SERV_RUTA) AS MAX_REG FROM SERV_RUTA_VEHICULO_PERMITIDO WHERE ID_COMPANY=@ID_COMPANY;";
			
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lst);
			}
			catch(Exception ex)
			{
				throw (new Exception(_sOrigenError + ex.Message));
			}

			// On an empty table, MAX gives NULL, which converts to an empty string and returns 0.
			// The value is the highest route code, not a count of rows.
			foreach(DataRow dr in dt.Rows)
			{
				string sVal;
				sVal = dr["MAX_REG"].ToString();
				if(sVal == string.Empty)
					return 0;
				return System.Convert.ToInt32(sVal);
			}

			return 0;
		}
		
		#endregion
	}
}
