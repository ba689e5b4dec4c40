/*
 * Reads the SERV_RUTA_DIETA lines attached to a route service, keyed by company, route,
 * COD_DIETA_CONCEPTO and a per-route ID_REGISTRO. ConsultaGrid and ConsultaFicha return raw
 * tables, and CargarGrid and CargarFicha map the rows to ServRutaDieta objects through LlenaDatos.
 * RecuperaId supplies the highest ID_REGISTRO of a route, and ServRutaDieta.Insert adds one to it
 * to number a new line. Query errors are rethrown with this class's type name placed before the
 * original message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Capa_Negocio;

namespace Capa_Negocio
{
	public class ConsultaServRutaDieta : ObjetoTransaccional
	{
		private string _sOrigenError;
		
		public ConsultaServRutaDieta()
		{
			this.Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// This is an inner join with DIETA_CONCEPTO, so a line whose concept has no catalogue row
		/// for the company is left out. Each row carries the concept's DESCRIPCION next to
		/// quantity, unit price, amount and the three key codes.
		/// </summary>
		public DataTable ConsultaGrid(int CodServRuta)
		{
			DataTable TablaEstado;
			ListaParamsProc ListaParam = new ListaParamsProc();
			try
			{	
				ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
				TablaEstado = InterfaceSQL.EjecutarConsultaSQL("SELECT D.DESCRIPCION, S.CANTIDAD, S.PRECIO_UNITARIO, S.IMPORTE, S.COD_SERV_RUTA, S.COD_DIETA_CONCEPTO, S.ID_REGISTRO FROM SERV_RUTA_DIETA S " +
					                                           "JOIN DIETA_CONCEPTO D ON (S.ID_COMPANY=D.ID_COMPANY AND S.COD_DIETA_CONCEPTO=D.COD_DIETA_CONCEPTO) " +
					                                           "WHERE S.ID_COMPANY = @ID_COMPANY AND D.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_RUTA=@COD_SERV_RUTA" , ListaParam);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return TablaEstado;
		}
		/// <summary>
		/// Matches on all four key parts: company, route, concept and ID_REGISTRO.
		/// </summary>
		public DataTable ConsultaFicha(int CodServRuta, int CodDietaConcepto, int IdRegistro)
		{
			DataTable TablaEstado;
			ListaParamsProc ListaParam = new ListaParamsProc();
			try
			{
				ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
				ListaParam.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, CodDietaConcepto);
				ListaParam.Add("ID_REGISTRO", SqlDbType.Int, IdRegistro);
				
				TablaEstado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_DIETA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO AND ID_REGISTRO=@ID_REGISTRO", ListaParam);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return TablaEstado;
		}
		/// <summary>
		/// DESCRIPCION is not copied into the objects.
		/// </summary>
		public List<ServRutaDieta> CargarGrid(int CodServRuta)
		{
			ServRutaDieta reg;
			List<ServRutaDieta> lstFicha = new List<ServRutaDieta>();
			foreach (DataRow dr in this.ConsultaGrid(CodServRuta).Rows)
			{
				reg = new ServRutaDieta();
				reg.LlenaDatos(dr);
				lstFicha.Add(reg);
			}
			return lstFicha;
		}
		/// <summary>
		/// With several rows the last one wins. With none, the object keeps its constructor zeros
		/// and an empty NOTAS.
		/// </summary>
		public ServRutaDieta CargarFicha(int CodServRuta, int CodDietaConcepto, int IdRegistro)
		{
			ServRutaDieta reg = new ServRutaDieta();
			foreach (DataRow dr in this.ConsultaFicha(CodServRuta, CodDietaConcepto, IdRegistro).Rows)
			{
				reg.LlenaDatos(dr);
			}
			return reg;
		}

		/// <summary>
		/// Checks only the route: true when the route has any line at all, whatever its concept.
		/// </summary>
		public Boolean Existe(int iKey)
		{
			string sSQl;
			ListaParamsProc ListaParam = new ListaParamsProc();
			DataTable TablaStatus;

			sSQl = "SELECT COD_SERV_RUTA FROM SERV_RUTA_DIETA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);
			
			try
			{
				TablaStatus = InterfaceSQL.EjecutarConsultaSQL(sSQl, ListaParam);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			if (TablaStatus.Rows.Count == 0) return false;
			else return true;
		}

		/// <summary>
		/// Numbering is per route. For a route whose lines are 1, 2 and 4 this returns 4. For a
		/// route with no lines MAX is NULL, its string is empty and 0 comes back, so the first
		/// insert gets 1.
		/// </summary>
		public int RecuperaId(int CodServRuta)
		{
			string sSQl;
			DataTable Tabla;
			ListaParamsProc ListaParam = new ListaParamsProc();

			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);

			sSQl = "SELECT MAX(ID_REGISTRO) AS MAX_REG FROM SERV_RUTA_DIETA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
			try
			{
				Tabla = InterfaceSQL.EjecutarConsultaSQL(sSQl, ListaParam);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			foreach (DataRow dtbRow in Tabla.Rows)
			{
				string valor = dtbRow["MAX_REG"].ToString();
				if (valor == String.Empty) return 0;
				else return Convert.ToInt32(valor);
			}
			return 0;
		}
	}
}
