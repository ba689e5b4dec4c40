using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	/// <summary>
	/// Summary description for ConsultaServRutaImporteProveedor.
	/// </summary>
	public class ConsultaServRutaImporteProveedor : ObjetoTransaccional
	{
		/// <summary>
		/// Queries on SERV_RUTA_IMPORTE_PROVEEDOR, the supplier amounts of a route service. Every
		/// query is limited to Globals.ID_COMPANY and passes TRANS to InterfaceSQL.
		/// </summary>
		private string _sOrigenError;
		public ConsultaServRutaImporteProveedor()
		{
			Init();
		}
		private void Init()
		{
			// The full type name is put directly in front of every rethrown message, with no
			// separator, so an error text starts with this class's name.
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// Método que recupera listado de registro del objeto.
		/// </summary>
		/// <param name="CodServRuta">Codigo del servicio</param>
		/// <returns>Tabla con el listado de registros</returns>
		public DataTable ConsultaGrid(int CodServRuta)
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
				// The inner join with IVA drops any amount whose COD_IVA has no IVA row for the
				// same company. POR_IVA is added to each returned row.
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT S.*, I.POR_IVA FROM SERV_RUTA_IMPORTE_PROVEEDOR S JOIN IVA I ON (I.ID_COMPANY=S.ID_COMPANY AND I.COD_IVA=S.COD_IVA) WHERE S.ID_COMPANY = @ID_COMPANY AND I.ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA", Params, TRANS);
			}
			catch (Exception exc)
			{
				throw new Exception(_sOrigenError + exc.Message);
			}

			return dt;
		}

		/// <summary>
		/// Método que recupera la ficha de un objeto.
		/// </summary>
		/// <param name="CodServRuta">Codigo del servicio</param>
		/// <param name="CodConcepto">Codigo del concepto</param>
		/// <returns>Tabla con la consulta</returns>
		public DataTable ConsultaFicha(int CodServRuta, int CodConcepto)
		{
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();

			try
			{
				Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Params.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
				Params.Add("COD_CONCEPTO", SqlDbType.Int, CodConcepto);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_IMPORTE_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_CONCEPTO=@COD_CONCEPTO", Params, TRANS);
			}
			catch (Exception exc)
			{
				throw new Exception(_sOrigenError + exc.Message);
			}

			return dt;
		}

		/// <summary>
		/// Método que recupera un listado de registros del objeto.
		/// </summary>
		/// <param name="CodServRuta">Codigo del servicio</param>
		/// <returns>Lista con el resultado de la consulta</returns>
		public List<ServRutaImporteProveedor> CargarGrid(int CodServRuta)
		{
			ServRutaImporteProveedor ServRutaImporteProveedor;
			List<ServRutaImporteProveedor> arrServRutaImporteProveedor = new List<ServRutaImporteProveedor>();
			foreach (DataRow drServRutaImporteProveedor in ConsultaGrid(CodServRuta).Rows)
			{
				ServRutaImporteProveedor = new ServRutaImporteProveedor();
				ServRutaImporteProveedor.LlenaDatos(drServRutaImporteProveedor);
				arrServRutaImporteProveedor.Add(ServRutaImporteProveedor);
			}
			return arrServRutaImporteProveedor;
		}

		/// <summary>
		/// Método que recupera un registro del objeto.
		/// </summary>
		/// <param name="CodServRuta">Codigo del servicio</param>
		/// <param name="CodConcepto">Codigo del concepto</param>
		/// <returns>Objeto con el resultado de la consulta</returns>
		public ServRutaImporteProveedor CargarFicha(int CodServRuta, int CodConcepto)
		{
			// If no row matches, this returns an object with default values, never null. If
			// several rows match, the last one read wins.
			ServRutaImporteProveedor oServRutaImporteProveedor = new ServRutaImporteProveedor();
			foreach (DataRow drServRutaImporteProveedor in ConsultaFicha(CodServRuta, CodConcepto).Rows)
			{
				oServRutaImporteProveedor.LlenaDatos(drServRutaImporteProveedor);
			}
			return oServRutaImporteProveedor;
		}

		/// <summary>
		/// Método que controla si existe un registro en el objeto.
		/// </summary>
		/// <param name="iKey">Codigo del servicio</param>
		/// <returns>Devuelve true o false si existe o no el registro</returns>
		public bool Existe(int iKey)
		{
			string sSQL;
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();

			// Checks only whether the service has any amount at all, whatever its concept.
			sSQL = "SELECT COD_SERV_RUTA FROM SERV_RUTA_IMPORTE_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Params.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, Params, TRANS);
			}
			catch (Exception exc)
			{
				throw new Exception(_sOrigenError + exc.Message);
			}
			if (dt.Rows.Count == 0)	return false; else return true;
		}

		/// <summary>
		/// Método que recupera el mayor código de concepto del servicio.
		/// </summary>
		/// <param name="CodServRuta">Codigo del servicio</param>
		/// <returns>Mayor código de concepto, o 0 si no hay registros</returns>
		public int RecuperaId(int CodServRuta)
		{
			string sSQL;
			DataTable dt;
			ListaParamsProc Params = new ListaParamsProc();
			Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Params.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);

			// MAX over no rows gives one row holding NULL, which ToString turns into an empty
			// string, so that case returns 0. Concepts 1, 2 and 5 give 5.
			sSQL = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM SERV_RUTA_IMPORTE_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, Params, TRANS);
			}
			catch (Exception exc)
			{
				throw new Exception(_sOrigenError + exc.Message);
			}
			foreach (DataRow dr in dt.Rows)
			{
				string max = dr["MAX_REG"].ToString();
				if(max == string.Empty) return 0;
				return Convert.ToInt32(max);
			}
			return 0;
		}

	}
}
