/*
 * Reads the user assignments of a budget activity from PRESUPUESTO_ACTIVIDAD_USUARIO for the
 * company in Globals.ID_COMPANY. ConsultaGrid lists candidate users with a PARTICIPANTE flag,
 * ConsultaFicha and CargarFicha load one assignment, and Existe tests for one. Unlike the document
 * query class, this class has no TRANS, and its queries pass no transaction to InterfaceSQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;


namespace Capa_Negocio
{
	public class ConsultaPresupuestoActividadUsuario 
	{
		/// <summary>
		/// Full type name, put before the message of exceptions rethrown by ConsultaFicha and
		/// Existe.
		/// </summary>
		private string _sOrigenError;

		#region Constructor
		public ConsultaPresupuestoActividadUsuario() 
		{
			Init();
		}
		#endregion

		#region Initializers
		private void Init()
		{
			_sOrigenError = GetType().ToString();
		}
		#endregion

		#region Funciones
     
		/// <summary>
		/// The presupuesto and actividad filters sit in the LEFT JOIN's ON clause, not in WHERE, so
		/// users without an assignment stay in the result with PARTICIPANTE 0, and a match gives 1.
		/// The inner JOIN to USUARIO_PERMISO keeps only users who have a permission row with
		/// COD_MANTENIMIENTO 2.
		/// </summary>
		public DataTable ConsultaGrid(int CodPresupuesto, int CodActividad)
		{
			ListaParamsProc lpp = new ListaParamsProc();
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, CodPresupuesto);
			lpp.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);

			String sSql = "SELECT " +
			"\tU.COD_USUARIO, " +
			"\tU.NOMBRE, " +
			"\tCASE " +
			"\t\tWHEN PAU.COD_USUARIO IS NULL THEN 0 " +
			"\t\tELSE 1 " +
			"\tEND as PARTICIPANTE " +
			"FROM " +
			"\tUSUARIO U " +
			"\tLEFT JOIN PRESUPUESTO_ACTIVIDAD_USUARIO PAU ON ( " +
			"\t\tU.ID_COMPANY = PAU.ID_COMPANY " +
			"\t\tAND U.COD_USUARIO = PAU.COD_USUARIO " +
			"\t\tAND PAU.COD_PRESUPUESTO = @COD_PRESUPUESTO " +
			"\t\tAND PAU.COD_ACTIVIDAD = @COD_ACTIVIDAD " +
			"\t) " +
			"\tJOIN USUARIO_PERMISO UP ON ( " +
			"\t\tU.ID_COMPANY = UP.ID_COMPANY " +
			"\t\tAND U.COD_USUARIO = UP.COD_USUARIO " +
			"\t) " +
			"WHERE " +
			"\tU.ID_COMPANY = @ID_COMPANY " +
			"\tAND UP.COD_MANTENIMIENTO = 2 ";
			
			// ToUpper makes both sides case-insensitive: unless the logged user name contains
			// NIMBUS, the user whose USUARIO is NIMBUS in any letter case is left out.
			if(!Globals.LoggedUser.ToUpper().Contains("NIMBUS"))
				sSql += " AND UPPER(U.USUARIO) <> 'NIMBUS' ";

			return InterfaceSQL.EjecutarConsultaSQL(sSql, lpp);
		}

		public DataTable ConsultaFicha(int COD_PRESUPUESTO, int COD_ACTIVIDAD, int COD_USUARIO)
		{
			DataTable resul;
			ListaParamsProc lpp = new ListaParamsProc();

			try 
			{
				lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				lpp.Add("COD_PRESUPUESTO", System.Data.SqlDbType.Int, COD_PRESUPUESTO);
				lpp.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, COD_ACTIVIDAD);
				lpp.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);
				resul = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_ACTIVIDAD_USUARIO " + 
					"WHERE ID_COMPANY=@ID_COMPANY " +
					"AND COD_PRESUPUESTO=@COD_PRESUPUESTO " +
					 "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
					 "AND COD_USUARIO=@COD_USUARIO;", lpp);
			} 
			catch(Exception e) 
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return resul;

		}
		
		/// <summary>
		/// When no row matches, the object keeps its defaults: ID_COMPANY from Globals and every
		/// code 0.
		/// </summary>
		public PresupuestoActividadUsuario CargarFicha( int COD_PRESUPUESTO, int COD_ACTIVIDAD, int COD_USUARIO )
		{
			PresupuestoActividadUsuario ficha = new PresupuestoActividadUsuario();
			foreach (DataRow _oRow in ConsultaFicha(COD_PRESUPUESTO, COD_ACTIVIDAD, COD_USUARIO).Rows)
			{
				ficha.LlenaDatos(_oRow);
			}
			return ficha;
		}
		
		/// <summary>
		/// Only the presence of a row matters, so selecting ID_COMPANY is enough.
		/// </summary>
		public bool Existe(int COD_PRESUPUESTO, int COD_ACTIVIDAD, int COD_USUARIO)
		{
			string sSql;
			DataTable resul; 
			ListaParamsProc lpp = new ListaParamsProc();
			sSql = "SELECT ID_COMPANY FROM PRESUPUESTO_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO" +
				" AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpp.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);				
			
			try
			{
				resul = InterfaceSQL.EjecutarConsultaSQL(sSql, lpp);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			if( resul.Rows.Count == 0 ) return false;
			return true;
		}

		#endregion

	}
}
