#region Librerías
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
#endregion

namespace Capa_Negocio
{
	/// <summary>
	/// Métodos y propiedades de la clase Consulta_Conductor_chequeo_vehiculo_iTEMS
	/// </summary>
	public class ConsultaConductorChequeoVehiculoItems
	{
		#region Variables privadas
		string _sOrigenError;
		#endregion

		#region Constructor de la clase
		public ConsultaConductorChequeoVehiculoItems()
		{
			Init();
		}

		/// <summary>
		/// Inicializa las variables de la clase
		/// </summary>
		private void Init()
		{
			// This is the prefix for rethrown errors. It is joined to ex.Message with no
			// separator, and the original exception is not kept as the inner exception.
			_sOrigenError = this.GetType().ToString();
		}
		#endregion

		#region Métodos Públicos
		/// <summary>
		/// Recupera los datos de CONDUCTOR_CHEQUEO_VEHICULO_ITEMS 
		/// </summary>
		/// <returns>Retorna un DataTable</returns>
		public DataTable ConsultaGrid()
		{
			DataTable dt;
			ListaParamsProc lpp = new ListaParamsProc();
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			try
			{
			    // Returns every item row of the current company, with no filter on driver, vehicle
			    // or date.
			    dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS WHERE ID_COMPANY=@ID_COMPANY", lpp);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dt;
		}

		/// <summary>
		/// Recupera los datos de una Conductor_chequeo_vehiculo_iTEMS específica
		/// </summary>
		/// <param name="COD_CONDUCTOR">COD_CONDUCTOR de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <param name="COD_VEHICULO">COD_VEHICULO de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <param name="FECHA">FECHA de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <param name="ID_CHEQUEO">ID_CHEQUEO de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <returns>Retorna un DataTable</returns>
		public DataTable ConsultaFicha(int COD_CONDUCTOR, int COD_VEHICULO, DateTime FECHA, int ID_CHEQUEO)
		{
			DataTable dt;
			ListaParamsProc lpp = new ListaParamsProc();

			try
			{
			    lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			    lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			    lpp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			    lpp.Add("FECHA", SqlDbType.Date, FECHA);
			    lpp.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);
			    // FECHA is sent as SqlDbType.Date, so only the day part of the argument is
			    // compared.
			    dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_VEHICULO=@COD_VEHICULO AND FECHA=@FECHA AND ID_CHEQUEO=@ID_CHEQUEO;", lpp);	
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dt;
		}
		/// <summary>
		/// Recupera los datos de los chequeos de una Conductor_chequeo_vehiculo_iTEMS específica
		/// </summary>
		/// <param name="Fecha">Fecha en la que se realiza el chequeo</param>
		public DataTable ConsultaChequeos(DateTime Fecha, int CodConductor, int CodVehiculo)
		{
			// Inner joins leave out items with no matching VEHICULO_CHEQUEO entry or no header row
			// in CONDUCTOR_CHEQUEO_VEHICULO. NOTAS comes from the header, so it repeats on every
			// row. Rows follow VC.ORDEN.
			string sql = "SELECT VC.DESCRIPCION, CCVI.ESTADO, CCV.NOTAS FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS CCVI " +
				"JOIN VEHICULO_CHEQUEO VC ON (CCVI.ID_COMPANY=VC.ID_COMPANY AND CCVI.ID_CHEQUEO=VC.ID_CHEQUEO) " +
				"JOIN CONDUCTOR_CHEQUEO_VEHICULO CCV ON (CCVI.ID_COMPANY=CCV.ID_COMPANY AND CCVI.COD_CONDUCTOR=CCV.COD_CONDUCTOR AND CCVI.COD_VEHICULO=CCV.COD_VEHICULO AND CCVI.FECHA=CCV.FECHA) " +
				"WHERE CCVI.ID_COMPANY=@ID_COMPANY AND CCVI.COD_CONDUCTOR=@COD_CONDUCTOR AND CCVI.COD_VEHICULO= @COD_VEHICULO AND CCVI.FECHA=@FECHA ORDER BY VC.ORDEN";
			ListaParamsProc lpp = new ListaParamsProc();
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("FECHA", SqlDbType.Date, Fecha);
			lpp.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
			lpp.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

			DataTable dTable = new DataTable();
			try
			{
				// Any query error is swallowed and the caller gets an empty DataTable with no
				// columns, which looks the same as a day with no checks.
				dTable = InterfaceSQL.EjecutarConsultaSQL(sql, lpp);
			}
			catch (Exception)
			{
			}
			return dTable;
		}

		#endregion

		#region FuncionesPúblicas

		/// <summary>
		/// Recupera los datos del DataTable para llenar la Lista con la que trabaja la aplicación
		/// </summary>
		/// <returns>Retorna una lista de objetos Conductor_chequeo_vehiculo_iTEMS</returns>
		public List<ConductorChequeoVehiculoItems> CargarGrid()
		{
			ConductorChequeoVehiculoItems dc;
			List<ConductorChequeoVehiculoItems> Lista = new List<ConductorChequeoVehiculoItems>();

			// The query runs once, and each row becomes a new object filled by LlenaDatos.
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				dc = new ConductorChequeoVehiculoItems();
				dc.LlenaDatos(dr);
				Lista.Add(dc);
			}
			return Lista;
		}
		
