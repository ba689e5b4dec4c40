/*
 * Holds one vehicle-to-code row of the VEHICULO_COD_LOCATEL table and saves it. Values reach the
 * properties directly or through LlenaDatos, and Insert, Update and Delete pass them with
 * Globals.ID_COMPANY to InterfaceSQL.EjecutarComandoSQL. Writes always target the current company.
 * Database exceptions are not caught here.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class VehiculoCodLocatel
	{
		//*** ATRIBUTOS
		private String _sOrigenError;
		private Int32 _COD_VEHICULO;
		private String _COD_LOCATEL;
		private Int32 _ID_COMPANY;
		

		//*** PROPIEDADES
		public int COD_VEHICULO
		{
			get { return _COD_VEHICULO; }
			set { _COD_VEHICULO = value; }
		}

		public string COD_LOCATEL
		{
			get { return _COD_LOCATEL; }
			set { _COD_LOCATEL = value; }
		}
		
		public VehiculoCodLocatel()
        {
			Init();
		}

        //-------------------------------------------------------------
		//MÉTODOS PÚBLICOS
		//------------------------------------------------------------

		private void Init()
        {
            // These are the values that stay in place when LlenaDatos skips a column.
            _COD_VEHICULO = 0;
            _COD_LOCATEL = String.Empty;
            
        }

		/// <summary>
		/// Inserts the properties as a new row for the current company and returns
		/// EjecutarComandoSQL's Int32 unchanged.
		/// </summary>
		public Int32 Insert()
		{
			String Consulta;
			Int32 intFilasCambiadas;
			ListaParamsProc lstParams = new ListaParamsProc();

			Consulta = "INSERT INTO VEHICULO_COD_LOCATEL(ID_COMPANY, COD_VEHICULO, COD_LOCATEL) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_LOCATEL);";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			lstParams.Add("COD_LOCATEL", SqlDbType.VarChar, COD_LOCATEL);

            intFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Consulta, lstParams);
			
			return intFilasCambiadas;
		}

		/// <summary>
		/// Rewrites the key columns with the values it matches on, so only COD_LOCATEL changes. If
		/// no row exists for the vehicle, nothing is inserted.
		/// </summary>
		public Int32 Update()
		{
			String Consulta;
			Int32 intFilasCambiadas;
			ListaParamsProc lstParams = new ListaParamsProc();
			//***
			//*** GESTIONAR PARAMETROS
			//***
			Consulta = "UPDATE VEHICULO_COD_LOCATEL SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_LOCATEL=@COD_LOCATEL WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			lstParams.Add("COD_LOCATEL", SqlDbType.VarChar, COD_LOCATEL);

			intFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Consulta, lstParams);

			return intFilasCambiadas;
		}

		/// <summary>
		/// Removes the vehicle's rows in the current company, matched by COD_VEHICULO alone.
		/// </summary>
		public Int32 Delete()
		{
			String Consulta;
			Int32 intFilasCambiadas;
			ListaParamsProc lstParams = new ListaParamsProc();
			//***
			//*** GESTIONAR PARAMETROS
			//***
			Consulta = "DELETE FROM VEHICULO_COD_LOCATEL WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			

			intFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Consulta, lstParams);

			return intFilasCambiadas;
		}

		public void LlenaDatos(System.Data.DataRow dr)
		{

			// A missing column or a DBNull value, which gives an empty string, is skipped and
			// leaves the earlier value. Example: a NULL COD_LOCATEL keeps String.Empty, while a
			// stored COD_VEHICULO of 15 sets the property to 15.
			if (dr.Table.Columns.IndexOf(("ID_COMPANY")) != -1) { if (dr["ID_COMPANY"].ToString().Length > 0) { _ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); } }

			if (dr.Table.Columns.IndexOf(("COD_VEHICULO")) != -1) { if (dr["COD_VEHICULO"].ToString().Length > 0) { COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]); } }
			if (dr.Table.Columns.IndexOf(("COD_LOCATEL")) != -1) { if (dr["COD_LOCATEL"].ToString().Length > 0) { COD_LOCATEL = Convert.ToString(dr["COD_LOCATEL"]); } }

		}

		
	}
}
