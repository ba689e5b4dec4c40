/*
 * Loads alarms not tied to one person: workshop articles below minimum stock, pending claim
 * (SINIESTRO) actions and pending complaint (RECLAMACION) actions, each through one parameterised
 * query scoped to Globals.ID_COMPANY. MostrarAlarmas and MostrarAlarmas2 turn the claim and
 * article loaders into yes/no checks by testing for any returned row. Each action loader has a
 * days-ahead overload, which keeps overdue dates, and a date-range overload with open-ended
 * bounds. A query error yields an empty table, which the checks read as false.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class AlarmasGenericas
    {
        public AlarmasGenericas()
        {

        }

        /// <summary>
        /// Uses the application-wide Globals.AppNumDiasAvisoCaducidades as the day window, so the
        /// answer changes with that setting; only claim actions are checked, not complaints.
        /// </summary>
        public bool MostrarAlarmas()
        {
            DataTable tabla = CargarAlarmasSiniestros(Globals.AppNumDiasAvisoCaducidades);

            if (tabla.Rows.Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// True when at least one article is under its minimum stock; no date window applies.
        /// </summary>
        public bool MostrarAlarmas2()
        {
            DataTable tabla = CargarAlarmasArticulos();

            if (tabla.Rows.Count > 0)
                return true;
            else
                return false;
        }
        public DataTable CargarAlarmasArticulos()
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            DataTable tabla = new DataTable();

            // The comparison is strict: an article with STOCK_REAL equal to STOCK_MINIMO is not
            // listed, and a NULL in either column excludes the row.
            query =
            "SELECT COD_ARTICULO, REFERENCIA, DESCRIPCION, STOCK_REAL, STOCK_MINIMO, UBICACION, OBSERVACION " +
            "FROM TALLER_ARTICULO " +
            "WHERE ID_COMPANY = @ID_COMPANY AND STOCK_REAL < STOCK_MINIMO ";

            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(query, lstParams);
            }
            catch (Exception ex)
            {

            }
            return tabla;
        }
        /// <summary>
        /// Pending claim actions due within dias days, overdue included: an action counts while
        /// FECHA_REAL is NULL and its claim's SITUACION is not 'C'.
        /// </summary>
        public DataTable CargarAlarmasSiniestros(int dias)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable tabla = new DataTable();

            // With dias = 7, an action planned 2 days ago gives DIAS = -2 and is kept, one planned
            // 10 days ahead is dropped. A NULL SITUACION makes "<> 'C'" unknown and drops the
            // claim.
            query =
            "SELECT S.COD_SINIESTRO, S.DESCRIPCION, SA.ACCION_PREVISTA, SA.FECHA_PREVISTA, DATEDIFF(DAY,GETDATE(),SA.FECHA_PREVISTA) AS DIAS " +
            "FROM SINIESTRO S JOIN SINIESTRO_ACCIONES SA ON \t(S.ID_COMPANY=SA.ID_COMPANY AND S.COD_SINIESTRO=SA.COD_SINIESTRO) " +
            "WHERE S.ID_COMPANY=@ID_COMPANY AND DATEDIFF(DAY,GETDATE(),SA.FECHA_PREVISTA) <= @NUM_DIAS_ALARMAS AND SA.FECHA_REAL IS NULL AND S.SITUACION <> 'C'";

            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(query, lstParams);
            }
            catch (Exception ex)
            {

            }
            return tabla;
        }
        /// <summary>
        /// Range form for claim actions; unset bounds (DateTime.MinValue) leave that side open.
        /// </summary>
        public DataTable CargarAlarmasSiniestros(DateTime FechaIni, DateTime FechaFin)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Unlike the other range methods, a bound's parameter is added only when that bound is
            // set, matching the filters appended below, so no SqlDateTime substitution is needed.
            if (FechaIni != DateTime.MinValue)
                lstParams.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            if (FechaFin != DateTime.MinValue)
                lstParams.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);

            DataTable tabla = new DataTable();

            query =
            "SELECT S.COD_SINIESTRO, S.DESCRIPCION, SA.ACCION_PREVISTA, SA.FECHA_PREVISTA, DATEDIFF(DAY,GETDATE(),SA.FECHA_PREVISTA) AS DIAS " +
            "FROM SINIESTRO S JOIN SINIESTRO_ACCIONES SA ON \t(S.ID_COMPANY=SA.ID_COMPANY AND S.COD_SINIESTRO=SA.COD_SINIESTRO) " +
            "WHERE S.ID_COMPANY=@ID_COMPANY AND SA.FECHA_REAL IS NULL AND S.SITUACION <> 'C'";

            // Both bounds are inclusive on FECHA_PREVISTA; with neither set, every pending action
            // of a claim not in situation 'C' is returned.
            if (FechaIni != DateTime.MinValue)
                query += " AND SA.FECHA_PREVISTA >= @FECHA_INI ";
            if (FechaFin != DateTime.MinValue)
                query += " AND SA.FECHA_PREVISTA <= @FECHA_FIN ";

            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(query, lstParams);
            }
            catch (Exception ex)
            {

            }
            return tabla;
        }
        /// <summary>
        /// Pending complaint actions within dias days, overdue included; MOTIVO is renamed
        /// DESCRIPCION so the columns line up with the claim results.
        /// </summary>
        public DataTable CargarAlarmasReclamaciones(int dias)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable tabla = new DataTable();

            // Here the closed state is tested on the complaint's ESTADO rather than SITUACION;
            // FECHA_REAL IS NULL again marks an action as still pending.
            query =
            "SELECT S.COD_RECLAMACION, S.MOTIVO AS DESCRIPCION, SA.ACCION_PREVISTA, SA.FECHA_PREVISTA, DATEDIFF(DAY,GETDATE(),SA.FECHA_PREVISTA) AS DIAS " +
            "FROM RECLAMACION S JOIN RECLAMACION_ACCIONES SA ON \t(S.ID_COMPANY=SA.ID_COMPANY AND S.COD_RECLAMACION=SA.COD_RECLAMACION) " +
            "WHERE S.ID_COMPANY=@ID_COMPANY AND DATEDIFF(DAY,GETDATE(),SA.FECHA_PREVISTA) <= @NUM_DIAS_ALARMAS AND SA.FECHA_REAL IS NULL AND S.ESTADO <> 'C' ";

            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(query, lstParams);
            }
            catch (Exception ex)
            {

            }
            return tabla;
        }
        /// <summary>
        /// Range form for complaint actions, following the same conditional parameter and filter
        /// pattern as the claim range method.
        /// </summary>
        public DataTable CargarAlarmasReclamaciones(DateTime FechaIni, DateTime FechaFin)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Parameters are added only for the bounds that are set, so each one matches a filter
            // appended below.
            if (FechaIni != DateTime.MinValue)
                lstParams.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
            if (FechaFin != DateTime.MinValue)
                lstParams.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);

            DataTable tabla = new DataTable();

            query =
            "SELECT S.COD_RECLAMACION, S.MOTIVO AS DESCRIPCION, SA.ACCION_PREVISTA, SA.FECHA_PREVISTA, DATEDIFF(DAY,GETDATE(),SA.FECHA_PREVISTA) AS DIAS " +
            "FROM RECLAMACION S JOIN RECLAMACION_ACCIONES SA ON \t(S.ID_COMPANY=SA.ID_COMPANY AND S.COD_RECLAMACION=SA.COD_RECLAMACION) " +
            "WHERE S.ID_COMPANY=@ID_COMPANY AND SA.FECHA_REAL IS NULL AND S.ESTADO <> 'C' ";

            if (FechaIni != DateTime.MinValue)
                query += " AND SA.FECHA_PREVISTA >= @FECHA_INI ";
            if (FechaFin != DateTime.MinValue)
                query += " AND SA.FECHA_PREVISTA <= @FECHA_FIN ";

            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(query, lstParams);
            }
            catch (Exception ex)
            {

            }
            return tabla;
        }
    }
}
