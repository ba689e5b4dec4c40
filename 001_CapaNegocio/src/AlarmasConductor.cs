/*
 * Builds the driver (CONDUCTOR) alarm lists and the yes/no check for whether any alarm is due.
 * Most public loaders are one-line wrappers that pass a fixed date column name to one of two
 * private CargarAlarmasConductores overloads, which splice that name into a SQL query; one
 * overload filters by days ahead, the other by an optional date range. MostrarAlarmas counts rows
 * per date column, then falls back to the generic alarm table from CargarAlarmasAlarmasGenericas.
 * Every query is limited to Globals.ID_COMPANY, active drivers (ESTADO 'A') and TIPO 'P'; the
 * generic-alarm queries check TIPO only. On a query error each method returns an empty table.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class AlarmasConductor
    {
        public AlarmasConductor()
        {

        }

        /// <summary>
        /// Returns true as soon as any date column has a matching driver, so later columns and the
        /// generic alarms are queried only when every earlier check found nothing. Result false
        /// means no date column and no generic alarm fell within dias days.
        /// </summary>
        public bool MostrarAlarmas(int dias)
        {
            string query;
            ListaParamsProc lstParams;
            DataTable tabla = new DataTable();
            List<string> lstCampos = new List<string>();

            // Ten columns are checked here; FECHA_TARJETA_SANITARIA_EUROPEA and FECHA_PASAPORTE,
            // which have loaders below, are not part of this check.
            lstCampos.Add("FECHA_REVISION_MEDICA");
            lstCampos.Add("FECHA_FIN_CONTRATO");
            lstCampos.Add("FECHA_FINPRUEBAS");
            lstCampos.Add("FECHA_FINCAP");
            lstCampos.Add("FECHA_DESC_TACOGRAFO");
            lstCampos.Add("FECHA_CADUCIDAD_PERMISO");
            lstCampos.Add("FECHA_CADUCIDAD_TACOGRAFO");
            lstCampos.Add("FECHA_CERTIFICADO_EXTRACOMUNITARIO");
            lstCampos.Add("CADUCIDAD_DNI");
            lstCampos.Add("FECHA_CADUCIDAD_PENALES");

            foreach (string campo in lstCampos)
            {
                // The parameter list is rebuilt for each column, so each COUNT query receives
                // exactly the two parameters it names.
                lstParams = new ListaParamsProc();

                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

                // Column names cannot be SQL parameters, so campo is concatenated into the text;
                // its values come only from the literal list above.
                query = "SELECT COUNT(*) FROM CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY AND DATEDIFF(DAY, GETDATE()," + campo + ") <= @NUM_DIAS_ALARMAS AND ESTADO = 'A' AND TIPO='P' ";

                try
                {
                    tabla = InterfaceSQL.EjecutarConsultaSQL(query, lstParams);
                }
                catch (Exception ex)
                {

                }

                // COUNT(*) always yields one row, so Rows.Count is 0 only when the query failed;
                // for the first column that leaves the new empty table, later ones keep the
                // previous zero count, and either way the loop moves on.
                if (tabla.Rows.Count > 0)
                {
                    if (Convert.ToInt32(tabla.Rows[0][0]) > 0)
                        return true;
                }
            }

            // Generic alarms are counted by row, so any returned alarm within dias days makes the
            // result true.
            tabla = CargarAlarmasAlarmasGenericas(dias);

            if (tabla.Rows.Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Each public loader below fixes the column to read and delegates; the int overload
        /// filters by days ahead, the DateTime overload by range.
        /// </summary>
        public DataTable CargarAlarmasRevisionMedica(int dias)
        {
            return CargarAlarmasConductores("FECHA_REVISION_MEDICA", dias);
        }
        public DataTable CargarAlarmasRevisionMedica(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_REVISION_MEDICA", FechaIni, FechaFin);
        }

        public DataTable CargarAlarmasFinalizacionContrato(int dias)
        {
            return CargarAlarmasConductores("FECHA_FIN_CONTRATO", dias);
        }

        public DataTable CargarAlarmasFinalizacionContrato(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_FIN_CONTRATO", FechaIni, FechaFin);
        }
        public DataTable CargarAlarmasPeriodoPruebas(int dias)
        {
            return CargarAlarmasConductores("FECHA_FINPRUEBAS", dias);
        }
        public DataTable CargarAlarmasPeriodoPruebas(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_FINPRUEBAS", FechaIni, FechaFin);
        }

        public DataTable CargarAlarmasCaducidadTacografo(int dias)
        {
            return CargarAlarmasConductores("FECHA_CADUCIDAD_TACOGRAFO", dias);
        }

        public DataTable CargarAlarmasCaducidadTacografo(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_CADUCIDAD_TACOGRAFO", FechaIni, FechaFin);
        }

        public DataTable CargarAlarmasCaducidadPermiso(int dias)
        {
            return CargarAlarmasConductores("FECHA_CADUCIDAD_PERMISO", dias);
        }

        public DataTable CargarAlarmasCaducidadPermiso(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_CADUCIDAD_PERMISO", FechaIni, FechaFin);
        }

        public DataTable CargarAlarmasCAP(int dias)
        {
            return CargarAlarmasConductores("FECHA_FINCAP", dias);
        }

        public DataTable CargarAlarmasCAP(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_FINCAP", FechaIni, FechaFin);
        }

        public DataTable CargarAlarmasDescargaTacografo(int dias)
        {
            return CargarAlarmasConductores("FECHA_DESC_TACOGRAFO", dias);
        }

        public DataTable CargarAlarmasDescargaTacografo(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_DESC_TACOGRAFO", FechaIni, FechaFin);
        }
        public DataTable CargarAlarmasCertificadoExtracomunitario(int dias)
        {
            return CargarAlarmasConductores("FECHA_CERTIFICADO_EXTRACOMUNITARIO", dias);
        }

        public DataTable CargarAlarmasCertificadoExtracomunitario(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_CERTIFICADO_EXTRACOMUNITARIO", FechaIni, FechaFin);
        }

        public DataTable CargarAlarmasCaducidadDNI(int dias)
        {
            return CargarAlarmasConductores("CADUCIDAD_DNI", dias);
        }

        /// <summary>
        /// These two loaders also cover FECHA_TARJETA_SANITARIA_EUROPEA and FECHA_PASAPORTE, which
        /// MostrarAlarmas does not count.
        /// </summary>
        public DataTable CargarAlarmasTarjetaSanitaria(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_TARJETA_SANITARIA_EUROPEA", FechaIni, FechaFin);
        }

        public DataTable CargarAlarmasTarjetaSanitaria(int dias)
        {
            return CargarAlarmasConductores("FECHA_TARJETA_SANITARIA_EUROPEA", dias);
        }

        public DataTable CargarAlarmasPasaporte(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_PASAPORTE", FechaIni, FechaFin);
        }

        public DataTable CargarAlarmasPasaporte(int dias)
        {
            return CargarAlarmasConductores("FECHA_PASAPORTE", dias);
        }

        public DataTable CargarAlarmasCaducidadDNI(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("CADUCIDAD_DNI", FechaIni, FechaFin);
        }

        public DataTable CargarAlarmasCaducidadPenales(int dias)
        {
            return CargarAlarmasConductores("FECHA_CADUCIDAD_PENALES", dias);
        }

        public DataTable CargarAlarmasCaducidadPenales(DateTime FechaIni, DateTime FechaFin)
        {
            return CargarAlarmasConductores("FECHA_CADUCIDAD_PENALES", FechaIni, FechaFin);
        }

        /// <summary>
        /// Loads drivers whose date in column campo falls within dias days of today, overdue dates
        /// included. Because the method is private, campo only ever receives the fixed column names
        /// passed by the wrappers in this class.
        /// </summary>
        private DataTable CargarAlarmasConductores(string campo, int dias)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable tabla = new DataTable();

            // campo appears both as a returned column and inside DATEDIFF, so the result has
            // COD_CONDUCTOR, NOMBRE, that date, DIAS and the company columns. The LEFT JOIN keeps
            // drivers with no matching EMPRESA, leaving COD_EMPRESA and EMPRESA NULL. With dias =
            // 15, a date 3 days ago gives DIAS = -3 and is kept; 20 days ahead is dropped; NULL
            // dates are dropped.
            query = "SELECT C.COD_CONDUCTOR, C.NOMBRE, " + campo + ", DATEDIFF(DAY, GETDATE(), " + campo + ") AS DIAS, E.COD_EMPRESA, E.NOMBRE AS EMPRESA" +
                " FROM CONDUCTOR C " +
                " LEFT JOIN EMPRESA E ON (C.ID_COMPANY=E.ID_COMPANY AND C.COD_EMPRESA=E.COD_EMPRESA)" +
                " WHERE C.ID_COMPANY=@ID_COMPANY AND DATEDIFF(DAY, GETDATE(), " + campo + ") <= @NUM_DIAS_ALARMAS AND ESTADO = 'A' AND TIPO='P' ";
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
        /// Range form: a DateTime.MinValue bound is left open, and with both open every active TIPO
        /// 'P' driver is returned, including those whose campo is NULL.
        /// </summary>
        private DataTable CargarAlarmasConductores(string campo, DateTime FechaIni, DateTime FechaFin)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // An unset bound is sent as SqlDateTime.MinValue because SQL datetime cannot store
            // DateTime.MinValue; the parameter is added even when its filter is not appended.
            lstParams.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            lstParams.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable tabla = new DataTable();
            query = "SELECT C.COD_CONDUCTOR, C.NOMBRE, " + campo + ", DATEDIFF(DAY, GETDATE(), " + campo + ") AS DIAS, E.COD_EMPRESA, E.NOMBRE AS EMPRESA" +
                " FROM CONDUCTOR C " +
                " LEFT JOIN EMPRESA E ON (C.ID_COMPANY=E.ID_COMPANY AND C.COD_EMPRESA=E.COD_EMPRESA)" +
                " WHERE C.ID_COMPANY=@ID_COMPANY AND ESTADO = 'A' AND TIPO='P' ";
            // Only the bounds the caller set are added as inclusive filters on the same spliced
            // column.
            if (FechaIni != DateTime.MinValue)
                query += " AND " + campo + " >= @FECHA_INI ";
            if (FechaFin != DateTime.MinValue)
                query += " AND " + campo + " <= @FECHA_FIN ";

            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(query, lstParams);
            }
            catch (Exception ex)
            {

            }
            return tabla;
        }

        //Alarmas Genericas de Conductor
        public DataTable CargarAlarmasAlarmasGenericas(int dias)
        {
            // Returns per-driver alarms from CONDUCTOR_ALARMA within dias days of today, overdue
            // included; MostrarAlarmas relies on this overload.
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable tabla = new DataTable();

            // The INNER JOIN returns only drivers that have alarm rows, one result row per alarm
            // with ESTADO 'S'. The driver's ESTADO is returned as a column but not filtered, so
            // inactive drivers' alarms are included. ID_ALARMA identifies each alarm row.
            query =
            "SELECT CONDUCTOR.COD_CONDUCTOR, CONDUCTOR.NOMBRE, CONDUCTOR_ALARMA.FECHA, CONDUCTOR_ALARMA.DESCRIPCION, DATEDIFF(DAY,GETDATE(), CONDUCTOR_ALARMA.FECHA) AS DIAS, CONDUCTOR.ESTADO, EMPRESA.COD_EMPRESA, EMPRESA.NOMBRE AS EMPRESA, CONDUCTOR_ALARMA.ID_ALARMA " +
            "FROM CONDUCTOR INNER JOIN CONDUCTOR_ALARMA ON (CONDUCTOR.ID_COMPANY=CONDUCTOR_ALARMA.ID_COMPANY AND CONDUCTOR.COD_CONDUCTOR=CONDUCTOR_ALARMA.COD_CONDUCTOR) LEFT JOIN EMPRESA ON (CONDUCTOR.ID_COMPANY=EMPRESA.ID_COMPANY AND CONDUCTOR.COD_EMPRESA=EMPRESA.COD_EMPRESA) " +
            "WHERE CONDUCTOR.ID_COMPANY=@ID_COMPANY AND DATEDIFF(DAY,GETDATE(),CONDUCTOR_ALARMA.FECHA) <= @NUM_DIAS_ALARMAS AND CONDUCTOR_ALARMA.ESTADO='S'  AND CONDUCTOR.TIPO = 'P' ";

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
        /// Range form of the generic driver alarms; the columns and joins are the same as the dias
        /// overload.
        /// </summary>
        public DataTable CargarAlarmasAlarmasGenericas(DateTime FechaIni, DateTime FechaFin)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // As in the other range methods, unset bounds become SqlDateTime.MinValue so the
            // parameter value fits SQL datetime.
            lstParams.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            lstParams.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable tabla = new DataTable();

            query =
            "SELECT CONDUCTOR.COD_CONDUCTOR, CONDUCTOR.NOMBRE, CONDUCTOR_ALARMA.FECHA, CONDUCTOR_ALARMA.DESCRIPCION, DATEDIFF(DAY,GETDATE(),CONDUCTOR_ALARMA.FECHA) AS DIAS, CONDUCTOR.ESTADO, EMPRESA.COD_EMPRESA, EMPRESA.NOMBRE AS EMPRESA, CONDUCTOR_ALARMA.ID_ALARMA " +
            "FROM CONDUCTOR INNER JOIN CONDUCTOR_ALARMA ON (CONDUCTOR.ID_COMPANY=CONDUCTOR_ALARMA.ID_COMPANY AND CONDUCTOR.COD_CONDUCTOR=CONDUCTOR_ALARMA.COD_CONDUCTOR) LEFT JOIN EMPRESA ON (CONDUCTOR.ID_COMPANY=EMPRESA.ID_COMPANY AND CONDUCTOR.COD_EMPRESA=EMPRESA.COD_EMPRESA) " +
            "WHERE CONDUCTOR.ID_COMPANY=@ID_COMPANY AND CONDUCTOR_ALARMA.ESTADO='S'  AND CONDUCTOR.TIPO = 'P' ";
            // Inclusive bounds on the alarm date are appended only when set; with neither set,
            // every alarm with ESTADO 'S' for TIPO 'P' drivers is returned.
            if (FechaIni != DateTime.MinValue)
                query += " AND CONDUCTOR_ALARMA.FECHA >= @FECHA_INI ";
            if (FechaFin != DateTime.MinValue)
                query += " AND CONDUCTOR_ALARMA.FECHA <= @FECHA_FIN ";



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
