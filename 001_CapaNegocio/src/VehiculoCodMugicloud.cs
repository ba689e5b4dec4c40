/*
 * Holds one VEHICULO_COD_MUGICLOUD row, a vehicle code paired with a COD_MUGICLOUD string, and
 * writes it back to the database. Insert, Update and Delete build parameterized statements from
 * the properties and always take the company from Globals.ID_COMPANY. LlenaDatos fills the
 * properties from a DataRow returned by the query class. Errors from InterfaceSQL are not caught
 * here and reach the caller unchanged.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	//========================================================================
	//  Clase que guarda los datos de la tabla: VEHICULO_COD_MUGICLOUD
	//========================================================================

	public class VehiculoCodMugicloud
	{
		private string _sOrigenError;
		private int _ID_COMPANY;
		private int _COD_VEHICULO;
		private string _COD_MUGICLOUD;
		
		//-----------------------------------------------------------------------
		//  Constructor de la clase
		//-----------------------------------------------------------------------
		public VehiculoCodMugicloud()
		{
			Init();
		}
		
		//-----------------------------------------------------------------------
		//  Inicializa los valores de la clase
		//-----------------------------------------------------------------------
		private void Init()
		{
			// These defaults survive when no row is loaded, so 0 and an empty string mean nothing
			// was found.
			_COD_VEHICULO = 0;
			_COD_MUGICLOUD = string.Empty;
		}
		
		//-----------------------------------------------------------------------
		//  Insertar registro (INSERT INTO)
		//-----------------------------------------------------------------------
		public int Insert()
		{
			string sql;
			int iRows;
			ListaParamsProc parametros = new ListaParamsProc();

			sql = "INSERT INTO VEHICULO_COD_MUGICLOUD(ID_COMPANY, COD_VEHICULO, COD_MUGICLOUD) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_MUGICLOUD);";
			parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
			parametros.Add("COD_MUGICLOUD", System.Data.SqlDbType.VarChar, COD_MUGICLOUD);

			//Ejecutamos comando
			iRows = InterfaceSQL.EjecutarComandoSQL(sql, parametros);
			// Returns whatever count InterfaceSQL.EjecutarComandoSQL reports for the statement.
			return (iRows);
		}

		//-----------------------------------------------------------------------
		//  Actualizar registro (UPDATE)
		//-----------------------------------------------------------------------
		public int Update()
		{
			string sql;
			int iRows;
			ListaParamsProc parametros = new ListaParamsProc();

			// Keyed by company and COD_VEHICULO, and both are set to the same values they are
			// matched on, so only COD_MUGICLOUD really changes; a vehicle with no row matches
			// nothing and nothing is written, which is the case Insert covers.
			sql = "UPDATE VEHICULO_COD_MUGICLOUD SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_MUGICLOUD=@COD_MUGICLOUD WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
			parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
			parametros.Add("COD_MUGICLOUD", System.Data.SqlDbType.VarChar, COD_MUGICLOUD);

			//Ejecutamos comando
			iRows = InterfaceSQL.EjecutarComandoSQL(sql, parametros);
			return (iRows);
		}
		//-----------------------------------------------------------------------
		//  Eliminar registro (DELETE FROM)
		//-----------------------------------------------------------------------
		public int Delete()
		{
			string sql;
			int iRows;
			ListaParamsProc parametros = new ListaParamsProc();
			
			// Only the key is used; COD_MUGICLOUD plays no part in which row is removed.
			sql = "DELETE FROM VEHICULO_COD_MUGICLOUD WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
			parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);
			
			//Ejecutamos comando
			iRows = InterfaceSQL.EjecutarComandoSQL(sql, parametros);
			return (iRows);
		}
		//-----------------------------------------------------------------------
		//  Construir un objeto a partir de una fila DataTable
		//-----------------------------------------------------------------------

		public void LlenaDatos(DataRow dr)
		{
			// A missing column is skipped and DBNull turns into an empty string, so both leave the
			// current value in place; a row holding only COD_MUGICLOUD sets just that property and
			// keeps COD_VEHICULO as it was.
			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if (dr["COD_VEHICULO"].ToString().Length > 0)COD_VEHICULO = System.Convert.ToInt32(dr["COD_VEHICULO"]);
			if (dr.Table.Columns.IndexOf("COD_MUGICLOUD") != -1)
				if (dr["COD_MUGICLOUD"].ToString().Length > 0)COD_MUGICLOUD = System.Convert.ToString(dr["COD_MUGICLOUD"]);
		}
		
		/// <summary>
		/// Para obtener o establecer el código del vehículo 
		/// </summary>
		public int COD_VEHICULO {
			get { return _COD_VEHICULO; }
			set { _COD_VEHICULO = value; }
		}
		/// <summary>
		/// Para obtener o establecer COD MUGICLOUD
		/// </summary>
		public string COD_MUGICLOUD {
			get { return _COD_MUGICLOUD; }
			set { _COD_MUGICLOUD = value; }
		}
	}
}
