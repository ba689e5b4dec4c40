/*
 * Reads CONDUCTOR_ALARMA for the company in Globals.ID_COMPANY. The grid and single-row queries
 * return raw DataTables, and CargarFicha turns a single-row result into a ConductorAlarma. Existe
 * checks whether a key exists, and the two RecuperaId overloads return the highest ID_ALARMA.
 * ConductorAlarma.Insert calls the parameterless RecuperaId to build its next id. Query failures
 * are rethrown as new exceptions that keep only the original message text.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaConductorAlarma
	{
		private string _sOrigenError;

		public ConsultaConductorAlarma()
		{
			Init();
		}
		/// <summary>
		/// The type name is stored once and becomes the prefix of rethrown error messages, placed
		/// directly before the original message with no separator.
		/// </summary>
		private void Init()
		{
			_sOrigenError = GetType().ToString();
		}


		public DataTable ConsultaGrid(int COD_CONDUCTOR)
		{
			DataTable dtRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();
			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

			try
			{
				dtRes = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_ALARMA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR", listaParamsProc);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtRes;
		}


		public DataTable ConsultaFicha(int COD_CONDUCTOR, int ID_ALARMA)
		{
			DataTable dtRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();
			try
			{
				listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
				listaParamsProc.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);

				dtRes = InterfaceSQL.EjecutarConsultaSQL(" SELECT * FROM CONDUCTOR_ALARMA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_ALARMA=@ID_ALARMA;", listaParamsProc);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtRes;
		}

		/// <summary>
		/// If no row matches, the returned object keeps its constructor defaults (zeros, empty
		/// strings, DateTime.MinValue), so callers cannot tell a miss from an empty record without
		/// calling Existe. If several rows came back, the last one's values would win, because each
		/// LlenaDatos call overwrites the fields.
		/// </summary>
		public ConductorAlarma CargarFicha(int COD_CONDUCTOR, int ID_ALARMA)
		{
			ConductorAlarma rConductorAlarma = new ConductorAlarma();

			DataTable dtTable = ConsultaFicha(COD_CONDUCTOR, ID_ALARMA);
			foreach (DataRow dr in dtTable.Rows)
			{
				rConductorAlarma.LlenaDatos(dr);
			}
			return rConductorAlarma;
		}


		/// <summary>
		/// Only the row count matters: one or more rows means true.
		/// </summary>
		public bool Existe(int COD_CONDUCTOR, int ID_ALARMA)
		{
			String sComando;
			DataTable dtTable;

			ListaParamsProc listaParamsProc = new ListaParamsProc();
			//Los campos son la clave para la composicion de la ficha
			sComando = " SELECT ID_COMPANY" +
						" FROM CONDUCTOR_ALARMA " +
						" WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_ALARMA=@ID_ALARMA;";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			listaParamsProc.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);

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
		/// Returns the highest ID_ALARMA for one conductor. Unlike the overload below, it rethrows
		/// only the original message, without the type-name prefix.
		/// </summary>
		public int RecuperaId(int COD_CONDUCTOR)
		{
			string sComando;
			DataTable dtTable;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			sComando = "SELECT MAX(ID_ALARMA) AS MAX_REG FROM CONDUCTOR_ALARMA " +
						" WHERE ID_COMPANY = @ID_COMPANY " +
						" AND COD_CONDUCTOR = @COD_CONDUCTOR";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

			try
			{
				dtTable = InterfaceSQL.EjecutarConsultaSQL(sComando, listaParamsProc);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}

			// MAX over no rows returns NULL, whose text is empty, so an absent maximum gives 0.
			// The loop returns on the first row, and the final return covers an empty table.
			foreach (DataRow dr in dtTable.Rows)
			{
				string sId = dr["MAX_REG"].ToString();
				if (sId == string.Empty) return 0;
				return Convert.ToInt32(sId);
			}

			return 0;
		}
		/// <summary>
		/// Returns the highest ID_ALARMA across the whole company, regardless of conductor;
		/// ConductorAlarma.Insert adds 1 to this value.
		/// </summary>
		public int RecuperaId()
		{
			String sComando;
			DataTable dtTable;

			ListaParamsProc listaParamsProc = new ListaParamsProc();
			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			sComando = "SELECT MAX(ID_ALARMA) AS MAX_REG FROM CONDUCTOR_ALARMA WHERE ID_COMPANY=@ID_COMPANY";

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
