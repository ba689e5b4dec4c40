/*
 * Holds one row of PRESUPUESTO_ACTIVIDAD_USUARIO, linking a user to an activity of a budget, and
 * writes it with parameterized commands through InterfaceSQL. Callers set the three codes,
 * directly or through LlenaDatos, before calling Insert, Update, Delete or DeleteAllUsuarios.
 * Every command binds Globals.ID_COMPANY rather than the ID_COMPANY property, and none of them
 * passes a transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
	public class PresupuestoActividadUsuario
	{	
        private string _sOrigenError;

		/// <summary>
		/// Filled from Globals in Init; LlenaDatos never reads a company column, so it keeps that
		/// value.
		/// </summary>
		private Int32 _ID_COMPANY;
		private Int32 _COD_PRESUPUESTO;
		private Int32 _COD_ACTIVIDAD;
		private Int32 _COD_USUARIO;
		
		public Int32 ID_COMPANY { get{ return _ID_COMPANY; } set{ _ID_COMPANY = value; }}
		public Int32 COD_PRESUPUESTO { get{ return _COD_PRESUPUESTO; } set{ _COD_PRESUPUESTO = value; }}
		public Int32 COD_ACTIVIDAD { get{ return _COD_ACTIVIDAD; } set{ _COD_ACTIVIDAD = value; }}
		public Int32 COD_USUARIO { get{ return _COD_USUARIO; } set{ _COD_USUARIO = value; }}
		

		#region Constructor
		public PresupuestoActividadUsuario() 
		{
			Init();
		}
		#endregion

		#region Initializers
		private void Init()
		{
			
			_ID_COMPANY = Globals.ID_COMPANY;
			_COD_PRESUPUESTO = 0;
			_COD_ACTIVIDAD = 0;
			_COD_USUARIO = 0;
		
		}		
		#endregion

		#region Funciones

		/// <summary>
		/// The four columns make up the whole row. Existe in ConsultaPresupuestoActividadUsuario
		/// tests the same four-column match, so callers can check it before inserting.
		/// </summary>
		public int Insert()
		{
			string sSQL;
			Int32 resul;
			ListaParamsProc lpp = new ListaParamsProc();

			sSQL = "INSERT INTO PRESUPUESTO_ACTIVIDAD_USUARIO(ID_COMPANY, COD_PRESUPUESTO, COD_ACTIVIDAD, COD_USUARIO) VALUES(@ID_COMPANY, @COD_PRESUPUESTO, @COD_ACTIVIDAD, @COD_USUARIO);";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpp.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

           
			resul = InterfaceSQL.EjecutarComandoSQL(sSQL, lpp);
			
			return resul;
		}
		
		/// <summary>
		/// SET and WHERE use the same four values, so a matched row is written back with the values
		/// it already holds.
		/// </summary>
		public int Update()
		{
			string sSql;
			Int32 resul;
			ListaParamsProc lpp = new ListaParamsProc();

			sSql = "UPDATE PRESUPUESTO_ACTIVIDAD_USUARIO SET ID_COMPANY=@ID_COMPANY, COD_PRESUPUESTO=@COD_PRESUPUESTO, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_USUARIO=@COD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpp.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

			
			resul = InterfaceSQL.EjecutarComandoSQL(sSql, lpp);
			
			return resul;
		}
		
		/// <summary>
		/// Removes only the link to this one user.
		/// </summary>
		public int Delete()
		{
			string sSql;
			Int32 resul;
			ListaParamsProc lpp = new ListaParamsProc();

			sSql = "DELETE FROM PRESUPUESTO_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpp.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

			
			resul = InterfaceSQL.EjecutarComandoSQL(sSql, lpp);
			
			return resul;
		}

		/// <summary>
		/// Ignores COD_USUARIO, so every user link of this budget and activity for the company is
		/// removed.
		/// </summary>
		public int DeleteAllUsuarios()
		{
			string sSql;
			Int32 resul;
			ListaParamsProc lpp = new ListaParamsProc();

			sSql = "DELETE FROM PRESUPUESTO_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpp.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			
			
			resul = InterfaceSQL.EjecutarComandoSQL(sSql, lpp);

			return resul;
		}

		/// <summary>
		/// Each field is set only when the row has that column and its text is non-empty. DBNull
		/// prints as an empty string, so a NULL leaves the field at its previous value; for
		/// example, a row without COD_USUARIO keeps the constructor's 0.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if( dr.Table.Columns.IndexOf("COD_PRESUPUESTO")!=-1)
			if( dr["COD_PRESUPUESTO"].ToString().Length > 0 )
				COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
			if( dr.Table.Columns.IndexOf("COD_ACTIVIDAD")!=-1)
			if( dr["COD_ACTIVIDAD"].ToString().Length > 0 )
				COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
			if( dr.Table.Columns.IndexOf("COD_USUARIO")!=-1)
			if( dr["COD_USUARIO"].ToString().Length > 0 )
				COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
		

			}
		#endregion


	
		}
	}
