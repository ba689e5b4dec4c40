/*
 * Reads a client's administrative centres from CLIENTE_CENTRO_ADMINISTRATIVO for the current
 * company and turns rows into ClienteCentroAdministrativo objects. Each query binds
 * Globals.ID_COMPANY in a ListaParamsProc and runs through InterfaceSQL.EjecutarConsultaSQL.
 * CargarGrid and CargarFicha build on ConsultaGrid and ConsultaFicha by passing each row to
 * LlenaDatos. Existe checks whether a key exists, and RecuperaId supplies the highest centre id,
 * which ClienteCentroAdministrativo.Insert adds one to. The query methods other than
 * ConsultaGridPorRol wrap errors in a new Exception whose message starts with the type name held
 * in _sOrigenError.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaClienteCentroAdministrativo
	{
		#region Variables y Propiedades

		string _sOrigenError;
		
		#endregion
		
		#region Constructor
		public ConsultaClienteCentroAdministrativo()
		{
			Init();
		}

		/// <summary>
		/// Metodo que inicializa las variables de la clase
		/// </summary>
		private void Init()
		{
			// The full type name is prefixed directly to the original message, with no separator,
			// and the original exception is not attached to the new one.
			_sOrigenError = this.GetType().ToString();
		}
		#endregion

		#region Acciones
		/// <summary>
		/// Metodo que realiza la consulta para el grid
		/// </summary>
        public DataTable ConsultaGrid(int COD_CLIENTE)
		{
			DataTable DT;

			ListaParamsProc CP = new ListaParamsProc();

			CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

			try
			{
                string descripcion = string.Empty;
                // Picks the description column for the role text by UI language: es-ES and any
                // unlisted code use DESCRIPCION_ES, and en-GB uses DESCRIPCION_GB. The name is
                // concatenated into the SQL, so only these fixed values ever reach it.
                if (Globals.AppCodIdioma == "es-ES")
                    descripcion = "DESCRIPCION_ES";
                else if (Globals.AppCodIdioma == "en-GB")
                    descripcion = "DESCRIPCION_GB";
                else
                    descripcion = "DESCRIPCION_ES";

                // The LEFT JOIN keeps centres whose ROL has no ROLDIR3 entry, with ROL_DESC then
                // null; CCA.* returns all centre columns alongside it.
                string comandSql = "SELECT CCA.*, Z." + descripcion + " ROL_DESC FROM CLIENTE_CENTRO_ADMINISTRATIVO CCA LEFT JOIN GALLANEX_VALORES_FIJOS Z ON(CCA.ROL = Z.VALOR AND Z.TIPO='ROLDIR3') WHERE CCA.ID_COMPANY=@ID_COMPANY AND CCA.COD_CLIENTE=@COD_CLIENTE";

                DT = InterfaceSQL.EjecutarConsultaSQL(comandSql, CP);
			}
			catch (Exception e)
			{
				throw new Exception(this._sOrigenError + e.Message);
			}
			return DT;
		}
        /// <summary>
        /// Same query as ConsultaGrid narrowed to one role, but the description always comes from
        /// DESCRIPCION_ES whatever the language, and errors are not wrapped.
        /// </summary>
        public DataTable ConsultaGridPorRol(int codCliente, string rol)
        {
            ListaParamsProc CP = new ListaParamsProc();

            CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            CP.Add("COD_CLIENTE", SqlDbType.Int, codCliente);
            CP.Add("ROL", SqlDbType.NVarChar, rol);

            string comandSql =
                    "SELECT " +
                    "	CCA.*, " +
                    "	Z.DESCRIPCION_ES ROL_DESC " +
                    "FROM " +
                    "	CLIENTE_CENTRO_ADMINISTRATIVO CCA " +
                    "	LEFT JOIN GALLANEX_VALORES_FIJOS Z ON( " +
                    "		CCA.ROL = Z.VALOR " +
                    "		AND Z.TIPO = 'ROLDIR3' " +
                    "	) " +
                    "WHERE " +
                    "	CCA.ID_COMPANY = @ID_COMPANY " +
                    "	AND CCA.COD_CLIENTE = @COD_CLIENTE " +
                    "   AND CCA.ROL = @ROL ";
            return InterfaceSQL.EjecutarConsultaSQL(comandSql, CP);
        }
        /// <summary>
		/// Metodo que realiza la consulta para la ficha
		/// </summary>
        public DataTable ConsultaFicha(int COD_CLIENTE, int ID_CENTRO_ADMINISTRATIVO)
		{
			DataTable DT;
			ListaParamsProc CP = new ListaParamsProc();

			try
			{
				CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                CP.Add("ID_CENTRO_ADMINISTRATIVO", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO);


                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_CENTRO_ADMINISTRATIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND ID_CENTRO_ADMINISTRATIVO=@ID_CENTRO_ADMINISTRATIVO;", CP);
			}
			catch (Exception e)
			{
				throw new Exception(this._sOrigenError + e.Message);
			}

			return DT;
		}

		/// <summary>
		/// Metodo que carga los datos en un Tipo Lista a partir del Grid
		/// </summary>
        public List<ClienteCentroAdministrativo> CargarGrid(int COD_CLIENTE)
		{
            ClienteCentroAdministrativo objClienteCentroAdministrativo;
            List<ClienteCentroAdministrativo> datos = new List<ClienteCentroAdministrativo>();

            // ROL_DESC is in these rows, but LlenaDatos reads only the table's own columns, so the
            // role description is not kept on the objects.
            foreach (DataRow dr in this.ConsultaGrid(COD_CLIENTE).Rows)
			{
                objClienteCentroAdministrativo = new ClienteCentroAdministrativo();

                objClienteCentroAdministrativo.LlenaDatos(dr);

                datos.Add(objClienteCentroAdministrativo);
			}

			return datos;
		}

		/// <summary>
		/// Metodo que carga lo datos en un Objeto a partir de la consulta
		/// </summary>
        public ClienteCentroAdministrativo CargarFicha(int COD_CLIENTE, int ID_CENTRO_ADMINISTRATIVO)
		{
            ClienteCentroAdministrativo objClienteCentroAdministrativo = new ClienteCentroAdministrativo();
            // With no matching row the object keeps its Init defaults of zeros and empty strings,
            // so a missing centre looks like an empty one unless Existe is checked. If several
            // rows came back, later rows overwrite whatever non-empty fields they hold.
            foreach (DataRow dr in this.ConsultaFicha(COD_CLIENTE, ID_CENTRO_ADMINISTRATIVO).Rows)
			{
                objClienteCentroAdministrativo.LlenaDatos(dr);
			}

            return objClienteCentroAdministrativo;
		}

		/// <summary>
		/// Metodo que comprueba si existe un registro en CLIENTE_CENTRO_ADMINISTRATIVO
		/// </summary>
        public bool Existe(int COD_CLIENTE, int ID_CENTRO_ADMINISTRATIVO)
		{
			string sConsulta;
			DataTable DT;

			ListaParamsProc CP = new ListaParamsProc();
			sConsulta = "SELECT ID_COMPANY FROM CLIENTE_CENTRO_ADMINISTRATIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND ID_CENTRO_ADMINISTRATIVO=@ID_CENTRO_ADMINISTRATIVO;";
			CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            CP.Add("ID_CENTRO_ADMINISTRATIVO", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO);

			try
			{
				DT = InterfaceSQL.EjecutarConsultaSQL(sConsulta, CP);
			}
			catch (Exception e)
			{
				throw new Exception(this._sOrigenError + e.Message);
			}

			// Only the presence of a row matters; the selected ID_COMPANY value is not read.
			if (DT.Rows.Count == 0)
				return false;
			return true;
        }
        /// <summary>
		/// Metodo que recupera el ID_CENTRO_ADMINISTRATIVO de un COD_CLIENTE
		/// </summary>
        public int RecuperaId(int COD_CLIENTE)
        {
            string sConsulta;
            DataTable DT;

            ListaParamsProc CP = new ListaParamsProc();

            CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

            // MAX over no rows still yields one row whose MAX_REG is NULL; its text is empty, so
            // the method returns 0. For ids 1, 2 and 5 it returns 5.
            sConsulta = "SELECT MAX(ID_CENTRO_ADMINISTRATIVO) AS MAX_REG FROM CLIENTE_CENTRO_ADMINISTRATIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE";

            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL(sConsulta, CP);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }

            foreach (DataRow oDataRow in DT.Rows)
            {
                string cod_pais = oDataRow["MAX_REG"].ToString();
                if (cod_pais == string.Empty)
                    return 0;

                return Convert.ToInt32(cod_pais);
            }

            // Reached only if the query returns no rows at all.
            return 0;
        }
		#endregion
	}
}
