/*
 * Detects and lists upcoming or overdue vehicle deadlines for the company in Globals.ID_COMPANY.
 * The deadlines covered are ITV inspection, tachograph end and download dates, fire extinguishers,
 * the school expiry date, insurance policies, per-vehicle alarms, expense warranties and workshop
 * revisions. MostrarAlarmas runs one COUNT query per deadline kind and stops at the first non-zero
 * count. The Cargar methods return the matching rows as a DataTable, most kinds in two overloads:
 * one takes a days-ahead threshold, the other an optional date range. Every query goes through
 * InterfaceSQL.EjecutarConsultaSQL with named parameters, and any exception is swallowed, so a
 * failed query yields an empty table instead of an error.
 */
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds no fields, so each method builds its own parameter list. The company filter is read
    /// from Globals.ID_COMPANY on every call, so that value must be set before any method runs.
    /// </summary>
    public class AlarmasVehiculo
    {
        public AlarmasVehiculo()
        {
        }

        /// <summary>
        /// Returns true as soon as one of eight checks finds a matching row, in this order: ITV,
        /// tachograph, insurance, VEHICULO_ALARMA, warranties, tachograph download, extinguishers,
        /// school. It returns false only when every count is zero or its query failed. dias is an
        /// inclusive threshold in days from today, and overdue dates give negative differences, so
        /// they always count. Example with dias = 15: a date 20 days ahead gives 20 and is skipped,
        /// while one 3 days ago gives -3 and returns true.
        /// </summary>
        public bool MostrarAlarmas(int dias)
        {
            string strSQL;
            ListaParamsProc ParamsProc;
            // Starts as an empty table so the Rows.Count test after the first query sees zero rows
            // if that query throws.
            DataTable vDatos = new DataTable();

            // One parameter list serves all eight queries, since each SQL text uses only
            // @ID_COMPANY and @NUM_DIAS_ALARMAS.
            ParamsProc = new ListaParamsProc();
            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            strSQL = "SELECT COUNT(*) FROM VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND ";
            // DATEDIFF(DAY, ...) counts calendar-day boundaries crossed, not elapsed hours, so a
            // date later today gives 0. A NULL date makes the comparison unknown and the row is
            // not counted. ESTADO <> 'I' likewise drops rows whose ESTADO is NULL, and TIPO = 'P'
            // limits every check to that vehicle type.
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_FINAL_ITV) <= @NUM_DIAS_ALARMAS AND ESTADO <> 'I' AND TIPO = 'P' ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }
            // If the query threw, vDatos still holds the table it had before. That is the empty
            // starting table here, and in later checks a table whose count was already zero
            // (otherwise the method would have returned), so a failed query reads as no alarm.
            if (vDatos.Rows.Count > 0)
            {
                // COUNT(*) returns a single row, so the Rows.Count guard only matters after a
                // failure; Convert.ToInt32 unboxes the count cell.
                if (System.Convert.ToInt32(vDatos.Rows[0][0]) > 0)
                    return true;
            }

            // Second check, on FECHA_FINAL_TACOGRAFO, with the same day rule and vehicle filters
            // as the ITV check.
            strSQL = "SELECT COUNT(*) FROM VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_FINAL_TACOGRAFO) <= @NUM_DIAS_ALARMAS AND ESTADO <> 'I'  AND TIPO = 'P' ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }
            if (vDatos.Rows.Count > 0)
            {
                if (System.Convert.ToInt32(vDatos.Rows[0][0]) > 0)
                    return true;
            }

            // Joins each policy in VEHICULO_SEGURO to its vehicle, its SEGURO_EMPRESA row and its
            // SEGURO_TIPO row with inner joins, all matched on the same ID_COMPANY. A policy
            // lacking either lookup row is not counted. Each qualifying policy adds one, so a
            // vehicle with two expiring policies counts twice, though only a count above zero
            // matters here.
            strSQL = "SELECT COUNT(*) FROM SEGURO_TIPO INNER JOIN (SEGURO_EMPRESA ";
            strSQL += "\tINNER JOIN (VEHICULO ";
            strSQL += "\t\tINNER JOIN VEHICULO_SEGURO ON VEHICULO.ID_COMPANY=VEHICULO_SEGURO.ID_COMPANY AND VEHICULO.COD_VEHICULO=VEHICULO_SEGURO.COD_VEHICULO) ";
            strSQL += "\t\tON SEGURO_EMPRESA.ID_COMPANY=VEHICULO_SEGURO.ID_COMPANY AND SEGURO_EMPRESA.COD_SEGURO_EMPRESA=VEHICULO_SEGURO.COD_SEGURO_EMPRESA) ";
            strSQL += "ON SEGURO_TIPO.ID_COMPANY=VEHICULO_SEGURO.ID_COMPANY AND SEGURO_TIPO.COD_SEGURO_TIPO=VEHICULO_SEGURO.COD_SEGURO_TIPO ";
            strSQL += "WHERE SEGURO_TIPO.ID_COMPANY=@ID_COMPANY AND ";
            // This count keeps policies whose CADUCADA is NULL or 'N'.
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_FINAL_SEGURO) <= @NUM_DIAS_ALARMAS AND (VEHICULO_SEGURO.CADUCADA IS NULL OR VEHICULO_SEGURO.CADUCADA='N') ";
            strSQL += "AND VEHICULO.ESTADO <> 'I' AND VEHICULO.TIPO = 'P' ";
            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }
            if (vDatos.Rows.Count > 0)
            {
                if (System.Convert.ToInt32(vDatos.Rows[0][0]) > 0)
                    return true;
            }

            // Counts VEHICULO_ALARMA rows with ESTADO = 'S' whose own FECHA is within the
            // threshold. The vehicle ESTADO and TIPO filters apply as well.
            strSQL = "SELECT COUNT(*) FROM VEHICULO INNER JOIN VEHICULO_ALARMA ON (VEHICULO.ID_COMPANY=VEHICULO_ALARMA.ID_COMPANY AND VEHICULO.COD_VEHICULO=VEHICULO_ALARMA.COD_VEHICULO) ";
            strSQL += "WHERE VEHICULO.ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),VEHICULO_ALARMA.FECHA) <= @NUM_DIAS_ALARMAS AND VEHICULO_ALARMA.ESTADO='S' AND VEHICULO.ESTADO <> 'I'  AND VEHICULO.TIPO = 'P' ";
            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }
            if (vDatos.Rows.Count > 0)
            {
                if (System.Convert.ToInt32(vDatos.Rows[0][0]) > 0)
                    return true;
            }

            // The inner join from VEHICULO to GASTO counts only expenses tied to an existing
            // vehicle of the same company. Of those, only expenses with FECHA_FIN_GARANTIA_ACTIVA
            // = 1 count.
            strSQL = "SELECT COUNT(*) FROM VEHICULO INNER JOIN GASTO ON VEHICULO.ID_COMPANY=GASTO.ID_COMPANY AND VEHICULO.COD_VEHICULO=GASTO.COD_VEHICULO WHERE VEHICULO.ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_FIN_GARANTIA) <= @NUM_DIAS_ALARMAS AND GASTO.FECHA_FIN_GARANTIA_ACTIVA=1 AND VEHICULO.ESTADO <> 'I'  AND VEHICULO.TIPO = 'P' ";
            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }
            if (vDatos.Rows.Count > 0)
            {
                if (System.Convert.ToInt32(vDatos.Rows[0][0]) > 0)
                    return true;
            }

            // Tachograph download check, on FECHA_DESC_TACOGRAFO, with the same day rule.
            strSQL = "SELECT COUNT(*) FROM VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_DESC_TACOGRAFO) <= @NUM_DIAS_ALARMAS AND ESTADO <> 'I' AND TIPO='P' ";

            // Reset before this and each remaining check, so a failed query leaves zero rows
            // rather than the previous result.
            vDatos = new DataTable();
            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }
            if (vDatos.Rows.Count > 0)
            {
                if (System.Convert.ToInt32(vDatos.Rows[0][0]) > 0)
                    return true;
            }
            // Extinguisher expiry check, on FECHA_CADUCIDAD_EXTINTORES.
            strSQL = "SELECT COUNT(*) FROM VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_CADUCIDAD_EXTINTORES) <= @NUM_DIAS_ALARMAS AND ESTADO <> 'I'  AND TIPO = 'P' ";

            vDatos = new DataTable();
            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }
            if (vDatos.Rows.Count > 0)
            {
                if (System.Convert.ToInt32(vDatos.Rows[0][0]) > 0)
                    return true;
            }

            // Final check, on FECHA_CADUCIDAD_ESCOLAR; if it also finds nothing, the method falls
            // through to false.
            strSQL = "SELECT COUNT(*) FROM VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_CADUCIDAD_ESCOLAR) <= @NUM_DIAS_ALARMAS AND ESTADO <> 'I'  AND TIPO = 'P' ";

            vDatos = new DataTable();
            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }
            if (vDatos.Rows.Count > 0)
            {
                if (System.Convert.ToInt32(vDatos.Rows[0][0]) > 0)
                    return true;
            }

            // Reached only when all eight checks found no rows or failed.
            return false;
        }

        /// <summary>
        /// Returns true when the workshop revision procedure run through
        /// CargarAlarmasComponentesVehiculos yields at least one row for today. A failed call gives
        /// an empty table and so false.
        /// </summary>
        public bool MostrarAlarmas2(int dias)
        {
            DataTable vDatos = CargarAlarmasComponentesVehiculos();

            if (vDatos.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Lists ITV deadlines with the same filter as the first check in MostrarAlarmas. Each row
        /// has COD_VEHICULO, MATRICULA, FECHA_FINAL_ITV, DIAS (days from today, negative when
        /// overdue), ESTADO, and the owning company's COD_EMPRESA and name as EMPRESA.
        /// </summary>
        public DataTable CargarAlarmasITV(int dias)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT V.COD_VEHICULO, V.MATRICULA, V.FECHA_FINAL_ITV, DATEDIFF(DAY,GETDATE(),V.FECHA_FINAL_ITV) AS DIAS, ";
            strSQL += "V.ESTADO, E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            // The LEFT JOIN keeps vehicles with no matching EMPRESA row; for those, COD_EMPRESA
            // and EMPRESA come back as DBNull.
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_FINAL_ITV) <= @NUM_DIAS_ALARMAS AND ESTADO <> 'I'  AND TIPO = 'P' ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            // After an exception, callers get the empty DataTable created above, which has no
            // columns, not just no rows.
            return vDatos;
        }

        /// <summary>
        /// Date-range variant: a DateTime.MinValue bound means no limit on that side, and both
        /// bounds are inclusive. Example: with FechaIni = MinValue and FechaFin = 31 March, every
        /// vehicle whose ITV ends on or before that date is listed, overdue ones included. With
        /// both MinValue, no date condition is added, so even vehicles with a NULL ITV date are
        /// listed. FechaFin is compared as a full datetime, so a midnight FechaFin leaves out later
        /// times on that day.
        /// </summary>
        public DataTable CargarAlarmasITV(System.DateTime FechaIni, System.DateTime FechaFin)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Both parameters are always added, even when their condition is not appended.
            // DateTime.MinValue (year 1) is outside the SQL Server datetime range, so it is
            // swapped for SqlDateTime.MinValue to keep the parameter valid.
            ParamsProc.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            ParamsProc.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT V.COD_VEHICULO, V.MATRICULA, V.FECHA_FINAL_ITV, DATEDIFF(DAY,GETDATE(),V.FECHA_FINAL_ITV) AS DIAS, ";
            strSQL += "V.ESTADO, E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ESTADO <> 'I'  AND TIPO = 'P' ";
            // Conditions are appended only for bounds that were given, so an unused parameter is
            // sent but never referenced in the text.
            if (FechaIni != System.DateTime.MinValue)
                strSQL += " AND FECHA_FINAL_ITV >= @FECHA_INI ";
            if (FechaFin != System.DateTime.MinValue)
                strSQL += " AND FECHA_FINAL_ITV <= @FECHA_FIN ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }


        /// <summary>
        /// Same columns and filter shape as the ITV list, applied to FECHA_CADUCIDAD_EXTINTORES. It
        /// matches the extinguisher check in MostrarAlarmas.
        /// </summary>
        public DataTable CargarAlarmasExtintores(int dias)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT V.COD_VEHICULO, V.MATRICULA, V.FECHA_CADUCIDAD_EXTINTORES, DATEDIFF(DAY,GETDATE(),V.FECHA_CADUCIDAD_EXTINTORES) AS DIAS, ";
            strSQL += "V.ESTADO, E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_CADUCIDAD_EXTINTORES) <= @NUM_DIAS_ALARMAS AND ESTADO <> 'I'  AND TIPO = 'P' ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }

        /// <summary>
        /// Date-range extinguisher list; MinValue bounds are handled exactly as in the ITV range
        /// overload.
        /// </summary>
        public DataTable CargarAlarmasExtintores(System.DateTime FechaIni, System.DateTime FechaFin)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            ParamsProc.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT V.COD_VEHICULO, V.MATRICULA, V.FECHA_CADUCIDAD_EXTINTORES, DATEDIFF(DAY,GETDATE(),V.FECHA_CADUCIDAD_EXTINTORES) AS DIAS, ";  
            strSQL += "V.ESTADO, E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ESTADO <> 'I'  AND TIPO = 'P' ";

            if (FechaIni != System.DateTime.MinValue)
                strSQL += " AND FECHA_CADUCIDAD_EXTINTORES >= @FECHA_INI ";
            if (FechaFin != System.DateTime.MinValue)
                strSQL += " AND FECHA_CADUCIDAD_EXTINTORES <= @FECHA_FIN ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }


        /// <summary>
        /// Lists FECHA_CADUCIDAD_ESCOLAR deadlines by day threshold, matching the last check of
        /// MostrarAlarmas. The columns mirror the ITV list.
        /// </summary>
        public DataTable CargarAlarmasEscolar(int dias)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT V.COD_VEHICULO, V.MATRICULA, V.FECHA_CADUCIDAD_ESCOLAR, DATEDIFF(DAY,GETDATE(),V.FECHA_CADUCIDAD_ESCOLAR) AS DIAS, ";
            strSQL += "V.ESTADO, E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_CADUCIDAD_ESCOLAR) <= @NUM_DIAS_ALARMAS AND ESTADO <> 'I'  AND TIPO = 'P' ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }


        /// <summary>
        /// Date-range list for FECHA_CADUCIDAD_ESCOLAR; a MinValue bound adds no condition, and
        /// given bounds are inclusive.
        /// </summary>
        public DataTable CargarAlarmasEscolar(System.DateTime FechaIni, System.DateTime FechaFin)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            ParamsProc.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT V.COD_VEHICULO, V.MATRICULA, V.FECHA_CADUCIDAD_ESCOLAR, DATEDIFF(DAY,GETDATE(),V.FECHA_CADUCIDAD_ESCOLAR) AS DIAS, ";
            strSQL += "V.ESTADO, E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ESTADO <> 'I'  AND TIPO = 'P' ";

            if (FechaIni != System.DateTime.MinValue)
                strSQL += " AND FECHA_CADUCIDAD_ESCOLAR >= @FECHA_INI ";
            if (FechaFin != System.DateTime.MinValue)
                strSQL += " AND FECHA_CADUCIDAD_ESCOLAR <= @FECHA_FIN ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }



        /// <summary>
        /// Lists FECHA_FINAL_TACOGRAFO deadlines by day threshold, matching the second check of
        /// MostrarAlarmas.
        /// </summary>
        public DataTable CargarAlarmasTacografos(int dias)
        {
            string strSQL;

            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT V.COD_VEHICULO, V.MATRICULA, V.FECHA_FINAL_TACOGRAFO, DATEDIFF(DAY,GETDATE(),V.FECHA_FINAL_TACOGRAFO) AS DIAS, ";
            strSQL += "V.ESTADO, E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_FINAL_TACOGRAFO) <= @NUM_DIAS_ALARMAS AND ESTADO <> 'I'  AND TIPO = 'P' ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }

        /// <summary>
        /// Date-range list for FECHA_FINAL_TACOGRAFO with the same MinValue handling as the other
        /// range overloads.
        /// </summary>
        public DataTable CargarAlarmasTacografos(System.DateTime FechaIni, System.DateTime FechaFin)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            ParamsProc.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT V.COD_VEHICULO, V.MATRICULA, V.FECHA_FINAL_TACOGRAFO, DATEDIFF(DAY,GETDATE(),V.FECHA_FINAL_TACOGRAFO) AS DIAS, ";
            strSQL += "V.ESTADO, E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ESTADO <> 'I'  AND TIPO = 'P' ";
            if (FechaIni != System.DateTime.MinValue)
                strSQL += " AND FECHA_FINAL_TACOGRAFO >= @FECHA_INI ";
            if (FechaFin != System.DateTime.MinValue)
                strSQL += " AND FECHA_FINAL_TACOGRAFO <= @FECHA_FIN ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }

        /// <summary>
        /// Tachograph download list. Unlike the other vehicle lists, it selects no ESTADO column,
        /// so rows carry COD_VEHICULO, MATRICULA, FECHA_DESC_TACOGRAFO, DIAS, COD_EMPRESA and
        /// EMPRESA. Building the SQL text before the parameters changes nothing, since both go to
        /// EjecutarConsultaSQL together.
        /// </summary>
        public DataTable CargarAlarmasDescargaTacografos(int dias)
        {
            string strSQL;

            strSQL = "SELECT V.COD_VEHICULO,V.MATRICULA,V.FECHA_DESC_TACOGRAFO,";
            strSQL += "DATEDIFF(DAY,GETDATE(),V.FECHA_DESC_TACOGRAFO) AS DIAS, ";
            strSQL += "E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ";
            strSQL += "DATEDIFF(DAY,GETDATE(),FECHA_DESC_TACOGRAFO) <= @NUM_DIAS_ALARMAS ";
            // This fragment ends without a trailing space, so any condition appended after it
            // would need a leading space.
            strSQL += "AND ESTADO <> 'I' AND TIPO='P'";

            ListaParamsProc ParamsProc = new ListaParamsProc();
            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable vDatos = new DataTable();

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }

        /// <summary>
        /// Date-range download list. Each appended condition starts with a space, so it joins the
        /// WHERE text correctly whichever bounds are present.
        /// </summary>
        public DataTable CargarAlarmasDescargaTacografos(System.DateTime FechaIni, System.DateTime FechaFin)
        {
            string strSQL;

            strSQL = "SELECT V.COD_VEHICULO,V.MATRICULA,V.FECHA_DESC_TACOGRAFO,";
            strSQL += "DATEDIFF(DAY,GETDATE(),V.FECHA_DESC_TACOGRAFO) AS DIAS, ";
            strSQL += "E.COD_EMPRESA, E.NOMBRE AS EMPRESA FROM VEHICULO V ";
            strSQL += "LEFT JOIN EMPRESA E ON (V.ID_COMPANY=E.ID_COMPANY AND V.COD_EMPRESA=E.COD_EMPRESA) ";
            strSQL += "WHERE V.ID_COMPANY=@ID_COMPANY AND ESTADO <> 'I' AND TIPO='P' ";
            if (FechaIni != System.DateTime.MinValue)
                strSQL += " AND FECHA_DESC_TACOGRAFO >= @FECHA_INI ";
            if (FechaFin != System.DateTime.MinValue)
                strSQL += " AND FECHA_DESC_TACOGRAFO <= @FECHA_FIN ";

            ListaParamsProc ParamsProc = new ListaParamsProc();
            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            ParamsProc.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable vDatos = new DataTable();

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {
            }

            return vDatos;
        }


        /// <summary>
        /// Lists qualifying policies, one row per VEHICULO_SEGURO, so a vehicle appears once per
        /// policy. Each row carries the insurer name (EMPRESA_SEGURO), policy type (MODALIDAD),
        /// POLIZA_SEGURO, NUM_SEGURO, end date, DIAS and the owning company. Filters match the
        /// insurance check in MostrarAlarmas, including the same CADUCADA rule.
        /// </summary>
        public DataTable CargarAlarmasPolizasSeguro(int dias)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT VEHICULO.COD_VEHICULO, VEHICULO.MATRICULA, SEGURO_EMPRESA.NOMBRE AS EMPRESA_SEGURO, SEGURO_TIPO.NOMBRE AS MODALIDAD, VEHICULO_SEGURO.POLIZA_SEGURO, ";
            strSQL += " VEHICULO_SEGURO.FECHA_FINAL_SEGURO, DATEDIFF(DAY,GETDATE(),FECHA_FINAL_SEGURO) AS DIAS, VEHICULO.COD_EMPRESA, EMPRESA.NOMBRE AS EMPRESA, VEHICULO_SEGURO.NUM_SEGURO FROM SEGURO_TIPO ";
            strSQL += " INNER JOIN (SEGURO_EMPRESA  ";
            strSQL += "\tINNER JOIN (VEHICULO  ";
            // EMPRESA is left-joined inside the vehicle group, so vehicles without a company row
            // keep their policies. The insurer and policy-type joins stay inner and drop policies
            // lacking those rows.
            strSQL += "\t\tLEFT JOIN EMPRESA ON VEHICULO.ID_COMPANY=EMPRESA.ID_COMPANY AND VEHICULO.COD_EMPRESA=EMPRESA.COD_EMPRESA ";
            strSQL += "\t\tINNER JOIN VEHICULO_SEGURO ON VEHICULO.ID_COMPANY=VEHICULO_SEGURO.ID_COMPANY AND VEHICULO.COD_VEHICULO=VEHICULO_SEGURO.COD_VEHICULO)  ";
            strSQL += "\tON SEGURO_EMPRESA.ID_COMPANY=VEHICULO_SEGURO.ID_COMPANY AND SEGURO_EMPRESA.COD_SEGURO_EMPRESA=VEHICULO_SEGURO.COD_SEGURO_EMPRESA)  ";
            strSQL += "ON SEGURO_TIPO.ID_COMPANY=VEHICULO_SEGURO.ID_COMPANY AND SEGURO_TIPO.COD_SEGURO_TIPO=VEHICULO_SEGURO.COD_SEGURO_TIPO ";
            // The company filter sits on SEGURO_TIPO, but the join conditions tie every
            // inner-joined table to the same ID_COMPANY, so it restricts all of them.
            strSQL += " WHERE SEGURO_TIPO.ID_COMPANY=@ID_COMPANY ";
            strSQL += " AND DATEDIFF(DAY,GETDATE(),FECHA_FINAL_SEGURO) <= @NUM_DIAS_ALARMAS ";
            strSQL += " AND (VEHICULO_SEGURO.CADUCADA IS NULL OR VEHICULO_SEGURO.CADUCADA='N') ";
            strSQL += " AND VEHICULO.ESTADO <> 'I' AND VEHICULO.TIPO = 'P' ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }


        /// <summary>
        /// Date-range policy list; the bounds apply to VEHICULO_SEGURO.FECHA_FINAL_SEGURO, and
        /// MinValue bounds add no condition.
        /// </summary>
        public DataTable CargarAlarmasPolizasSeguro(System.DateTime FechaIni, System.DateTime FechaFin)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            ParamsProc.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT VEHICULO.COD_VEHICULO, VEHICULO.MATRICULA, SEGURO_EMPRESA.NOMBRE AS EMPRESA_SEGURO, SEGURO_TIPO.NOMBRE AS MODALIDAD, VEHICULO_SEGURO.POLIZA_SEGURO, ";
            strSQL += " VEHICULO_SEGURO.FECHA_FINAL_SEGURO, DATEDIFF(DAY,GETDATE(),FECHA_FINAL_SEGURO) AS DIAS, VEHICULO.COD_EMPRESA, EMPRESA.NOMBRE AS EMPRESA, VEHICULO_SEGURO.NUM_SEGURO ";
            strSQL += " FROM SEGURO_TIPO ";
            strSQL += " INNER JOIN (SEGURO_EMPRESA  ";
            strSQL += "\tINNER JOIN (VEHICULO  ";
            strSQL += "\t\tLEFT JOIN EMPRESA ON VEHICULO.ID_COMPANY=EMPRESA.ID_COMPANY AND VEHICULO.COD_EMPRESA=EMPRESA.COD_EMPRESA ";
            strSQL += "\t\tINNER JOIN VEHICULO_SEGURO ON VEHICULO.ID_COMPANY=VEHICULO_SEGURO.ID_COMPANY AND VEHICULO.COD_VEHICULO=VEHICULO_SEGURO.COD_VEHICULO)  ";
            strSQL += "\tON SEGURO_EMPRESA.ID_COMPANY=VEHICULO_SEGURO.ID_COMPANY AND SEGURO_EMPRESA.COD_SEGURO_EMPRESA=VEHICULO_SEGURO.COD_SEGURO_EMPRESA)  ";
            strSQL += "ON SEGURO_TIPO.ID_COMPANY=VEHICULO_SEGURO.ID_COMPANY AND SEGURO_TIPO.COD_SEGURO_TIPO=VEHICULO_SEGURO.COD_SEGURO_TIPO ";
            strSQL += " WHERE SEGURO_TIPO.ID_COMPANY=@ID_COMPANY ";
            strSQL += " AND (VEHICULO_SEGURO.CADUCADA IS NULL OR VEHICULO_SEGURO.CADUCADA='N') ";
            strSQL += " AND VEHICULO.ESTADO <> 'I' AND VEHICULO.TIPO = 'P' ";
            if (FechaIni != System.DateTime.MinValue)
                strSQL += " AND VEHICULO_SEGURO.FECHA_FINAL_SEGURO >= @FECHA_INI ";
            if (FechaFin != System.DateTime.MinValue)
                strSQL += " AND VEHICULO_SEGURO.FECHA_FINAL_SEGURO <= @FECHA_FIN ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }


        /// <summary>
        /// Lists VEHICULO_ALARMA rows with ESTADO = 'S', with DESCRIPCION, FECHA, DIAS and
        /// ID_ALARMA, one row per alarm, so a vehicle can appear several times. Unlike the matching
        /// count in MostrarAlarmas, no VEHICULO.ESTADO condition is applied, so vehicles in state
        /// 'I' are listed too.
        /// </summary>
        public DataTable CargarAlarmasAlarmasGenericas(int dias)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT VEHICULO.COD_VEHICULO, VEHICULO.MATRICULA, VEHICULO_ALARMA.FECHA, VEHICULO_ALARMA.DESCRIPCION, DATEDIFF(DAY,GETDATE(),VEHICULO_ALARMA.FECHA) AS DIAS, VEHICULO.ESTADO, EMPRESA.COD_EMPRESA, EMPRESA.NOMBRE AS EMPRESA, VEHICULO_ALARMA.ID_ALARMA ";
            strSQL += "FROM VEHICULO INNER JOIN VEHICULO_ALARMA ON (VEHICULO.ID_COMPANY=VEHICULO_ALARMA.ID_COMPANY AND VEHICULO.COD_VEHICULO=VEHICULO_ALARMA.COD_VEHICULO) LEFT JOIN EMPRESA ON (VEHICULO.ID_COMPANY=EMPRESA.ID_COMPANY AND VEHICULO.COD_EMPRESA=EMPRESA.COD_EMPRESA) ";
            strSQL += "WHERE VEHICULO.ID_COMPANY=@ID_COMPANY ";
            strSQL += "AND DATEDIFF(DAY,GETDATE(),VEHICULO_ALARMA.FECHA) <= @NUM_DIAS_ALARMAS ";
            strSQL += "AND VEHICULO_ALARMA.ESTADO='S' ";
            strSQL += " AND VEHICULO.TIPO = 'P' ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }


        /// <summary>
        /// Date-range variant on VEHICULO_ALARMA.FECHA. It likewise has no VEHICULO.ESTADO
        /// condition, and a MinValue bound leaves that side open.
        /// </summary>
        public DataTable CargarAlarmasAlarmasGenericas(System.DateTime FechaIni, System.DateTime FechaFin)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            ParamsProc.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT VEHICULO.COD_VEHICULO, VEHICULO.MATRICULA, VEHICULO_ALARMA.FECHA, VEHICULO_ALARMA.DESCRIPCION, DATEDIFF(DAY,GETDATE(),VEHICULO_ALARMA.FECHA) AS DIAS, VEHICULO.ESTADO, EMPRESA.COD_EMPRESA, EMPRESA.NOMBRE AS EMPRESA, VEHICULO_ALARMA.ID_ALARMA ";
            strSQL += "FROM VEHICULO ";
            strSQL += "INNER JOIN VEHICULO_ALARMA ON (VEHICULO.ID_COMPANY=VEHICULO_ALARMA.ID_COMPANY AND VEHICULO.COD_VEHICULO=VEHICULO_ALARMA.COD_VEHICULO) LEFT JOIN EMPRESA ON (VEHICULO.ID_COMPANY=EMPRESA.ID_COMPANY AND VEHICULO.COD_EMPRESA=EMPRESA.COD_EMPRESA) ";
            strSQL += "WHERE VEHICULO.ID_COMPANY=@ID_COMPANY ";
            strSQL += "AND VEHICULO_ALARMA.ESTADO='S' ";
            strSQL += " AND VEHICULO.TIPO = 'P' ";
            if (FechaIni != System.DateTime.MinValue)
                strSQL += " AND VEHICULO_ALARMA.FECHA >= @FECHA_INI ";
            if (FechaFin != System.DateTime.MinValue)
                strSQL += " AND VEHICULO_ALARMA.FECHA <= @FECHA_FIN ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }
        /// <summary>
        /// Starts from GASTO and left-joins VEHICULO, so an expense whose vehicle row is missing
        /// still appears, with NULL vehicle columns. No vehicle TIPO or ESTADO filter applies,
        /// whereas the warranty count in MostrarAlarmas uses an inner join with those filters. The
        /// company name comes from GASTO.COD_EMPRESA, not from the vehicle.
        /// </summary>
        public DataTable CargarAlarmasAvisoGarantias(int dias)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT VEHICULO.COD_VEHICULO, VEHICULO.MATRICULA, GASTO.FECHA_FIN_GARANTIA, GASTO.COD_GASTO, GASTO.DESCRIPCION, DATEDIFF(DAY,GETDATE(),FECHA_FIN_GARANTIA) AS DIAS, EMPRESA.COD_EMPRESA, EMPRESA.NOMBRE AS EMPRESA ";
            strSQL += "FROM GASTO LEFT JOIN VEHICULO ON GASTO.ID_COMPANY=VEHICULO.ID_COMPANY AND GASTO.COD_VEHICULO=VEHICULO.COD_VEHICULO";
            strSQL += " LEFT JOIN EMPRESA ON(GASTO.ID_COMPANY=EMPRESA.ID_COMPANY AND GASTO.COD_EMPRESA=EMPRESA.COD_EMPRESA) ";
            // Only expenses with FECHA_FIN_GARANTIA_ACTIVA = 1 are candidates, and a NULL warranty
            // end date gives a NULL DATEDIFF, which drops the row.
            strSQL += "WHERE GASTO.ID_COMPANY=@ID_COMPANY AND DATEDIFF(DAY,GETDATE(),FECHA_FIN_GARANTIA) <= @NUM_DIAS_ALARMAS AND GASTO.FECHA_FIN_GARANTIA_ACTIVA=1 ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }
        /// <summary>
        /// Date-range warranty list on GASTO.FECHA_FIN_GARANTIA, with the same join shape and
        /// activation flag as the day-threshold version.
        /// </summary>
        public DataTable CargarAlarmasAvisoGarantias(System.DateTime FechaIni, System.DateTime FechaFin)
        {
            string strSQL;
            ListaParamsProc ParamsProc = new ListaParamsProc();

            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ParamsProc.Add("FECHA_INI", SqlDbType.DateTime, FechaIni == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaIni);
            ParamsProc.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin == System.DateTime.MinValue ? System.Data.SqlTypes.SqlDateTime.MinValue.Value : FechaFin);

            DataTable vDatos = new DataTable();

            strSQL = "SELECT VEHICULO.COD_VEHICULO, VEHICULO.MATRICULA, GASTO.FECHA_FIN_GARANTIA, GASTO.COD_GASTO, GASTO.DESCRIPCION, DATEDIFF(DAY,GETDATE(),FECHA_FIN_GARANTIA) AS DIAS, EMPRESA.COD_EMPRESA, EMPRESA.NOMBRE AS EMPRESA ";
            strSQL += "FROM GASTO LEFT JOIN VEHICULO ON GASTO.ID_COMPANY=VEHICULO.ID_COMPANY AND GASTO.COD_VEHICULO=VEHICULO.COD_VEHICULO";
            strSQL += " LEFT JOIN EMPRESA ON(GASTO.ID_COMPANY=EMPRESA.ID_COMPANY AND GASTO.COD_EMPRESA=EMPRESA.COD_EMPRESA) ";
            strSQL += " WHERE GASTO.ID_COMPANY=@ID_COMPANY AND GASTO.FECHA_FIN_GARANTIA_ACTIVA=1 ";
            if (FechaIni != System.DateTime.MinValue)
                strSQL += " AND GASTO.FECHA_FIN_GARANTIA >= @FECHA_INI ";
            if (FechaFin != System.DateTime.MinValue)
                strSQL += " AND GASTO.FECHA_FIN_GARANTIA <= @FECHA_FIN ";

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }


        /// <summary>
        /// Runs STORED_ALARMAS_TALLER_VEHICULO_REVISION for the current company and returns
        /// whatever rows it produces; MostrarAlarmas2 depends only on whether there are any. No day
        /// count is passed, so any threshold is decided inside the procedure.
        /// </summary>
        public DataTable CargarAlarmasComponentesVehiculos()
        {
            string strSQL;

            strSQL = "EXEC STORED_ALARMAS_TALLER_VEHICULO_REVISION @ID_COMPANY, @FECHA, @FORMATO_FECHA ";

            ListaParamsProc ParamsProc = new ListaParamsProc();
            ParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // DateTime.Today is midnight of the local date, and SqlDbType.Date carries no time
            // part, so the procedure receives only the calendar day.
            ParamsProc.Add("FECHA", SqlDbType.Date, System.DateTime.Today);
            // Globals.AppDateFormat is passed unchanged as NVarChar alongside the date.
            ParamsProc.Add("FORMATO_FECHA", SqlDbType.NVarChar, Globals.AppDateFormat);

            DataTable vDatos = new DataTable();

            try
            {
                vDatos = InterfaceSQL.EjecutarConsultaSQL(strSQL, ParamsProc);
            }
            catch (System.Exception)
            {

            }

            return vDatos;
        }
    }
}
