using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Negocio
{
    /// <summary>
    /// Queries and deletes planned, not yet invoiced rows of SERV_REITERACION for the company in
    /// Globals.ID_COMPANY, filtered by route, customer or route calendar.
    /// </summary>
    public class CalendarioUtilidades
    {
        /// <summary>
        /// Indica si hay servicios de ruta planificados en el rango de fechas que se corresponden con un día festivo
        /// </summary>
        /// <param name="FechaIni">Fecha mínima que se quiere comprobar</param>
        /// <param name="FechaFin">Fecha máxima que se quiere com´robar</param>
        /// <param name="CodServRuta">Cod de servicio de ruta que se quiere utilizar, si es -1 serán todas las rutas que cumplen con los demás parámetros</param>
        /// <param name="CodCliente">Cod de cliente que se quiere utilizar, si es -1 serán todos los servicios que cumplen con los demás parámetros</param>
        /// <returns>True si existen servicios de ruta planificados en día festivo, false en caso contrario.</returns>
        public bool ExistenRutasEnDiasFestivos(DateTime FechaIni, DateTime FechaFin, int CodServRuta, int CodCliente)
        {
            // Only a single-day range is checked; any range where the two dates differ returns
            // false without querying.
            if (FechaIni != FechaFin)
                return false;

            ListaParamsProc lista = new ListaParamsProc();
            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lista.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            // TOP 1 is enough because only the existence of a row matters. A service counts as not
            // invoiced when COD_FACTURA is NULL or empty.
            String sentencia = "SELECT TOP 1 * FROM SERV_REITERACION S JOIN SERV_RUTA SR ON (S.ID_COMPANY=SR.ID_COMPANY AND S.COD_SERV_RUTA=SR.COD_SERV_RUTA) JOIN CLIENTE C ON (SR.ID_COMPANY=C.ID_COMPANY AND SR.COD_CLIENTE=C.COD_CLIENTE) WHERE S.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA >= @FECHA_INI AND S.FECHA_SALIDA <= @FECHA_FIN AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA='') ";

            // -1 means no filter; the parameter is only added when its condition is appended, so
            // the two always go together.
            if (CodServRuta != -1)
            {
                sentencia += "AND SR.COD_SERV_RUTA = @COD_SERV_RUTA ";
                lista.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            }
            if (CodCliente != -1)
            {
                sentencia += "AND SR.COD_CLIENTE=@COD_CLIENTE ";
                lista.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            }

            DataTable dt = new DataTable();
            try
            {
                // Any exception leaves dt as the empty table created above, so a failed query
                // reads as false.
                dt = InterfaceSQL.EjecutarConsultaSQL(sentencia, lista);
            }
            catch (Exception){}

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Eliminar los servicios de ruta planificados en el rango de fechas que se corresponden con un día festivo
        /// </summary>
        /// <param name="FechaIni">Fecha mínima que se quiere comprobar</param>
        /// <param name="FechaFin">Fecha máxima que se quiere com´robar</param>
        /// <param name="CodServRuta">Cod de servicio de ruta que se quiere utilizar, si es -1 serán todas las rutas que cumplen con los demás parámetros</param>
        /// <param name="CodCliente">Cod de cliente que se quiere utilizar, si es -1 serán todos los servicios que cumplen con los demás parámetros</param>
        /// <returns>True si se han eliminado , false en caso contrario.</returns>
        public bool EliminarRutasEnDiasFestivos(DateTime FechaIni, DateTime FechaFin, int CodServRuta, int CodCliente)
        {
            // Only a single-day range is processed; when the two dates differ, nothing is deleted
            // and the method still returns true.
            if (FechaIni != FechaFin)
                return true;

            ListaParamsProc lista = new ListaParamsProc();
            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lista.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            String sentencia = "DELETE S FROM SERV_REITERACION S JOIN SERV_RUTA SR ON (S.ID_COMPANY=SR.ID_COMPANY AND S.COD_SERV_RUTA=SR.COD_SERV_RUTA) JOIN CLIENTE C ON (SR.ID_COMPANY=C.ID_COMPANY AND SR.COD_CLIENTE=C.COD_CLIENTE) WHERE S.ID_COMPANY=@ID_COMPANY AND S.FECHA_SALIDA >= @FECHA_INI AND S.FECHA_SALIDA <= @FECHA_FIN AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA='') ";

            if (CodServRuta != -1)
            {
                sentencia += "AND SR.COD_SERV_RUTA = @COD_SERV_RUTA ";
                lista.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            }
            if (CodCliente != -1)
            {
                sentencia += "AND SR.COD_CLIENTE=@COD_CLIENTE ";
                lista.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            }

            // -1 stays only when the command throws; a successful delete of zero rows gives 0 and
            // so returns true.
            int dt = -1;
            try
            {
                dt = InterfaceSQL.EjecutarComandoSQL(sentencia, lista);
                // The log is written only after the command succeeds, with the row count, the
                // statement and the parameters.
                _LogCalendario.Log(_LogCalendario.TIPO.Warning, "Se han eliminado " + dt + " registros. La sentencia era: " + Environment.NewLine + Environment.NewLine + sentencia + Environment.NewLine + " Parámetros-> FechaIni: " + FechaIni.ToString("yyyy-MM-dd") + " FechaFin: " + FechaFin.ToString("yyyy-MM-dd") + " CodServRuta: " + CodServRuta + " CodCliente: " + CodCliente);
            }
            catch (Exception) { }

            if (dt > -1)
                return true;
            else
                return false;
        }



        /// <summary>
        /// Indica si hay servicios planificados en el rango de fechas que se corresponden con un día festivo de la tabla SERV_RUTA_FESTIVO
        /// </summary>
        /// <param name="FechaIni">Fecha mínima que se quiere comprobar</param>
        /// <param name="FechaFin">Fecha máxima que se quiere com´robar</param>
        /// <param name="CodCalendario">Cod de calendario de las rutas que se quieren comprobar</param>
        /// <returns>True si existen servicios de ruta planificados en día festivo global, false en caso contrario.</returns>
        public bool ExistenRutasEnDiasFestivos_Global(DateTime FechaIni, DateTime FechaFin, int CodCalendario)
        {
            // Passing 0 as the route code means all routes of the calendar.
            return ExistenRutasEnDiasFestivos_Global(FechaIni, FechaFin, CodCalendario, 0);
        }


        /// <summary>
        /// Indica si hay servicios planificados en el rango de fechas que se corresponden con un día festivo de la tabla SERV_RUTA_FESTIVO
        /// </summary>
        /// <param name="FechaIni">Fecha mínima que se quiere comprobar</param>
        /// <param name="FechaFin">Fecha máxima que se quiere comprobar</param>
        /// <param name="CodCalendario">Cod de calendario de las rutas que se quieren comprobar</param>
        /// <param name="pCodServRuta">Cod de servicio de ruta que se quiere utilizar, si es 0 serán todas las rutas que cumplen con los demás parámetros</param>
        /// <returns>True si existen servicios de ruta planificados en día festivo global, false en caso contrario.</returns>
        public bool ExistenRutasEnDiasFestivos_Global(DateTime FechaIni, DateTime FechaFin, int CodCalendario, int pCodServRuta)
        {
            // Only a single-day range is checked; when the two dates differ, the method returns
            // false without querying.
            if (FechaIni != FechaFin)
                return false;

            ListaParamsProc lista = new ListaParamsProc();
            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_CALENDARIO", SqlDbType.Int, CodCalendario);
            // The year is sent as text to compare with ANY_CALENDARIO; only FechaIni's year is
            // used, which matches FechaFin under the guard above.
            lista.Add("ANO", SqlDbType.NVarChar, FechaIni.Year);
            // COD_SERV_RUTA is always added, even when the route filter below is not appended; a
            // value of 0 or less means no route filter.
            lista.Add("COD_SERV_RUTA", SqlDbType.Int, pCodServRuta);

            String sentencia = "SELECT SRF.* FROM SERV_RUTA_FESTIVO SRF JOIN SERV_RUTA SR ON (SRF.ID_COMPANY=SR.ID_COMPANY AND SRF.COD_SERV_RUTA=SR.COD_SERV_RUTA) WHERE SR.ID_COMPANY = @ID_COMPANY AND SR.COD_CALENDARIO = @COD_CALENDARIO AND SRF.ANY_CALENDARIO = @ANO ";
            // The route filter applies only for codes above 0, unlike the -1 convention of the
            // other methods.
            if (pCodServRuta > 0)
                sentencia += "AND SR.COD_SERV_RUTA=@COD_SERV_RUTA ";

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sentencia, lista);
            Dictionary<int, List<DateTime>> festivos_por_ruta = new Dictionary<int, List<DateTime>>();
            foreach (DataRow row in dt.Rows)
            {
                // If two calendar rows share a route code and both have marked days,
                // Dictionary.Add throws on the duplicate key.
                int cod_ruta = Convert.ToInt32(row["COD_SERV_RUTA"]);
                List<DateTime> lista_dias_no_validos = new List<DateTime>();
                // The loop visits every day from FechaIni to FechaFin inclusive; with the guard
                // above this is a single day.
                for (DateTime dia = FechaIni; dia <= FechaFin; dia = dia.AddDays(1))
                {
                    // Month columns are named MES1 to MES12, so the column is picked from the
                    // month number of each day in the range.
                    string col_mes_aux = "MES" + dia.Month;
                    string texto_valor_columna_mes = Convert.ToString(row[col_mes_aux]);
                    // The day's flag is the character at position Day-1 of that month's text; for
                    // 14 March it reads MES3[13]. A month text shorter than the day throws, and
                    // that exception is not caught here.
                    char valor_dia_aux = texto_valor_columna_mes[dia.Day - 1];
                    // Only 'O' marks a day as listed for the route; any other character leaves the
                    // day out.
                    if (valor_dia_aux == 'O')
                        lista_dias_no_validos.Add(dia);
                }
                // Routes with no marked day in the range get no entry, so they add no condition to
                // the second query.
                if (lista_dias_no_validos.Count > 0)
                    festivos_por_ruta.Add(cod_ruta, lista_dias_no_validos);
            }



            sentencia = "SELECT RE.* "
            + "FROM SERV_REITERACION RE "
            + " JOIN SERV_RUTA RU ON (RE.ID_COMPANY=RU.ID_COMPANY AND RE.COD_SERV_RUTA=RU.COD_SERV_RUTA) "
            + " WHERE RE.ID_COMPANY = @ID_COMPANY "
            + " AND RU.COD_CALENDARIO = @COD_CALENDARIO "
            + " AND RE.FECHA_SALIDA >= @FECHA_INI "
            + " AND RE.FECHA_SALIDA <= @FECHA_FIN "
            + " AND RE.COD_FACTURA IS NULL ";

            if (pCodServRuta > 0)
                sentencia += "AND RE.COD_SERV_RUTA=@COD_SERV_RUTA ";

            // With no marked days at all, no per-route condition is added and every row matching
            // the base filter is returned.
            if (festivos_por_ruta.Count > 0)
            {
                List<string> condiciones = new List<string>();
                foreach (int cod_ruta in festivos_por_ruta.Keys)
                {
                    List<DateTime> fechas_prohibidas = festivos_por_ruta[cod_ruta];
                    List<string> fechas_prohibidas_str = new List<string>();
                    foreach (DateTime fecha in fechas_prohibidas)
                        fechas_prohibidas_str.Add("'" + fecha.ToString("yyyy-MM-dd") + "'");
                    // Dates are written as 'yyyy-MM-dd' literals and the route code as a number
                    // straight into the text. Example: route 7 with 14 March gives
                    // (RE.COD_SERV_RUTA = 7 AND RE.FECHA_SALIDA NOT IN ( '2020-03-14')).
                    condiciones.Add("(RE.COD_SERV_RUTA = " + cod_ruta + " AND RE.FECHA_SALIDA NOT IN ( " + string.Join(",", fechas_prohibidas_str) + ")) ");
                }
                // The per-route conditions are joined with OR, so a row must belong to one of the
                // routes that have marked days.
                sentencia += " AND ( " + string.Join(" OR ", condiciones) + ") ";
            }

            // A new parameter list is built because this query uses the dates and does not use
            // ANO.
            lista = new ListaParamsProc();
            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lista.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lista.Add("COD_CALENDARIO", SqlDbType.Int, CodCalendario);
            lista.Add("COD_SERV_RUTA", SqlDbType.Int, pCodServRuta);
            DataTable dataTable = InterfaceSQL.EjecutarConsultaSQL(sentencia, lista);

            // Exceptions from either query are not caught here and reach the caller.
            return dataTable.Rows.Count > 0;
        }

        /// <summary>
        /// Eliminar los servicios de ruta planificados en el rango de fechas que se corresponden con un día festivo de la tabla SERV_RUTA_FESTIVO
        /// </summary>
        /// <param name="FechaIni">Fecha mínima que se quiere comprobar</param>
        /// <param name="FechaFin">Fecha máxima que se quiere com´robar</param>
        /// <param name="CodCalendario">Cod de calendario de las rutas que se quieren eliminar</param>
        /// <returns>True si se han eliminado , false en caso contrario.</returns>
        public bool EliminarRutasEnDiasFestivos_Global(DateTime FechaIni, DateTime FechaFin, int CodCalendario)
        {
            // Passing 0 as the route code means all routes of the calendar.
            return EliminarRutasEnDiasFestivos_Global(FechaIni, FechaFin, CodCalendario, 0);
        }


        /// <summary>
        /// Eliminar los servicios de ruta planificados en el rango de fechas que se corresponden con un día festivo de la tabla SERV_RUTA_FESTIVO
        /// </summary>
        /// <param name="FechaIni">Fecha mínima que se quiere comprobar</param>
        /// <param name="FechaFin">Fecha máxima que se quiere com´robar</param>
        /// <param name="CodCalendario">Cod de calendario de las rutas que se quieren eliminar</param>
        /// <param name="pCodServRuta">Cod de servicio de ruta que se quiere utilizar, si es 0 serán todas las rutas que cumplen con los demás parámetros</param>
        /// <returns>True si se han eliminado, false en caso contrario.</returns>
        public bool EliminarRutasEnDiasFestivos_Global(DateTime FechaIni, DateTime FechaFin, int CodCalendario, int pCodServRuta)
        {
            // Only a single-day range is processed; when the two dates differ, nothing is deleted
            // and the method returns true.
            if (FechaIni != FechaFin)
                return true;

            ListaParamsProc lista = new ListaParamsProc();
            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_CALENDARIO", SqlDbType.Int, CodCalendario);
            // The year is sent as text; only FechaIni's year is used, which matches FechaFin under
            // the guard above.
            lista.Add("ANO", SqlDbType.NVarChar, FechaIni.Year);
            lista.Add("COD_SERV_RUTA", SqlDbType.Int, pCodServRuta);

            String sentencia = "SELECT SRF.* FROM SERV_RUTA_FESTIVO SRF JOIN SERV_RUTA SR ON (SRF.ID_COMPANY=SR.ID_COMPANY AND SRF.COD_SERV_RUTA=SR.COD_SERV_RUTA) WHERE SR.ID_COMPANY = @ID_COMPANY AND SR.COD_CALENDARIO = @COD_CALENDARIO AND SRF.ANY_CALENDARIO = @ANO ";
            if (pCodServRuta > 0)
                sentencia += "AND SR.COD_SERV_RUTA=@COD_SERV_RUTA ";

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sentencia, lista);
            Dictionary<int, List<DateTime>> festivos_por_ruta = new Dictionary<int, List<DateTime>>();
            foreach (DataRow row in dt.Rows)
            {
                // A route code that appears twice with marked days makes Dictionary.Add throw
                // before anything is deleted.
                int cod_ruta = Convert.ToInt32(row["COD_SERV_RUTA"]);
                List<DateTime> lista_dias_no_validos = new List<DateTime>();
                for (DateTime dia = FechaIni; dia <= FechaFin; dia = dia.AddDays(1))
                {
                    string col_mes_aux = "MES" + dia.Month;
                    string texto_valor_columna_mes = Convert.ToString(row[col_mes_aux]);
                    // Same day lookup as in the check: MESn text, character Day-1, where 'O' marks
                    // the day.
                    char valor_dia_aux = texto_valor_columna_mes[dia.Day - 1];
                    if (valor_dia_aux == 'O')
                        lista_dias_no_validos.Add(dia);
                }
                if (lista_dias_no_validos.Count > 0)
                    festivos_por_ruta.Add(cod_ruta, lista_dias_no_validos);
            }

            
            
            sentencia = "DELETE RE "
            + "FROM SERV_REITERACION RE "
            + " JOIN SERV_RUTA RU ON (RE.ID_COMPANY=RU.ID_COMPANY AND RE.COD_SERV_RUTA=RU.COD_SERV_RUTA) "
            + " WHERE RE.ID_COMPANY = @ID_COMPANY "
            + " AND RU.COD_CALENDARIO = @COD_CALENDARIO "
            + " AND RE.FECHA_SALIDA >= @FECHA_INI "
            + " AND RE.FECHA_SALIDA <= @FECHA_FIN "
            + " AND RE.COD_FACTURA IS NULL ";

            if (pCodServRuta > 0)
                sentencia += "AND RE.COD_SERV_RUTA=@COD_SERV_RUTA ";
            
            // With no marked days, no per-route condition is added and the delete covers every row
            // matching the base filter.
            if (festivos_por_ruta.Count > 0)
            {
                List<string> condiciones = new List<string>();
                foreach (int cod_ruta in festivos_por_ruta.Keys)
                {
                    List<DateTime> fechas_prohibidas = festivos_por_ruta[cod_ruta];
                    List<string> fechas_prohibidas_str = new List<string>();
                    foreach (DateTime fecha in fechas_prohibidas)
                        fechas_prohibidas_str.Add("'" + fecha.ToString("yyyy-MM-dd") + "'");
                    // Each condition is built the same way as in
                    // ExistenRutasEnDiasFestivos_Global, so the check and the delete select the
                    // same rows.
                    condiciones.Add("(RE.COD_SERV_RUTA = " + cod_ruta + " AND RE.FECHA_SALIDA NOT IN ( " + string.Join(",", fechas_prohibidas_str) + ")) ");
                }
                sentencia += " AND ( "+ string.Join(" OR ", condiciones) +") ";
            }

            lista = new ListaParamsProc();
            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lista.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lista.Add("COD_CALENDARIO", SqlDbType.Int, CodCalendario);
            lista.Add("COD_SERV_RUTA", SqlDbType.Int, pCodServRuta);
            // Exceptions are not caught here; when the command throws, nothing is logged and the
            // exception reaches the caller.
            int nRows = InterfaceSQL.EjecutarComandoSQL(sentencia, lista);

            _LogCalendario.Log(_LogCalendario.TIPO.Warning, "Se han eliminado " + nRows + " registros. La sentencia era: " + Environment.NewLine + Environment.NewLine + sentencia + Environment.NewLine + " Parámetros-> FechaIni: " + FechaIni.ToString("yyyy-MM-dd") + " FechaFin: " + FechaFin.ToString("yyyy-MM-dd") + " CodCalendario: " + CodCalendario + " CodServRuta: " + pCodServRuta);

            // A count of zero still returns true.
            if (nRows < 0)
                return false;
            else
                return true;
        }
    }
}
