/*
 * Reads upcoming and overdue date alarms for assistants (rows of ASISTENTE) of the current
 * company, each method running one parameterised SQL query through
 * InterfaceSQL.EjecutarConsultaSQL and returning the resulting DataTable. Each alarm kind has two
 * overloads: one takes a number of days and keeps rows whose date falls no more than that many
 * days after today, past dates included; the other takes an optional FechaIni/FechaFin range. The
 * per-date methods return the columns COD_CONDUCTOR, NOMBRE, the date, DIAS, COD_EMPRESA and
 * EMPRESA, the same names and order as AlarmasConductor's per-date results. No state is kept
 * between calls.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

namespace Capa_Negocio
{
    public class AlarmasAsistente
    {

        /// <summary>
        /// Returns the generic alarms stored in ASISTENTE_ALARMA for active assistants, with the
        /// assistant code renamed to COD_CONDUCTOR and DIAS holding the days from today to the
        /// alarm date.
        /// </summary>
        public DataTable CargarAlarmasAsistentes(int dias)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Every query is scoped to Globals.ID_COMPANY, so the result depends on that global
            // being set before the call.
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable tabla = new DataTable();

            // DATEDIFF(DAY, GETDATE(), FECHA) is negative for past dates, so overdue alarms always
            // pass the "<= dias" test; with dias = 30, a date 10 days ahead (10) and one 5 days
            // ago (-5) are kept, one 45 days ahead is not. A NULL FECHA makes the comparison
            // unknown and drops the row. Only alarms with ESTADO = 1 whose assistant has ESTADO
            // 'A' are returned.
            query =
            "SELECT AA.COD_ASISTENTE AS COD_CONDUCTOR, AA.ID_ALARMA, AA.DESCRIPCION, AA.FECHA, DATEDIFF(DAY,GETDATE(),AA.FECHA) AS DIAS " +
            "FROM ASISTENTE_ALARMA AA JOIN ASISTENTE A ON (AA.ID_COMPANY=A.ID_COMPANY AND AA.COD_ASISTENTE=A.COD_ASISTENTE) " +
            "WHERE AA.ID_COMPANY=@ID_COMPANY AND A.ESTADO = 'A' " +
            "AND DATEDIFF(DAY,GETDATE(),AA.FECHA) <= @NUM_DIAS_ALARMAS AND AA.ESTADO = 1";

            // If the query throws, the exception is discarded and the empty DataTable created
            // above is returned, so callers see "no alarms" rather than an error.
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
        /// Criminal-record expiry alarms within dias days (overdue included) for active assistants.
        /// NOMBRE gets the literal '{{ASISTENTE}}' prepended, and the CASTs give the empty company
        /// columns a definite INT and NVARCHAR(100) type.
        /// </summary>
        public DataTable CargarAlarmasCaducidadPenales(int dias)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable tabla = new DataTable();

            query = "SELECT COD_ASISTENTE AS COD_CONDUCTOR, CONCAT('{{ASISTENTE}}',NOMBRE) AS NOMBRE, FECHA_CADUCIDAD_PENALES, DATEDIFF(DAY, GETDATE(), FECHA_CADUCIDAD_PENALES) AS DIAS, CAST(NULL AS INT) AS COD_EMPRESA, CAST(NULL AS NVARCHAR(100)) AS EMPRESA " +
                "FROM ASISTENTE A WHERE ID_COMPANY=@ID_COMPANY AND A.ESTADO = 'A' AND DATEDIFF(DAY, GETDATE(), FECHA_CADUCIDAD_PENALES) <= @NUM_DIAS_ALARMAS ";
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
        /// Same alarm over a date range: DateTime.MinValue for either bound means that side is
        /// open, and with both at MinValue every active assistant is returned whatever the date,
        /// including NULL dates.
        /// </summary>
        public DataTable CargarAlarmasCaducidadPenales(DateTime FechaIni, DateTime FechaFin)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // SQL datetime cannot hold DateTime.MinValue (year 1), so an unset bound is sent as
            // SqlDateTime.MinValue; the parameter is always added even when no filter below refers
            // to it.
            lstParams.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == DateTime.MinValue ? SqlDateTime.MinValue.Value : FechaIni);
            lstParams.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == DateTime.MinValue ? SqlDateTime.MinValue.Value : FechaFin);

            DataTable tabla = new DataTable();

            query = "SELECT COD_ASISTENTE AS COD_CONDUCTOR, CONCAT('{{ASISTENTE}}',NOMBRE) AS NOMBRE, FECHA_CADUCIDAD_PENALES, DATEDIFF(DAY, GETDATE(), FECHA_CADUCIDAD_PENALES) AS DIAS, NULL AS COD_EMPRESA, NULL AS EMPRESA " +
                "FROM ASISTENTE A WHERE ID_COMPANY=@ID_COMPANY AND A.ESTADO = 'A' ";
            // The bound filters are appended only for bounds the caller set; both ends are
            // inclusive.
            if (FechaIni != DateTime.MinValue)
                query += " AND FECHA_CADUCIDAD_PENALES >= @FECHA_INI ";
            if (FechaFin != DateTime.MinValue)
                query += " AND FECHA_CADUCIDAD_PENALES <= @FECHA_FIN ";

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
        /// Contract-end alarms within dias days; unlike the range overload, NOMBRE here is returned
        /// without the '{{ASISTENTE}}' prefix.
        /// </summary>
        public DataTable CargarAlarmasFinalizacionContrato(int dias)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable tabla = new DataTable();

            query = "SELECT A.COD_ASISTENTE AS COD_CONDUCTOR, A.NOMBRE, FECHA_FIN_CONTRATO, DATEDIFF(DAY, GETDATE(), FECHA_FIN_CONTRATO) AS DIAS, CAST(NULL AS INT) AS COD_EMPRESA, CAST(NULL AS NVARCHAR(100)) AS EMPRESA " +
                " FROM ASISTENTE A " +
                " WHERE A.ID_COMPANY=@ID_COMPANY AND DATEDIFF(DAY, GETDATE(), FECHA_FIN_CONTRATO) <= @NUM_DIAS_ALARMAS AND ESTADO = 'A' ";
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
        /// Range variant for contract end, built the same way as the criminal-record range overload
        /// above.
        /// </summary>
        public DataTable CargarAlarmasFinalizacionContrato(DateTime FechaIni, DateTime FechaFin)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == DateTime.MinValue ? SqlDateTime.MinValue.Value : FechaIni);
            lstParams.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == DateTime.MinValue ? SqlDateTime.MinValue.Value : FechaFin);

            DataTable tabla = new DataTable();

            query = "SELECT COD_ASISTENTE AS COD_CONDUCTOR, CONCAT('{{ASISTENTE}}',NOMBRE) AS NOMBRE, FECHA_FIN_CONTRATO, DATEDIFF(DAY, GETDATE(), FECHA_FIN_CONTRATO) AS DIAS, NULL AS COD_EMPRESA, NULL AS EMPRESA " +
                "FROM ASISTENTE A WHERE ID_COMPANY=@ID_COMPANY AND A.ESTADO = 'A' ";
            if (FechaIni != DateTime.MinValue)
                query += " AND FECHA_FIN_CONTRATO >= @FECHA_INI ";
            if (FechaFin != DateTime.MinValue)
                query += " AND FECHA_FIN_CONTRATO <= @FECHA_FIN ";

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
        /// ID-card expiry alarms within dias days for active assistants, also with NOMBRE
        /// unprefixed and typed NULL company columns.
        /// </summary>
        public DataTable CargarAlarmasFechaCaducidadDNI(int dias)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable tabla = new DataTable();

            query = "SELECT A.COD_ASISTENTE AS COD_CONDUCTOR, A.NOMBRE, FECHA_CADUCIDAD_DNI, DATEDIFF(DAY, GETDATE(), FECHA_CADUCIDAD_DNI) AS DIAS, CAST(NULL AS INT) AS COD_EMPRESA, CAST(NULL AS NVARCHAR(100)) AS EMPRESA " +
                " FROM ASISTENTE A " +
                " WHERE A.ID_COMPANY=@ID_COMPANY AND DATEDIFF(DAY, GETDATE(), FECHA_CADUCIDAD_DNI) <= @NUM_DIAS_ALARMAS AND ESTADO = 'A' ";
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
        /// Range variant for ID-card expiry; the open-bound handling matches the other range
        /// overloads in this class.
        /// </summary>
        public DataTable CargarAlarmasFechaCaducidadDNI(DateTime FechaIni, DateTime FechaFin)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == DateTime.MinValue ? SqlDateTime.MinValue.Value : FechaIni);
            lstParams.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == DateTime.MinValue ? SqlDateTime.MinValue.Value : FechaFin);

            DataTable tabla = new DataTable();

            query = "SELECT COD_ASISTENTE AS COD_CONDUCTOR, CONCAT('{{ASISTENTE}}',NOMBRE) AS NOMBRE, FECHA_CADUCIDAD_DNI, DATEDIFF(DAY, GETDATE(), FECHA_CADUCIDAD_DNI) AS DIAS, NULL AS COD_EMPRESA, NULL AS EMPRESA " +
                "FROM ASISTENTE A WHERE ID_COMPANY=@ID_COMPANY AND A.ESTADO = 'A' ";
            if (FechaIni != DateTime.MinValue)
                query += " AND FECHA_CADUCIDAD_DNI >= @FECHA_INI ";
            if (FechaFin != DateTime.MinValue)
                query += " AND FECHA_CADUCIDAD_DNI <= @FECHA_FIN ";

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
