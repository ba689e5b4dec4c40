/*
 * Reads the links between a route service and vehicle characteristics, stored in
 * SERV_RUTA_CARACTERISTICA. Each query builds a ListaParamsProc and runs it through
 * InterfaceSQL.EjecutarConsultaSQL without a transaction argument. Failures are rethrown as a new
 * Exception whose message starts with this class's type name. CargarFicha maps the rows from
 * ConsultaFicha into a ServRutaCaracteristica. ConsultaGrid returns the whole characteristic
 * catalogue, with a link count for one route.
 */
using System;
using System.Data;
using Capa_Negocio;

namespace Capa_Negocio
{
	public class ConsultaServRutaCaracteristica
	{
		/// <summary>
		/// Full type name of this class, set once by Init and placed directly before the message of
		/// every rethrown query error.
		/// </summary>
		private string _sOrigenError;
		public ConsultaServRutaCaracteristica()
		{
			this.Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// Returns one row per characteristic of the company in VEHICULO_CARACTERISTICA_MAESTRO,
		/// sorted by DESCRIPCION. NUM counts the SERV_RUTA_CARACTERISTICA rows that link it to
		/// CodServRuta, so an unlinked characteristic still appears, with NUM 0.
		/// </summary>
		public DataTable ConsultaGrid(int CodServRuta)
		{
			DataTable TablaEstado = new DataTable();
			ListaParamsProc ListaParam = new ListaParamsProc();
			
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
			
			try
			{
				var sql = @"SELECT VCM.COD_CARACTERISTICA, VCM.DESCRIPCION, ( 
	SELECT COUNT(*) FROM SERV_RUTA_CARACTERISTICA SRC 
	WHERE SRC.ID_COMPANY=@ID_COMPANY 
	AND SRC.COD_SERV_RUTA = @COD_SERV_RUTA 
	AND VCM.COD_CARACTERISTICA=SRC.COD_CARACTERISTICA ) AS NUM FROM
VEHICULO_CARACTERISTICA_MAESTRO VCM WHERE VCM.ID_COMPANY=@ID_COMPANY ORDER BY DESCRIPCION ASC ";
				TablaEstado = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParam);

			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return TablaEstado;
		}

		/// <summary>
		/// Unlike the other queries here, the company comes from the ID_COMPANY argument rather
		/// than from Globals.ID_COMPANY.
		/// </summary>
		public DataTable ConsultaFicha(int ID_COMPANY, int COD_SERV_RUTA, int COD_CARACTERISTICA)
		{
			DataTable TablaEstado;
			var ListaParam = new ListaParamsProc();
			try
			{
				ListaParam.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
				ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
				ListaParam.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);				

				TablaEstado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_CARACTERISTICA=@COD_CARACTERISTICA;", ListaParam);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return TablaEstado;
		}

		/// <summary>
		/// If several rows come back, the last one fills the object. If none do, the object is
		/// returned just as its constructor left it.
		/// </summary>
		public ServRutaCaracteristica CargarFicha(int ID_COMPANY, int COD_SERV_RUTA, int COD_CARACTERISTICA)
		{
			var reg = new ServRutaCaracteristica();
			foreach (DataRow dr in this.ConsultaFicha(ID_COMPANY, COD_SERV_RUTA, COD_CARACTERISTICA).Rows)
			{
				reg.LlenaDatos(dr);
			}
			return reg;
		}

		

		/// <summary>
		/// True when at least one link row exists for this route and characteristic in the current
		/// company.
		/// </summary>
		public bool Existe(int COD_SERV_RUTA, int COD_CARACTERISTICA)
		{
			var strSQl = "SELECT ID_COMPANY FROM SERV_RUTA_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";
			var ListaParam = new ListaParamsProc();
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			ListaParam.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);			

			DataTable TablaStatus;
			try
			{
			    TablaStatus = InterfaceSQL.EjecutarConsultaSQL(strSQl, ListaParam);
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

			sSQl = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM SERV_RUTA_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY";
			try
			{
				Tabla = InterfaceSQL.EjecutarConsultaSQL(sSQl, ListaParam);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			// MAX over no rows yields NULL, which ToString turns into an empty string, so that
			// case reports 0. Otherwise the single row's value is converted to int.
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
