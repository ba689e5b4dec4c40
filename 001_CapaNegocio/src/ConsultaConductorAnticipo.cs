/*
 * Reads CONDUCTOR_ANTICIPO for the company in Globals.ID_COMPANY and returns the rows either as
 * DataTables or as ConductorAnticipo objects filled by LlenaDatos. The ConsultaGrid and
 * ConsultaFicha queries feed the CargarGrid and CargarFicha methods. ConsultaAnticiposPendientes
 * builds a filtered report joined to CONDUCTOR to add its NOMBRE column. Existe checks whether a
 * key exists, and RecuperaId returns the highest COD_ANTICIPO, which ConductorAnticipo.Insert adds
 * 1 to.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaConductorAnticipo
	{
		private string _sOrigenError;

		public ConsultaConductorAnticipo()
		{
			Init();
		}
		private void Init()
		{
			// Failures in most queries are rethrown with this type name placed directly before the
			// original message.
			_sOrigenError = GetType().ToString();
		}


		/// <summary>
		/// Returns all advances of the company, sorted by COD_CONDUCTOR so that each conductor's
		/// rows sit together.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable dtRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();
			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			try
			{
				dtRes = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_ANTICIPO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONDUCTOR", listaParamsProc);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtRes;
		}


		/// <summary>
		/// Returns one conductor's advances, with the newest FECHA first.
		/// </summary>
		public DataTable ConsultaGrid(int codConductor)
		{
			DataTable dtRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();
			try
			{
				listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);

				dtRes = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_ANTICIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR ORDER BY FECHA DESC", listaParamsProc);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtRes;
		}


		public DataTable ConsultaFicha(int codConductor, int codAnticipo)
		{
			DataTable dtRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();
			try
			{
				listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
				listaParamsProc.Add("COD_ANTICIPO", SqlDbType.Int, codAnticipo);

				dtRes = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_ANTICIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_ANTICIPO=@COD_ANTICIPO", listaParamsProc);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtRes;
		}

		/// <summary>
		/// Filtros must contain PERIODO_INI and PERIODO_FIN, because the dictionary indexer throws
		/// KeyNotFoundException without them; COD_CONDUCTOR and ESTADO are optional. Both period
		/// bounds are inclusive. Unlike the other queries here, failures are not wrapped with the
		/// type name.
		/// </summary>
		public DataTable ConsultaAnticiposPendientes(Dictionary<string, object> Filtros)
		{
			string sComando = "SELECT CA.*, C.NOMBRE "
							+ "FROM CONDUCTOR_ANTICIPO CA JOIN CONDUCTOR C ON (CA.ID_COMPANY=C.ID_COMPANY AND CA.COD_CONDUCTOR=C.COD_CONDUCTOR) "
							+ "WHERE CA.ID_COMPANY = @ID_COMPANY AND CA.FECHA >= @PERIODO_INI AND CA.FECHA <= @PERIODO_FIN {FILTROS} ORDER BY CA.FECHA DESC, C.NOMBRE ASC";
			ListaParamsProc parms = new ListaParamsProc();
			parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parms.Add("PERIODO_INI", SqlDbType.Date, Filtros["PERIODO_INI"]);
			parms.Add("PERIODO_FIN", SqlDbType.Date, Filtros["PERIODO_FIN"]);

			// filtroConductor collects every optional clause, both the conductor and the state
			// conditions, and replaces {FILTROS}. Each clause begins with AND and ends with a
			// space so the clauses chain after the period condition and before ORDER BY.
			string filtroConductor = string.Empty;
			if (Filtros.ContainsKey("COD_CONDUCTOR"))
			{
				filtroConductor += "AND CA.COD_CONDUCTOR = @COD_CONDUCTOR ";
				parms.Add("COD_CONDUCTOR", SqlDbType.Int, Filtros["COD_CONDUCTOR"]);
			}

			// ESTADO 'N' matches rows whose LIQUIDADO is NULL or 'N', and 'S' matches only 'S'.
			// Any other value adds no condition, so every row in the period is returned.
			if (Filtros.ContainsKey("ESTADO"))
			{
				string liquidado = Convert.ToString(Filtros["ESTADO"]);

				if (liquidado == "N") filtroConductor += "AND (CA.LIQUIDADO IS NULL OR CA.LIQUIDADO = 'N') ";
				if (liquidado == "S") filtroConductor += "AND CA.LIQUIDADO = 'S' ";
			}

			// Only fixed SQL text is spliced into the command; every filter value still travels as
			// a parameter.
			sComando = sComando.Replace("{FILTROS}", filtroConductor);
			return InterfaceSQL.EjecutarConsultaSQL(sComando, parms);
		}

		/// <summary>
		/// Builds one ConductorAnticipo per row, in COD_CONDUCTOR order. An empty table gives an
		/// empty list, not null.
		/// </summary>
		public List<ConductorAnticipo> CargarGrid()
		{
			ConductorAnticipo rConductorAnticipo;
			List<ConductorAnticipo> listConductorAnticipo = new List<ConductorAnticipo>();
			DataTable dtTable = ConsultaGrid();
			foreach (DataRow dr in dtTable.Rows)
			{
				rConductorAnticipo = new ConductorAnticipo();
				rConductorAnticipo.LlenaDatos(dr);
				listConductorAnticipo.Add(rConductorAnticipo);
			}
			return listConductorAnticipo;
		}


		public List<ConductorAnticipo> CargarGrid(int codConductor)
		{
			ConductorAnticipo rConductorAnticipo;
			List<ConductorAnticipo> listConductorAnticipo = new List<ConductorAnticipo>();
			DataTable dtTable = ConsultaGrid(codConductor);
			foreach (DataRow dr in dtTable.Rows)
			{
				rConductorAnticipo = new ConductorAnticipo();
				rConductorAnticipo.LlenaDatos(dr);
				listConductorAnticipo.Add(rConductorAnticipo);
			}
			return listConductorAnticipo;
		}

		/// <summary>
		/// With no matching row, the result keeps its defaults, COD_ANTICIPO 0 and FECHA
		/// DateTime.MinValue, so call Existe first to tell a miss apart.
		/// </summary>
		public ConductorAnticipo CargarFicha(int codConductor, int codAnticipo)
		{
			ConductorAnticipo rConductorAnticipo = new ConductorAnticipo();

			DataTable dtTable = ConsultaFicha(codConductor, codAnticipo);
			foreach (DataRow dr in dtTable.Rows)
			{
				rConductorAnticipo.LlenaDatos(dr);
			}
			return rConductorAnticipo;
		}


		/// <summary>
		/// Only the row count matters: any returned row means the key exists.
		/// </summary>
		public bool Existe(int codConductor, int codAnticipo)
		{
			String sComando;
			DataTable dtTable;

			ListaParamsProc listaParamsProc = new ListaParamsProc();
			//Los campos son la clave para la composicion de la ficha
			sComando = " SELECT COD_CONDUCTOR" +
						" FROM CONDUCTOR_ANTICIPO" +
						" WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_ANTICIPO=@COD_ANTICIPO;";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
			listaParamsProc.Add("COD_ANTICIPO", SqlDbType.Int, codAnticipo);

			try
			{
				dtTable = InterfaceSQL.EjecutarConsultaSQL(sComando, listaParamsProc);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			if (dtTable.Rows.Count == 0) return false; else return true;
		}


		/// <summary>
		/// Returns the company-wide maximum, not a per-conductor one. MAX over no rows gives NULL,
		/// whose text is empty, so an empty table yields 0 and the first Insert uses 1.
		/// </summary>
		public int RecuperaId()
		{
			String sComando;
			DataTable dtTable;

			ListaParamsProc listaParamsProc = new ListaParamsProc();
			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			sComando = "SELECT MAX(COD_ANTICIPO) AS MAX_REG FROM CONDUCTOR_ANTICIPO WHERE ID_COMPANY=@ID_COMPANY;";

			try
			{
				dtTable = InterfaceSQL.EjecutarConsultaSQL(sComando, listaParamsProc);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			foreach (DataRow dr in dtTable.Rows)
			{
				string sId = dr["MAX_REG"].ToString();
				if (sId == string.Empty) return 0;
				return Convert.ToInt32(sId);
			}
			return 0;
		}
	}
}
