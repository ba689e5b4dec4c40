/*
 * Maps one CONDUCTOR_INCIDENCIA_TIPO row to an object and writes it back with parameterized
 * INSERT, UPDATE and DELETE statements. A row is identified by the global company id plus an
 * integer code. Each write builds a fresh parameter list and takes the company from
 * Globals.ID_COMPANY rather than from the object. It also passes the TRANS value inherited from
 * ObjetoTransaccional, so the caller decides which transaction the statement joins. LlenaDatos
 * works the other way, loading the properties from a DataRow.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	public class ConductorIncidenciaTipo : ObjetoTransaccional
    {
		
		#region ATRIBUTES

		private int _COD_CONDUCTOR_INCIDENCIA_TIPO;
		private string _DESCRIPCION;
		private string _COLOR;
		#endregion

        public int COD_CONDUCTOR_INCIDENCIA_TIPO { get => _COD_CONDUCTOR_INCIDENCIA_TIPO; set => _COD_CONDUCTOR_INCIDENCIA_TIPO = value; }
        public string DESCRIPCION { get => _DESCRIPCION; set => _DESCRIPCION = value; }
        public string COLOR { get => _COLOR; set => _COLOR = value; }
		#region CONSTRUCTOR

		public ConductorIncidenciaTipo()
		{
			Init();
		}
		
		#endregion
		
		/// <summary>
		/// Code -1 marks an object that has not been given a code yet; the text fields start empty
		/// rather than null.
		/// </summary>
		private void Init() 
		{
			COD_CONDUCTOR_INCIDENCIA_TIPO = -1;
			DESCRIPCION = string.Empty;
			COLOR = string.Empty;

		}
		
		#region METODOS
		
		/// <summary>
		/// The caller must set COD_CONDUCTOR_INCIDENCIA_TIPO first, because nothing here allocates
		/// a code, so an untouched object would insert code -1. The method returns whatever
		/// EjecutarComandoSQL returns.
		/// </summary>
		public int Insert()
		{


			Int32 iRes;

			string _query;
			ListaParamsProc _params = new ListaParamsProc();
			
			_query = "INSERT INTO " +
				"\tCONDUCTOR_INCIDENCIA_TIPO ( " +
				"\t\tID_COMPANY, " +
				"\t\tCOD_CONDUCTOR_INCIDENCIA_TIPO, " +
				"\t\tDESCRIPCION, " +
				"\t\tCOLOR " +
				"\t) " +
				"VALUES " +
				"\t( " +
				"\t\t@ID_COMPANY, " +
				"\t\t@COD_CONDUCTOR_INCIDENCIA_TIPO, " +
				"\t\t@DESCRIPCION, " +
				"\t\t@COLOR " +
				"\t) " +
				"";
			

            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA_TIPO);
            _params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _params.Add("COLOR", SqlDbType.VarChar, COLOR);

            iRes = InterfaceSQL.EjecutarComandoSQL(_query, _params, TRANS);
            return iRes;
			

		}
		
		/// <summary>
		/// Only DESCRIPCION and COLOR change; the code and the company only select the row, so a
		/// code that matches nothing changes nothing.
		/// </summary>
		public int Update()
		{

			Int32 iRes;

			string _query;
			ListaParamsProc _params = new ListaParamsProc();
			
			_query = "UPDATE " +
				"\tCONDUCTOR_INCIDENCIA_TIPO SET " +
				"\tDESCRIPCION = @DESCRIPCION, " +
				"\tCOLOR = @COLOR WHERE " +
				"\tID_COMPANY = @ID_COMPANY " +
				"\tAND COD_CONDUCTOR_INCIDENCIA_TIPO = @COD_CONDUCTOR_INCIDENCIA_TIPO; " +
				"";

            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            _params.Add("COLOR", SqlDbType.VarChar, COLOR);
            _params.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA_TIPO);
            iRes = InterfaceSQL.EjecutarComandoSQL(_query, _params, TRANS);
            return iRes;
			

		}
		
		public Int32 Delete()
		{
			Int32 iRes;
			string _query;
			ListaParamsProc _params = new ListaParamsProc();
			
			_query = "DELETE FROM " +
				"\tCONDUCTOR_INCIDENCIA_TIPO WHERE " +
				"\tID_COMPANY = @ID_COMPANY " +
				"\tAND COD_CONDUCTOR_INCIDENCIA_TIPO = @COD_CONDUCTOR_INCIDENCIA_TIPO; " +
				"";
			
            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA_TIPO);

            iRes = InterfaceSQL.EjecutarComandoSQL(_query, _params, TRANS);

			return iRes;

		}
		
		public void LlenaDatos(DataRow dr)
		{
			// The code column is required: a missing column or a NULL value makes this conversion
			// throw.
			COD_CONDUCTOR_INCIDENCIA_TIPO = Convert.ToInt32(dr["COD_CONDUCTOR_INCIDENCIA_TIPO"]);

			// An optional column is skipped when the row's table lacks it or when the value is
			// empty. NULL also reads as an empty string, so a blank value in the database leaves
			// the object's current value in place.
			if(dr.Table.Columns.IndexOf("DESCRIPCION") != -1)	
				if(dr["DESCRIPCION"].ToString().Length > 0)
					DESCRIPCION = dr["DESCRIPCION"].ToString();
					
			if(dr.Table.Columns.IndexOf("COLOR") != -1)	
				if(dr["COLOR"].ToString().Length > 0)
					COLOR = dr["COLOR"].ToString();
					

		}
		
		#endregion
		
	}
}
