/*
 * Reads and caches which application modules each company may use, backed by the MODULOS catalogue
 * and the MODULOS_ACCESO table of company, module and expiry date. Every query goes through
 * InterfaceSQL.EjecutarConsultaSQL on Globals.sqlConnAuth with named parameters, and most failures
 * are rethrown with the class name prefixed. TieneAcceso and
 * ObtenerTodosLosModulosALosQueTieneAcceso share Globals._SESSION, keeping one boolean per module
 * under a "MODULO_" key. Calling the bulk method first fills those entries, so later TieneAcceso
 * calls are answered without a query. CargarFicha builds a ModulosAcceso from the rows
 * ConsultaFicha returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaModulosAcceso
    {
        #region [ Inicio Zona de Variables ]
        
        /// <summary>
        /// Full type name, set in Init, prepended with no separator to the message of every
        /// exception rethrown here.
        /// </summary>
        private string				_sOrigenError;
        
        #endregion

        #region [ Inicio Zona de Metodos y funciones ]
        
        public ConsultaModulosAcceso()
        {
            Init();
        }
		
		private void Init(){
            _sOrigenError = this.GetType().ToString();

        }
		
		/// <summary>
		/// Lists every module in MODULOS with this company's access row beside it; modules the
		/// company has no row for still appear, with ID_COMPANY and FECHA_EXPIRACION null.
		/// </summary>
		public DataTable ConsultaGrid(int IdCompany){
            DataTable rdtResult;
			ListaParamsProc rsParametros = new ListaParamsProc();
			rsParametros.Add("ID_COMPANY"               , SqlDbType.Int 	, IdCompany);
            try
            {
                // The company filter sits in the ON clause rather than in a WHERE so the outer
                // join keeps unmatched modules; moving it to WHERE would drop them.
                rdtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT M.ID_MODULO, M.DESCRIPCION, MA.ID_COMPANY, MA.FECHA_EXPIRACION FROM MODULOS M LEFT JOIN MODULOS_ACCESO MA ON " +
                    "\t(M.ID_MODULO=MA.ID_MODULO AND MA.ID_COMPANY=@ID_COMPANY)"
                    , rsParametros, null, Globals.sqlConnAuth, false);
			}
			catch(Exception exc)
			{
				// Only the message text is carried into the new exception.
				throw new Exception(_sOrigenError + exc.Message);
				}
			return rdtResult;
		}
		
		/// <summary>
		/// Returns all columns of the access row for one module and company, or an empty table when
		/// there is none.
		/// </summary>
		public DataTable ConsultaFicha(int ID_MODULO, int ID_COMPANY)
		{
			DataTable rdtResult;
			ListaParamsProc rsParametros = new ListaParamsProc();

				try
				{
					rsParametros.Add("ID_MODULO"                , SqlDbType.Int 	, ID_MODULO);
					rsParametros.Add("ID_COMPANY"               , SqlDbType.Int 	, ID_COMPANY);
					rdtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM MODULOS_ACCESO WHERE ID_MODULO=@ID_MODULO AND ID_COMPANY=@ID_COMPANY;", rsParametros, null, Globals.sqlConnAuth, false);

				}
				catch(Exception exc)
				{
					throw new Exception(_sOrigenError + exc.Message);
				}
			return rdtResult;
		}

        /// <summary>
        /// When ConsultaFicha finds no row, the returned object keeps its defaults (zeros and
        /// DateTime.MinValue); with more than one row, the last one filled wins.
        /// </summary>
        public ModulosAcceso CargarFicha(int ID_MODULO, int ID_COMPANY)
        {
            ModulosAcceso nAtributo = new ModulosAcceso();
            var q = ConsultaFicha(ID_MODULO, ID_COMPANY);
            foreach (DataRow dr in q.Rows)
            {
                nAtributo.LlenaDatos(dr);
            }
            return nAtributo;
        }

        /// <summary>
        /// True when at least one access row exists for the pair, whatever its expiry date.
        /// </summary>
        public Boolean Existe(int ID_MODULO, int ID_COMPANY)
        {
			String sQuery;
			ListaParamsProc rsParametros = new ListaParamsProc();
			sQuery = "SELECT ID_MODULO FROM MODULOS_ACCESO WHERE ID_MODULO=@ID_MODULO AND ID_COMPANY=@ID_COMPANY;";
			rsParametros.Add("ID_MODULO"                , SqlDbType.Int 	, ID_MODULO);
			rsParametros.Add("ID_COMPANY"               , SqlDbType.Int 	, ID_COMPANY);

			var rdtResult = new DataTable();
			try { rdtResult = InterfaceSQL.EjecutarConsultaSQL(sQuery, rsParametros, null, Globals.sqlConnAuth, false); }
			catch(Exception exc) { throw new Exception(_sOrigenError + exc.Message); }

			if (rdtResult.Rows.Count == 0) return false;
			else return true;
		}

        /// <summary>
        /// Casts the number to Modulos.MODULO without checking it against the enum's defined
        /// values.
        /// </summary>
        public Boolean TieneAcceso(int modulo, int ID_COMPANY)
        {
            return TieneAcceso((Modulos.MODULO)modulo, ID_COMPANY);
        }

        /// <summary>
        /// Answers from Globals._SESSION when the module's key is already there; otherwise it
        /// queries for an unexpired row, stores the outcome under that key and returns it.
        /// </summary>
        public Boolean TieneAcceso(Modulos.MODULO modulo, int ID_COMPANY)
        {
            String sQuery;
            ListaParamsProc rsParametros = new ListaParamsProc();
            // The key holds only the module number (module 5 gives MODULO_5), so a cached answer
            // is reused whatever ID_COMPANY is passed on later calls.
            var sKey = "MODULO_" + Convert.ToInt32(modulo).ToString();

            // Verificar si el módulo está en la sesión
            if (Globals._SESSION.ContainsKey(sKey))
            {
                return (Convert.ToBoolean(Globals._SESSION[sKey]));
            }

            // Access requires an expiry strictly after today's date; a row expiring today, or with
            // a null expiry, counts as no access.
            sQuery = "SELECT ID_MODULO " +
                     "FROM MODULOS_ACCESO " +
                     "WHERE ID_MODULO = @ID_MODULO " +
                     "AND ID_COMPANY = @ID_COMPANY " +
                     "AND FECHA_EXPIRACION > @DIA;";

            rsParametros.Add("ID_MODULO", SqlDbType.Int, modulo);
            rsParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            rsParametros.Add("DIA", SqlDbType.Date, DateTime.Today);

            DataTable rdtResult;
            try
            {
                rdtResult = InterfaceSQL.EjecutarConsultaSQL(sQuery, rsParametros, null, Globals.sqlConnAuth, false);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            // False is cached too, so a denied module is not queried again while the session entry
            // remains.
            if (rdtResult.Rows.Count == 0)
            {
                Globals._SESSION[sKey] = false;
            }
            else
            {
                Globals._SESSION[sKey] = true;
            }

            // Devolver el valor desde la sesión
            return (Convert.ToBoolean(Globals._SESSION[sKey]));
        }


        
        public void ObtenerTodosLosModulosALosQueTieneAcceso(int ID_COMPANY)
        {
            string sQuery = "SELECT M.ID_MODULO, CASE WHEN MA.ID_MODULO IS NULL THEN 0 ELSE 1 END AS TIENE_ACCESO FROM MODULOS M LEFT JOIN MODULOS_ACCESO MA ON" +
                "(M.ID_MODULO= MA.ID_MODULO AND MA.ID_COMPANY = @ID_COMPANY AND MA.FECHA_EXPIRACION >= @DIA)";

            ListaParamsProc rsParametros = new ListaParamsProc();
            rsParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            rsParametros.Add("DIA", SqlDbType.Date, DateTime.Now);

            DataTable rdtResult;
            // This call uses the four-argument overload and is not wrapped, so a failure
            // propagates as the original exception rather than the prefixed one.
            rdtResult = InterfaceSQL.EjecutarConsultaSQL(sQuery, rsParametros, null, Globals.sqlConnAuth);

            foreach (DataRow dr in rdtResult.Rows)
            {
                int idModulo = Convert.ToInt32(dr["ID_MODULO"]);
                int tieneAcceso = Convert.ToInt32(dr["TIENE_ACCESO"]);
                string sKey = "MODULO_" + idModulo.ToString();

                Globals._SESSION[sKey] = (tieneAcceso == 1);
                
            }
        }

        /// <summary>
        /// Returns the highest ID_MODULO among the access rows of Globals.ID_COMPANY, or 0 when it
        /// has none.
        /// </summary>
        public int RecuperaId()
        {
			String sQuery;
			ListaParamsProc rsParametros = new ListaParamsProc();
			rsParametros.Add("ID_COMPANY"       , SqlDbType.Int, Globals.ID_COMPANY);
			sQuery = "SELECT MAX(ID_MODULO) AS MAX_REG FROM MODULOS_ACCESO WHERE ID_COMPANY=@ID_COMPANY";
			DataTable rdtResult;
			try { rdtResult = InterfaceSQL.EjecutarConsultaSQL(sQuery, rsParametros, null, Globals.sqlConnAuth, false); }
			catch (Exception exc) { throw new Exception(_sOrigenError + exc.Message); }
			foreach (DataRow dr in rdtResult.Rows)
			{
				// MAX over no rows yields NULL, whose string form is empty, so that case returns
				// 0; a maximum of 7 returns 7.
				var t1 = dr["MAX_REG"].ToString(); if (t1 == String.Empty) return 0; return Convert.ToInt32(t1);
			}
			return 0;
		}

        #endregion

    }
}
