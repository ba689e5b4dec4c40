/*
 * Reads vehicle check headers from CONDUCTOR_CHEQUEO_VEHICULO for the current company and builds
 * the daily and printable check views. The basic queries find records by driver, vehicle and date.
 * CargarGrid and CargarFicha map rows into ConductorChequeoVehiculo objects through its
 * LlenaDatos. ConsultaChequeos and ConsultaImpresionChequeos combine headers with their item rows
 * in CONDUCTOR_CHEQUEO_VEHICULO_ITEMS, counting or listing items whose ESTADO is 'N'.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaConductorChequeoVehiculo
	{
		private string _sOrigenError;
		
		public ConsultaConductorChequeoVehiculo()
		{
			Init();
		}
		private void Init()
		{
			_sOrigenError = GetType().ToString();
		}
		
		public DataTable ConsultaGrid()
		{
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_CHEQUEO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY", lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			return dt;
		}

		/// <summary>
		/// Matches the exact key: company, driver, vehicle, and the check date passed as a Date
		/// parameter.
		/// </summary>
		public DataTable ConsultaFicha(int COD_CONDUCTOR, int COD_VEHICULO, DateTime FECHA)
		{
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			try
			{
				lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
				lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
				lParams.Add("FECHA", SqlDbType.Date, FECHA);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_CHEQUEO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_VEHICULO=@COD_VEHICULO AND FECHA=@FECHA;", lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			return dt;
		}

        /// <summary>
        /// Builds the day's driver and vehicle pairs from two sources: services in V_SERV_UNIFICADA
        /// leaving on that date with a first driver set, and pairs that already have a check header
        /// on that date. For each pair, NUM_INCIDENCIAS counts its items with ESTADO 'N' and
        /// TOTAL_CONTESTADOS counts all its items; 5 items with 2 marked 'N' give 2 and 5. The
        /// outer DISTINCT merges rows that are identical in every column.
        /// </summary>
        public DataTable ConsultaChequeos(DateTime Fecha)
        {
            string sSql = @"SELECT DISTINCT * FROM (
							SELECT VS.COD_CONDUCTOR_1 AS COD_CONDUCTOR, VS.NOMBRE_CONDUCTOR AS NOMBRE, VS.COD_VEHICULO, VS.MATRICULA, 
							(
								SELECT COUNT(*) 
								FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS CCVI
								WHERE CCVI.ID_COMPANY=@ID_COMPANY
								AND CCVI.COD_CONDUCTOR=VS.COD_CONDUCTOR_1
								AND CCVI.COD_VEHICULO=VS.COD_VEHICULO
								AND CCVI.FECHA=@FECHA
								AND CCVI.ESTADO='N'
							) AS NUM_INCIDENCIAS, 
							(
								SELECT COUNT(*) 
								FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS CCVI
								WHERE CCVI.ID_COMPANY=@ID_COMPANY
								AND CCVI.COD_CONDUCTOR=VS.COD_CONDUCTOR_1
								AND CCVI.COD_VEHICULO=VS.COD_VEHICULO
								AND CCVI.FECHA=@FECHA
							) AS TOTAL_CONTESTADOS 
							FROM V_SERV_UNIFICADA VS
							WHERE VS.ID_COMPANY = @ID_COMPANY
							AND VS.FECHA_SALIDA = @FECHA
							AND VS.COD_CONDUCTOR_1 IS NOT NULL
							UNION ALL
							SELECT C.COD_CONDUCTOR, C.NOMBRE, V.COD_VEHICULO, V.MATRICULA,
							(
								SELECT COUNT(*)
								FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS CCVI
								WHERE CCVI.ID_COMPANY=@ID_COMPANY
								AND CCVI.COD_CONDUCTOR=C.COD_CONDUCTOR
								AND CCVI.COD_VEHICULO=V.COD_VEHICULO
								AND CCVI.FECHA=@FECHA
								AND CCVI.ESTADO='N'
							) AS NUM_INCIDENCIAS, 
							(
								SELECT COUNT(*) 
								FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS CCVI
								WHERE CCVI.ID_COMPANY=@ID_COMPANY
								AND CCVI.COD_CONDUCTOR=C.COD_CONDUCTOR
								AND CCVI.COD_VEHICULO=V.COD_VEHICULO
								AND CCVI.FECHA=@FECHA
							) AS TOTAL_CONTESTADOS 
							FROM CONDUCTOR_CHEQUEO_VEHICULO CCV
							JOIN VEHICULO V ON (CCV.ID_COMPANY=V.ID_COMPANY AND CCV.COD_VEHICULO=V.COD_VEHICULO)
							JOIN CONDUCTOR C ON (CCV.ID_COMPANY=C.ID_COMPANY AND CCV.COD_CONDUCTOR=C.COD_CONDUCTOR)
							WHERE CCV.ID_COMPANY = @ID_COMPANY
							AND CCV.FECHA = @FECHA ) AS SUBQUERY";

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("FECHA", SqlDbType.Date, Fecha);
            DataTable dt = new DataTable();
            // Any exception from the query is caught here, and the empty table created above is
            // returned in its place.
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
            }
            catch (Exception)
            {
            }
            return dt;

        }




        /// <summary>
        /// Builds one object per header row of the company, in row order.
        /// </summary>
        public System.Collections.Generic.List<ConductorChequeoVehiculo> CargarGrid()
		{
			ConductorChequeoVehiculo novo_conductorchequeovehiculo;
			System.Collections.Generic.List<ConductorChequeoVehiculo> loLista = new System.Collections.Generic.List<ConductorChequeoVehiculo>();
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				novo_conductorchequeovehiculo = new ConductorChequeoVehiculo();
				novo_conductorchequeovehiculo.LlenaDatos(dr);
				loLista.Add(novo_conductorchequeovehiculo);
			}
			return loLista;
		}
		/// <summary>
		/// With no matching header, the object keeps Init's defaults: the global company, codes 0
		/// and dates at MinValue. With several matches, the last row wins.
		/// </summary>
		public ConductorChequeoVehiculo CargarFicha(int COD_CONDUCTOR, int COD_VEHICULO, DateTime FECHA)
		{
			ConductorChequeoVehiculo novo_conductorchequeovehiculo = new ConductorChequeoVehiculo();
			foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, COD_VEHICULO, FECHA).Rows)
			{
				novo_conductorchequeovehiculo.LlenaDatos(dr);
			}
			return novo_conductorchequeovehiculo;
		}
		/// <summary>
		/// True when a header exists for this driver, vehicle and date in the current company.
		/// </summary>
		public bool Existe(int COD_CONDUCTOR, int COD_VEHICULO, DateTime FECHA)
		{
			string sSql;
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			sSql = @"SELECT ID_COMPANY FROM CONDUCTOR_CHEQUEO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_VEHICULO=@COD_VEHICULO AND FECHA=@FECHA;";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			lParams.Add("FECHA", SqlDbType.Date, FECHA);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			if(dt.Rows.Count == 0)
				return false;
			else
				return true;
		}
		#region Consultas adicionales
		public int RecuperaId()
		{
			string sSql;
			DataTable dt;
			ListaParamsProc lParams = new ListaParamsProc();
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sSql = @"SELECT MAX(ID_COMPANY) AS MAX_REG FROM CONDUCTOR_CHEQUEO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY";
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			foreach (DataRow dr in dt.Rows)
			{
				string iMax = dr["MAX_REG"].ToString();
				if (iMax == string.Empty)
					return 0;
				else			
					return Convert.ToInt32(iMax);
			}
			return 0;
		}

		/// <summary>
		/// Lists each item with ESTADO 'N' dated from FechaIni to FechaFin inclusive. Each row
		/// carries the vehicle plate, the check description from VEHICULO_CHEQUEO, the driver's
		/// name and the header's notes. Rows are ordered by vehicle, date and driver name.
		/// </summary>
		public DataTable ConsultaImpresionChequeos(DateTime FechaIni, DateTime FechaFin, int CodVehiculo)
		{
			ListaParamsProc lParams = new ListaParamsProc();
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("FECHA_INI", SqlDbType.Date, FechaIni);
			lParams.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

			// The string is verbatim but not interpolated, so {{VEHICULO}} is a literal
			// placeholder. It must match the text given to Replace below, or it stays in the SQL.
			string sSql = @"SELECT CCVI.FECHA, CCVI.COD_VEHICULO, V.MATRICULA, VC.DESCRIPCION, C.COD_CONDUCTOR, C.NOMBRE, CCV.NOTAS FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS CCVI JOIN CONDUCTOR_CHEQUEO_VEHICULO CCV ON (CCVI.ID_COMPANY = CCV.ID_COMPANY AND CCVI.COD_CONDUCTOR = CCV.COD_CONDUCTOR AND CCVI.COD_VEHICULO = CCV.COD_VEHICULO AND CCVI.FECHA = CCV.FECHA) JOIN CONDUCTOR C ON (CCVI.ID_COMPANY=C.ID_COMPANY AND CCVI.COD_CONDUCTOR=C.COD_CONDUCTOR) JOIN VEHICULO V ON (CCVI.ID_COMPANY=V.ID_COMPANY AND CCVI.COD_VEHICULO=V.COD_VEHICULO) JOIN VEHICULO_CHEQUEO VC ON (CCVI.ID_COMPANY=VC.ID_COMPANY AND CCVI.ID_CHEQUEO=VC.ID_CHEQUEO) WHERE CCVI.ID_COMPANY = @ID_COMPANY AND CCVI.ESTADO = 'N' AND CCVI.FECHA >= @FECHA_INI AND CCVI.FECHA <= @FECHA_FIN {{VEHICULO}} ORDER BY CCVI.COD_VEHICULO, CCVI.FECHA, C.NOMBRE ASC";
			// A specific vehicle adds its parameter and an extra AND condition in place of the
			// placeholder. For -1, the placeholder is removed and no COD_VEHICULO parameter is
			// added, so every vehicle is included.
			if (CodVehiculo != -1)
			{
				lParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

				sSql = sSql.Replace("{{VEHICULO}}", "AND V.COD_VEHICULO = @COD_VEHICULO");
			}
            else 
			{
				sSql = sSql.Replace("{{VEHICULO}}","");
			}
			DataTable dt = new DataTable();
			try
			{
				// Errors are passed on with the class name, as in the other queries.
				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
			}
			catch (Exception Excep)
			{
				throw new Exception(_sOrigenError + Excep.Message);
			}
			return dt;
		}
		#endregion
	}
}
