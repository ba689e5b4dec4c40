/*
 * Reads driver characteristics for the current company: which master characteristics exist, which
 * ones a given driver has, and whether one assignment exists. Each query filters on
 * Globals.ID_COMPANY and runs through InterfaceSQL. CargarFicha and CargarGridConductor turn the
 * resulting rows into ConductorCaracteristica objects via its LlenaDatos. Most methods rethrow
 * failures as a new exception whose message is the class name followed by the original message.
 */
using System;
using System.Data;
namespace Capa_Negocio
{
	public class ConsultaConductorCaracteristica
	{
		private string _sOrigenError;
		public ConsultaConductorCaracteristica()
		{
			Init();
		}
		/// <summary>
		/// _sOrigenError is the full type name, here Capa_Negocio.ConsultaConductorCaracteristica.
		/// It is put in front of the caught message with no separator.
		/// </summary>
		private void Init()
		{
			_sOrigenError = GetType().ToString();
		}
		/// <summary>
		/// Lists every master characteristic of the company, ordered by description. NUM counts
		/// this driver's rows for that characteristic in CONDUCTOR_CARACTERISTICA. For example,
		/// with three master entries and the driver holding only one, that entry has NUM 1 and the
		/// other two have NUM 0, which marks which characteristics are assigned.
		/// </summary>
		public DataTable ConsultaGrid(int CodConductor)
		{
			DataTable dt = new DataTable();
			ListaParamsProc lParams = new ListaParamsProc();
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
			try
			{
				string sSql = @"SELECT 
								CCM.COD_CARACTERISTICA,
								CCM.DESCRIPCION,
								(
									SELECT COUNT(*) 
									FROM CONDUCTOR_CARACTERISTICA CC
									WHERE CC.ID_COMPANY=@ID_COMPANY
									AND CC.COD_CONDUCTOR=@COD_CONDUCTOR
									AND CCM.COD_CARACTERISTICA=CC.COD_CARACTERISTICA
								) AS NUM
								FROM CONDUCTOR_CARACTERISTICA_MAESTRO CCM
								WHERE ID_COMPANY=@ID_COMPANY
								ORDER BY DESCRIPCION ASC ";
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			return dt;
		}

        /// <summary>
        /// Returns every column of the company's master characteristics. Unlike the other queries
        /// here, errors reach the caller without the class-name prefix.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            string sSql = @"SELECT 
							* 
							FROM 
							CONDUCTOR_CARACTERISTICA_MAESTRO
							WHERE 
							ID_COMPANY = @ID_COMPANY ";
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            return InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
        }

        public DataTable ConsultaFicha(int COD_CONDUCTOR, int COD_CARACTERISTICA)
		{
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			try
			{
				lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
				lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_CARACTERISTICA=@COD_CARACTERISTICA;", lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			return dt;
		}
		
		/// <summary>
		/// With no matching row, the result is just a newly constructed object. If several rows
		/// come back, each LlenaDatos call overwrites the previous one, so the last row wins.
		/// </summary>
		public ConductorCaracteristica CargarFicha(int COD_CONDUCTOR, int COD_CARACTERISTICA)
		{
			ConductorCaracteristica novo_conductorcaracteristica = new ConductorCaracteristica();
			foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, COD_CARACTERISTICA).Rows)
			{
				novo_conductorcaracteristica.LlenaDatos(dr);
			}
			return novo_conductorcaracteristica;
		}
		/// <summary>
		/// True when at least one assignment row exists for the driver and characteristic.
		/// </summary>
		public bool Existe(int COD_CONDUCTOR, int COD_CARACTERISTICA)
		{
			string sSql;
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			sSql = @"SELECT ID_COMPANY FROM CONDUCTOR_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			lParams.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			if (dt.Rows.Count == 0)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Returns only the characteristics the driver has. It joins the assignments to the master
		/// list on company and code to pick up each DESCRIPCION.
		/// </summary>
		public DataTable ConsultaGridConductor(int COD_CONDUCTOR)
		{
			DataTable dt = new DataTable();
			ListaParamsProc lParams = new ListaParamsProc();
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			try
			{
				string sSql = @"SELECT C.COD_CARACTERISTICA, C.DESCRIPCION FROM CONDUCTOR_CARACTERISTICA R JOIN CONDUCTOR_CARACTERISTICA_MAESTRO C ON(R.ID_COMPANY=C.ID_COMPANY AND R.COD_CARACTERISTICA=C.COD_CARACTERISTICA) WHERE R.ID_COMPANY=@ID_COMPANY AND R.COD_CONDUCTOR=@COD_CONDUCTOR";
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			return dt;
		}

		/// <summary>
		/// Builds one ConductorCaracteristica per row of ConsultaGridConductor, in the order the
		/// rows come back. A driver with none gives an empty list.
		/// </summary>
		public System.Collections.Generic.List<ConductorCaracteristica> CargarGridConductor(int COD_CONDUCTOR)
		{
			ConductorCaracteristica novo_conductorcaracteristica;
			System.Collections.Generic.List<ConductorCaracteristica> loLista = new System.Collections.Generic.List<ConductorCaracteristica>();
			foreach (DataRow dr in ConsultaGridConductor(COD_CONDUCTOR).Rows)
			{
				novo_conductorcaracteristica = new ConductorCaracteristica();
				novo_conductorcaracteristica.LlenaDatos(dr);
				loLista.Add(novo_conductorcaracteristica);
			}
			return loLista;
		}
	}
}
