/*
 * Reads the NOMINA_LEIDO row for the current Globals.ID_COMPANY, company and payroll, and
 * CargarFicha turns it into a NominaLeido through that class's LlenaDatos. The query passes no
 * TRANS argument to EjecutarConsultaSQL, and errors are rethrown with the class name prefixed.
 */
namespace Capa_Negocio
{
	using System;
	using System.Data;

	public class ConsultaNominaLeido
	{
		private string _sOrigenError;

		public ConsultaNominaLeido()
		{
			Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		public DataTable ConsultaFicha(int COD_EMPRESA, int COD_NOMINA)
		{
			var listaParams = new ListaParamsProc();
			DataTable dt;

			try
			{
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
				listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM NOMINA_LEIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA;", listaParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}

		public NominaLeido CargarFicha(int COD_EMPRESA, int COD_NOMINA)
		{
			var nominaLeido = new NominaLeido();

			// With no row the returned NominaLeido keeps its constructor defaults; with several
			// rows the last row's values win.
			foreach (DataRow dr in ConsultaFicha(COD_EMPRESA, COD_NOMINA).Rows)
			{
				nominaLeido.LlenaDatos(dr);
			}
			return nominaLeido;
		}
	}
}
