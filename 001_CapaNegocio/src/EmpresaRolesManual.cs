/*
 * Holds the COD_MANUAL, COD_EMPRESA and COD_CONDUCTOR_TIPO values of one EMPRESA_ROLES_MANUAL row,
 * and can insert or delete that row. LlenaDatos fills the fields from a DataRow. Insert, Delete
 * and DeleteRoles build their parameters from the current fields, so those must be set before any
 * of them is called. Each one runs through InterfaceSQL.EjecutarComandoSQL with the inherited
 * TRANS.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class EmpresaRolesManual : ObjetoTransaccional
	{
		private int _COD_MANUAL;
		private int _COD_EMPRESA;
		private int _COD_CONDUCTOR_TIPO;

		public int COD_MANUAL
		{
			get { return _COD_MANUAL; }
			set { _COD_MANUAL = value; }
		}
		public int COD_EMPRESA
		{
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}

		public int COD_CONDUCTOR_TIPO
		{
			get { return _COD_CONDUCTOR_TIPO; }
			set { _COD_CONDUCTOR_TIPO = value; }
		}

		public void LlenaDatos(DataRow dr)
		{

			// COD_MANUAL is required. A missing column makes the indexer throw, and a DBNull value
			// becomes an empty string that Convert.ToInt32 rejects with a FormatException.
			COD_MANUAL = Convert.ToInt32(dr["COD_MANUAL"].ToString());

			// Optional columns are read only when present and non-empty; otherwise the field keeps
			// its current value, which is 0 on a new object. So a row whose COD_EMPRESA is DBNull
			// leaves COD_EMPRESA unchanged.
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
				if (dr["COD_EMPRESA"].ToString().Length > 0)
					COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_TIPO") != -1)
				if (dr["COD_CONDUCTOR_TIPO"].ToString().Length > 0)
					COD_CONDUCTOR_TIPO = Convert.ToInt32(dr["COD_CONDUCTOR_TIPO"]);

		}

		public int Insert()
		{

			string strSQL;
			int Resultado;
			ListaParamsProc parametros = new ListaParamsProc();

			strSQL = "INSERT INTO EMPRESA_ROLES_MANUAL (ID_COMPANY, COD_MANUAL, COD_EMPRESA, COD_CONDUCTOR_TIPO) VALUES (@ID_COMPANY, @COD_MANUAL, @COD_EMPRESA, @COD_CONDUCTOR_TIPO);";
			
			// Parameters bind by name, so their Add order need not follow the column list in the
			// INSERT.
			parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			parametros.Add("COD_MANUAL", System.Data.SqlDbType.Int, COD_MANUAL);
			parametros.Add("COD_CONDUCTOR_TIPO", System.Data.SqlDbType.Int, COD_CONDUCTOR_TIPO);

			// Passes the inherited TRANS and returns the value from EjecutarComandoSQL unchanged.
			Resultado = InterfaceSQL.EjecutarComandoSQL(strSQL, parametros, TRANS);

			return Resultado;

		}
		
		public int Delete()
		{

			string strSQL;
			int Resultado;
			ListaParamsProc parametros = new ListaParamsProc();

			// COD_CONDUCTOR_TIPO is not in the filter, so every row for this company and manual is
			// removed whatever its conductor type.
			strSQL = "DELETE FROM EMPRESA_ROLES_MANUAL WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_MANUAL=@COD_MANUAL;";
			
			parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			parametros.Add("COD_MANUAL", System.Data.SqlDbType.Int, COD_MANUAL);

			Resultado = InterfaceSQL.EjecutarComandoSQL(strSQL, parametros, TRANS);

			return Resultado;

		}

		public int DeleteRoles()
		{

			string strSQL;
			int Resultado;
			ListaParamsProc parametros = new ListaParamsProc();

			// Same statement and parameters as Delete, with the same effect.
			strSQL = "DELETE FROM EMPRESA_ROLES_MANUAL WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_MANUAL=@COD_MANUAL;";
			
			parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			parametros.Add("COD_MANUAL", System.Data.SqlDbType.Int, COD_MANUAL);

			Resultado = InterfaceSQL.EjecutarComandoSQL(strSQL, parametros, TRANS);

			return Resultado;

		}

	}

}
