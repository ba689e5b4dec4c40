/*
 * Reads rows of the TARIFA_DIETA_PASAJERO table for the current company, matched by a tariff, a
 * tariff service type, a tariff service and a vehicle type. ConsultaFicha runs the filtered query
 * and returns the raw table. CargarFicha turns those rows into one TarifaDietaPasajero object, and
 * Existe runs the same filter only to learn whether any row matches. The company always comes from
 * Globals.ID_COMPANY and never from the caller.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaTarifaDietaPasajero
	{
		/// <summary>
		/// Type name put in front of database error messages so the caller can tell which class
		/// raised them; Init sets it once at construction.
		/// </summary>
		string _sOrigenError;

		#region Constructor

		public ConsultaTarifaDietaPasajero()
		{
			Init();
		}

		//---------------------------------------------------------------------------------------------------------------
		private void Init()
		{
			_sOrigenError = GetType().ToString();
		}
		//---------------------------------------------------------------------------------------------------------------

		#endregion

		public DataTable ConsultaFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
		{
			DataTable dt;

			var p = new ListaParamsProc();
			string sSql;

			try
			{
				#region Parametros
				// The company filter comes from the global setting, so rows of different companies
				// that share the same four codes are never mixed.
				p.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				
				p.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
				p.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
				p.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
				p.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
				#endregion

				sSql = "SELECT * FROM TARIFA_DIETA_PASAJERO WHERE ID_COMPANY=@ID_COMPANY" +
								           " AND COD_TARIFA=@COD_TARIFA" +
											" AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO" +
											" AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO" +
											" AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";

				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, p);
			}
			catch (Exception e)
			{
				// The original exception is replaced by a new one whose message is the class name
				// followed by the original message.
				throw new Exception(_sOrigenError + e.Message);
			}
			return dt;
		}

		public TarifaDietaPasajero CargarFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
		{
			TarifaDietaPasajero TARIFA_DIETA_PASAJERO = new TarifaDietaPasajero();

			// Each row is loaded into the same object in turn, so with several matches the last
			// row's values win, and with no match the freshly built object is returned as it was
			// created.
			foreach (DataRow dr in ConsultaFicha(COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO).Rows)
			{

				TARIFA_DIETA_PASAJERO.LlenaDatos(dr);
			}
			return TARIFA_DIETA_PASAJERO;
		}


		public bool Existe(int COD_TARIFA,int COD_TARIFA_TIPO_SERVICIO,int COD_TARIFA_SERVICIO,int COD_VEHICULO_TIPO)
		{
			string sSql;
			DataTable dt;
			var p = new ListaParamsProc();

			#region Consulta
			// Only ID_COMPANY is selected because just the row count matters here.
			sSql = "SELECT ID_COMPANY FROM TARIFA_DIETA_PASAJERO WHERE ID_COMPANY=@ID_COMPANY" +
								" AND COD_TARIFA=@COD_TARIFA" +
								" AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO" +
								" AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO" +
								" AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";

			#endregion
			#region Parametros
			p.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
			p.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
			p.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
			p.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

			#endregion

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, p);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			// Any number of matching rows above zero counts as existing, so duplicates give true
			// as well.
			if (dt.Rows.Count == 0)
				return false;
			else
				return true;
		}
	}
}
