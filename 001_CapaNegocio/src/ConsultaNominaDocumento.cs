/*
 * Reads NOMINA_DOCUMENTO rows for the current Globals.ID_COMPANY, keyed by company, payroll and
 * document code. ConsultaGrid lists a payroll's documents and ConsultaFicha fetches one, which
 * CargarFicha maps into a NominaDocumento through its LlenaDatos. Existe and RecuperaId report
 * whether a document exists and the highest document code. Every query passes the inherited TRANS
 * to EjecutarConsultaSQL, and any failure is rethrown with the class name prepended to the
 * message.
 */
namespace Capa_Negocio
{
	using System;
	using System.Data;

	public class ConsultaNominaDocumento : ObjetoTransaccional
	{
		/// <summary>
		/// Full type name, such as "Capa_Negocio.ConsultaNominaDocumento", set once by Init and
		/// glued to the front of rethrown messages with no separator.
		/// </summary>
		private string _sOrigenError;

		public ConsultaNominaDocumento()
		{
			Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		public DataTable ConsultaGrid(int codEmpresa, int codNomina)
		{
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, codNomina);
			DataTable dt;

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM NOMINA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA", listaParams, this.TRANS);
			}
			catch (Exception ex)
			{
				// The new exception carries only the combined text; the caught exception is not
				// attached as its inner exception.
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}

		public DataTable ConsultaFicha(int COD_EMPRESA, int COD_NOMINA, int COD_DOCUMENTO)
		{
			var listaParams = new ListaParamsProc();
			DataTable dt;

			try
			{
				// Here the parameters are added inside the try, so a failure while building them
				// is wrapped the same way as a query failure.
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
				listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
				listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM NOMINA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND COD_DOCUMENTO=@COD_DOCUMENTO;", listaParams, this.TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}

		public NominaDocumento CargarFicha(int COD_EMPRESA, int COD_NOMINA, int COD_DOCUMENTO)
		{
			var nominaDocumento = new NominaDocumento();

			// Rows are loaded in turn. With no row the object keeps its constructor defaults, and
			// with several rows the last one's values win.
			foreach (DataRow dr in ConsultaFicha(COD_EMPRESA, COD_NOMINA, COD_DOCUMENTO).Rows)
			{
				nominaDocumento.LlenaDatos(dr);
			}
			return nominaDocumento;
		}

		public bool Existe(int COD_EMPRESA, int COD_NOMINA, int COD_DOCUMENTO)
		{
			var sSQL = "SELECT ID_COMPANY FROM NOMINA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND COD_DOCUMENTO=@COD_DOCUMENTO;";
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
			listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			DataTable dt;

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams, this.TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			// Any returned row counts as present; the selected column is never read.
			if (dt.Rows.Count == 0)
				return false;
			return true;
		}

		public int RecuperaId(int codEmpresa, int codNomina)
		{
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, codNomina);
			// MAX over no matching rows yields NULL, which ToString turns into an empty string and
			// the method maps to 0. With existing codes 1, 2 and 5 it returns 5.
			var sSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM NOMINA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA";
			DataTable dt;

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams, this.TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			// An aggregate without GROUP BY returns one row, so the body runs at most once; the
			// final return covers an empty table.
			foreach (DataRow dr in dt.Rows)
			{
				var max = dr["MAX_REG"].ToString();
				if (max == string.Empty)
					return 0;
				return Convert.ToInt32(max);
			}
			return 0;
		}
	}
}
