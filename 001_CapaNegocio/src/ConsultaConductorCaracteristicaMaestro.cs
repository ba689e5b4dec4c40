/*
 * Reads the company's master list of driver characteristics from CONDUCTOR_CARACTERISTICA_MAESTRO.
 * The DataTable queries filter on Globals.ID_COMPANY. CargarGrid and CargarFicha turn their rows
 * into ConductorCaracteristicaMaestro objects through its LlenaDatos. Query failures are rethrown
 * with the full class name placed before the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaConductorCaracteristicaMaestro
	{
		private string _sOrigenError;
		
		public ConsultaConductorCaracteristicaMaestro()
		{
			Init();
		}
		private void Init()
		{
			_sOrigenError = GetType().ToString();
		}
		
		public DataTable ConsultaGrid()
		{
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY", lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			return dt;
		}

		public DataTable ConsultaFicha(int COD_CARACTERISTICA)
		{
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			try
			{
				lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_CARACTERISTICA=@COD_CARACTERISTICA;", lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			return dt;
		}

		/// <summary>
		/// Builds one object per master row, keeping row order. No rows gives an empty list.
		/// </summary>
		public System.Collections.Generic.List<ConductorCaracteristicaMaestro> CargarGrid()
		{
			ConductorCaracteristicaMaestro novo_conductorcaracteristicamaestro;
			System.Collections.Generic.List<ConductorCaracteristicaMaestro> loLista = new System.Collections.Generic.List<ConductorCaracteristicaMaestro>();
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				novo_conductorcaracteristicamaestro = new ConductorCaracteristicaMaestro();
				novo_conductorcaracteristicamaestro.LlenaDatos(dr);
				loLista.Add(novo_conductorcaracteristicamaestro);
			}
			return loLista;
		}
		/// <summary>
		/// An unknown code returns an object with Init's defaults, code 0 and an empty description,
		/// so the result is never null. If several rows matched, the last one would win.
		/// </summary>
		public ConductorCaracteristicaMaestro CargarFicha(int COD_CARACTERISTICA)
		{
			ConductorCaracteristicaMaestro novo_conductorcaracteristicamaestro = new ConductorCaracteristicaMaestro();
			foreach (DataRow dr in ConsultaFicha(COD_CARACTERISTICA).Rows)
			{
				novo_conductorcaracteristicamaestro.LlenaDatos(dr);
			}
			return novo_conductorcaracteristicamaestro;
		}
		/// <summary>
		/// True when the code already exists for the current company.
		/// </summary>
		public bool Existe(int COD_CARACTERISTICA)
		{
			string sSql;
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			sSql = @"SELECT ID_COMPANY FROM CONDUCTOR_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			if(dt.Rows.Count == 0)
				return false;
			else
				return true;
		}

		#region Consultas adicionales
		/// <summary>
		/// Returns the highest characteristic code of the company. The aggregate yields one row
		/// even on an empty table, with MAX NULL, whose string form is empty, so the result is 0.
		/// With codes 1, 2 and 5 it returns 5.
		/// </summary>
		public int RecuperaId()
		{
			string sSql;
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sSql = @"SELECT MAX(COD_CARACTERISTICA) AS MAX_REG FROM CONDUCTOR_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY";
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			foreach (DataRow dr in dt.Rows)
			{
				string iMax = dr["MAX_REG"].ToString();
				if (iMax == string.Empty)
					return 0;
				else			
					return Convert.ToInt32(iMax);
			}
			return 0;
		}
		#endregion
	}
}
