/*
 * Creates the day's repeated route services and loads the dispatch grid for DiaDietario.
 * GenerarServReiteracion fetches the candidate routes and queries route, client and
 * global-calendar holidays and cancelled days once for the whole batch. It then filters each route
 * through a fixed order of rules, sends the accepted codes to a stored procedure, and writes every
 * entry collected in dtLog as a batch of INSERT statements. LoadDatos merges discretionary and
 * repeated services into Servicios, adds hidden sort-key columns, fills ImgEstados through
 * LoadDatosImgEstados, binds the grid and refreshes the dependent views. CambiarVehiculo applies a
 * typed vehicle code to the single selected row, or reloads everything for circuit rows.
 */
#region
using Capa_Presentacion.Properties;
using Capa_Presentacion.Utiles;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using static Capa_Presentacion.UserControls.Uc_MessageBox;
using Newtonsoft.Json.Linq;
#endregion
namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Grid : DevExpress.XtraEditors.XtraForm
    {
        #region ReiteracionViajes
        /// <summary>
        /// Decides which routes get a service on DiaDietario and asks the stored procedure to
        /// create them, recording each decision in dtLog. Every row added to dtLog follows the same
        /// column order: timestamp, user id, user name, machine and text. The log is written to the
        /// database only at the end of the success branch, so a failed lookup leaves no trace in
        /// LOG_DIETARIO_REITERACION.
        /// </summary>
        private void GenerarServReiteracion()
        {
            Capa_Negocio.Dietario ConsultaDietario = new Capa_Negocio.Dietario();

            // Clearing first means entries from an earlier run are not inserted a second time by
            // the INSERT batch at the end of this run.
            dtLog.Rows.Clear();
            string log = string.Format("Día {0} - Ini INSERTS de Reiteración", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario));
            dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);

            // A result with no columns is treated as a failed query, while columns with no rows
            // means no route is pending. In both cases the code only logs, and the failed case
            // also alerts. Execution continues with the empty table, and because the code lists
            // below come out empty, all lookups are skipped and the method still reaches the final
            // log write.
            DataTable dtServicios = ConsultaDietario.ObtenerServiciosRuta(DiaDietario);
            if (dtServicios.Rows.Count == 0)
            {
                if (dtServicios.Columns.Count == 0) 
                { 
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlCrearServiciosTablaVacia", Uc_MessageBox.Tipo.Error);
                    log = string.Format("Día {0} - La consulta a ObtenerServiciosRuta ha petado.", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario));
                    dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                }
                else
                {
                    log = string.Format("Día {0} - No existe ninguna ruta pendiente de crear para este día.", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario));
                    dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                }
            }

            // Service codes are joined into a comma-separated list for the batch lookups. Rows 12
            // and 15 give "12,15", and zero rows give an empty string, which turns off the lookups
            // that depend on the list.
            List<int> ListCodServ = new List<int>();
            foreach (DataRow r in dtServicios.Rows) { ListCodServ.Add(Convert.ToInt32(r["COD_SERV"])); }
            string strlistCodServ = string.Join(",", ListCodServ);

            List<int> ListCodCliente = new List<int>();
            // Client codes are not deduplicated. Two routes of client 7 produce "7,7", and the
            // client holiday query receives the repeated code.
            foreach (DataRow r in dtServicios.Rows) { ListCodCliente.Add(Convert.ToInt32(r["COD_CLIENTE"])); }
            string strlistCodCliente = string.Join(",", ListCodCliente);

            // These start as empty tables, so a skipped lookup also has zero columns. The failure
            // check below pairs each column count with its list being non-empty, which keeps a
            // skipped lookup from being taken as a failed one.
            DataTable dtFestivosRuta = new DataTable();
            DataTable dtFestivosCliente = new DataTable();
            DataTable dtDiasAnulados = new DataTable();
            DataTable dtFestivosCalendarioGlobal = new DataTable();


            if (strlistCodServ != string.Empty)
                dtFestivosRuta = ConsultaDietario.ObtenerDiasFestivos("RUTA", DiaDietario, strlistCodServ);

            if (strlistCodCliente != string.Empty)
                dtFestivosCliente = ConsultaDietario.ObtenerDiasFestivos("CLIENTE", DiaDietario, strlistCodCliente);

            if (strlistCodServ != string.Empty)
                dtDiasAnulados = ConsultaDietario.ObtenerDiasAnulados(DiaDietario, strlistCodServ);

            // The global calendar is queried with the service code list, not the client list, so
            // its rows are matched per route.
            if (strlistCodServ != string.Empty)
                dtFestivosCalendarioGlobal = ConsultaDietario.ObtenerDiasFestivos("CALENDARIO_GLOBAL", DiaDietario, strlistCodServ);



            // A lookup counts as failed only when its list was non-empty and its result has no
            // columns. On failure no service is created and the collected log rows are not
            // written; the alert message includes the column count of each table.
            if ((strlistCodServ != string.Empty && dtFestivosRuta.Columns.Count == 0) ||
                (strlistCodCliente != string.Empty && dtFestivosCliente.Columns.Count == 0) ||
                (strlistCodServ != string.Empty && dtDiasAnulados.Columns.Count == 0) ||
                (strlistCodServ != string.Empty && dtFestivosCalendarioGlobal.Columns.Count == 0))
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlCrearServiciosTablaVacia", Uc_MessageBox.Tipo.Error);
                log = string.Format("Día {0} - Alguna de las consultas para FestivosRuta ({1}), FestivosCliente ({2}), DiasAnulados ({3}), FestivosCalendarioGlobal ({4}) ha petado.", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), dtFestivosRuta.Columns.Count, dtFestivosCliente.Columns.Count, dtDiasAnulados.Columns.Count, dtFestivosCalendarioGlobal.Columns.Count);
                dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
            }
            else
            {  
                    // Si (festivo(RUTA,DD/MM/AAAA,[COD_SERV]) entonces error; fsi
                    // Si (festivo(CLIENTE,DD/MM/AAAA,[COD_CLI]) entonces error; fsi
                    // Si (dia-anulado(DD/MM/AAAA,[COD_SERV]) entonces error; fsi
                    // Si ([COD_LUN/MAR/MIE/JUE/VIE/SAB/DOM]) = NO entonces error; fsi
                    string strListCodServNoFestivo = string.Empty;
                    // Each route is tested in priority order. A forced day on the route calendar
                    // comes first, then a forced global day the route calendar does not override.
                    // After that come the route holiday, the global holiday, a cancelled day, the
                    // weekday flag and finally the client holiday. Each accepted code is appended
                    // with a trailing comma, so accepting 12 and 15 gives "12,15,".
                    foreach (DataRow r in dtServicios.Rows)
                    {
                        int codServ = Convert.ToInt32(r["COD_SERV"].ToString());

                        // A day forced on the route calendar wins over every later rule, including
                        // cancelled days, unticked weekdays and client holidays.
                        if (ConsultaDietario.EsDiaObligado(dtFestivosRuta, codServ, DiaDietario))
                        {
                            strListCodServNoFestivo += codServ.ToString() + ",";
                            log = string.Format("Día {0} - Ruta: {1} se crea porque está marcada como obligada en el calendario de la ruta", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), codServ);
                            dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                            continue;
                        }

                        // A forced global day applies only when the route calendar does not mark
                        // the date as a holiday. If it does, the route falls through to the
                        // route-holiday check below and is rejected there.
                        if (ConsultaDietario.EsDiaObligado(dtFestivosCalendarioGlobal, codServ, DiaDietario) && !ConsultaDietario.EsDiaFestivo(dtFestivosRuta, "RUTA", codServ, DiaDietario)) // El calendario de ruta tiene prioridad sobre el calendario global
                        {
                            strListCodServNoFestivo += codServ.ToString() + ",";
                            log = string.Format("Día {0} - Ruta: {1} se crea porque está marcada como obligada en el calendario global", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), codServ);
                            dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                            continue;
                        }

                        if (!ConsultaDietario.EsDiaFestivo(dtFestivosRuta, "RUTA", codServ, DiaDietario))
                        {   
                            if (!ConsultaDietario.EsDiaFestivo(dtFestivosCalendarioGlobal, "CALENDARIO_GLOBAL", codServ, DiaDietario))                                                          
                            {
                                // Cancelled days are checked only after both calendars, so a route
                                // forced by either calendar is still created even when a
                                // cancelled-day record exists for it.
                                if (!ConsultaDietario.EsDiaAnulado(codServ, dtDiasAnulados))
                                {
                                    string diaSemana;
                                    // Maps the date's weekday to the name of the matching column
                                    // in the service row. Every value not matched earlier can only
                                    // be Sunday, which falls to DOMINGO.
                                    if (DiaDietario.DayOfWeek == DayOfWeek.Monday)
                                        diaSemana = "LUNES";
                                    else if (DiaDietario.DayOfWeek == DayOfWeek.Tuesday)
                                        diaSemana = "MARTES";
                                    else if (DiaDietario.DayOfWeek == DayOfWeek.Wednesday)
                                        diaSemana = "MIERCOLES";
                                    else if (DiaDietario.DayOfWeek == DayOfWeek.Thursday)
                                        diaSemana = "JUEVES";
                                    else if (DiaDietario.DayOfWeek == DayOfWeek.Friday)
                                        diaSemana = "VIERNES";
                                    else if (DiaDietario.DayOfWeek == DayOfWeek.Saturday)
                                        diaSemana = "SABADO";
                                    else
                                        diaSemana = "DOMINGO";

                                    // La comparación no puede ser StrictEqual o date exacto porque en SQL puede venir BIT o NUMBER
                                    if (r[diaSemana].ToString() == "True")
                                    {
                                        // The client holiday check uses this row's COD_CLIENTE and
                                        // is reached only when the route's weekday column is
                                        // ticked.
                                        if (!ConsultaDietario.EsDiaFestivo(dtFestivosCliente, "CLIENTE", Convert.ToInt32(r["COD_CLIENTE"].ToString()), DiaDietario))
                                        {
                                            strListCodServNoFestivo += codServ.ToString() + ",";
                                            log = string.Format("Día {0} - Ruta: {1} ninguna restricción encontrada. Se realizará el servicio.", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), codServ);
                                            dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                                        }
                                        else
                                        {
                                            log = string.Format("Día {0} - Ruta: {1} no se crea porque está marcada como festivo en el calendario del cliente", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), codServ);
                                            dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                                        }
                                    }
                                    else
                                    {
                                        log = string.Format("Día {0} - Ruta: {1} no se crea porque el {2} no está marcado en la ficha de la ruta", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), codServ, diaSemana);
                                        dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                                    }
                                }
                                else
                                {
                                    log = string.Format("Día {0} - Ruta: {1} no se crea porque existe registro de día anulado", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), codServ);
                                    dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                                }
                            }
                            else
                            {
                                log = string.Format("Día {0} - Ruta: {1} no se crea porque está marcada como festivo en el calendario global", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), codServ);
                                dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                            }
                        }
                        else
                        {
                            log = string.Format("Día {0} - Ruta: {1} no se crea porque está marcada como festivo en el calendario de la ruta", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario), codServ);
                            dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);
                        }

                    }

                    // Builds a yyyy-MM-dd string by hand with zero padding. A month of 3 becomes
                    // "03" while a month of 11 stays "11", and days are padded the same way.
                    string strDiaDietario = string.Empty;
                    strDiaDietario += DiaDietario.Year.ToString() + "-";
                    if (DiaDietario.Month < 10)
                        strDiaDietario += "0";
                    strDiaDietario += DiaDietario.Month.ToString() + "-";
                    if (DiaDietario.Day < 10)
                        strDiaDietario += "0";
                    strDiaDietario += DiaDietario.Day.ToString();

                    // This text is only logged. The real call goes through
                    // ProcedureCrearServReiteracion below, and the list is recorded with its
                    // trailing comma exactly as it is sent.
                    log = String.Format("Día {0} - Se llama al stored: DECLARE @RETORNO BIT; EXEC STORED_DIETARIO_SERV_REITERACION {1}, {2}, {3}, @RETORNO OUTPUT;",
                        Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario),
                        strDiaDietario,
                        Globals.ID_COMPANY,
                        strListCodServNoFestivo);

                    dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);

                    // With no accepted routes the procedure is not called and bRetorno stays true,
                    // so no alert is shown and the log still gets its closing entry.
                    bool bRetorno = true;
                    if (!string.IsNullOrEmpty(strListCodServNoFestivo))
                        bRetorno = ConsultaDietario.ProcedureCrearServReiteracion(strDiaDietario, strListCodServNoFestivo);
                    

                    // A false result from the procedure raises an alert but does not stop the
                    // closing entry or the log write below.
                    if (!bRetorno)
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlCrearServiciosTablaVacia", Uc_MessageBox.Tipo.Error);

                    log = string.Format("Día {0} - Fin INSERTS de Reiteración", Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario));
                    dtLog.Rows.Add(DateTime.Now, Globals.LoggedUserID, Globals.LoggedUserName, Globals.MaquinaNombrePC, log);

                    // Each dtLog row becomes one INSERT, joined with '#' as a separator. The
                    // trailing '#' is trimmed, so three rows give three statements with two
                    // separators between them. Each statement computes its own ID_LOG as the
                    // company's current MAX(ID_LOG) plus 1, or 1 when the company has no rows yet.
                    string strSQL = string.Empty;
                    foreach (DataRow r in dtLog.Rows)
                    {                        
                        // Only FECHA_HORA and DATA come from the log row. The user id, user name
                        // and machine are read from Globals when the batch is built. Text values
                        // pass through EscaparComillasSql so embedded single quotes stay inside
                        // their literals.
                        strSQL += String.Format("INSERT INTO LOG_DIETARIO_REITERACION(ID_COMPANY, ID_LOG, FECHA_HORA, COD_USUARIO, NOMBRE_USUARIO, MAQUINA, DATA) VALUES({0}, (SELECT CASE WHEN MAX(ID_LOG) IS NULL THEN 0 ELSE MAX(ID_LOG) END + 1 FROM LOG_DIETARIO_REITERACION WHERE ID_COMPANY = {0}), '{1}', {2}, '{3}', '{4}', '{5}');#",
                            Globals.ID_COMPANY,
                            Convert.ToDateTime(r["FECHA_HORA"]).ToString("yyyy-MM-dd HH:mm:ss"),
                            Globals.LoggedUserID,
                            EscaparComillasSql(Globals.LoggedUserName),
                            EscaparComillasSql(Globals.MaquinaNombrePC),
                            EscaparComillasSql(r["DATA"]));
                    }
                    strSQL = strSQL.TrimEnd('#');
                    ConsultaDietario.ProcedureLogReiteracion(strSQL);
            }
        }
        #endregion
        #region Métodos Genericos

        /// <summary>
        /// Reloads the grid for DiaDietario. Outside the "LECTURA" state, ControlAccesoDietario
        /// must pass first; otherwise the method returns before the waiting form is shown or any
        /// data is touched. Each call builds a new Servicios table, so the extra sort columns below
        /// are added to a fresh table every time.
        /// </summary>
        private void LoadDatos()
        {
            if (Estado != "LECTURA")
            {
                if (! ControlAccesoDietario())
                    return;
            }


            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            LblFecha.Text = Utilidades.FechaToLongString(DiaDietario);

            Capa_Negocio.Dietario consultaDietario = new Capa_Negocio.Dietario();

            DataTable dtDiscrecionales;
            DataTable dtReitetaciones;

            // Si se han aplicado filtros, nos desviamos a los Execute.
            if (FrmFiltro.EstadoCierre == 1)
            {
                // Both queries receive the same FrmFiltro.Filtros, so the discretionary and
                // repeated halves of the merged grid are filtered alike.
                dtDiscrecionales = consultaDietario.GridObtenerServiciosDiscrecionales(DiaDietario, FrmFiltro.Filtros);
                dtReitetaciones = consultaDietario.GridObtenerServiciosReiteracion(DiaDietario, FrmFiltro.Filtros);
            }
            else
            {
                dtDiscrecionales = consultaDietario.GridObtenerServiciosDiscrecionales(DiaDietario);
                dtReitetaciones = consultaDietario.GridObtenerServiciosReiteracion(DiaDietario);
            } 

            try
            {
                // Merge appends the repeated-service rows into the discretionary table, which then
                // holds both kinds and tells them apart by the TABLA column. Any exception is
                // caught and ignored, and dtDiscrecionales is used as it stands.
                dtDiscrecionales.Merge(dtReitetaciones);
            }
            catch(Exception e)
            { }

            // ImgEstados is rebuilt before the grid is bound, so the IMG_ESTADOS column has images
            // for the rows loaded here.
            LoadDatosImgEstados();

            Servicios = dtDiscrecionales;

            // Agregar columnas adicionales para las ordenaciones.
            Servicios.Columns.Add("HORA_PRESENTACION_DATETIME", typeof(DateTime));
            Servicios.Columns.Add("HORA_SALIDA_DATETIME", typeof(DateTime));
            Servicios.Columns.Add("HORA_LLEGADA_DATETIME", typeof(DateTime));
            // SELECCIONADO starts at 0 for every row. The *_ORDER columns hold integer copies of
            // the codes, so they sort numerically, for example 9 before 10, rather than as text.
            Servicios.Columns.Add("SELECCIONADO", typeof(int));
            Servicios.Columns.Add("COD_VEHICULO_ORDER", typeof(int));
            Servicios.Columns.Add("COD_CONDUCTOR_ORDER", typeof(int));
            Servicios.Columns.Add("COD_ASISTENTE_ORDER", typeof(int));
            Servicios.Columns.Add("SORT_SENTIDO_RUTA", typeof(string));
            Servicios.Columns.Add("SORT_TIPO_SERVICIO", typeof(string));

            // The driver sort columns exist only with driver-module access, and the visibility
            // column only when services are also published to mobile. The per-row code below
            // checks the same two flags, so it writes only to columns that were added here.
            if (AccesoModuloDriver)
            {
                if (PublicarServiciosMobile)
                {
                    Servicios.Columns.Add("SORT_VISIBLE_PARA_CONDUCTOR", typeof(string));
                }
                
                Servicios.Columns.Add("SORT_RECIBIDO_CONDUCTOR", typeof(string));
            }

            foreach (DataRow row in Servicios.Rows)
            {
                row["HORA_PRESENTACION_DATETIME"] = Convert.ToDateTime(row["HORA_PRESENTACION"]);
                row["HORA_SALIDA_DATETIME"] = Convert.ToDateTime(row["HORA_SALIDA"]);
                row["HORA_LLEGADA_DATETIME"] = Convert.ToDateTime(row["HORA_LLEGADA"]);
                row["SELECCIONADO"] = 0;
                // A DBNull code is copied unchanged, so rows without a vehicle, driver or
                // assistant keep a null sort key instead of failing the integer conversion.
                row["COD_VEHICULO_ORDER"] = row["COD_VEHICULO"] == DBNull.Value ? row["COD_VEHICULO"] : Convert.ToInt32(row["COD_VEHICULO"]);
                row["COD_CONDUCTOR_ORDER"] = row["COD_CONDUCTOR"] == DBNull.Value ? row["COD_CONDUCTOR"] : Convert.ToInt32(row["COD_CONDUCTOR"]);
                row["COD_ASISTENTE_ORDER"] = row["COD_ASISTENTE"] == DBNull.Value ? row["COD_ASISTENTE"] : Convert.ToInt32(row["COD_ASISTENTE"]);
            }

            for (int i = 0; i < Servicios.Rows.Count; i++)
            {
                // A non-empty alias is prefixed to the displayed driver name, so alias X and name
                // Y become "X - Y". The second driver gets the same treatment.
                if (Convert.ToString(Servicios.Rows[i]["CONDUCTOR_ALIAS"]) != string.Empty) { Servicios.Rows[i]["CONDUCTOR"] = Servicios.Rows[i]["CONDUCTOR_ALIAS"] + " - " + Servicios.Rows[i]["CONDUCTOR"]; }
                if (Convert.ToString(Servicios.Rows[i]["CONDUCTOR_2_ALIAS"]) != string.Empty) Servicios.Rows[i]["CONDUCTOR_2"] = Servicios.Rows[i]["CONDUCTOR_2_ALIAS"] + " - " + Servicios.Rows[i]["CONDUCTOR_2"];

                if (Convert.ToString(Servicios.Rows[i]["SENTIDO_RUTA"]) != string.Empty)
                {
                    string SentidoRuta = Convert.ToString(Servicios.Rows[i]["SENTIDO_RUTA"]);
                    if (SentidoRuta == "E" || SentidoRuta == "I") Servicios.Rows[i]["SORT_SENTIDO_RUTA"] = "3";
                    else if (SentidoRuta == "S" || SentidoRuta == "V") Servicios.Rows[i]["SORT_SENTIDO_RUTA"] = "2";
                    else if (SentidoRuta == "C") Servicios.Rows[i]["SORT_SENTIDO_RUTA"] = "1";
                }

                //ORDENAR TIPO SERVICIO
                var Tabla = Servicios.Rows[i]["TABLA"];
                var LargoRecorrido = Servicios.Rows[i]["LARGO_RECORRIDO"];

                var Linea = Servicios.Rows[i]["COD_SERV_RUTA_LINEA_REGULAR"];
   
                // Discretionary rows get "1", or "2" when LARGO_RECORRIDO is true. Repeated rows
                // get "3", or "4" when COD_SERV_RUTA_LINEA_REGULAR is true. A null flag counts as
                // false, and a TABLA outside these two values leaves the key null.
                if (Tabla.ToString() == "DISCRE")
                {
                    if (LargoRecorrido != null && LargoRecorrido != DBNull.Value && Convert.ToBoolean(LargoRecorrido))
                    {
                        Servicios.Rows[i]["SORT_TIPO_SERVICIO"] = "2";
                    }
                    else
                    {
                        Servicios.Rows[i]["SORT_TIPO_SERVICIO"] = "1";
                    }
                }
                else if(Tabla.ToString() == "REITERACION")
                {
                    if (Linea != null && Linea != DBNull.Value && Convert.ToBoolean(Linea))
                    {
                        Servicios.Rows[i]["SORT_TIPO_SERVICIO"] = "4";
                    }
                    else
                    {
                        Servicios.Rows[i]["SORT_TIPO_SERVICIO"] = "3";
                    }
                }

                if (AccesoModuloDriver)
                {
                    //ORDENAR VISIBLE PARA CONDUCTOR
                    if (PublicarServiciosMobile)
                    {
                        // Rows visible to the driver get "0" and the rest "1", so in ascending
                        // order the visible rows come first.
                        var VisibleApp = Servicios.Rows[i]["VISIBLE_PARA_CONDUCTOR"];
                        if (VisibleApp != null && VisibleApp != DBNull.Value && Convert.ToBoolean(VisibleApp))
                        {
                            Servicios.Rows[i]["SORT_VISIBLE_PARA_CONDUCTOR"] = "0";
                        }
                        else
                        {
                            Servicios.Rows[i]["SORT_VISIBLE_PARA_CONDUCTOR"] = "1";
                        }
                    }
                    

                    //ORDENAR RECIBIDO CONDUCTOR 1 Y 2

                    var ReceivedDriver1 = Servicios.Rows[i]["RECIBIDO_CONDUCTOR"];
                    var ReceivedDriver2 = Servicios.Rows[i]["RECIBIDO_CONDUCTOR_2"];

                    var Driver1 = Servicios.Rows[i]["COD_CONDUCTOR"];
                    var Driver2 = Servicios.Rows[i]["COD_CONDUCTOR_2"];

                    var TipoVehiculo = Servicios.Rows[i]["TIPO_VEHICULO"];

                    var Visble = Servicios.Rows[i]["VISIBLE_PARA_CONDUCTOR"];

                    bool ReceivedD1 = ReceivedDriver1 != null && ReceivedDriver1 != DBNull.Value && Convert.ToBoolean(ReceivedDriver1);
                    bool ReceivedD2 = ReceivedDriver2 != null && ReceivedDriver2 != DBNull.Value && Convert.ToBoolean(ReceivedDriver2);
                    string StrDriver1 = Driver1 == null || Driver1 == DBNull.Value ? string.Empty : Convert.ToString(Driver1);
                    string StrDriver2 = Driver2 == null || Driver2 == DBNull.Value ? string.Empty : Convert.ToString(Driver2);
                    string strType = TipoVehiculo == null || TipoVehiculo == DBNull.Value ? string.Empty : Convert.ToString(TipoVehiculo);
                    bool Visible = Visble != null && Visble != DBNull.Value && Convert.ToBoolean(Visble);

                    // The key defaults to "0" and keeps it when mobile publishing is off. For
                    // vehicle type "C", visibility is not checked: an assigned first driver gives
                    // "1" if received, else "4". Other vehicle types are graded only when visible.
                    // With a second driver they get "1" if both received, "2" if only the first,
                    // "3" if only the second and "4" if neither; with only a first driver they get
                    // "1" or "4". Rows with no driver stay "0".
                    Servicios.Rows[i]["SORT_RECIBIDO_CONDUCTOR"] = "0";

                    if (PublicarServiciosMobile)
                    {
                        if (strType == "C")
                        {
                            if (StrDriver1 != string.Empty)
                            {
                                if (ReceivedD1)
                                {
                                    Servicios.Rows[i]["SORT_RECIBIDO_CONDUCTOR"] = "1";
                                }
                                else
                                {
                                    Servicios.Rows[i]["SORT_RECIBIDO_CONDUCTOR"] = "4";
                                }
                            }
                        }
                        else
                        {
                            if (Visible)
                            {
                                if (StrDriver2 != string.Empty)
                                {
                                    if (ReceivedD1 && ReceivedD2)
                                    {
                                        Servicios.Rows[i]["SORT_RECIBIDO_CONDUCTOR"] = "1";
                                    }
                                    else if (ReceivedD1)
                                    {
                                        Servicios.Rows[i]["SORT_RECIBIDO_CONDUCTOR"] = "2";
                                    }
                                    else if (ReceivedD2)
                                    {
                                        Servicios.Rows[i]["SORT_RECIBIDO_CONDUCTOR"] = "3";
                                    }
                                    else
                                    {
                                        Servicios.Rows[i]["SORT_RECIBIDO_CONDUCTOR"] = "4";
                                    }
                                }
                                else if (StrDriver1 != string.Empty)
                                {
                                    if (ReceivedD1)
                                    {
                                        Servicios.Rows[i]["SORT_RECIBIDO_CONDUCTOR"] = "1";
                                    }
                                    else
                                    {
                                        Servicios.Rows[i]["SORT_RECIBIDO_CONDUCTOR"] = "4";
                                    }
                                }
                            }
                        }
                    }
                }

            }

            // Binding happens only after every computed column is filled, and the custom sort is
            // applied to the newly bound table.
            GridServicios.DataSource = Servicios;
            OrdenarPorColumnaCustom();

            LblFecha.Text = Utilidades.FechaToLongString(DiaDietario);
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            // The flag suppresses MostrarServiciosConCaracteristicasEspeciales for one load only.
            // It is reset to false right after, so the next LoadDatos shows them again unless the
            // flag is set again before that call.
            if (!NoMostarServiciosConCaracteristicasEspeciales)
            {
                MostrarServiciosConCaracteristicasEspeciales();
            }
            NoMostarServiciosConCaracteristicasEspeciales = false;

            ComprobarTallerOrdenTrabajo();

            CargarGrafico();

            UpdateTituloForm();

            ObtenerCodigosServiciosConIncidencias();

        }      
        #endregion
        #region Cargar Imgestados
        /// <summary>
        /// Rebuilds ImgEstados from the discretionary and route status queries for DiaDietario. The
        /// drawing area passed to both is as wide as the IMG_ESTADOS column and 20 high.
        /// ToDictionary throws ArgumentException if the two sources return the same key.
        /// </summary>
        private void LoadDatosImgEstados() {
            ImgEstados.Clear();  // Limpiamos el diccionario antes de repoblar

            Rectangle gridRect = new Rectangle(0, 0, gvServicios.Columns["IMG_ESTADOS"].Width, 20);

            // Obtener los diccionarios de imágenes de ambas tablas
            var estadosGridDiscre = new Capa_Negocio.ConsultaServicioEstadoServDiscre()
                .ConsultaGridEstados_Dietario(DiaDietario, gridRect);

            var estadosGridRuta = new Capa_Negocio.ConsultaServicioEstadoServRuta()
                .ConsultaGridEstados_Dietario(DiaDietario, gridRect);



            var estadosCombinados = estadosGridDiscre.Concat(estadosGridRuta)
                                               .ToDictionary(
                                                   x => x.Key,
                                                   x => x.Value
                                               );

            // ImgEstados now refers to the newly built dictionary, and RefreshData makes the grid
            // read it again.
            ImgEstados = estadosCombinados;
            gvServicios.RefreshData();
        }
        #endregion
        #region CambiarVehiculo
        /// <summary>
        /// Applies a vehicle code typed into a grid editor (sender) to the row being edited. The
        /// method acts only when exactly one row is selected and that row is not the auto-filter
        /// row.
        /// </summary>
        private void CambiarVehiculo(object sender)
        {
            int[] selectedRows = gvServicios.GetSelectedRows();

            if (selectedRows.Length != 1)
                return;

            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) // Control que da un error no se sabe porque
                return;

            // Without dietary access, the typed text is discarded and COD_VEHICULO is set to null.
            // The editor is cleared and closed before the cell is reset, and this happens only
            // when sender is exactly a TextEdit.
            if (!ControlAccesoDietario())
            {
                if (sender.GetType() == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    DevExpress.XtraEditors.TextEdit ctrl = sender as DevExpress.XtraEditors.TextEdit;
                    ctrl.Text = string.Empty;
                    GridServicios.FocusedView.CloseEditor();
                    gvServicios.SetRowCellValue(selectedRows[0], "COD_VEHICULO", DBNull.Value);
                }

                return;
            }

            DevExpress.XtraEditors.TextEdit txt = sender as DevExpress.XtraEditors.TextEdit;

            string csObservaciones = txt.Text;

            int indicador = selectedRows[0];

            // A non-null IMG_CIRCUITO value routes the row through a full reload instead of a
            // direct vehicle assignment.
            object csCircuito = gvServicios.GetRowCellValue(indicador, "IMG_CIRCUITO");            

            if(csCircuito != null)
            {
                // LoadDatos rebuilds Servicios, and the saved row handle is then refocused. The
                // handle points to whatever row sits at that position after the reload and sort.
                LoadDatos();
                gvServicios.FocusedRowHandle = indicador;
                gvServicios.Focus();
                gvServicios.UpdateCurrentRow();
            }
            else if (!EsNumerico(csObservaciones))
            {
                // Non-numeric text, including empty text, clears the three vehicle cells before
                // the vehicle and driver recalculation.
                gvServicios.SetRowCellValue(indicador, "COD_VEHICULO", string.Empty);
                gvServicios.SetRowCellValue(indicador, "MATRICULA", string.Empty);
                gvServicios.SetRowCellValue(indicador, "TIPO_VEHICULO", string.Empty);

                CambiarVehiculoYConductor();
            }
            else
            {
                // The numeric text becomes the vehicle code, and the cells are filled only when
                // ConsultaVeh.Existe confirms that the vehicle exists.
                int CodVehiculo = Convert.ToInt32(csObservaciones);
                Capa_Negocio.ConsultaVehiculo ConsultaVeh = new Capa_Negocio.ConsultaVehiculo();

                if (ConsultaVeh.Existe(CodVehiculo))
                {
                    Capa_Negocio.Vehiculo Vehiculo = ConsultaVeh.CargarFicha(CodVehiculo);

                    gvServicios.SetRowCellValue(indicador, "COD_VEHICULO", Vehiculo.COD_VEHICULO);
                    gvServicios.SetRowCellValue(indicador, "MATRICULA", Vehiculo.MATRICULA);
                    gvServicios.SetRowCellValue(indicador, "TIPO_VEHICULO", Vehiculo.TIPO);

                    Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(Vehiculo);
                    Utilidades.MostrarMensajeVehiculoInactivo(Vehiculo);

                    Capa_Negocio.Conductor Driver;


                    // Convert.ToString turns a null cell into an empty string, so a row with no
                    // driver takes the vehicle's own driver without asking. The name is shown with
                    // the alias prefix when the alias is non-empty.
                    if (Convert.ToString(gvServicios.GetRowCellValue(indicador, "COD_CONDUCTOR")).Length == 0)
                    {
                        Driver = new Capa_Negocio.ConsultaConductor().CargarFicha(Vehiculo.COD_CONDUCTOR);

                        gvServicios.SetRowCellValue(indicador, "COD_CONDUCTOR", Vehiculo.COD_CONDUCTOR);
                        string Alias = Driver.ALIAS.Length > 0 ? Driver.ALIAS + " - " + Driver.NOMBRE : Driver.NOMBRE;
                        gvServicios.SetRowCellValue(indicador, "CONDUCTOR", Alias);
                        gvServicios.SetRowCellValue(indicador, "TIPO_CONDUCTOR", Driver.TIPO);
                    }
                    else
                    {

                        string strTabla = Convert.ToString(gvServicios.GetRowCellValue(indicador, "TABLA"));
                        int iCodServ = Convert.ToInt32(gvServicios.GetRowCellValue(indicador, "COD_SERV"));
                        string strSerie = Convert.ToString(gvServicios.GetRowCellValue(indicador, "SERIE_FACT"));

                        // When a driver is already assigned, Globals.DietarioAccionCambioVehiculo
                        // holds the user's choice. The dialog is shown only while that value is
                        // empty, and the value is cleared again afterwards unless
                        // ChkNoVolverAPreguntar is checked, so a remembered choice applies to
                        // later changes without a dialog.
                        Frm_Dietario_ReasignarVehiculoConductor frmCambioVehiculo = new Frm_Dietario_ReasignarVehiculoConductor(iCodServ, strSerie, strTabla, Vehiculo.COD_CONDUCTOR);
                        if (Capa_Negocio.Globals.DietarioAccionCambioVehiculo == string.Empty)
                        {
                            frmCambioVehiculo.ShowDialog();
                        }

                        if (Globals.DietarioAccionCambioVehiculo == "CAMBIAR_CONDUCTOR")
                        {
                            // This branch writes the driver's NOMBRE without the alias prefix that
                            // the empty-driver branch above adds.
                            Driver = new Capa_Negocio.ConsultaConductor().CargarFicha(Vehiculo.COD_CONDUCTOR);

                            gvServicios.SetRowCellValue(indicador, "COD_CONDUCTOR", Vehiculo.COD_CONDUCTOR);
                            gvServicios.SetRowCellValue(indicador, "CONDUCTOR", Driver.NOMBRE);
                            gvServicios.SetRowCellValue(indicador, "TIPO_CONDUCTOR", Driver.TIPO);

                            Utilidades.MostrarMensajeConductorInactivo(Driver);
                        }

                        if (!frmCambioVehiculo.ChkNoVolverAPreguntar.Checked)
                            Capa_Negocio.Globals.DietarioAccionCambioVehiculo = string.Empty;
                    }
                }
                else
                {
                    // An unknown vehicle code clears the vehicle cells and alerts. The
                    // recalculation and title update below still run.
                    gvServicios.SetRowCellValue(indicador, "COD_VEHICULO", string.Empty);
                    gvServicios.SetRowCellValue(indicador, "MATRICULA", string.Empty);
                    gvServicios.SetRowCellValue(indicador, "TIPO_VEHICULO", string.Empty);

                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                }

                

                // Runs for every numeric code, whether the vehicle was found or not, after the
                // cells have been set.
                CambiarVehiculoYConductor();
                UpdateTituloForm();

            }
        }

        #endregion
        #region Utiles

        /// <summary>
        /// Returns true when Convert.ToInt32 can parse the text as an Int32. "12" is true, while
        /// "12a", "1.5", empty text and values beyond the Int32 range throw inside the try and
        /// return false.
        /// </summary>
        private bool EsNumerico(string valor)
        {
            try
            {
                int numero = Convert.ToInt32(valor);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Converts any value to text and doubles each single quote, so a'b becomes a''b. Null and
        /// DBNull give an empty string.
        /// </summary>
        private string EscaparComillasSql(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }
        #endregion
    }
}
