/*
 * Holds one vehicle-to-code row of the VEHICULO_COD_JALTEST table and writes it back. The
 * properties are set directly or by LlenaDatos from a DataRow, and Insert, Update and Delete send
 * them as named parameters to InterfaceSQL.EjecutarComandoSQL. Every statement also binds
 * Globals.ID_COMPANY, so writes apply to the current company whatever ID_COMPANY a loaded row
 * held. None of these methods catch exceptions.
 */
using System;
using System.Data;
using Newtonsoft.Json;

namespace Capa_Negocio
{
	public class VehiculoCodJaltest
    {
		//*** ATRIBUTOS
		private Int32 _COD_VEHICULO;
		private String _COD_JALTEST;
		private Int32 _ID_COMPANY;
		



		//*** PROPIEDADES
		public int COD_VEHICULO
		{
			get { return _COD_VEHICULO; }
			set { _COD_VEHICULO = value; }
		}

		public string COD_JALTEST
		{
			get { return _COD_JALTEST; }
			set { _COD_JALTEST = value; }
		}

		
		public VehiculoCodJaltest()
        {
			Init();
		}

        //-------------------------------------------------------------
		//MÉTODOS PÚBLICOS
		//------------------------------------------------------------

		private void Init()
        {
            // These defaults are what callers see when LlenaDatos finds no row or only empty
            // columns.
            _COD_VEHICULO = 0;
            _COD_JALTEST = String.Empty;
            
        }

		/// <summary>
		/// Adds a row from the current properties and returns the Int32 from EjecutarComandoSQL
		/// unchanged. Any database error reaches the caller without a prefix.
		/// </summary>
		public Int32 Insert()
		{
			String Consulta;
			Int32 intFilasCambiadas;
			ListaParamsProc lstParams = new ListaParamsProc();

			Consulta = "INSERT INTO VEHICULO_COD_JALTEST(ID_COMPANY, COD_VEHICULO, COD_JALTEST) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_JALTEST);";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			lstParams.Add("COD_JALTEST", SqlDbType.VarChar, COD_JALTEST);

            intFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Consulta, lstParams);
			
			return intFilasCambiadas;
		}

		/// <summary>
		/// Matches on company and COD_VEHICULO and sets those same columns to the values it matches
		/// on. In effect only COD_JALTEST changes, and a vehicle with no row is left untouched.
		/// </summary>
		public Int32 Update()
		{
			String Consulta;
			Int32 intFilasCambiadas;
			ListaParamsProc lstParams = new ListaParamsProc();
			//***
			//*** GESTIONAR PARAMETROS
			//***
			Consulta = "UPDATE VEHICULO_COD_JALTEST SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_JALTEST=@COD_JALTEST WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			lstParams.Add("COD_JALTEST", SqlDbType.VarChar, COD_JALTEST);

			intFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Consulta, lstParams);

			return intFilasCambiadas;
		}

		/// <summary>
		/// Removes this vehicle's rows for the current company, using COD_VEHICULO only.
		/// </summary>
		public Int32 Delete()
		{
			String Consulta;
			Int32 intFilasCambiadas;
			ListaParamsProc lstParams = new ListaParamsProc();
			//***
			//*** GESTIONAR PARAMETROS
			//***
			Consulta = "DELETE FROM VEHICULO_COD_JALTEST WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			

			intFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Consulta, lstParams);

			return intFilasCambiadas;
		}
		
		public void LlenaDatos(System.Data.DataRow dr)
		{

			// Columns missing from the row are skipped, and a DBNull value turns into an empty
			// string and is skipped too, so the current value stays. Example: a NULL COD_JALTEST
			// leaves String.Empty from Init.
			if (dr.Table.Columns.IndexOf(("ID_COMPANY")) != -1) { if (dr["ID_COMPANY"].ToString().Length > 0) { _ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); } }

			if (dr.Table.Columns.IndexOf(("COD_VEHICULO")) != -1) { if (dr["COD_VEHICULO"].ToString().Length > 0) { COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]); } }
			if (dr.Table.Columns.IndexOf(("COD_JALTEST")) != -1) { if (dr["COD_JALTEST"].ToString().Length > 0) { COD_JALTEST = Convert.ToString(dr["COD_JALTEST"]); } }

		}

		
	}
}
