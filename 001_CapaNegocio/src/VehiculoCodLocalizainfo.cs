/*
 * Holds one vehicle-to-code row of the VEHICULO_COD_LOCALIZAINFO table and saves it. LlenaDatos
 * copies columns from a DataRow into the properties, and Insert, Update and Delete bind those
 * properties together with Globals.ID_COMPANY before calling InterfaceSQL.EjecutarComandoSQL. The
 * company always comes from Globals, not from the object. Exceptions from the database pass
 * straight to the caller.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class VehiculoCodLocalizainfo
	{
		//*** ATRIBUTOS
		private String _sOrigenError;
		private Int32 _COD_VEHICULO;
		private String _COD_LOCALIZAINFO;


		//*** PROPIEDADES
		public int COD_VEHICULO
		{
			get { return _COD_VEHICULO; }
			set { _COD_VEHICULO = value; }
		}

		public string COD_LOCALIZAINFO
		{
			get { return _COD_LOCALIZAINFO; }
			set { _COD_LOCALIZAINFO = value; }
		}
		
		public VehiculoCodLocalizainfo()
        {
			Init();
		}

        //-------------------------------------------------------------
		//MÉTODOS PÚBLICOS
		//------------------------------------------------------------

		private void Init()
        {
            // Gives 0 and String.Empty as the values left in place when LlenaDatos gets no usable
            // data.
            _COD_VEHICULO = 0;
            _COD_LOCALIZAINFO = String.Empty;
            
        }

        //--------------------------------------

        public Int32 Insert()
		{
			String Consulta;
			Int32 intFilasCambiadas;
			ListaParamsProc lstParams = new ListaParamsProc();

			Consulta = "INSERT INTO VEHICULO_COD_LOCALIZAINFO(ID_COMPANY, COD_VEHICULO, COD_LOCALIZAINFO) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_LOCALIZAINFO);";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			lstParams.Add("COD_LOCALIZAINFO", SqlDbType.VarChar, COD_LOCALIZAINFO);

            intFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Consulta, lstParams);
			
			return intFilasCambiadas;
		}

		/// <summary>
		/// The WHERE uses the same company and vehicle values that the SET writes, so only
		/// COD_LOCALIZAINFO actually changes.
		/// </summary>
		public Int32 Update()
		{
			String Consulta;
			Int32 intFilasCambiadas;
			ListaParamsProc lstParams = new ListaParamsProc();
			//***
			//*** GESTIONAR PARAMETROS
			//***
			Consulta = "UPDATE VEHICULO_COD_LOCALIZAINFO SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_LOCALIZAINFO=@COD_LOCALIZAINFO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			lstParams.Add("COD_LOCALIZAINFO", SqlDbType.VarChar, COD_LOCALIZAINFO);

			intFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Consulta, lstParams);

			return intFilasCambiadas;
		}

		/// <summary>
		/// Deletes by company and COD_VEHICULO; the code value plays no part.
		/// </summary>
		public Int32 Delete()
		{
			String Consulta;
			Int32 intFilasCambiadas;
			ListaParamsProc lstParams = new ListaParamsProc();
			//***
			//*** GESTIONAR PARAMETROS
			//***
			Consulta = "DELETE FROM VEHICULO_COD_LOCALIZAINFO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			

			intFilasCambiadas = InterfaceSQL.EjecutarComandoSQL(Consulta, lstParams);

			return intFilasCambiadas;
		}

		public void LlenaDatos(System.Data.DataRow dr)
		{
			
			// A column is read only if it exists and its text form is not empty, so NULL values
			// keep the defaults. A non-numeric COD_VEHICULO makes Convert.ToInt32 throw.
			if (dr.Table.Columns.IndexOf(("COD_VEHICULO")) != -1) { if (dr["COD_VEHICULO"].ToString().Length > 0) { COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]); } }
			if (dr.Table.Columns.IndexOf(("COD_LOCALIZAINFO")) != -1) { if (dr["COD_LOCALIZAINFO"].ToString().Length > 0) { COD_LOCALIZAINFO = Convert.ToString(dr["COD_LOCALIZAINFO"]); } }

		}

		
	}
}
