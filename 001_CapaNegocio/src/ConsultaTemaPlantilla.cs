/*
 * Reads TEMA_PLANTILLA rows on Globals.sqlConnAuth, where a row is identified by the pair COD_TEMA
 * and COD_PLANTILLA. Rows are returned raw as DataTables or as TemaPlantilla objects filled by
 * LlenaDatos. Every query failure is rethrown prefixed with the runtime type name. RecuperaId
 * reports the highest COD_TEMA present in this table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaTemaPlantilla
	{
		private string _sOrigenError;

		public ConsultaTemaPlantilla()
		{
			Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}


		public DataTable ConsultaGrid()
		{
			DataTable dtReturn;

			ListaParamsProc lParametros = new ListaParamsProc();

			try
			{
				// There is no filter or column list, so every template row comes back with all of
				// its columns.
				dtReturn = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TEMA_PLANTILLA;", lParametros, null, Globals.sqlConnAuth, false);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return dtReturn;
		}


		public DataTable ConsultaFicha(int COD_TEMA, string COD_PLANTILLA)
		{
			DataTable dtReturn;

			ListaParamsProc lParametros = new ListaParamsProc();

			try
			{
				// Both key parts are bound. A matching COD_TEMA with a different COD_PLANTILLA
				// returns no rows.
				lParametros.Add("COD_TEMA", SqlDbType.Int, COD_TEMA);
				lParametros.Add("COD_PLANTILLA", SqlDbType.VarChar, COD_PLANTILLA);
				dtReturn = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TEMA_PLANTILLA WHERE COD_TEMA=@COD_TEMA AND COD_PLANTILLA=@COD_PLANTILLA;", lParametros, null, Globals.sqlConnAuth, false);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return dtReturn;
		}


		public List<TemaPlantilla> CargarGrid()
		{
			TemaPlantilla clReturn;

			List<TemaPlantilla> plLista = new List<TemaPlantilla>();

			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				clReturn = new TemaPlantilla();

				clReturn.LlenaDatos(dr);

				plLista.Add(clReturn);
			}

			return plLista;
		}


		public TemaPlantilla CargarFicha(int COD_TEMA, string COD_PLANTILLA)
		{
			TemaPlantilla clReturn = new TemaPlantilla();

			// With no match, the object keeps its Init values: COD_TEMA 0 and empty strings. A
			// matching row is applied through LlenaDatos.
			foreach (DataRow dr in ConsultaFicha(COD_TEMA, COD_PLANTILLA).Rows)
			{
				clReturn.LlenaDatos(dr);
			}
			return clReturn;
		}

		public bool Existe(int COD_TEMA, string COD_PLANTILLA)
		{
			string sSelect;

			DataTable dtConsulta;

			ListaParamsProc lParametros = new ListaParamsProc();

			// Existence depends only on the row count for the full pair. The selected column does
			// not matter.
			sSelect = "SELECT COD_TEMA FROM TEMA_PLANTILLA WHERE COD_TEMA=@COD_TEMA AND COD_PLANTILLA=@COD_PLANTILLA;";

			lParametros.Add("COD_TEMA", SqlDbType.Int, COD_TEMA);
			lParametros.Add("COD_PLANTILLA", SqlDbType.VarChar, COD_PLANTILLA);

			try
			{
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSelect, lParametros, null, Globals.sqlConnAuth, false);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			if (dtConsulta.Rows.Count == 0)
				return false;
			else
				return true;
		}


		public int RecuperaId()
		{
			string sSelectSQL;
			DataTable dtConsulta;

			ListaParamsProc lParametros = new ListaParamsProc();

			// MAX is taken over COD_TEMA in TEMA_PLANTILLA, not in TEMA. For example, rows
			// (2,'A'), (5,'B') and (5,'C') give 5, since many templates can share one COD_TEMA.
			sSelectSQL = "SELECT MAX(COD_TEMA) AS MAX_REG FROM TEMA_PLANTILLA;";

			try
			{
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSelectSQL, lParametros, null, Globals.sqlConnAuth, false);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			foreach (DataRow dr in dtConsulta.Rows)
			{
				string sReturn = dr["MAX_REG"].ToString();

				// An empty table makes MAX NULL, which reads as an empty string and gives 0.
				// Convert.ToInt32 runs outside the try, so its errors are not wrapped.
				if (sReturn == string.Empty)
				{
					return 0;
				}
				else
				{
					return Convert.ToInt32(sReturn);
				}
			}
			return 0;
		}
	}
}
