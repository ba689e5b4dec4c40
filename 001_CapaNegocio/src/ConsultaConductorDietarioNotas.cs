#region Librerías
using System;
using System.Data.SqlClient;
using System.Data;
#endregion

namespace Capa_Negocio
{
	/// <summary>
	/// Métodos y propiedades de la clase Consulta_Conductor_Dietario_Notas
	/// </summary>
	public class ConsultaConductorDietarioNotas
	{
		#region Variables privadas
		string _sOrigenError;
		#endregion

		#region Constructor de la clase
		public ConsultaConductorDietarioNotas()
		{
			Init();
		}

		/// <summary>
		/// Inicializa las variables de la clase
		/// </summary>
		private void Init()
		{
			// This is the prefix for rethrown errors, joined to ex.Message with no separator.
			_sOrigenError = this.GetType().ToString();
		}
		#endregion

		#region Métodos Públicos
		/// <summary>
		/// Recupera los datos necesarios para rellenar el grid de conductorSalida 
		/// </summary>
		/// <returns>Retorna un DataTable con los servicios y sus conductores seleccionados de la fecha seleccionada</returns>
		public DataTable ConsultaGrid(DateTime FechaSalida)
		{
			DataTable dt;
			ListaParamsProc lpp = new ListaParamsProc();
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("FECHA_SALIDA", SqlDbType.Date, FechaSalida);
			// Gives one row per driver who is driver 1 or 2 on any service leaving that day.
			// CONVERT style 108 yields "hh:mi:ss" and VARCHAR(5) keeps "hh:mi". Because the text
			// is zero-padded, MIN and ORDER BY on it follow time order, e.g. "07:05" sorts before
			// "15:30". The left joins keep drivers with no notes or alarm, with NULLs in those
			// columns. The alarm columns are in the GROUP BY, so a driver with two alarms that day
			// appears twice.
			string SqlTmp = "SELECT C.COD_CONDUCTOR, C.NOMBRE, MIN(CONVERT(VARCHAR(5), S.HORA_PRESENTACION, 108)) AS HORA_SALIDA, CONVERT(VARCHAR(5), N.HORA_PRESENTACION, 108) " +
				"AS HORA_PRESENTACION, N.NOTAS, A.FECHA_HORA_ALARMA, A.COD_JEFE_TRAFICO AS COD_JEFE_TRAFICO " +
				"FROM V_SERV_UNIFICADA S " +
				" JOIN CONDUCTOR C ON " +
				" \t(S.ID_COMPANY=C.ID_COMPANY AND (S.COD_CONDUCTOR_1=C.COD_CONDUCTOR OR S.COD_CONDUCTOR_2=C.COD_CONDUCTOR)) " +
				" LEFT JOIN CONDUCTOR_DIETARIO_NOTAS N ON " +
				" \t(C.ID_COMPANY=N.ID_COMPANY AND C.COD_CONDUCTOR=N.COD_CONDUCTOR AND N.FECHA=@FECHA_SALIDA) " +
				" LEFT JOIN ALARMA_TELEFONICA A ON" +
				" \t(C.ID_COMPANY=A.ID_COMPANY AND C.COD_CONDUCTOR=A.COD_CONDUCTOR AND CAST(A.FECHA_DIETARIO AS DATE) = @FECHA_SALIDA)" +
				" WHERE S.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA=@FECHA_SALIDA " +
				" GROUP BY C.COD_CONDUCTOR, C.NOMBRE, N.HORA_PRESENTACION, N.NOTAS, A.FECHA_HORA_ALARMA, A.COD_JEFE_TRAFICO " +
				" ORDER BY HORA_SALIDA ASC";

			try
			{
			    dt = InterfaceSQL.EjecutarConsultaSQL(SqlTmp, lpp);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dt;
		}

		/// <summary>
		/// Recupera los datos de una Conductor_Dietario_Notas específica
		/// </summary>
		/// <param name="COD_CONDUCTOR">COD_CONDUCTOR de la Conductor_Dietario_Notas a consultar</param>
		/// <param name="FECHA">FECHA de la Conductor_Dietario_Notas a consultar</param>
		/// <returns>Retorna un DataTable</returns>
		public DataTable ConsultaFicha(int COD_CONDUCTOR, DateTime FECHA)
		{
			DataTable dt;
			ListaParamsProc lpp = new ListaParamsProc();

			try
			{
			    lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			    lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			    // FECHA is sent as SqlDbType.DateTime, so its time part takes part in the
			    // comparison.
			    lpp.Add("FECHA", SqlDbType.DateTime, FECHA);
			    dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_DIETARIO_NOTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA;", lpp);	
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dt;
		}

        #endregion

        #region FuncionesPúblicas

        /// <summary>
        /// Devuelve los datos de una Conductor_Dietario_Notas en forma de objeto Conductor_Dietario_Notas
        /// </summary>
        /// <param name="COD_CONDUCTOR">COD_CONDUCTOR de la Conductor_Dietario_Notas a consultar</param>
        /// <param name="FECHA">FECHA de la Conductor_Dietario_Notas a consultar</param>
        /// <returns>Retorna un objeto Conductor_Dietario_Notas</returns>
        public ConductorDietarioNotas CargarFicha(int COD_CONDUCTOR, DateTime FECHA)
		{
			ConductorDietarioNotas dc = new ConductorDietarioNotas();

			// With no matching row the object keeps its Init defaults. If several rows match, the
			// last one read wins.
			foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, FECHA).Rows)
			{
				dc.LlenaDatos(dr);
			}
			return dc;
		}
		
		/// <summary>
		/// Comprueba si existe la Conductor_Dietario_Notas a través de su PK
		/// </summary>
		/// <param name="COD_CONDUCTOR">COD_CONDUCTOR de la Conductor_Dietario_Notas a consultar</param>
		/// <param name="FECHA">FECHA de la Conductor_Dietario_Notas a consultar</param>
		/// <returns>Retorna un booleano indicando si existe la Conductor_Dietario_Notas consultada</returns>
		public bool Existe(int COD_CONDUCTOR, DateTime FECHA)
		{
			string SqlTmp = "";
			DataTable dt;
			ListaParamsProc lpp = new ListaParamsProc();

			SqlTmp = "SELECT ID_COMPANY FROM CONDUCTOR_DIETARIO_NOTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			// FECHA is sent as SqlDbType.DateTime, so its time part takes part in the comparison.
			lpp.Add("FECHA", SqlDbType.DateTime, FECHA);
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
			SqlTmp = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM CONDUCTOR_DIETARIO_NOTAS WHERE ID_COMPANY=@ID_COMPANY";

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
