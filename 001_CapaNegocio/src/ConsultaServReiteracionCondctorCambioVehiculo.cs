/*
 * Reads rows of SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO for the company in Globals.ID_COMPANY
 * and turns them into ServReiteracionCondctorCambioVehiculo objects. ConsultaGrid and
 * ConsultaFicha return raw DataTables from InterfaceSQL.EjecutarConsultaSQL. CargarGrid and
 * CargarFicha call those two and hand each DataRow to the object's LlenaDatos. Existe and
 * RecuperaId run their own queries. Every query binds ID_COMPANY as a parameter, so rows of other
 * companies are never returned. An error raised by a query call is rethrown as a plain Exception
 * whose message starts with the type name in _sOrigenError.
 */
using System;
using System.Data;
using System.Collections.Generic;
namespace Capa_Negocio
{
	public class ConsultaServReiteracionCondctorCambioVehiculo
	{
		/// <summary>
		/// Full type name, set once by Init, prepended with no separator to the message of every
		/// rethrown query error, so the text reads as
		/// 'Capa_Negocio.ConsultaServReiteracionCondctorCambioVehiculo' followed directly by the
		/// caught message.
		/// </summary>
		private string _sOrigenError;
		public ConsultaServReiteracionCondctorCambioVehiculo()
		{
			Init();
		}
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}
		public DataTable ConsultaGrid()
		{
			DataTable dtResultado;
			ListaParamsProc oListaParams = new ListaParamsProc();
			oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			try
			{
				dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY", oListaParams);
			}
			catch (Exception excepcion)
			{
				// Only the message text is kept. The caught exception's type, stack trace and
				// inner exception are not attached to the new one.
				throw new Exception(_sOrigenError + excepcion.Message);
			}
			return dtResultado;
		}
		public DataTable ConsultaFicha( int COD_SERV_REITERACION)
		{
			DataTable dtResultado;
			ListaParamsProc oListaParams = new ListaParamsProc();
			try
			{
				oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				oListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
				dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;", oListaParams);
			}
			catch (Exception excepcion)
			{
				throw new Exception(_sOrigenError + excepcion.Message);
			}
			return dtResultado;
		}
		/// <summary>
		/// Builds one object per row returned by ConsultaGrid, in the table's order. An empty table
		/// yields an empty list, never null, and a query error propagates from ConsultaGrid.
		/// </summary>
		public List<ServReiteracionCondctorCambioVehiculo> CargarGrid()
		{
			ServReiteracionCondctorCambioVehiculo oServReiteracionCondctorCambioVehiculo;
			List<ServReiteracionCondctorCambioVehiculo> listServReiteracionCondctorCambioVehiculo = new List<ServReiteracionCondctorCambioVehiculo>();
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				oServReiteracionCondctorCambioVehiculo = new ServReiteracionCondctorCambioVehiculo();
				oServReiteracionCondctorCambioVehiculo.LlenaDatos(dr);
				listServReiteracionCondctorCambioVehiculo.Add(oServReiteracionCondctorCambioVehiculo);
			}
			return listServReiteracionCondctorCambioVehiculo;
		}
		/// <summary>
		/// With no matching row the caller gets a fresh object that still holds Init's defaults
		/// (COD_SERV_REITERACION 0), not null. If several rows match, each is applied in turn, so
		/// later non-empty values overwrite earlier ones.
		/// </summary>
		public ServReiteracionCondctorCambioVehiculo CargarFicha( int COD_SERV_REITERACION)
		{
			ServReiteracionCondctorCambioVehiculo oServReiteracionCondctorCambioVehiculo = new ServReiteracionCondctorCambioVehiculo();
			foreach (DataRow dr in ConsultaFicha(COD_SERV_REITERACION).Rows)
			{
				oServReiteracionCondctorCambioVehiculo.LlenaDatos(dr);
			}
			return oServReiteracionCondctorCambioVehiculo;
		}
		public bool Existe( int COD_SERV_REITERACION)
		{
			string sComandoSQL;
			DataTable dtResultado;
			ListaParamsProc oListaParams = new ListaParamsProc();
			sComandoSQL = "SELECT ID_COMPANY FROM SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;";
			oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			try
			{
				dtResultado = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, oListaParams);
			}
			catch (Exception excepcion)
			{
				throw new Exception(_sOrigenError + excepcion.Message);
			}
			// Any returned row, one or more, counts as existing.
			if (dtResultado.Rows.Count == 0) return false; else return true;
		}
		public int RecuperaId()
		{
			string sComandoSQL;
			DataTable dtResultado;
			ListaParamsProc oListaParams = new ListaParamsProc();
			oListaParams.Add("ID_COMPANY",System.Data.SqlDbType.Int,Globals.ID_COMPANY); 
			sComandoSQL = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY";
			try
			{
				dtResultado = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, oListaParams);
			}
			catch (Exception excepcion)
			{
				throw new Exception(_sOrigenError + excepcion.Message);
			}
			// An aggregate without GROUP BY returns one row even when no record matches. Its NULL
			// arrives as DBNull, whose ToString is empty, so that case gives 0, just as an empty
			// table does.
			foreach (DataRow dr in dtResultado.Rows)
			{
				string sMAX_REG = dr["MAX_REG"].ToString();
				if (sMAX_REG == String.Empty) return 0;
				return Convert.ToInt32(sMAX_REG);
			}
			return 0;
		}
	}
}
