/*
 * Reads SERV_RUTA_TOTALES_PROVEEDOR rows for the current company (Globals.ID_COMPANY) through
 * InterfaceSQL and turns them into ServRutaTotalesProveedor objects. ConsultaGrid and
 * ConsultaFicha return raw DataTables, and CargarGrid and CargarFicha call them and map each row
 * with LlenaDatos. Existe checks whether a COD_SERV_RUTA is present, and RecuperaId returns the
 * highest one. A failed query is rethrown as a new Exception whose message starts with the type
 * name set once in Init.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaServRutaTotalesProveedor
	{
		#region Miembros

		private string _sOrigenError;

		#endregion

		#region Constructores

		public ConsultaServRutaTotalesProveedor()
		{
			Init();
		}
		
		private void Init()
		{
			// Holds the full type name, "Capa_Negocio.ConsultaServRutaTotalesProveedor", which
			// each catch block puts directly in front of the database error text, with no
			// separator.
			_sOrigenError = this.GetType().ToString();
		}
		
		#endregion
					
		#region Métodos

		public DataTable ConsultaGrid()
		{
			DataTable dt;
			
			ListaParamsProc lst = new ListaParamsProc();
			lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			try
			{
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_TOTALES_PROVEEDOR  WHERE ID_COMPANY=@ID_COMPANY " +
                                                      "ORDER BY COD_SERV_RUTA", lst);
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
                lst.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);
                lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_TOTALES_PROVEEDOR WHERE ID_COMPANY = " +
                                                      "@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA", lst);
			}
			catch(Exception ex)
			{
				throw (new Exception(_sOrigenError + ex.Message));
			}
				
			return dt;
		}

		public List<ServRutaTotalesProveedor> CargarGrid()
		{
			ServRutaTotalesProveedor oBE;
			List<ServRutaTotalesProveedor> oLista = new List<ServRutaTotalesProveedor>();
			// Builds one new object per row, in the COD_SERV_RUTA order set by ConsultaGrid; an
			// empty table gives an empty list, not null.
			foreach(DataRow dr in ConsultaGrid().Rows)
			{
				oBE = new ServRutaTotalesProveedor();
				oBE.LlenaDatos(dr);
				oLista.Add(oBE);
			}

			return oLista;
		}

		public ServRutaTotalesProveedor CargarFicha(int iKey)
		{
			// The object is created before the query, so a key with no matching row still returns
			// a non-null object that LlenaDatos never filled.
			ServRutaTotalesProveedor oBE = new ServRutaTotalesProveedor();
			foreach(DataRow dr in ConsultaFicha(iKey).Rows)
			{
				oBE.LlenaDatos(dr);
			}

			return oBE;
		}

		public bool Existe(int iKey)
		{
			string sSql;
			DataTable dt;
			ListaParamsProc lst = new ListaParamsProc();

            sSql = "SELECT COD_SERV_RUTA FROM SERV_RUTA_TOTALES_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND " +
                   "COD_SERV_RUTA=@COD_SERV_RUTA;";

			lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lst.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lst);
			}
			catch(Exception ex)
			{
				throw (new Exception(_sOrigenError + ex.Message));
			}

				
			// Only presence is tested, so any matching row makes the answer true.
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
            sSql = "SELECT MAX(COD_SERV_RUTA) AS MAX_REG FROM SERV_RUTA_TOTALES_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY;";
			
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lst);
			}
			catch(Exception ex)
			{
				throw (new Exception(_sOrigenError + ex.Message));
			}

			// MAX returns one row even for a company with no records, and its NULL reads back as
			// DBNull, whose text is empty, so 0 is returned. With codes 3, 7 and 12 the result is
			// 12.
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
