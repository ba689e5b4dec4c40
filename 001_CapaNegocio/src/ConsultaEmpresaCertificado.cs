/*
 * Reads company certificate records for the current company, Globals.ID_COMPANY. ConsultaGrid
 * lists them with an optional company-code filter, ConsultaFicha and CargarFicha fetch one
 * company's record, and Existe reports whether it has one. ConsultaExisteCertificadosEnEmpresas
 * lists every company with a 1/0 flag telling whether both keys are stored. Each method fills a
 * ListaParamsProc and runs its SQL through InterfaceSQL.EjecutarConsultaSQL with the inherited
 * TRANS.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaEmpresaCertificado : ObjetoTransaccional
	{
		public ConsultaEmpresaCertificado() {
		}

		public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
		{
			DataTable dtr;
			ListaParamsProc lpp = new ListaParamsProc();
			// {FILTROS} is a text placeholder that is swapped for extra AND clauses before the
			// query runs.
			string sbSql =
				"SELECT " +
				"	* " +
				"FROM " +
				"	EMPRESA_CERTIFICADO " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	{FILTROS} " +
				"ORDER BY " +
				"	COD_EMPRESA ASC; ";
			try
			{
				lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				string strFiltros = string.Empty;
				// COD_EMPRESA is the only key read, and other keys are ignored; a value such as
				// the string "12" becomes 12, while a non-numeric value makes Convert.ToInt32
				// throw.
				if (Filtros.ContainsKey("COD_EMPRESA"))
				{
					lpp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
					strFiltros += " AND COD_EMPRESA = @COD_EMPRESA ";
				}
				// The replacement also runs when no filter applies, so the literal placeholder
				// never reaches SQL; with COD_EMPRESA 5 the WHERE becomes "ID_COMPANY =
				// @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA".
				sbSql = sbSql.Replace("{FILTROS}", strFiltros);
				dtr = InterfaceSQL.EjecutarConsultaSQL(sbSql, lpp, TRANS);
			}
			catch (Exception e_UC)
			{
				// The same exception object is rethrown, but its stack trace restarts here.
				throw e_UC;
			}
			return dtr;
		}

		public DataTable ConsultaFicha(int COD_EMPRESA)
		{
			DataTable dtr;
			ListaParamsProc lpp = new ListaParamsProc();
			string sbSql =
				"SELECT " +
				"	* " +
				"FROM " +
				"	EMPRESA_CERTIFICADO " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_EMPRESA = @COD_EMPRESA; ";
			try
			{
				lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lpp.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
				dtr = InterfaceSQL.EjecutarConsultaSQL(sbSql, lpp, TRANS);
			}
			catch (Exception e_UC)
			{
				throw e_UC;
			}
			return dtr;
		}
		public EmpresaCertificado CargarFicha(int COD_EMPRESA)
		{
			EmpresaCertificado uc = new EmpresaCertificado();
			// With no matching row, an unfilled EmpresaCertificado is returned, not null; Existe
			// tells the two cases apart.
			foreach (DataRow dr in ConsultaFicha(COD_EMPRESA).Rows)
				uc.LlenaDatos(dr);
			return uc;
		}

		public bool Existe(int COD_EMPRESA)
		{
			DataTable dtr;
			ListaParamsProc lpp = new ListaParamsProc();
			string sbSql =
				"SELECT " +
				"	COD_EMPRESA " +
				"FROM " +
				"	EMPRESA_CERTIFICADO " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_EMPRESA = @COD_EMPRESA; ";
			try
			{
				lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lpp.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
				dtr = InterfaceSQL.EjecutarConsultaSQL(sbSql, lpp, TRANS);
			}
			catch (Exception e_UC)
			{
				throw e_UC;
			}
			// True as soon as one row matches.
			return dtr.Rows.Count > 0;
		}

		public DataTable ConsultaExisteCertificadosEnEmpresas()
		{
			DataTable dtr;
			ListaParamsProc lpp = new ListaParamsProc();
			// Because of the LEFT JOIN, companies without a certificate row get null keys and so
			// EXISTE 0; EXISTE is 1 only when both keys are non-null.
			string sbSql =
				"SELECT " +
				"	E.COD_EMPRESA, " +
				"	E.NOMBRE, " +
				"	CASE " +
				"		WHEN ( " +
				"			EC.CLAVE_PUBLICA IS NOT NULL " +
				"			AND EC.CLAVE_PRIVADA IS NOT NULL " +
				"		) THEN 1 " +
				"		ELSE 0 " +
				"	END as EXISTE " +
				"FROM " +
				"	EMPRESA E " +
				"	LEFT JOIN EMPRESA_CERTIFICADO EC ON ( " +
				"		E.ID_COMPANY = EC.ID_COMPANY " +
				"		AND E.COD_EMPRESA = EC.COD_EMPRESA " +
				"	) " +
				"WHERE " +
				"	E.ID_COMPANY = @ID_COMPANY; ";
			try
			{
				lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				dtr = InterfaceSQL.EjecutarConsultaSQL(sbSql, lpp, TRANS);
			}
			catch (Exception e_UC)
			{
				throw e_UC;
			}
			return dtr;
		}
	}
}
