/*
 * Queries the days on which a route service is cancelled, stored in SERV_RUTA_DIA_ANULADO and
 * keyed by company, route and date. Most queries pass the TRANS transaction inherited from
 * ObjetoTransaccional, so they can run inside a caller's transaction. ConsultaGrid and
 * ConsultaFicha return raw tables. CargarGrid and CargarFicha map those rows into
 * ServRutaDiaAnulado objects through LlenaDatos. ConsultaRutasDiasAnulados is a report across all
 * routes, joined to route and client names.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Capa_Negocio;

namespace Capa_Negocio
{
	public class ConsultaServRutaDiaAnulado : ObjetoTransaccional
	{
		private string _sOrigenError;
		
		public ConsultaServRutaDiaAnulado()
		{
			this.Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// Dates come back newest first, because of ORDER BY FECHA DESC.
		/// </summary>
		public DataTable ConsultaGrid(int COD_SERV_RUTA)
		{
			DataTable TablaEstado;
			ListaParamsProc ListaParam = new ListaParamsProc();
			
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);			
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			
			try
			{
				TablaEstado = InterfaceSQL.EjecutarConsultaSQL(
					"SELECT * FROM SERV_RUTA_DIA_ANULADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA ORDER BY FECHA DESC",
				    ListaParam, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return TablaEstado;
		}
		/// <summary>
		/// FECHA is sent as SqlDbType.Date, so only the calendar day of the argument takes part in
		/// the match.
		/// </summary>
		public DataTable ConsultaFicha(int COD_SERV_RUTA, DateTime FECHA)
		{
			DataTable TablaEstado;
			var ListaParam = new ListaParamsProc();
			try
			{
				ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
				ListaParam.Add("FECHA", SqlDbType.Date, FECHA);

				TablaEstado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_DIA_ANULADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND FECHA=@FECHA;", ListaParam, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return TablaEstado;
		}
		/// <summary>
		/// Builds one new object per row, in the same newest-first order. An empty table gives an
		/// empty list, not null.
		/// </summary>
		public List<ServRutaDiaAnulado> CargarGrid(int COD_SERV_RUTA)
		{
			ServRutaDiaAnulado reg;
			var lstFicha = new List<ServRutaDiaAnulado>();
			foreach (DataRow dr in this.ConsultaGrid(COD_SERV_RUTA).Rows)
			{
				reg=new ServRutaDiaAnulado();
				reg.LlenaDatos(dr);
				lstFicha.Add(reg);
			}
			return lstFicha;
		}
		/// <summary>
		/// The last row wins when several match. With no match, the object keeps its constructor
		/// defaults: COD_SERV_RUTA 0, FECHA DateTime.MinValue and an empty MOTIVO.
		/// </summary>
		public ServRutaDiaAnulado CargarFicha(int COD_SERV_RUTA, DateTime FECHA)
		{
			var reg = new ServRutaDiaAnulado();
			foreach (DataRow dr in this.ConsultaFicha(COD_SERV_RUTA, FECHA).Rows)
			{
				reg.LlenaDatos(dr);
			}
			return reg;
		}
		/// <summary>
		/// True when a cancellation already exists for that route on that day in the current
		/// company.
		/// </summary>
		public bool Existe(int COD_SERV_RUTA, DateTime FECHA)
		{
			string strSQl;
			var ListaParam = new ListaParamsProc();
			
			strSQl = "SELECT ID_COMPANY FROM SERV_RUTA_DIA_ANULADO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND FECHA=@FECHA;";
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			ListaParam.Add("FECHA", SqlDbType.Date, FECHA);			
			DataTable TablaStatus;
			try
			{
			    TablaStatus = InterfaceSQL.EjecutarConsultaSQL(strSQl, ListaParam, TRANS);
			}
			catch (Exception ex)
			{
			    throw new Exception(_sOrigenError + ex.Message);
			}
			if (TablaStatus.Rows.Count == 0) return false;
			else return true;
		}

		public int RecuperaId()
		{
			string sSQl;
			DataTable Tabla;
			ListaParamsProc ListaParam = new ListaParamsProc();

			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			sSQl = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM SERV_RUTA_DIA_ANULADO WHERE ID_COMPANY=@ID_COMPANY";
			try
			{
				Tabla = InterfaceSQL.EjecutarConsultaSQL(sSQl, ListaParam, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			// An empty MAX_REG string comes from a NULL maximum over no rows and maps to 0.
			foreach (DataRow dtbRow in Tabla.Rows)
			{
				string valor = dtbRow["MAX_REG"].ToString();
				if (valor == String.Empty) return 0;
				else return Convert.ToInt32(valor);
			}
			return 0;
		}


		/// <summary>
		/// Lists cancellations from every route of the company between FechaIni and FechaFin, both
		/// ends included. Each row adds the route's DESCRIPCION and the client's name as
		/// NOMBRE_CLIENTE.
		/// </summary>
		public DataTable ConsultaRutasDiasAnulados (int CodCliente, DateTime FechaIni, DateTime FechaFin)
		{
			var ListaParam = new ListaParamsProc();
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
			ListaParam.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);

			var sql = @"SELECT RE.*, SR.DESCRIPCION, C.NOMBRE AS NOMBRE_CLIENTE FROM SERV_RUTA_DIA_ANULADO RE 
 JOIN SERV_RUTA SR ON (SR.ID_COMPANY=RE.ID_COMPANY AND SR.COD_SERV_RUTA=RE.COD_SERV_RUTA)
 JOIN CLIENTE C ON (C.ID_COMPANY=SR.ID_COMPANY AND C.COD_CLIENTE=SR.COD_CLIENTE)
 WHERE RE.ID_COMPANY = @ID_COMPANY AND RE.FECHA >= @FECHA_INI AND RE.FECHA <= @FECHA_FIN ";

			// A CodCliente of zero or less means all clients. A positive one adds a parameter and
			// a filter on the route's client. Each appended fragment relies on the trailing space
			// that the previous piece ends with.
			if (CodCliente > 0)
			{
				ListaParam.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
				sql += "AND SR.COD_CLIENTE=@COD_CLIENTE ";
			}
			sql += "ORDER BY FECHA DESC";
			var TablaDatos = new DataTable();
			// A failed query is not rethrown here; the caller gets the empty DataTable created
			// above.
			try
			{
				TablaDatos = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParam);
			}
			catch (Exception)
			{

			}
			return TablaDatos;
		}

	}
}
