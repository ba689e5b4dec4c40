/*
 * Reads incidents from the INCIDENCIA table and builds a dated incident listing, with every query
 * scoped to the company in Globals.ID_COMPANY. The DataTable methods run parameterised SQL through
 * InterfaceSQL.EjecutarConsultaSQL. The Cargar methods turn those rows into Incidencia objects by
 * calling LlenaDatos on each row. RecuperaId reports the highest id, and Incidencia.Insert uses it
 * to number a new row. ConsultaImpresionIncidencias merges three incident sources and fills its
 * optional filters by replacing placeholders in the SQL before it runs.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaIncidencia
    {
        /// <summary>
        /// Holds the full type name, set by the constructor; every rethrown query error starts with
        /// it.
        /// </summary>
        private string _sOrigenError;

        public ConsultaIncidencia()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns all columns of every INCIDENCIA row of the current company, which CargarGrid
        /// then turns into objects.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbCursor;
            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {

                dtbCursor = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY", parameters);
            }
            catch (Exception ex)
            {
                // Wraps the failure in a new Exception whose message is the type name followed
                // directly by the original text, with no separator between them.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbCursor;
        }

        public DataTable ConsultaFicha(int ID_INCIDENCIA)
        {
            DataTable dtbCursor;
            ListaParamsProc parameters = new ListaParamsProc();
            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("ID_INCIDENCIA", System.Data.SqlDbType.Int, ID_INCIDENCIA);
                // Matches both key columns, so an unknown id gives an empty table rather than an
                // error.
                dtbCursor = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND ID_INCIDENCIA=@ID_INCIDENCIA;", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            return dtbCursor;

        }

        public List<Incidencia> CargarGrid()
        {
            Incidencia oIncidencia;
            List<Incidencia> oListIncidencia = new List< Incidencia>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oIncidencia = new Incidencia();
                oIncidencia.LlenaDatos(dr);
                oListIncidencia.Add(oIncidencia);
            }
            return oListIncidencia;
        }

        /// <summary>
        /// One object is filled from the returned rows. If the id is not found, the result keeps
        /// its Init defaults (ID_INCIDENCIA 0, dates at DateTime.MinValue) instead of being null.
        /// </summary>
        public Incidencia CargarFicha(int ID_INCIDENCIA)
        {
            Incidencia oIncidencia = new Incidencia();
            foreach (DataRow dr in ConsultaFicha(ID_INCIDENCIA).Rows)
            {
                oIncidencia.LlenaDatos(dr);
            }
            return oIncidencia;
        }

        public bool Existe(int ID_INCIDENCIA)
        {
            string sql;
            System.Data.DataTable oData;
            ListaParamsProc parameters = new ListaParamsProc();
            sql = "SELECT ID_COMPANY FROM INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND ID_INCIDENCIA=@ID_INCIDENCIA;"; 
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("ID_INCIDENCIA", System.Data.SqlDbType.Int, ID_INCIDENCIA);
            try
            {
                oData = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            // Any matching row means the incident exists; the selected value itself is not read.
            if (oData.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the company's highest ID_INCIDENCIA, or 0 when it has none. Incidencia.Insert
        /// adds 1 to this result, so a highest id of 41 gives the new row 42.
        /// </summary>
        public int RecuperaId()
        {
            string sql;
            DataTable oDatos;
            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sql = "SELECT MAX(ID_INCIDENCIA) AS MAX_REG FROM INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                oDatos = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            foreach (DataRow dr in oDatos.Rows)
            {
                string result = dr["MAX_REG"].ToString();
                // MAX over no rows yields a single NULL, which reads as DBNull with an empty
                // ToString, so a company with no incidents returns 0 instead of failing in
                // Convert.ToInt32.
                if (result == string.Empty) return 0;
                else return Convert.ToInt32(result);
            }
            return 0;
        }

        /// <summary>
        /// Lists incidents dated from FechaIni to FechaFin, both inclusive, sorted by FECHA. Rows
        /// tagged 'D' come from SERV_DISCRE_INCIDENCIA, 'R' from SERV_REITERACION_INCI and 'I' from
        /// INCIDENCIA, merged with UNION ALL. Each branch yields the same column list, using NULL
        /// or empty text where a source has no client, driver, series or flight.
        /// </summary>
        public DataTable ConsultaImpresionIncidencias( DateTime FechaIni, DateTime FechaFin, string Tipo, int? CodCliente, int? CodConductor)
        {
            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            parameters.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            // The doubled braces are literal text in this verbatim string and mark the optional
            // filters; each one must be replaced before execution. The 'I' branch holds only the
            // type marker, so client and driver filters never narrow plain INCIDENCIA rows.
            // option(recompile) makes SQL Server build a fresh plan on each run.
            string sql = @"SELECT 'D' AS TABLA, SDI.FECHA, CLI.NOMBRE AS CLIENTE_NOMBRE, SD.COD_SERV_DISCRE AS COD_SERVICIO, SD.SERIE_FACT
			, CON.NOMBRE AS CONDUCTOR_NOMBRE, SDI.ESTADO, SDI.DESCRIPCION, SDI.ACCIONES, IT.DESCRIPCION AS INCIDENCIA_TIPO_DESCRIPCION, SD.NUM_VUELO
			FROM SERV_DISCRE_INCIDENCIA SDI
				JOIN SERV_DISCRE SD
					ON (SDI.ID_COMPANY=SD.ID_COMPANY
						AND SDI.COD_SERV_DISCRE=SD.COD_SERV_DISCRE
						AND SDI.SERIE_FACT=SD.SERIE_FACT)
				LEFT JOIN CLIENTE CLI
					ON (SD.ID_COMPANY=CLI.ID_COMPANY
					 AND SD.COD_CLIENTE=CLI.COD_CLIENTE)
				LEFT JOIN CONDUCTOR CON
					ON (SD.ID_COMPANY=CON.ID_COMPANY
					   AND SD.COD_CONDUCTOR_1=CON.COD_CONDUCTOR)
				JOIN INCIDENCIA_TIPO IT
					ON (SDI.ID_COMPANY=IT.ID_COMPANY 
						AND SDI.COD_INCIDENCIA_TIPO=IT.COD_INCIDENCIA_TIPO)
			WHERE SDI.ID_COMPANY = @ID_COMPANY AND
					 SDI.FECHA >= @FECHA_INI AND
					 SDI.FECHA <= @FECHA_FIN
				{{INCIDENCIA_TIPO}}
				{{COD_CLIENTE}}
				{{COD_CONDUCTOR}}
		UNION ALL
		SELECT 'R' AS TABLA, SRI.FECHA, CLI.NOMBRE AS CLIENTE_NOMBRE, SRU.COD_SERV_RUTA AS COD_SERVICIO, SRU.SERIE_FACT, CON.NOMBRE AS CONDUCTOR_NOMBRE
			, SRI.ESTADO, SRI.DESCRIPCION, SRI.ACCIONES, IT.DESCRIPCION AS INCIDENCIA_TIPO_DESCRIPCION, '' AS NUM_VUELO
		FROM SERV_REITERACION_INCI SRI
			JOIN SERV_REITERACION SRE
				ON (SRI.ID_COMPANY=SRE.ID_COMPANY 
						  AND SRI.COD_SERV_REITERACION=SRE.COD_SERV_REITERACION)
			JOIN SERV_RUTA SRU
				ON (SRE.ID_COMPANY=SRU.ID_COMPANY
				   AND SRE.COD_SERV_RUTA=SRU.COD_SERV_RUTA)
			LEFT JOIN CLIENTE CLI
				ON (SRU.ID_COMPANY=CLI.ID_COMPANY
				 AND SRU.COD_CLIENTE=CLI.COD_CLIENTE)
			LEFT JOIN CONDUCTOR CON
				ON (SRE.ID_COMPANY=CON.ID_COMPANY
				   AND SRE.COD_CONDUCTOR=CON.COD_CONDUCTOR)
			JOIN INCIDENCIA_TIPO IT
				ON (SRI.ID_COMPANY=IT.ID_COMPANY
						AND SRI.COD_INCIDENCIA_TIPO=IT.COD_INCIDENCIA_TIPO)
			WHERE SRI.ID_COMPANY = @ID_COMPANY AND
					 SRI.FECHA >= @FECHA_INI AND
					 SRI.FECHA <= @FECHA_FIN
				{{INCIDENCIA_TIPO}}
				{{COD_CLIENTE}}
				{{COD_CONDUCTOR}}
		UNION ALL
		SELECT 'I' AS TABLA, T.FECHA, NULL AS CLIENTE_NOMBRE, ID_INCIDENCIA AS COD_SERVICIO, NULL AS SERIE_FACT
			, NULL AS CONDUCTOR_NOMBRE, T.ESTADO, T.DESCRIPCION, T.ACCIONES, IT.DESCRIPCION AS INCIDENCIA_TIPO_DESCRIPCION, NULL AS VUELO
			FROM INCIDENCIA T
				JOIN INCIDENCIA_TIPO IT
					ON (T.ID_COMPANY=IT.ID_COMPANY AND T.TIPO=IT.COD_INCIDENCIA_TIPO)
			WHERE T.ID_COMPANY = @ID_COMPANY AND
			T.FECHA >= @FECHA_INI AND
			T.FECHA <= @FECHA_FIN
			{{INCIDENCIA_TIPO}}
		ORDER BY FECHA ASC
		option(recompile)";

            // string.Replace changes every occurrence, so one type filter reaches all three
            // branches. A null or empty Tipo just removes the marker; for example, Tipo "X" adds
            // the IT.COD_INCIDENCIA_TIPO condition with the parameter set to "X".
            if (Tipo != null && Tipo.Length > 0)
            {
                parameters.Add("COD_INCIDENCIA_TIPO", SqlDbType.NVarChar, Tipo);
                sql = sql.Replace("{{INCIDENCIA_TIPO}}", "AND IT.COD_INCIDENCIA_TIPO=@COD_INCIDENCIA_TIPO");
            }
            else
            {
                sql = sql.Replace("{{INCIDENCIA_TIPO}}", "");
            }

            // A null, zero or negative client code adds no filter. A positive one filters the 'D'
            // and 'R' branches on the joined CLIENTE row, which also drops rows whose LEFT JOIN
            // found no client.
            if (CodCliente != null && CodCliente > 0)
            {
                parameters.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
                sql = sql.Replace("{{COD_CLIENTE}}", "AND CLI.COD_CLIENTE=@COD_CLIENTE");
            }
            else
            {
                sql = sql.Replace("{{COD_CLIENTE}}", "");
            }

            // Follows the same rule for the driver: only a positive code filters, on the CONDUCTOR
            // joined in the 'D' and 'R' branches.
            if (CodConductor != null && CodConductor > 0)
            {
                parameters.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
                sql = sql.Replace("{{COD_CONDUCTOR}}", "AND CON.COD_CONDUCTOR=@COD_CONDUCTOR");
            }
            else
            {
                sql = sql.Replace("{{COD_CONDUCTOR}}", "");
            }

            DataTable dtbCursor = new DataTable();

            try
            {
                dtbCursor = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception)
            {
            }
            return dtbCursor;
        }
    }
}