		/// <summary>
		/// Devuelve los datos de una Conductor_chequeo_vehiculo_iTEMS en forma de objeto Conductor_chequeo_vehiculo_iTEMS
		/// </summary>
		/// <param name="COD_CONDUCTOR">COD_CONDUCTOR de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <param name="COD_VEHICULO">COD_VEHICULO de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <param name="FECHA">FECHA de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <param name="ID_CHEQUEO">ID_CHEQUEO de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <returns>Retorna un objeto Conductor_chequeo_vehiculo_iTEMS</returns>
		public ConductorChequeoVehiculoItems CargarFicha(int COD_CONDUCTOR, int COD_VEHICULO, DateTime FECHA, int ID_CHEQUEO)
		{
			ConductorChequeoVehiculoItems dc = new ConductorChequeoVehiculoItems();

			// With no matching row the object keeps its Init defaults. If several rows match, the
			// last one read wins.
			foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, COD_VEHICULO, FECHA, ID_CHEQUEO).Rows)
			{
				dc.LlenaDatos(dr);
			}
			return dc;
		}
		
		/// <summary>
		/// Comprueba si existe la Conductor_chequeo_vehiculo_iTEMS a través de su PK
		/// </summary>
		/// <param name="COD_CONDUCTOR">COD_CONDUCTOR de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <param name="COD_VEHICULO">COD_VEHICULO de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <param name="FECHA">FECHA de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <param name="ID_CHEQUEO">ID_CHEQUEO de la Conductor_chequeo_vehiculo_iTEMS a consultar</param>
		/// <returns>Retorna un booleano indicando si existe la Conductor_chequeo_vehiculo_iTEMS consultada</returns>
		public bool Existe(int COD_CONDUCTOR, int COD_VEHICULO, DateTime FECHA, int ID_CHEQUEO)
		{
			string SqlTmp = "";
			DataTable dt;
			ListaParamsProc lpp = new ListaParamsProc();

			SqlTmp = "SELECT ID_COMPANY FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_VEHICULO=@COD_VEHICULO AND FECHA=@FECHA AND ID_CHEQUEO=@ID_CHEQUEO;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			lpp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			lpp.Add("FECHA", SqlDbType.Date, FECHA);
			lpp.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);
			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(SqlTmp, lpp);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			// Any row count above zero counts as existing.
			if (dt.Rows.Count == 0) return false;
			else return true;
		}
		/// <summary>
		/// Obtener el siguiente id
		/// </summary>
		/// <returns>Retorna el nuevo id</returns>
		public int RecuperaId()
		{
			string SqlTmp = "";
			DataTable dt;
			
			ListaParamsProc lpp = new ListaParamsProc();
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			SqlTmp = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM CONDUCTOR_CHEQUEO_VEHICULO_ITEMS WHERE ID_COMPANY=@ID_COMPANY";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(SqlTmp, lpp);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			// MAX always returns one row. When the company has no rows it is NULL, which prints as
			// an empty string and gives 0.
			foreach (DataRow dr in dt.Rows)
			{
				string sMaxReg = dr["MAX_REG"].ToString();
				if (sMaxReg == string.Empty)return 0;
				return Convert.ToInt32(sMaxReg);
			}
			return 0;
		}
		#endregion
	}
}
