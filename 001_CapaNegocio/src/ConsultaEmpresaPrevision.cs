/*
 * Reads EMPRESA_PREVISION rows and invoice totals for the current Globals.ID_COMPANY, a company
 * code and a year, and returns them as DataTables or EmpresaPrevision objects. Each Consulta
 * method builds a parameter list and runs one parameterized SELECT through
 * InterfaceSQL.EjecutarConsultaSQL. CargarGrid and CargarFicha call ConsultaGrid and ConsultaFicha
 * and map the rows with EmpresaPrevision.LlenaDatos. Existe runs a narrower SELECT and reports
 * whether any row matched. Database errors are rethrown as a plain Exception whose message is
 * _sOrigenError followed by the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaEmpresaPrevision
	{
		/// <summary>
		/// Prepended to the message of each exception rethrown by the query methods; C# string
		/// concatenation treats a null value here as empty.
		/// </summary>
		private string _sOrigenError;

		/// <summary>
		/// Returns every EMPRESA_PREVISION column for the company code and year within
		/// Globals.ID_COMPANY; CargarGrid turns each returned row into an object.
		/// </summary>
		public DataTable ConsultaGrid(int p_Empresa, int p_Ejercicio)
		{

			DataTable Datos;
			ListaParamsProc parametros = new ListaParamsProc();

			try {
				
				string strSQL;

				parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
				parametros.Add("EJERCICIO", System.Data.SqlDbType.Int, p_Ejercicio);

				strSQL = "SELECT * FROM EMPRESA_PREVISION WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO";

				Datos = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametros);
				
			}
			catch(Exception ex)
			{
				// Only the combined message is carried; the caught exception is not passed as
				// InnerException, so its type and stack trace do not reach the caller.
				throw new Exception(_sOrigenError + ex.Message);
			}

			return Datos;

		}

		/// <summary>
		/// Uses the same filter as ConsultaGrid; CargarFicha reads its rows into a single object.
		/// </summary>
		public DataTable ConsultaFicha(int p_Empresa, int p_Ejercicio)
		{

			DataTable Datos;
			ListaParamsProc parametros = new ListaParamsProc();

			try {
				
				string strSQL;

				parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
				parametros.Add("EJERCICIO", System.Data.SqlDbType.Int, p_Ejercicio);

				strSQL = "SELECT * FROM EMPRESA_PREVISION WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO";

				Datos = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametros);
				
			}
			catch(Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return Datos;

		}
		

		public DataTable ConsultaQuery(int p_Empresa, int ejercicio, string serie, int mes)
		{

			DataTable Datos;
			ListaParamsProc parametros = new ListaParamsProc();

			// The inner join means invoices without a FACTURA_CABECERA_TOTALES row add nothing.
			// The YEAR and MONTH of the header FECHA select one calendar month, so mes 2 matches
			// February of the given ejercicio. SUM gives one row, with TOTAL as DBNull when
			// nothing matches.
			string strSQL = "SELECT SUM(T.TOTAL_IMPORTE) AS TOTAL FROM FACTURA_CABECERA_TOTALES T JOIN FACTURA_CABECERA C ON (T.ID_COMPANY=C.ID_COMPANY AND T.COD_FACTURA=C.COD_FACTURA AND T.COD_EMPRESA=C.COD_EMPRESA AND T.SERIE=C.SERIE) WHERE T.ID_COMPANY = @ID_COMPANY AND T.COD_EMPRESA=@COD_EMPRESA AND T.SERIE=@SERIE AND YEAR(C.FECHA)=@EJERCICIO AND MONTH(C.FECHA)=@MES";
			
			try {

				parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
				parametros.Add("EJERCICIO", System.Data.SqlDbType.Int, ejercicio);
				parametros.Add("SERIE", System.Data.SqlDbType.VarChar, serie);
				parametros.Add("MES", System.Data.SqlDbType.Int, mes);

				Datos = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametros);
				
			}
			catch(Exception Err)
			{
				throw new Exception(_sOrigenError + Err.Message);
			}

			return Datos;

		}

		public DataTable ConsultaGraficoFacturas(int CodEmpresa, string SerieFact, int Ejercicio)
		{

			DataTable Datos;
			ListaParamsProc parametros = new ListaParamsProc();
			
			try {
				
				string strSQL;

				parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, CodEmpresa);
				parametros.Add("EJERCICIO", System.Data.SqlDbType.Int, Ejercicio);
				parametros.Add("SERIE", System.Data.SqlDbType.VarChar, SerieFact);


				// The LEFT JOIN keeps invoices that lack a totals row, so their month still
				// appears, with IMPORTE NULL if none of that month's invoices has totals. Months
				// without invoices give no row at all: invoices dated only in January and March
				// yield two rows, MES 1 and MES 3, ordered by month.
				strSQL = "SELECT YEAR(F.FECHA) AS ANO , MONTH(F.FECHA) AS MES, SUM(FT.TOTAL_IMPORTE) " +
				   "AS IMPORTE FROM FACTURA_CABECERA  F LEFT JOIN FACTURA_CABECERA_TOTALES FT " +
				   "ON (F.ID_COMPANY = FT.ID_COMPANY AND F.COD_FACTURA = FT.COD_FACTURA " +
				   "AND F.COD_EMPRESA = FT.COD_EMPRESA AND F.SERIE = FT.SERIE) WHERE " +
				   "F.ID_COMPANY = @ID_COMPANY AND F.COD_EMPRESA = @COD_EMPRESA AND " +
				   "YEAR(F.FECHA) = @EJERCICIO AND F.SERIE = @SERIE "+
				   "GROUP BY YEAR(F.FECHA), MONTH(F.FECHA) ORDER BY YEAR(F.FECHA), MONTH(F.FECHA);";

				Datos = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametros);
				
			}
			catch(Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return Datos;

		}

		/// <summary>
		/// Carga los datos de la búsqueda en el grid
		/// </summary>
		public List<EmpresaPrevision> CargarGrid(int p_Empresa, int p_Ejercicio)
		{

			EmpresaPrevision objEmpresaPrevision;
			List<EmpresaPrevision> lista = new List<EmpresaPrevision>();

			// One EmpresaPrevision per row, in the order the DataTable holds them; an empty result
			// gives an empty list, not null.
			foreach (DataRow dr in this.ConsultaGrid(p_Empresa, p_Ejercicio).Rows)
			{

				objEmpresaPrevision = new EmpresaPrevision();
				objEmpresaPrevision.LlenaDatos(dr);
				lista.Add(objEmpresaPrevision);

			}

			return lista;

		}
		
		/// <summary>
		/// Each row overwrites the same object through LlenaDatos. With several matching rows the
		/// last one wins, and with none the caller gets a freshly constructed EmpresaPrevision
		/// rather than null.
		/// </summary>
		public EmpresaPrevision CargarFicha(int p_Empresa, int p_Ejercicio)
		{

			EmpresaPrevision objEmpresaPrevision = new EmpresaPrevision();

			foreach (DataRow dr in this.ConsultaFicha(p_Empresa, p_Ejercicio).Rows)
			{

				objEmpresaPrevision.LlenaDatos(dr);

			}

			return objEmpresaPrevision;

		}

		
		/// <summary>
		/// Selects only COD_EMPRESA because just the row count matters: the result is true when at
		/// least one row matches company, year and Globals.ID_COMPANY.
		/// </summary>
		public Boolean Existe(int CodEmpresa, int Ejercicio)
		{
			
			string strSQL;
			DataTable dBuscarEmpresa;
			ListaParamsProc parametros = new ListaParamsProc();

			strSQL = "SELECT COD_EMPRESA FROM EMPRESA_PREVISION WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND EJERCICIO=@EJERCICIO;";
			
			// The parameters are built outside the try, so only the query itself gets the
			// _sOrigenError prefix.
			parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, CodEmpresa);
			parametros.Add("EJERCICIO", System.Data.SqlDbType.Int, Ejercicio);

			try {
				
				dBuscarEmpresa = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametros);
				
			}
			catch(Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			if (dBuscarEmpresa.Rows.Count == 0)
				return false;
			else
				return true;

		}

	}

}
