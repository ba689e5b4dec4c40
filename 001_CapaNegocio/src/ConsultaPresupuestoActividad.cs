/*
 * Reads budget activities from PRESUPUESTO_ACTIVIDAD, always limited to the company in
 * Globals.ID_COMPANY, by sending parameterized SQL through InterfaceSQL.EjecutarConsultaSQL
 * without a transaction. ConsultaGrid lists one budget's activities with their attachment codes.
 * ConsultaFicha fetches one activity by key, and CargarFicha loads that result into a
 * PresupuestoActividad. Existe answers whether that key is present, and RecuperaId gives the
 * highest activity code of a budget. ConsultaGridAll merges pending activities assigned to the
 * logged user from seven kinds of parent record into one date-ordered table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio {
	public class ConsultaPresupuestoActividad {

		/// <summary>
		/// Holds the type name set in Init; the catch blocks prepend it to the error message, with
		/// no separator, so the message shows which class raised it.
		/// </summary>
		private string _sOrigenError;

		#region constructores
		// constructor.
		public ConsultaPresupuestoActividad() {
			Init();
		}
		#endregion

		#region metodos_iniciales
		// inicializacion de parametros
		private void Init() {
			// ToString on the runtime type gives the namespace-qualified name,
			// "Capa_Negocio.ConsultaPresupuestoActividad".
			_sOrigenError = this.GetType().ToString();
		}
		#endregion

		#region metodos_de_consulta
		// actividades del presupuesto con sus documentos adjuntos
		public DataTable ConsultaGrid(int CodPresupuesto) {
			DataTable dt;
			ListaParamsProc lpc = new ListaParamsProc();
			lpc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpc.Add("COD_PRESUPUESTO", SqlDbType.Int, CodPresupuesto);
			// The LEFT JOIN keeps activities that have no attachment, with COD_DOCUMENTO null. An
			// activity with three documents yields three rows, one per COD_DOCUMENTO, so the grid
			// may repeat an activity.
			string sSQL = "SELECT "+
				// DATOS PRINCIPALES
                "PA.*, "+
				// ADJUNTOS
				"PAD.COD_DOCUMENTO "+
				// FIN ADJUNTOS
				"FROM PRESUPUESTO_ACTIVIDAD PA "+
				// ENLACE CON DOCUMENTOS ADJUNTOS
				"LEFT JOIN "+
				"PRESUPUESTO_ACTIVIDAD_DOCUMENTO PAD "+
				"ON(PA.ID_COMPANY= PAD.ID_COMPANY AND PA.COD_PRESUPUESTO= PAD.COD_PRESUPUESTO AND PA.COD_ACTIVIDAD= PAD.COD_ACTIVIDAD) "+
				"WHERE PA.ID_COMPANY = @ID_COMPANY AND PA.COD_PRESUPUESTO = @COD_PRESUPUESTO";
			try {
				// ejecución en la capa SQL
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpc);
			} catch(Exception e) {
				// Only the message of the caught exception is carried into the new one; its type
				// and stack trace are not kept.
				throw new Exception(_sOrigenError + e.Message);
			}
			return dt;
		}
		
		// ConsultaFicha
		public DataTable ConsultaFicha(int COD_PRESUPUESTO, int COD_ACTIVIDAD) {
			DataTable dt;
			ListaParamsProc lpc = new ListaParamsProc();
			try {
				lpc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lpc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
				lpc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
				// Filters on the full key ID_COMPANY, COD_PRESUPUESTO and COD_ACTIVIDAD; if
				// nothing matches, the table is empty rather than an error.
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_ACTIVIDAD WHERE " + "ID_COMPANY=@ID_COMPANY AND " + "COD_PRESUPUESTO=@COD_PRESUPUESTO AND " + "COD_ACTIVIDAD=@COD_ACTIVIDAD;", lpc);
			} catch(Exception e) {
				throw new Exception(_sOrigenError + e.Message);
			}
			return dt;
		}

		// CargarFicha
		public PresupuestoActividad CargarFicha(int COD_PRESUPUESTO, int COD_ACTIVIDAD) {
			// When no row matches, the default-constructed object is returned unchanged.
			// LlenaDatos runs once per row, so with several rows the last one applied is what
			// remains.
			PresupuestoActividad presupuestoActividad = new PresupuestoActividad();
			var cFicha = ConsultaFicha(COD_PRESUPUESTO, COD_ACTIVIDAD);
			foreach(DataRow dr in cFicha.Rows) {
				presupuestoActividad.LlenaDatos(dr);
			}
			return presupuestoActividad;
		}

		// Existe
		public bool Existe(int COD_PRESUPUESTO, int COD_ACTIVIDAD) {
			string sSQL;
			DataTable dt;
			ListaParamsProc lpc = new ListaParamsProc();
			// Only one column is selected because the method looks at nothing but the row count.
			sSQL = "SELECT ID_COMPANY FROM PRESUPUESTO_ACTIVIDAD WHERE " +
			"ID_COMPANY=@ID_COMPANY AND " +
			"COD_PRESUPUESTO=@COD_PRESUPUESTO AND " +
			"COD_ACTIVIDAD=@COD_ACTIVIDAD;";
			lpc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpc.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			try {
				// ejecución en la capa SQL
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpc);
			} catch(Exception e) {
				throw new Exception(_sOrigenError + e.Message);
			}
			// Any count of one or more means the activity exists.
			if(dt.Rows.Count == 0) 
				return false;
			else
				return true;
		}

		// RecuperaId
		public int RecuperaId(int CodPresupuesto) {
			string sSQL;
			DataTable dt;
			ListaParamsProc lpc = new ListaParamsProc();
			lpc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpc.Add("COD_PRESUPUESTO", SqlDbType.Int, CodPresupuesto);
			// MAX always returns exactly one row. When the budget has no activities, MAX_REG is
			// NULL, and its ToString is empty, which maps to 0. With activities 1, 2 and 5 the
			// result is 5, so a caller adding 1 gets 6, not the free code 3.
			sSQL = "SELECT MAX(COD_ACTIVIDAD) AS MAX_REG FROM PRESUPUESTO_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO";

			try {
				// ejecución en la capa SQL
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lpc);
			} catch(Exception e) {
				throw new Exception(_sOrigenError + e.Message);
			}
			// The loop returns on its first row, so it never looks past row one; the 0 after it is
			// reached only if the table has no rows.
			foreach(DataRow dr in dt.Rows) {
				string _id = dr["MAX_REG"].ToString();
				if(_id == string.Empty)
					return 0;
				else
					return Convert.ToInt32(_id);
			}
			// Si no hay registros devuelve 0 porque no hay actividades para este presupuesto
			return 0;
		}

		// ConsultaGrid ALL
        public DataTable ConsultaGridAll(string FiltrosTipoActividad, DateTime FechaIni, DateTime FechaFin) {
			ListaParamsProc lpc = new ListaParamsProc();
			lpc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Each branch inner-joins its *_USUARIO table and filters on this user, so only
            // activities assigned to the logged user are returned.
            lpc.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID);
            // Widens the range to whole days: a FechaIni at 14:30 becomes 00:00:00 of that day,
            // and a FechaFin at 09:00 becomes 23:59:59. A FECHA_HORA_AVISO with fractional seconds
            // after 23:59:59 falls outside the range.
            FechaIni = new DateTime(FechaIni.Year, FechaIni.Month, FechaIni.Day, 0, 0, 0);
            FechaFin = new DateTime(FechaFin.Year, FechaFin.Month, FechaFin.Day, 23, 59, 59);
            lpc.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            lpc.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
            // Seven UNION ALL branches give the same column list. Each aliases its activity table
            // PA, assignment table PAU, attachment table PAD and parent table P. TIPO names the
            // source table, and COD_PADRE is the parent key as text, with composite keys joined by
            // '|'. INFO is "code - name". Only activities with REALIZADA null or 0 are kept, and
            // the final ORDER BY sorts the whole union.
            string sSQL = @"
SELECT
'PRESUPUESTO_ACTIVIDAD' AS TIPO,
CAST(PA.COD_PRESUPUESTO AS NVARCHAR(50)) AS COD_PADRE,
PA.COD_ACTIVIDAD,
PA.REALIZADA,
PA.COD_ACTIVIDAD_TIPO, 
PA.DESCRIPCION,
PA.FECHA_HORA_AVISO,
PAD.COD_DOCUMENTO,
CONCAT(P.COD_PRESUPUESTO, ' - ', P.CLI_NOMBRE) AS INFO

FROM PRESUPUESTO_ACTIVIDAD PA
JOIN PRESUPUESTO_ACTIVIDAD_USUARIO PAU ON(PA.ID_COMPANY = PAU.ID_COMPANY AND PA.COD_PRESUPUESTO = PAU.COD_PRESUPUESTO AND PA.COD_ACTIVIDAD = PAU.COD_ACTIVIDAD)
LEFT JOIN PRESUPUESTO_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY = PAD.ID_COMPANY AND PA.COD_PRESUPUESTO = PAD.COD_PRESUPUESTO AND PA.COD_ACTIVIDAD = PAD.COD_ACTIVIDAD)
JOIN PRESUPUESTO P ON(PA.ID_COMPANY= P.ID_COMPANY AND PA.COD_PRESUPUESTO= P.COD_PRESUPUESTO)
WHERE PA.ID_COMPANY = @ID_COMPANY AND(PA.REALIZADA IS NULL OR PA.REALIZADA = 0) 
AND PA.FECHA_HORA_AVISO >= @FECHA_INI AND PA.FECHA_HORA_AVISO <= @FECHA_FIN AND PAU.COD_USUARIO = @COD_USUARIO {FILTROS}

UNION ALL

SELECT
'FACTURA_CABECERA_ACTIVIDAD' AS TIPO,
CONCAT(PA.COD_FACTURA, '|', PA.COD_EMPRESA, '|', PA.SERIE) AS COD_PADRE,
PA.COD_ACTIVIDAD,
PA.REALIZADA, 
PA.COD_ACTIVIDAD_TIPO,
PA.DESCRIPCION,
PA.FECHA_HORA_AVISO,
PAD.COD_DOCUMENTO,
CONCAT(P.COD_FACTURA, ' - ', P.CLI_NOMBRE) AS INFO

FROM FACTURA_CABECERA_ACTIVIDAD PA
JOIN FACTURA_CABECERA_ACTIVIDAD_USUARIO PAU ON(PA.ID_COMPANY = PAU.ID_COMPANY AND PA.COD_FACTURA = PAU.COD_FACTURA AND PA.COD_EMPRESA = PAU.COD_EMPRESA AND PA.SERIE = PAU.SERIE AND PA.COD_ACTIVIDAD = PAU.COD_ACTIVIDAD)
LEFT JOIN FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY = PAD.ID_COMPANY AND PA.COD_FACTURA = PAD.COD_FACTURA AND PA.COD_EMPRESA = PAD.COD_EMPRESA AND PA.SERIE = PAD.SERIE AND PA.COD_ACTIVIDAD = PAD.COD_ACTIVIDAD)
JOIN FACTURA_CABECERA P ON(PA.ID_COMPANY= P.ID_COMPANY AND PA.COD_FACTURA= P.COD_FACTURA AND PA.COD_EMPRESA= P.COD_EMPRESA AND PA.SERIE= P.SERIE)
WHERE PA.ID_COMPANY = @ID_COMPANY AND(PA.REALIZADA IS NULL OR PA.REALIZADA = 0) 
AND PA.FECHA_HORA_AVISO >= @FECHA_INI AND PA.FECHA_HORA_AVISO <= @FECHA_FIN AND PAU.COD_USUARIO = @COD_USUARIO {FILTROS}

UNION ALL

SELECT
'GASTO_ACTIVIDAD' AS TIPO,
CONCAT(PA.COD_GASTO, '|', PA.COD_EMPRESA) AS COD_PADRE,
PA.COD_ACTIVIDAD,
PA.REALIZADA, 
PA.COD_ACTIVIDAD_TIPO, 
PA.DESCRIPCION,
PA.FECHA_HORA_AVISO,
PAD.COD_DOCUMENTO,
CONCAT(P.COD_GASTO, ' - ', P.DESCRIPCION) AS INFO

FROM GASTO_ACTIVIDAD PA
JOIN GASTO_ACTIVIDAD_USUARIO PAU ON(PA.ID_COMPANY = PAU.ID_COMPANY AND PA.COD_GASTO = PAU.COD_GASTO AND PA.COD_EMPRESA = PAU.COD_EMPRESA AND PA.COD_ACTIVIDAD = PAU.COD_ACTIVIDAD)
LEFT JOIN GASTO_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY = PAD.ID_COMPANY AND PA.COD_GASTO = PAD.COD_GASTO AND PA.COD_EMPRESA = PAD.COD_EMPRESA AND PA.COD_ACTIVIDAD = PAD.COD_ACTIVIDAD)
JOIN GASTO P ON(PA.ID_COMPANY= P.ID_COMPANY AND PA.COD_GASTO= P.COD_GASTO AND PA.COD_EMPRESA= P.COD_EMPRESA)
WHERE PA.ID_COMPANY = @ID_COMPANY AND(PA.REALIZADA IS NULL OR PA.REALIZADA = 0) 
AND PA.FECHA_HORA_AVISO >= @FECHA_INI AND PA.FECHA_HORA_AVISO <= @FECHA_FIN AND PAU.COD_USUARIO = @COD_USUARIO {FILTROS}

UNION ALL

SELECT
'CLIENTE_ACTIVIDAD' AS TIPO,
CAST(PA.COD_CLIENTE AS NVARCHAR(50)) AS COD_PADRE,
PA.COD_ACTIVIDAD,
PA.REALIZADA, 
PA.COD_ACTIVIDAD_TIPO, 
PA.DESCRIPCION,
PA.FECHA_HORA_AVISO,
PAD.COD_DOCUMENTO,
CONCAT(P.COD_CLIENTE, ' - ', P.NOMBRE) AS INFO

FROM CLIENTE_ACTIVIDAD PA
JOIN CLIENTE_ACTIVIDAD_USUARIO PAU ON(PA.ID_COMPANY = PAU.ID_COMPANY AND PA.COD_CLIENTE = PAU.COD_CLIENTE AND PA.COD_ACTIVIDAD = PAU.COD_ACTIVIDAD)
LEFT JOIN CLIENTE_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY = PAD.ID_COMPANY AND PA.COD_CLIENTE = PAD.COD_CLIENTE AND PA.COD_ACTIVIDAD = PAD.COD_ACTIVIDAD)
JOIN CLIENTE P ON(PA.ID_COMPANY= P.ID_COMPANY AND PA.COD_CLIENTE= P.COD_CLIENTE)
WHERE PA.ID_COMPANY = @ID_COMPANY AND(PA.REALIZADA IS NULL OR PA.REALIZADA = 0) 
AND PA.FECHA_HORA_AVISO >= @FECHA_INI AND PA.FECHA_HORA_AVISO <= @FECHA_FIN AND PAU.COD_USUARIO = @COD_USUARIO {FILTROS}

UNION ALL

SELECT
'PROVEEDOR_ACTIVIDAD' AS TIPO,
CAST(PA.COD_PROVEEDOR AS NVARCHAR(50)) AS COD_PADRE,
PA.COD_ACTIVIDAD,
PA.REALIZADA,
PA.COD_ACTIVIDAD_TIPO,
PA.DESCRIPCION,
PA.FECHA_HORA_AVISO,
PAD.COD_DOCUMENTO,
CONCAT(P.COD_PROVEEDOR, ' - ', P.NOMBRE) AS INFO

FROM PROVEEDOR_ACTIVIDAD PA
JOIN PROVEEDOR_ACTIVIDAD_USUARIO PAU ON(PA.ID_COMPANY = PAU.ID_COMPANY AND PA.COD_PROVEEDOR = PAU.COD_PROVEEDOR AND PA.COD_ACTIVIDAD = PAU.COD_ACTIVIDAD)
LEFT JOIN PROVEEDOR_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY = PAD.ID_COMPANY AND PA.COD_PROVEEDOR = PAD.COD_PROVEEDOR AND PA.COD_ACTIVIDAD = PAD.COD_ACTIVIDAD)
JOIN PROVEEDOR P ON(PA.ID_COMPANY= P.ID_COMPANY AND PA.COD_PROVEEDOR= P.COD_PROVEEDOR)
WHERE PA.ID_COMPANY = @ID_COMPANY AND(PA.REALIZADA IS NULL OR PA.REALIZADA = 0) 
AND PA.FECHA_HORA_AVISO >= @FECHA_INI AND PA.FECHA_HORA_AVISO <= @FECHA_FIN AND PAU.COD_USUARIO = @COD_USUARIO {FILTROS}

UNION ALL

SELECT
'SERV_DISCRE_ACTIVIDAD' AS TIPO,
CAST(PA.COD_SERV_DISCRE AS NVARCHAR(50)) AS COD_PADRE,
PA.COD_ACTIVIDAD,
PA.REALIZADA,
PA.COD_ACTIVIDAD_TIPO,
PA.DESCRIPCION,
PA.FECHA_HORA_AVISO,
PAD.COD_DOCUMENTO,
CONCAT(P.COD_SERV_DISCRE, ' - ', P.DESCRIPCION) AS INFO

FROM SERV_DISCRE_ACTIVIDAD PA
JOIN SERV_DISCRE_ACTIVIDAD_USUARIO PAU ON(PA.ID_COMPANY = PAU.ID_COMPANY AND PA.COD_SERV_DISCRE = PAU.COD_SERV_DISCRE AND PA.SERIE_FACT = PAU.SERIE_FACT AND PA.COD_ACTIVIDAD = PAU.COD_ACTIVIDAD)
LEFT JOIN SERV_DISCRE_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY = PAD.ID_COMPANY AND PA.COD_SERV_DISCRE = PAD.COD_SERV_DISCRE AND PA.SERIE_FACT = PAD.SERIE_FACT AND PA.COD_ACTIVIDAD = PAD.COD_ACTIVIDAD)
JOIN SERV_DISCRE P ON(PA.ID_COMPANY= P.ID_COMPANY AND PA.COD_SERV_DISCRE= P.COD_SERV_DISCRE AND PA.SERIE_FACT= P.SERIE_FACT)
WHERE PA.ID_COMPANY = @ID_COMPANY AND(PA.REALIZADA IS NULL OR PA.REALIZADA = 0) 
AND PA.FECHA_HORA_AVISO >= @FECHA_INI AND PA.FECHA_HORA_AVISO <= @FECHA_FIN AND PAU.COD_USUARIO = @COD_USUARIO {FILTROS}

UNION ALL

SELECT
'SERV_RUTA_ACTIVIDAD' AS TIPO,
CAST(PA.COD_SERV_RUTA AS NVARCHAR(50)) AS COD_PADRE,
PA.COD_ACTIVIDAD,
PA.REALIZADA,
PA.COD_ACTIVIDAD_TIPO, 
PA.DESCRIPCION,
PA.FECHA_HORA_AVISO,
PAD.COD_DOCUMENTO,
CONCAT(P.COD_SERV_RUTA, ' - ', P.DESCRIPCION) AS INFO

FROM SERV_RUTA_ACTIVIDAD PA
JOIN SERV_RUTA_ACTIVIDAD_USUARIO PAU ON(PA.ID_COMPANY = PAU.ID_COMPANY AND PA.COD_SERV_RUTA = PAU.COD_SERV_RUTA AND PA.COD_ACTIVIDAD = PAU.COD_ACTIVIDAD)
LEFT JOIN SERV_RUTA_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY = PAD.ID_COMPANY AND PA.COD_SERV_RUTA = PAD.COD_SERV_RUTA AND PA.COD_ACTIVIDAD = PAD.COD_ACTIVIDAD)
JOIN SERV_RUTA P ON(PA.ID_COMPANY= P.ID_COMPANY AND PA.COD_SERV_RUTA= P.COD_SERV_RUTA)
WHERE PA.ID_COMPANY = @ID_COMPANY AND(PA.REALIZADA IS NULL OR PA.REALIZADA = 0) 
AND PA.FECHA_HORA_AVISO >= @FECHA_INI AND PA.FECHA_HORA_AVISO <= @FECHA_FIN AND PAU.COD_USUARIO = @COD_USUARIO {FILTROS}

ORDER BY FECHA_HORA_AVISO ASC
            ";

            // An empty filter list leaves the placeholder replaced by nothing, so all activity
            // types are returned. A null value is not equal to string.Empty, so it reaches Split
            // and throws.
            string strFiltrosCodActividadTipo = string.Empty;
            if (FiltrosTipoActividad != string.Empty)
            {
                // cada tipo de la lista se pasa como parámetro
                List<string> lstParamsTipo = new List<string>();
                // For "'A', 'B'" this adds COD_ACTIVIDAD_TIPO_0 = A and COD_ACTIVIDAD_TIPO_1 = B.
                // Trim removes spaces and then single quotes, so quoted and unquoted lists give
                // the same values. An empty item, as from a trailing comma, becomes an
                // empty-string parameter.
                string[] aTipos = FiltrosTipoActividad.Split(',');
                for (int n = 0; n < aTipos.Length; n++)
                {
                    string sNombreParam = "COD_ACTIVIDAD_TIPO_" + n;
                    lpc.Add(sNombreParam, SqlDbType.VarChar, aTipos[n].Trim().Trim('\''));
                    lstParamsTipo.Add("@" + sNombreParam);
                }
                // For the two-item example this builds "AND PA.COD_ACTIVIDAD_TIPO IN
                // (@COD_ACTIVIDAD_TIPO_0, @COD_ACTIVIDAD_TIPO_1)".
                strFiltrosCodActividadTipo = string.Format("AND PA.COD_ACTIVIDAD_TIPO IN ({0})", string.Join(", ", lstParamsTipo));
            }
            // Replace substitutes every occurrence, so all seven branches get the same filter text
            // and share the same parameters.
            sSQL = sSQL.Replace("{FILTROS}", strFiltrosCodActividadTipo);

            // Unlike the other queries here, this call has no try/catch, so its exceptions reach
            // the caller unchanged.
            return InterfaceSQL.EjecutarConsultaSQL(sSQL, lpc);
		}

		#endregion
	}
}
