/*
 * Queries the links between a client and drivers stored in CLIENTE_CONDUCTOR_PROHIBIDO for the
 * current company, each through a ListaParamsProc bound to Globals.ID_COMPANY and
 * InterfaceSQL.EjecutarConsultaSQL. Query errors come back as a new Exception whose message is the
 * type name from _sOrigenError followed by the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaClienteConductorProhibido
	{
		#region Variables y Propiedades

		string _sOrigenError;
		
		#endregion
		
		#region Constructor
		public ConsultaClienteConductorProhibido()
		{
			Init();
		}

		/// <summary>
		/// Metodo que inicializa las variables de la clase
		/// </summary>
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}
		#endregion

		#region Acciones
		/// <summary>
		/// Metodo que realiza la consulta para el grid
		/// </summary>
		public DataTable ConsultaGrid(int CodCliente)
		{
			// Initialized here, but on failure the catch rethrows, so callers never receive this
			// empty table.
			DataTable DT = new DataTable();

			ListaParamsProc CP = new ListaParamsProc();

			CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            CP.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

			try
			{
                // The LEFT JOIN combined with C.COD_CONDUCTOR IS NOT NULL drops links whose driver
                // has no CONDUCTOR row in the same company. The grid therefore lists only existing
                // drivers, sorted by name ascending, and returns only the code and name.
                string comandSql = "SELECT C.COD_CONDUCTOR, C.NOMBRE FROM CLIENTE_CONDUCTOR_PROHIBIDO CCP LEFT JOIN CONDUCTOR C ON(CCP.ID_COMPANY=C.ID_COMPANY AND CCP.COD_CONDUCTOR=C.COD_CONDUCTOR) WHERE CCP.ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND C.COD_CONDUCTOR IS NOT NULL ORDER BY C.NOMBRE ASC ";

                DT = InterfaceSQL.EjecutarConsultaSQL(comandSql , CP);
			}
			catch (Exception e)
			{
				throw new Exception(this._sOrigenError + e.Message);
			}
			return DT;
		}

		/// <summary>
		/// Metodo que realiza la consulta para la ficha
		/// </summary>
        public DataTable ConsultaFicha(int COD_CLIENTE, int COD_CONDUCTOR)
		{
			DataTable DT;
			ListaParamsProc CP = new ListaParamsProc();

			try
			{
				CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                CP.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                // Returns the raw link rows; unlike ConsultaGrid, no driver name is joined in.
                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_CONDUCTOR_PROHIBIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_CONDUCTOR=@COD_CONDUCTOR;", CP);
			}
			catch (Exception e)
			{
				throw new Exception(this._sOrigenError + e.Message);
			}

			return DT;
		}

        /// <summary>
		/// Metodo que comprueba si existe un registro en CLIENTE_CONDUCTOR_PROHIBIDO
		/// </summary>
        public bool Existe(int COD_CLIENTE, int COD_CONDUCTOR)
		{
			string sConsulta;
			DataTable DT;

			ListaParamsProc CP = new ListaParamsProc();
			sConsulta = "SELECT ID_COMPANY FROM CLIENTE_CONDUCTOR_PROHIBIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_CONDUCTOR=@COD_CONDUCTOR;";

			CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			CP.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

			try
			{
				DT = InterfaceSQL.EjecutarConsultaSQL(sConsulta, CP);
			}
			catch (Exception e)
			{
				throw new Exception(this._sOrigenError + e.Message);
			}

			// True when at least one row matches the company, client and driver triple.
			if (DT.Rows.Count == 0)
				return false;
			return true;
        }
		#endregion
	}
}
