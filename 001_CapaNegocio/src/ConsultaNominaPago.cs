/*
 * Reads NOMINA_PAGO rows for the current Globals.ID_COMPANY, keyed by company, payroll and payment
 * code. ConsultaGrid returns all payments of a payroll, ConsultaFicha returns one, and CargarFicha
 * maps that result into a NominaPago through its LlenaDatos. Existe and RecuperaId report whether
 * a payment exists and the highest payment code. None of these queries passes a TRANS argument,
 * and failures are rethrown as a plain Exception whose message is the class name followed directly
 * by the original message.
 */
namespace Capa_Negocio
{
	using System;
	using System.Data;

	public class ConsultaNominaPago
	{
		/// <summary>
		/// Full type name used as the error-message prefix; set once by Init.
		/// </summary>
		private string _sOrigenError;

		public ConsultaNominaPago()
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
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM NOMINA_PAGO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA", listaParams);
			}
			catch (Exception ex)
			{
				// Only the combined message text is kept; the caught exception is not attached as
				// the inner exception.
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}

		public DataTable ConsultaFicha(int COD_EMPRESA, int COD_NOMINA, int COD_NOMINA_PAGO)
		{
			var listaParams = new ListaParamsProc();
			DataTable dt;

			try
			{
				// These parameter additions sit inside the try, so a failure while building them
				// is wrapped like a query failure.
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
				listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
				listaParams.Add("COD_NOMINA_PAGO", SqlDbType.Int, COD_NOMINA_PAGO);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM NOMINA_PAGO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND COD_NOMINA_PAGO=@COD_NOMINA_PAGO;", listaParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}

		public NominaPago CargarFicha(int COD_EMPRESA, int COD_NOMINA, int COD_NOMINA_PAGO)
		{
			var nominaPago = new NominaPago();

			// Each row is loaded in turn. With no match the result keeps zeros and
			// DateTime.MinValue from NominaPago.Init; with several rows the last one wins.
			foreach (DataRow dr in ConsultaFicha(COD_EMPRESA, COD_NOMINA, COD_NOMINA_PAGO).Rows)
			{
				nominaPago.LlenaDatos(dr);
			}
			return nominaPago;
		}

		public bool Existe(int COD_EMPRESA, int COD_NOMINA, int COD_NOMINA_PAGO)
		{
			var sSQL = "SELECT ID_COMPANY FROM NOMINA_PAGO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND COD_NOMINA_PAGO=@COD_NOMINA_PAGO;";
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
			listaParams.Add("COD_NOMINA_PAGO", SqlDbType.Int, COD_NOMINA_PAGO);
			DataTable dt;

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			// One or more rows means the payment exists; the returned column itself is ignored.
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
			// When the payroll has no payments, MAX yields NULL, which ToString turns into an
			// empty string and the method maps to 0. For payments 1 and 3 it returns 3.
			var sSQL = "SELECT MAX(COD_NOMINA_PAGO) AS MAX_REG FROM NOMINA_PAGO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA";
			DataTable dt;

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			// The aggregate gives a single row, so this loop returns on its first pass; the
			// trailing return 0 covers an empty table.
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
