/*
 * Reads driver incident types for the company in Globals.ID_COMPANY, with every query scoped by
 * that id and run through InterfaceSQL on the inherited TRANS. ConsultaGrid and ConsultaFicha
 * return raw DataTables, and CargarGrid and CargarFicha turn those rows into
 * ConductorIncidenciaTipo entities through LlenaDatos. Existe and RecuperaId report whether a code
 * is present and what the highest code is. The last method lists the distinct type descriptions
 * for chosen drivers' incidents that overlap a date range, building one SQL parameter per driver
 * code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;

namespace Capa_Negocio
{
    public class ConsultaConductorIncidenciaTipo : ObjetoTransaccional
    {
        public ConsultaConductorIncidenciaTipo()
        {

        }
        /// <summary>
        /// Returns every column of all of the current company's types, ordered by code, so callers
        /// get rows in code order.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dat;
            ListaParamsProc parametros = new ListaParamsProc();
            string strsql = @"SELECT 
	* FROM 
	CONDUCTOR_INCIDENCIA_TIPO WHERE 
	ID_COMPANY = @ID_COMPANY ORDER BY 
	COD_CONDUCTOR_INCIDENCIA_TIPO 
";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dat = InterfaceSQL.EjecutarConsultaSQL(strsql, parametros, TRANS);

            }
            catch (Exception Exc)
            {
                throw Exc;
            }
            return dat;
        }
        /// <summary>
        /// Matches on both company and code, so a code that exists only under another company
        /// returns an empty table.
        /// </summary>
        public DataTable ConsultaFicha(int COD_CONDUCTOR_INCIDENCIA_TIPO)
        {
            DataTable dat;
            ListaParamsProc parametros = new ListaParamsProc();
            string strsql = @"SELECT 
	* FROM 
	CONDUCTOR_INCIDENCIA_TIPO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_CONDUCTOR_INCIDENCIA_TIPO = @COD_CONDUCTOR_INCIDENCIA_TIPO 
";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA_TIPO);

                dat = InterfaceSQL.EjecutarConsultaSQL(strsql, parametros, TRANS);
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
            return dat;
        }
        /// <summary>
        /// Builds one entity per row of ConsultaGrid in the same order; an empty table yields an
        /// empty list, not null.
        /// </summary>
        public List<ConductorIncidenciaTipo> CargarGrid()
        {
            ConductorIncidenciaTipo ConductorIncidenciaTipo;
            List<ConductorIncidenciaTipo> lstEntity = new List<ConductorIncidenciaTipo>();
            foreach (DataRow fila in this.ConsultaGrid().Rows)
            {
                ConductorIncidenciaTipo = new ConductorIncidenciaTipo();
                ConductorIncidenciaTipo.LlenaDatos(fila);
                lstEntity.Add(ConductorIncidenciaTipo);
            }
            return lstEntity;
        }
        /// <summary>
        /// When no row matches, the newly constructed entity comes back unfilled rather than null;
        /// if several rows came back, the last one filled would win.
        /// </summary>
        public ConductorIncidenciaTipo CargarFicha(int COD_CONDUCTOR_INCIDENCIA_TIPO)
        {
            ConductorIncidenciaTipo ConductorIncidenciaTipo = new ConductorIncidenciaTipo();
            foreach (DataRow fila in this.ConsultaFicha(COD_CONDUCTOR_INCIDENCIA_TIPO).Rows)
            {
                ConductorIncidenciaTipo.LlenaDatos(fila);
            }
            return ConductorIncidenciaTipo;
        }

        /// <summary>
        /// Only the code column is selected, since the answer depends just on whether any row comes
        /// back.
        /// </summary>
        public bool Existe(int COD_CONDUCTOR_INCIDENCIA_TIPO)
        {
            DataTable dat;
            ListaParamsProc parametros = new ListaParamsProc();
            string strsql = @"SELECT 
	COD_CONDUCTOR_INCIDENCIA_TIPO FROM 
	CONDUCTOR_INCIDENCIA_TIPO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_CONDUCTOR_INCIDENCIA_TIPO = @COD_CONDUCTOR_INCIDENCIA_TIPO; 
";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA_TIPO);
                dat = InterfaceSQL.EjecutarConsultaSQL(strsql, parametros, TRANS);
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
            return (dat.Rows.Count > 0);
        }

        /// <summary>
        /// Returns the highest existing code for the company, not a new one, so adding to it is
        /// left to the caller.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dat;
            ListaParamsProc parametros = new ListaParamsProc();
            string strsql = @"SELECT 
	MAX(COD_CONDUCTOR_INCIDENCIA_TIPO) as MAX_REG 
	FROM 
	CONDUCTOR_INCIDENCIA_TIPO WHERE 
	ID_COMPANY = @ID_COMPANY; 
";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dat = InterfaceSQL.EjecutarConsultaSQL(strsql, parametros, TRANS);
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
            foreach (DataRow fila in dat.Rows)
            {
                string iCOD_CONDUCTOR_INCIDENCIA_TIPO = fila["MAX_REG"].ToString();
                // MAX over no rows still yields one row whose column is DBNull, which converts to
                // an empty string, so a company with no types gives 0.
                if (iCOD_CONDUCTOR_INCIDENCIA_TIPO == string.Empty) return 0;
                return Convert.ToInt32(iCOD_CONDUCTOR_INCIDENCIA_TIPO);
            }
            return 0;
        }

        public DataTable ObtenerDescripcionesSegunLasIncidenciasDeUnPeriodo(
            DateTime FECHA_INI, 
            DateTime FECHA_FIN, 
            string sListCodConductor)
        {
            DataTable dat;
            ListaParamsProc parametros = new ListaParamsProc();
            // A null list is treated as empty; codes are split on commas, and empty pieces are
            // dropped.
            string[] codigos = (sListCodConductor ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> nombresParametro = new List<string>();
            List<string> valoresParametro = new List<string>();
            foreach (string codigo in codigos)
            {
                // Strips spaces and single quotes, so an input like "'A', B ," gives the values A
                // and B, named COD_CONDUCTOR_0 and COD_CONDUCTOR_1 because each name takes the
                // count before its add.
                string valor = codigo.Trim().Trim('\'').Trim();
                if (valor == string.Empty) continue;
                nombresParametro.Add("COD_CONDUCTOR_" + nombresParametro.Count);
                valoresParametro.Add(valor);
            }
            // With no codes the IN list becomes NULL, which matches no row, so the query returns
            // nothing instead of failing on an empty list.
            string sListaParametros = nombresParametro.Count > 0
                ? string.Join(", ", nombresParametro.Select(nombre => "@" + nombre))
                : "NULL";
            // Incidents with an end date match when their span overlaps the period; for a period
            // of days 10–20, an incident running from day 5 to day 12 is included. Incidents with
            // no end date match only if their start falls inside the period.
            string strsql = @"SELECT 
	DISTINCT CIT.DESCRIPCION FROM 
	CONDUCTOR_INCIDENCIA CI 
	JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON ( 
		CI.ID_COMPANY = CIT.ID_COMPANY 
		AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO = CIT.COD_CONDUCTOR_INCIDENCIA_TIPO 
	) 
	JOIN CONDUCTOR C ON ( 
		CI.ID_COMPANY = C.ID_COMPANY 
		AND CI.COD_CONDUCTOR = C.COD_CONDUCTOR 
	) WHERE 
	CI.ID_COMPANY = @ID_COMPANY 
  AND (
	    (
	    	CI.FECHA_HASTA >= @FECHA_INI 
	    	AND CI.FECHA <= @FECHA_FIN 
	    ) 
	    OR (
	    	CI.FECHA_HASTA IS NULL 
	    	AND CI.FECHA >= @FECHA_INI 
	    	AND CI.FECHA <= @FECHA_FIN 
	    )
  ) 
  AND CI.COD_CONDUCTOR IN ( " + sListaParametros + @" ); 
";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                parametros.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                // Names and values were added in step, so index n pairs each placeholder with its
                // own code, sent as NVarChar text.
                for (int n = 0; n < nombresParametro.Count; n++)
                {
                    parametros.Add(nombresParametro[n], SqlDbType.NVarChar, valoresParametro[n]);
                }

                dat = InterfaceSQL.EjecutarConsultaSQL(strsql, parametros, TRANS);
            }
            catch (Exception Exc)
            {
                throw Exc;
            }
            return dat;
        }
    }
}
