/*
 * Reads TEMA rows on Globals.sqlConnAuth, either as DataTables or as Tema objects filled by
 * LlenaDatos. Query failures are rethrown prefixed with the runtime type name. The grid query
 * keeps only positive COD_TEMA values and can be narrowed to one company.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	public class ConsultaTema
	{
		private string _sOrigenError;

		public ConsultaTema()
		{
			Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// The empty dictionary means no filter, so the result is every TEMA row with COD_TEMA &gt;
		/// 0.
		/// </summary>
		public DataTable ConsultaGrid() { return ConsultaGrid(new Dictionary<string, object>()); }
		public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
		{
			DataTable dtReturn;

			ListaParamsProc lParametros = new ListaParamsProc();

			// {FILTROS} becomes the accumulated clause text, or nothing. The filter value itself
			// is passed only through @ID_COMPANY.
			string strConsulta = "SELECT COD_TEMA, NOMBRE FROM TEMA WHERE COD_TEMA > 0 {FILTROS};";
            string strFilters = string.Empty;

			try
			{
                // ID_COMPANY is the only key read, and other keys are ignored. For example,
                // ID_COMPANY = 3 keeps rows whose company is 3 or NULL. A value that cannot
                // convert, or a null dictionary, throws inside the try and is wrapped.
                if (Filtros.ContainsKey("ID_COMPANY"))
                {
                    lParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["ID_COMPANY"]));
                    strFilters += " AND ((ID_COMPANY IS NULL) OR (ID_COMPANY = @ID_COMPANY))";
                }

                strConsulta = strConsulta.Replace("{FILTROS}", strFilters);

                dtReturn = InterfaceSQL.EjecutarConsultaSQL(strConsulta, lParametros, null, Globals.sqlConnAuth, false);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return dtReturn;
		}

		public DataTable ConsultaFicha(int COD_TEMA)
		{
			DataTable dtReturn;

			ListaParamsProc lParametros = new ListaParamsProc();

			try
			{
				lParametros.Add("COD_TEMA", SqlDbType.Int, COD_TEMA);
				dtReturn = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TEMA WHERE COD_TEMA=@COD_TEMA;", lParametros, null, Globals.sqlConnAuth, false);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return dtReturn;
		}


		/// <summary>
		/// This uses the unfiltered overload, so rows of every company are loaded.
		/// </summary>
		public List<Tema> CargarGrid()
		{
			Tema clReturn;

			List<Tema> plLista = new List<Tema>();

			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				clReturn = new Tema();

				clReturn.LlenaDatos(dr);

				plLista.Add(clReturn);
			}

			return plLista;
		}


		/// <summary>
		/// With no match, the Tema keeps its Init values: COD_TEMA 0 and empty strings.
		/// </summary>
		public Tema CargarFicha(int COD_TEMA)
		{
			Tema clReturn = new Tema();

			foreach (DataRow dr in ConsultaFicha(COD_TEMA).Rows)
			{
				clReturn.LlenaDatos(dr);
			}
			return clReturn;
		}

		/// <summary>
		/// This check has no COD_TEMA &gt; 0 condition, so it can return true for a code that
		/// ConsultaGrid leaves out.
		/// </summary>
		public bool Existe(int COD_TEMA)
		{
			string sSelect;

			DataTable dtConsulta;

			ListaParamsProc lParametros = new ListaParamsProc();

			sSelect = "SELECT COD_TEMA FROM TEMA WHERE COD_TEMA=@COD_TEMA;";

			lParametros.Add("COD_TEMA", SqlDbType.Int, COD_TEMA);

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
	}
}
