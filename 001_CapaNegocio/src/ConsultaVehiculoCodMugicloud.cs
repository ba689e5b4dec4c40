/*
 * Reads the VEHICULO_COD_MUGICLOUD table for the company in Globals.ID_COMPANY and turns its rows
 * into VehiculoCodMugicloud objects. ConsultaGrid and ConsultaFicha run parameterized SELECTs
 * through InterfaceSQL and return the raw DataTables. CargarGrid and CargarFicha call them and
 * pass each row to VehiculoCodMugicloud.LlenaDatos. The three Existe overloads run their own
 * SELECT and report only whether any row came back. Every query filters on the current company, so
 * rows of other companies are never seen.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	//========================================================================
	//  Clase que maneja consultas de la tabla VEHICULO_COD_MUGICLOUD
	//========================================================================

	public class ConsultaVehiculoCodMugicloud
	{
		/// <summary>
		/// Full type name, set in Init and put in front of each wrapped error message so the caller
		/// can see which class failed.
		/// </summary>
		private string _sOrigenError;
		//-----------------------------------------------------------------------
		//  Constructor de la clase
		//-----------------------------------------------------------------------
		public ConsultaVehiculoCodMugicloud()
		{
			Init();
		}
		//-----------------------------------------------------------------------
		//  Inicializa los valores de la clase
		//-----------------------------------------------------------------------
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		//-----------------------------------------------------------------------
		//  Operaciones de Consulta
		//-----------------------------------------------------------------------
		public DataTable ConsultaGrid()
		{
			DataTable dt;
			ListaParamsProc parametros = new ListaParamsProc();

            parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
      
			try
			{
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_MUGICLOUD WHERE ID_COMPANY=@ID_COMPANY", parametros);
			}
			catch (Exception e)
			{
				// Rethrows with the type name directly followed by the original message and no
				// separator, e.g. "Capa_Negocio.ConsultaVehiculoCodMugicloud" then the driver
				// text; only the message text is carried over, not the original exception object.
				throw new Exception(_sOrigenError + e.Message);
			}
			return(dt);
		}

		//-----------------------------------------------------------------------
		//  Consulta para la ficha
		//-----------------------------------------------------------------------

		public DataTable ConsultaFicha(int COD_VEHICULO)
		{
			DataTable dt;
			ListaParamsProc parametros = new ListaParamsProc();
			// Parameters are added inside the try here, so a failure while building them is
			// wrapped the same way as a query failure.
			try {
				parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				parametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);

				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_MUGICLOUD WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", parametros);
			}
			catch (Exception e) {
				throw new Exception(_sOrigenError + e.Message);
			}

			return (dt);
		}

		//-----------------------------------------------------------------------
		//  Cargar el grid de la consulta
		//-----------------------------------------------------------------------
		public List<VehiculoCodMugicloud> CargarGrid()
		{
			VehiculoCodMugicloud vehiculoCodMugicloud;
			List<VehiculoCodMugicloud> grid = new List<VehiculoCodMugicloud>();
			
			// One object per returned row, in the order the table gives them; no rows yields an
			// empty list, not null.
			foreach (DataRow dr in ConsultaGrid().Rows) {
				vehiculoCodMugicloud = new VehiculoCodMugicloud();
				vehiculoCodMugicloud.LlenaDatos(dr);
				grid.Add(vehiculoCodMugicloud);
			}
			return (grid);
		}

		//-----------------------------------------------------------------------
		//  Cargar datos de la ficha
		//-----------------------------------------------------------------------

		public VehiculoCodMugicloud CargarFicha(int COD_VEHICULO)
		{
			VehiculoCodMugicloud vehiculoCodMugicloud = new VehiculoCodMugicloud();

			// Each row overwrites the same object, so with several rows the last one wins; with
			// none the object keeps its defaults of COD_VEHICULO 0 and an empty COD_MUGICLOUD,
			// which is how a missing vehicle shows up to the caller.
			foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows) {
				vehiculoCodMugicloud.LlenaDatos(dr);
			}
			return (vehiculoCodMugicloud);
		}

        /// <summary>
        /// Duplicate check that ignores the given vehicle: if code "A1" belongs only to vehicle 5,
        /// Existe("A1", 5) is false and Existe("A1", 7) is true.
        /// </summary>
        public bool Existe(string COD_MUGICLOUD, int COD_VEHICULO)
        {
            string sql;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();

            sql = "SELECT COD_MUGICLOUD FROM VEHICULO_COD_MUGICLOUD WHERE ID_COMPANY=@ID_COMPANY AND COD_MUGICLOUD=@COD_MUGICLOUD AND COD_VEHICULO != @COD_VEHICULO;";
            parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_MUGICLOUD", System.Data.SqlDbType.VarChar, COD_MUGICLOUD);
            parametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Only the row count matters; the selected column is never read.
            if (dt.Rows.Count == 0) return (false);
            else return (true);
        }

        /// <summary>
        /// True when any vehicle of the current company already has this code, the given one
        /// included.
        /// </summary>
        public bool Existe(string COD_MUGICLOUD)
        {
            string sql;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();

            sql = "SELECT COD_MUGICLOUD FROM VEHICULO_COD_MUGICLOUD WHERE ID_COMPANY=@ID_COMPANY AND COD_MUGICLOUD=@COD_MUGICLOUD;";
            parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_MUGICLOUD", System.Data.SqlDbType.VarChar, COD_MUGICLOUD);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dt.Rows.Count == 0) return (false);
            else return (true);
        }


        /// <summary>
        /// True when the vehicle already has a row in the current company, which is the row that
        /// Update and Delete in VehiculoCodMugicloud match on.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            string sql;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();

            sql = "SELECT COD_VEHICULO FROM VEHICULO_COD_MUGICLOUD WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dt.Rows.Count == 0) return (false);
            else return (true);
        }
    }
}
