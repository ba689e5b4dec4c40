/*
 * Drives the services and performance tabs of the discretionary file form. It keeps the two
 * price-mode buttons and the scheduler selection in step with the focused row of the services
 * grid, and it flips a service's fixed-price flag. It also draws the services of the file on a
 * one-day timeline, where each calendar day of the file is a resource row and each service is an
 * appointment. CargarGraficaServicios must configure the control first, then add the day
 * resources, then the appointments that point at them. Grid rows and appointments are matched
 * through the pair COD_SERV_DISCRE plus SERIE_FACT. The performance tab fills currency labels, a
 * stacked bar chart and detail grids from CodExpediente.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System.Data;
using System.Drawing;
using DevExpress.XtraCharts;
using System.Linq;
using DevExpress.Office.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalExpediente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Acts only when exactly one row is selected and its handle is not negative, since
        /// negative handles in the grid are not data rows. A true EXPEDIENTE_IMPORTE_FIJO shows
        /// BtImporteCalculado. False, null or DBNull shows BtImporteFijo. The visible button
        /// therefore always offers the other mode.
        /// </summary>
        private void gvServicios_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvServicios.SelectedRowsCount == 1)
            {
                int[] filas_seleccionadas = gvServicios.GetSelectedRows();
                if (filas_seleccionadas[0] > -1)
                {
                    object oEXPEDIENTE_IMPORTE_FIJO = gvServicios.GetRowCellValue(filas_seleccionadas[0], "EXPEDIENTE_IMPORTE_FIJO");
                    // A missing value is handled as "not fixed", the same as false.
                    if (oEXPEDIENTE_IMPORTE_FIJO == DBNull.Value || oEXPEDIENTE_IMPORTE_FIJO == null)
                    {
                        BtImporteCalculado.Visible = false;
                        BtImporteFijo.Visible = true;
                    }
                    else
                    {
                        // A direct cast, so the cell must hold a boxed bool at this point.
                        bool bEXPEDIENTE_IMPORTE_FIJO = (bool)oEXPEDIENTE_IMPORTE_FIJO;
                        if (bEXPEDIENTE_IMPORTE_FIJO)
                        {
                            BtImporteCalculado.Visible = true;
                            BtImporteFijo.Visible = false;
                        }
                        else
                        {
                            BtImporteCalculado.Visible = false;
                            BtImporteFijo.Visible = true;
                        }
                    }
                    // Highlights the service's bars so the timeline follows the grid focus.
                    SeleccionarAppointment();
                }
            }
        }
        /// <summary>
        /// Selects every appointment whose COD_SERV_DISCRE and SERIE_FACT equal those of the first
        /// selected grid row. AnadirServicios adds one appointment per day a service covers, so a
        /// service spanning three days selects three bars.
        /// </summary>
        private void SeleccionarAppointment()
        {
            if (gvServicios.GetSelectedRows() == null || gvServicios.GetSelectedRows().Length == 0) return;
            int selectedRowHandle = gvServicios.GetSelectedRows()[0];
            int cod_serv = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRowHandle, "COD_SERV_DISCRE"));
            string serie_fact = Convert.ToString(gvServicios.GetRowCellValue(selectedRowHandle, "SERIE_FACT"));
            // Clearing first leaves only the bars of the current service selected.
            schedulerControl1.SelectedAppointments.Clear();
            for (int i = 0; i < schedulerStorage1.Appointments.Count; i++)
            {
                Appointment appointment = schedulerStorage1.Appointments[i];
                int appointment_cod_serv = Convert.ToInt32(appointment.CustomFields["COD_SERV_DISCRE"]);
                string appointment_serie_fact = Convert.ToString(appointment.CustomFields["SERIE_FACT"]);
                if (cod_serv == appointment_cod_serv && serie_fact == appointment_serie_fact)
                {
                    schedulerControl1.SelectedAppointments.Add(appointment);
                }
            }
        }

        /// <summary>
        /// Flips the fixed-price flag of the selected service. It loads the full record with
        /// CargarFicha, saves it with Update, then reloads the grid. When CodFacturaServicios is
        /// non-empty, the file is treated as invoiced and nothing is changed.
        /// </summary>
        private void CambiarTipoCalculoImportes()
        {
            //COMPROBAMOS SI EL EXPEDIENTE ESTA FACTURADO
            if (CodFacturaServicios != string.Empty && CodFacturaServicios.Length > 0)
            {
                Uc_MessageBox.Alert("tAlerta", "MNoSePuedeModificarElExpedientePorqueEstaFacturado", Uc_MessageBox.Tipo.Error);
                return;
            }
            int[] filas_seleccionadas = gvServicios.GetSelectedRows();
            // With no selection, or a non-data row handle, there is nothing to change.
            if (filas_seleccionadas.Length == 0) return;
            if (filas_seleccionadas[0] < 0) return;
            int COD_SERV_DISCRE = Convert.ToInt32((gvServicios.GetRowCellValue(filas_seleccionadas[0], "COD_SERV_DISCRE")).ToString());
            string SERIE_FACT = Convert.ToString((gvServicios.GetRowCellValue(filas_seleccionadas[0], "SERIE_FACT")).ToString());

            ConsultaServicioDiscrecional ConsultaServicioDiscrecional = new ConsultaServicioDiscrecional();
            Capa_Negocio.ServicioDiscrecional ServicioDiscrecional = ConsultaServicioDiscrecional.CargarFicha(COD_SERV_DISCRE, SERIE_FACT);
            // Only the flag changes; the other fields are saved as loaded.
            if (ServicioDiscrecional.EXPEDIENTE_IMPORTE_FIJO) ServicioDiscrecional.EXPEDIENTE_IMPORTE_FIJO = false;
            else ServicioDiscrecional.EXPEDIENTE_IMPORTE_FIJO = true;
            // Update returning -1 counts as failure; the grid is then not reloaded and keeps
            // showing the old mode.
            if (ServicioDiscrecional.Update() == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Reloads the grid so it shows the saved flag, then runs the fixed-price check.
            CargarDatosServicios();
            ComprobarNumeroServiciosImporteFijo();
        }
        /// <summary>
        /// Both buttons call the same toggle; FocusedRowChanged decides which one is visible.
        /// </summary>
        private void BtImportesCalculados_Click(object sender, EventArgs e)
        {
            CambiarTipoCalculoImportes();
        }
        private void BtImporteFijo_Click(object sender, EventArgs e)
        {
            CambiarTipoCalculoImportes();
        }
        /// <summary>
        /// Counts the grid rows whose EXPEDIENTE_IMPORTE_FIJO converts to true; null and DBNull
        /// count as not fixed. For example, rows of true, null, false and true give 2. Row handles
        /// 0 to RowCount-1 are read in order.
        /// </summary>
        private int NumeroServicioImporteFijo()
        {
            int numeroRows = gvServicios.RowCount;
            int numeroServiciosImporteFijo = 0;
            for (int i = 0; i < numeroRows; i++)
            {
                object oEXPEDIENTE_IMPORTE_FIJO = gvServicios.GetRowCellValue(i, "EXPEDIENTE_IMPORTE_FIJO");
                if (oEXPEDIENTE_IMPORTE_FIJO != DBNull.Value && oEXPEDIENTE_IMPORTE_FIJO != null)
                {
                    bool bEXPEDIENTE_IMPORTE_FIJO = Convert.ToBoolean(oEXPEDIENTE_IMPORTE_FIJO);
                    if (bEXPEDIENTE_IMPORTE_FIJO) numeroServiciosImporteFijo++;
                }
            }
            return numeroServiciosImporteFijo;
        }
        /// <summary>
        /// The order matters: the scale and settings come first, then the day resources, because
        /// each appointment's ResourceId must name an existing day.
        /// </summary>
        private void CargarGraficaServicios()
        {
            PersonalizarGraficaServicios();
            AnadirDiasConServicios();
            AnadirServicios();
        }
        private void schedulerControl1_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            // Every service bar gets the same background, and the status strip is hidden.
            e.ViewInfo.Appearance.BackColor = Color.LemonChiffon;
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
        }

        private void schedulerControl1_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            //Quita el menú al pulsar botón derecho en una cita
            e.Menu = null;
        }
        /// <summary>
        /// The double-click handler below opens the service form instead.
        /// </summary>
        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            //Deja de mostrar el formulario al editar una cita
            e.Handled = true;
        }
        /// <summary>
        /// Sets up a timeline showing only today, grouped by resource, with appointments that
        /// cannot be edited, deleted, dragged or multi-selected. Each resource is one day of the
        /// file. AnadirServicios places every appointment on today's date and picks the row through
        /// ResourceId.
        /// </summary>
        private void PersonalizarGraficaServicios()
        {
            schedulerControl1.TimelineView.WorkTime = TimeOfDayInterval.Day;
            schedulerControl1.GroupType = SchedulerGroupType.Resource;
            // Four days are shown per page; a ten-day file needs three pages of the resource
            // navigator.
            schedulerControl1.TimelineView.ResourcesPerPage = 4;
            schedulerControl1.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
            schedulerControl1.TimelineView.DateTimeScrollbarVisible = false;
            schedulerControl1.Start = DateTime.Today;
            schedulerControl1.ResourceNavigator.ShowToolTips = true;

            schedulerControl1.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;
            schedulerControl1.OptionsCustomization.AllowAppointmentMultiSelect = false;

            schedulerControl1.OptionsView.ResourceHeaders.RotateCaption = false;
            schedulerControl1.ActiveView.AppointmentDisplayOptions.AppointmentHeight = 30;
            schedulerControl1.TimelineView.CellsAutoHeightOptions.Enabled = true;

            schedulerControl1.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            schedulerControl1.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;

            schedulerControl1.OptionsCustomization.AllowAppointmentDragBetweenResources = UsedAppointmentType.None;

#pragma warning disable CS0618 // Type or member is obsolete
            // Limits scrolling to today from 00:00:00 to 23:59:59. Parts of multi-day bars that
            // fall before or after today are therefore cut off at the edges.
            schedulerControl1.LimitInterval.Start = DateTime.Today;
#pragma warning restore CS0618 // Type or member is obsolete
#pragma warning disable CS0618 // Type or member is obsolete
            schedulerControl1.LimitInterval.End = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);  
#pragma warning restore CS0618 // Type or member is obsolete
            
            schedulerControl1.OptionsView.ResourceHeaders.Height = 90;
            schedulerControl1.Appearance.ResourceHeaderCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            schedulerControl1.Appearance.ResourceHeaderCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;


            schedulerControl1.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None; 
            schedulerControl1.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.None;

            schedulerControl1.TimelineView.AppointmentDisplayOptions.StatusDisplayType = AppointmentStatusDisplayType.Never;

            // The hour width is computed from the control's current client width, so it reflects
            // the size at the moment of this call.
            CalcularAnchoDeLaEscala();

            // Wraps the existing format-string service in CustomAppointmentFormatStringService and
            // swaps it in. Nothing changes if the control returns no such service.
            DevExpress.XtraScheduler.Services.IAppointmentFormatStringService serv =
            (DevExpress.XtraScheduler.Services.IAppointmentFormatStringService)
            schedulerControl1.GetService(typeof(DevExpress.XtraScheduler.Services.IAppointmentFormatStringService));
            if (serv != null)
            {
                CustomAppointmentFormatStringService newServ = new CustomAppointmentFormatStringService(serv);
                schedulerControl1.RemoveService(typeof(DevExpress.XtraScheduler.Services.IAppointmentFormatStringService));
                schedulerControl1.AddService(typeof(DevExpress.XtraScheduler.Services.IAppointmentFormatStringService), newServ);
            }


            // Registers the two custom fields used to match bars with grid rows; any exception
            // raised while adding them is swallowed.
            try
            {
                schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_SERV_DISCRE", "COD_SERV_DISCRE"));
                schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("SERIE_FACT", "SERIE_FACT"));

            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// Uses a single hour scale whose width lets 24 columns fill the space left after
        /// subtracting 90 and 2 pixels. For example, a width of 1052 gives (1052 - 92) / 24 = 40
        /// pixels, with integer division dropping any remainder.
        /// </summary>
        private void CalcularAnchoDeLaEscala()
        {
            TimeScaleFixedInterval TimeScaleHour = new TimeScaleHour();
            TimeScaleHour.Width = (this.schedulerControl1.ClientSize.Width - 90 - 2) / 24;

            try
            {
                // EndUpdate runs in finally, so the scale collection leaves update mode even if a
                // step throws.
                this.schedulerControl1.TimelineView.Scales.BeginUpdate();
                this.schedulerControl1.TimelineView.Scales.Clear();
                this.schedulerControl1.TimelineView.Scales.Add(TimeScaleHour);
                this.schedulerControl1.TimelineView.Scales[0].Enabled = true;
            }
            finally
            {
                this.schedulerControl1.TimelineView.Scales.EndUpdate();
            }
        }
        /// <summary>
        /// Replaces the resources with one per calendar day, from FECHA_SALIDA to FECHA_LLEGADA
        /// inclusive, for each row returned. The resource id is the DateTime itself and the caption
        /// is the formatted date. For example, 3 May to 5 May yields three rows.
        /// </summary>
        private void AnadirDiasConServicios()
        {
            //Rellenamos los recursos
            ConsultaServicioDiscrecionalExpediente ConsultaServicioDiscrecional = new ConsultaServicioDiscrecionalExpediente();
            DataTable dtDias = ConsultaServicioDiscrecional.ConsultaDiasConServicios(CodExpediente);
            // With no rows, or a null first cell, the method returns before clearing, so the
            // existing resources stay.
            if (dtDias.Rows.Count == 0) return;
            if (dtDias.Rows[0][0] == DBNull.Value) return;

            schedulerStorage1.BeginUpdate();
            schedulerStorage1.Resources.Clear();

            foreach (DataRow rowDias in dtDias.Rows)
            {
                DateTime dFechaSalidaTemp = Convert.ToDateTime(rowDias["FECHA_SALIDA"]);
                DateTime dFechaLlegadaTemp = Convert.ToDateTime(rowDias["FECHA_LLEGADA"]);

                // The same day-by-day sequence is repeated in AnadirServicios, so the ids built
                // here match the ResourceId values set there.
                for (; dFechaSalidaTemp <= dFechaLlegadaTemp; dFechaSalidaTemp = dFechaSalidaTemp.AddDays(1))
                {
                    Resource r0 = schedulerStorage1.CreateResource(dFechaSalidaTemp, Utilidades.FechaToString(dFechaSalidaTemp));
                    schedulerStorage1.Resources.Add(r0);
                }
            }
            schedulerStorage1.EndUpdate();
        }
        /// <summary>
        /// For each day in the range of the first day row, picks the services whose date range
        /// covers that day. It adds one appointment per service per day, on today's date at the
        /// service's hours, in that day's resource row.
        /// </summary>
        private void AnadirServicios()
        {
            //Rellenamos los eventos
            ConsultaServicioDiscrecionalExpediente ConsultaServicioDiscrecional = new ConsultaServicioDiscrecionalExpediente();
            DataTable dtServicios = ConsultaServicioDiscrecional.ConsultaServiciosEnExpediente(CodExpediente);
            DataTable dtDias = ConsultaServicioDiscrecional.ConsultaDiasConServicios(CodExpediente);
            // If either table is empty, the existing appointments are left untouched.
            if (dtServicios.Rows.Count == 0 || dtDias.Rows.Count == 0) return;

            schedulerControl1.BeginUpdate();
            schedulerStorage1.BeginUpdate();
            schedulerStorage1.Appointments.Clear();
            // The mappings added in PersonalizarGraficaServicios are cleared as well; the values
            // are still set on each appointment through CustomFields below.
            schedulerStorage1.Appointments.CustomFieldMappings.Clear();

            DateTime dFechaSalidaTemp = Convert.ToDateTime(dtDias.Rows[0]["FECHA_SALIDA"]);
            DateTime dFechaLlegadaTemp = Convert.ToDateTime(dtDias.Rows[0]["FECHA_LLEGADA"]);

            for (; dFechaSalidaTemp <= dFechaLlegadaTemp; dFechaSalidaTemp = dFechaSalidaTemp.AddDays(1))
            {
                // Dates are compared as yyyy-MM-dd literals in the DataTable filter. A service
                // from 3 to 5 May matches the days 3, 4 and 5.
                DataRow[] rowsServiciosEnElDia = dtServicios.Select("FECHA_SALIDA <= '" + dFechaSalidaTemp.ToString("yyyy-MM-dd") + "' AND FECHA_LLEGADA >= '" + dFechaSalidaTemp.ToString("yyyy-MM-dd") + "'");
                foreach (DataRow rowServicio in rowsServiciosEnElDia)
                {
                    DateTime dFECHA_SALIDA = Convert.ToDateTime(rowServicio["FECHA_SALIDA"]);
                    DateTime dHORA_SALIDA = Convert.ToDateTime(rowServicio["HORA_SALIDA"]);
                    DateTime dFECHA_LLEGADA = Convert.ToDateTime(rowServicio["FECHA_LLEGADA"]);
                    DateTime dHORA_LLEGADA = Convert.ToDateTime(rowServicio["HORA_LLEGADA"]);

                    // Only the hour and minute are kept. The start uses second 0 and the end uses
                    // second 59, so the bar covers the whole arrival minute.
                    DateTime dFechaComienzo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, dHORA_SALIDA.Hour, dHORA_SALIDA.Minute, 0);
                    DateTime dFechaFinal = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, dHORA_LLEGADA.Hour, dHORA_LLEGADA.Minute, 59);
                    
                    //Si el servicio es de más de un día, realiza los ajustes correspondientes a la hora.
                    DateTime dInicioRealDelServicio = new DateTime(dFECHA_SALIDA.Year, dFECHA_SALIDA.Month, dFECHA_SALIDA.Day, dHORA_SALIDA.Hour, dHORA_SALIDA.Minute, 0);
                    DateTime dFinalRealDelServicio = new DateTime(dFECHA_LLEGADA.Year, dFECHA_LLEGADA.Month, dFECHA_LLEGADA.Day, dHORA_LLEGADA.Hour, dHORA_LLEGADA.Minute, 59);
                    // On a day after the service's start day, the start moves back one day, so the
                    // bar enters from the left edge. On a day before its end day, the end moves
                    // forward one day, so the bar runs to the right edge. Take 3 May 22:00 to 4
                    // May 06:00. On 3 May the bar shows 22:00 to the end of the day. On 4 May it
                    // shows 00:00 to 06:00:59.
                    if (Convert.ToDateTime(dFechaSalidaTemp.ToString("yyyy-MM-dd")) > Convert.ToDateTime(dInicioRealDelServicio.ToString("yyyy-MM-dd")))
                    {
                        dFechaComienzo = dFechaComienzo.AddDays(-1);
                    }
                    if (Convert.ToDateTime(dFechaSalidaTemp.ToString("yyyy-MM-dd")) < Convert.ToDateTime(dFinalRealDelServicio.ToString("yyyy-MM-dd")))
                    {
                        dFechaFinal = dFechaFinal.AddDays(1);
                    }
                    // Covers a service on one date whose arrival hour is earlier than its
                    // departure hour, such as 23:00 to 01:00, by pushing the end into the next
                    // day.
                    if(dFechaFinal < dFechaComienzo) dFechaFinal = dFechaFinal.AddDays(1);

                    Appointment ap = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
                    ap.Start = dFechaComienzo;
                    ap.End = dFechaFinal;
                    ap.Subject = Convert.ToString(rowServicio["DESCRIPCION"]);
                    // The id must equal the day resource created in AnadirDiasConServicios for the
                    // bar to appear in that row.
                    ap.ResourceId = dFechaSalidaTemp;
                    // Keeps the real start and end, formatted and joined by "~", since Start and
                    // End have been moved onto today.
                    ap.Description = Utilidades.FechaToString(dInicioRealDelServicio) + "~" + Utilidades.FechaToString(dFinalRealDelServicio);
                    // These two values are what SeleccionarAppointment and the double-click
                    // handler use to find the service.
                    ap.CustomFields["COD_SERV_DISCRE"] = rowServicio["COD_SERV_DISCRE"];
                    ap.CustomFields["SERIE_FACT"] = rowServicio["SERIE_FACT"];
                    schedulerStorage1.Appointments.Add(ap);
                }
            }
            // Ends updates in the reverse order they were begun.
            schedulerStorage1.EndUpdate();
            schedulerControl1.EndUpdate();
        }
        /// <summary>
        /// Copies the invoice code already held by the file's services onto the given service and
        /// saves it. An empty code leaves the service unchanged, and the result of Update is not
        /// checked.
        /// </summary>
        private void VincularServicioConFactura(int CodServDiscre, string SerieFact)
        {
            ConsultaServicioDiscrecionalExpediente ConsultaServicioDiscrecional = new ConsultaServicioDiscrecionalExpediente();
            string CodFactura = ConsultaServicioDiscrecional.ObtenerFacturaDeLosServiciosEnElExpediente(CodExpediente);
            if (CodFactura != string.Empty)
            {
                ConsultaServicioDiscrecional cnServicio = new ConsultaServicioDiscrecional();
                ServicioDiscrecional Servicio = cnServicio.CargarFicha(CodServDiscre, SerieFact);
                Servicio.COD_FACTURA = CodFactura;
                Servicio.Update();
            }
        }

        private void gvServicios_RowCountChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the hit test gives 1024, the handler opens Frm_Discrecional as a modal dialog for
        /// the first selected appointment, using its custom fields. After the dialog closes, it
        /// refreshes the service count and the grid.
        /// </summary>
        private void schedulerControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Point pt = new Point(e.X, e.Y);
            DevExpress.XtraScheduler.Drawing.SchedulerViewInfoBase vi = schedulerControl1.ActiveView.ViewInfo;
            DevExpress.XtraScheduler.Drawing.SchedulerHitInfo hInfo = vi.CalcHitInfo(pt, false);
            if ((long)hInfo.HitTest == 1024)
            {
                Appointment appointment = schedulerControl1.SelectedAppointments[0];
                int codServ = Convert.ToInt32(appointment.CustomFields["COD_SERV_DISCRE"]);
                string serieFact = Convert.ToString(appointment.CustomFields["SERIE_FACT"]);
                Frm_Discrecional frm_discrecional = new Frm_Discrecional(codServ, serieFact);
                frm_discrecional.ShowDialog();
                ComprobarNumeroServicios();
                CargarDatosServicios();
            }
        }

        /// <summary>
        /// Loads the contents of the tab the user clicked; clicks on other pages do nothing.
        /// </summary>
        private void TabControl_Click(object sender, EventArgs e)
        {
            if (TabControl.SelectedTabPage == TabServicios) PestanaServicios();
            else if (TabControl.SelectedTabPage == TabFacturacion) PestanaFacturacion();
            else if (TabControl.SelectedTabPage == TabRendimiento) PestanaRendimiento();
            else if (TabControl.SelectedTabPage == TabGestionCobros) PestanaGestionCobro();
        }


        #region Pestaña Rendimiento Expediente

        private void PestanaRendimiento()
        {
            CargarDatosRendimientos();
        }

        private void BtnEditarGridConsumo_Click(object sender, EventArgs e)
        {
            AbrirConsumo();
        }

        private void BtnEditarGridComisionistas_Click(object sender, EventArgs e)
        {
            AbrirComisionistas();
        }

        private void BtnEditarGridColaboradores_Click(object sender, EventArgs e)
        {
            AbrirColaboradores();
        }

        private void BtnEditarGridDietas_Click(object sender, EventArgs e)
        {
            AbrirDietas();
        }

        private void BtnEditarGridGastos_Click(object sender, EventArgs e)
        {
            AbrirGastos();
        }

        private void BtnEditarGridIncidencias_Click(object sender, EventArgs e)
        {
            AbrirIncidencias();
        }


        /// <summary>
        /// Shows the waiting form while it fills the closing totals, the cost breakdown, the chart
        /// and seven detail grids for CodExpediente. Both summary tables are read at Rows[0], so
        /// each query is expected to return a row. DBNull values become 0.
        /// </summary>
        private void CargarDatosRendimientos()
        {
            Utilidades.MostrarWaitingForm();

            CompanyConfig oConfiguracionCompantia = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            //Primero la info del cierre
            DataTable dtInfoCierre = new ConsultaServicioDiscrecionalExpediente().ConsultaInformacionCierre(CodExpediente);
            int iNumeroServicios = dtInfoCierre.Rows[0]["NUM_SERVICIOS"] != DBNull.Value ? Convert.ToInt32(dtInfoCierre.Rows[0]["NUM_SERVICIOS"]) : 0;
            int iTotalKms = dtInfoCierre.Rows[0]["TOTAL_KMS"] != DBNull.Value ? Convert.ToInt32(dtInfoCierre.Rows[0]["TOTAL_KMS"]) : 0;
            decimal dTotalHoras = dtInfoCierre.Rows[0]["TOTAL_HORAS"] != DBNull.Value ? Convert.ToDecimal(dtInfoCierre.Rows[0]["TOTAL_HORAS"]) : 0;
            LblNumServicios.Text = iNumeroServicios.ToString();
            LblTotalKms.Text = iTotalKms.ToString();
            LblTotalHoras.Text = Utilidades.HoraDecimalToHHMM(dTotalHoras);
           
            //Seguidamente las de los elementos que componen el rendimiento
            DataTable dtRendimiento = new ConsultaServicioDiscrecionalExpediente().ConsultaRendimientoDelExpediente(CodExpediente);
            decimal dTotalExpediente = dtRendimiento.Rows[0]["TOTAL_EXPEDIENTE"] != DBNull.Value ? Convert.ToDecimal(dtRendimiento.Rows[0]["TOTAL_EXPEDIENTE"]) : 0;
            decimal dTotalGastos = dtRendimiento.Rows[0]["TOTAL_GASTOS"] != DBNull.Value ? Convert.ToDecimal(dtRendimiento.Rows[0]["TOTAL_GASTOS"]) : 0;
            decimal dTotalDietas = dtRendimiento.Rows[0]["TOTAL_DIETAS"] != DBNull.Value ? Convert.ToDecimal(dtRendimiento.Rows[0]["TOTAL_DIETAS"]) : 0;
            decimal dTotalColaborador = dtRendimiento.Rows[0]["TOTAL_COLABORADOR"] != DBNull.Value ? Convert.ToDecimal(dtRendimiento.Rows[0]["TOTAL_COLABORADOR"]) : 0;
            decimal dTotalComisionista = dtRendimiento.Rows[0]["TOTAL_COMISIONISTAS"] != DBNull.Value ? Convert.ToDecimal(dtRendimiento.Rows[0]["TOTAL_COMISIONISTAS"]) : 0;
            decimal dTotalConsumo = dtRendimiento.Rows[0]["TOTAL_CONSUMO_COMBUSTIBLE"] != DBNull.Value ? Convert.ToDecimal(dtRendimiento.Rows[0]["TOTAL_CONSUMO_COMBUSTIBLE"]) : 0;
            // Total costs are the sum of five parts, and profit is income minus that sum. For
            // example, income 1000 and costs 300+100+50+0+150 give 600 in costs and 400 profit.
            decimal dTotalTodosLosGastos = dTotalGastos + dTotalDietas + dTotalColaborador + dTotalComisionista + dTotalConsumo;
            decimal dBeneficioTotal = dTotalExpediente - dTotalTodosLosGastos;

            // Each amount is written as the company currency prefix, the amount with thousands
            // separators, then the suffix.
            LblTotalExpediente.Text = string.Format("{0} {1} {2}", oConfiguracionCompantia.MONEDA_PREFIJO, Utilidades.ImporteSeparadoMillaresToString(dTotalExpediente), oConfiguracionCompantia.MONEDA_SUFIJO);
            LblGastos.Text = string.Format("{0} {1} {2}", oConfiguracionCompantia.MONEDA_PREFIJO, Utilidades.ImporteSeparadoMillaresToString(dTotalGastos), oConfiguracionCompantia.MONEDA_SUFIJO);
            LblTotalDietas.Text = string.Format("{0} {1} {2}", oConfiguracionCompantia.MONEDA_PREFIJO, Utilidades.ImporteSeparadoMillaresToString(dTotalDietas), oConfiguracionCompantia.MONEDA_SUFIJO);
            LblTotalColaborador.Text = string.Format("{0} {1} {2}", oConfiguracionCompantia.MONEDA_PREFIJO, Utilidades.ImporteSeparadoMillaresToString(dTotalColaborador), oConfiguracionCompantia.MONEDA_SUFIJO);
            LblTotalComisionista.Text = string.Format("{0} {1} {2}", oConfiguracionCompantia.MONEDA_PREFIJO, Utilidades.ImporteSeparadoMillaresToString(dTotalComisionista), oConfiguracionCompantia.MONEDA_SUFIJO);
            LblTotalConsumo.Text = string.Format("{0} {1} {2}", oConfiguracionCompantia.MONEDA_PREFIJO, Utilidades.ImporteSeparadoMillaresToString(dTotalConsumo), oConfiguracionCompantia.MONEDA_SUFIJO);
            LblTotalGastos.Text = string.Format("{0} {1} {2}", oConfiguracionCompantia.MONEDA_PREFIJO, Utilidades.ImporteSeparadoMillaresToString(dTotalTodosLosGastos), oConfiguracionCompantia.MONEDA_SUFIJO);
            LblBeneficio.Text = string.Format("{0} {1} {2}", oConfiguracionCompantia.MONEDA_PREFIJO, Utilidades.ImporteSeparadoMillaresToString(dBeneficioTotal), oConfiguracionCompantia.MONEDA_SUFIJO);

            //Y por último el chart:
            Series seriesIngresos = new Series(sChartSerieIngresos, ViewType.StackedBar);
            Series seriesGastos = new Series(sChartSerieGastos, ViewType.StackedBar);
            decimal decIngresos = dTotalExpediente;
            decimal decGastos = dTotalTodosLosGastos;
            // The "income" bar actually holds the profit, kept at or above 0, and it is stacked on
            // the costs. Income 1000 with costs 600 gives bars of 600 and 400, totalling 1000.
            // Costs of 1200 give a profit bar of 0.
            if (decGastos > decIngresos) decIngresos = 0;
            decIngresos = (decIngresos - decGastos < 0 ? 0 : decIngresos - decGastos);
            seriesIngresos.Points.Add(new SeriesPoint(Utilidades.Traducir("tBeneficio"), decIngresos));
            seriesGastos.Points.Add(new SeriesPoint(Utilidades.Traducir("tBeneficio"), decGastos));
            ChartRendimiento.Series.Clear();
            // The cost series is added first, so it forms the base of the stack.
            ChartRendimiento.Series.AddRange(new Series[] { seriesGastos, seriesIngresos });
            XYDiagram2D diagram = (XYDiagram2D)ChartRendimiento.Diagram;
            diagram.EnableAxisXZooming = true;
            ChartRendimiento.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            // Both percentages are taken against total income and are 0 when income is 0. For
            // example, 400 and 600 against 1000 give 40% and 60%. Costs of 1200 against 1000 give
            // 120%.
            decimal dPorcentajeIngresos = dTotalExpediente == 0 ? 0 : decIngresos * 100 / dTotalExpediente;
            decimal dPorcentajeGastos = dTotalExpediente == 0 ? 0 : decGastos * 100 / dTotalExpediente;
            // The series are looked up by name, so these strings must match the names used when
            // building them.
            ChartRendimiento.Series[sChartSerieIngresos].CrosshairLabelPattern = string.Format("{0}: {1}%", sChartSerieIngresos, Utilidades.ImporteToString(dPorcentajeIngresos));
            ChartRendimiento.Series[sChartSerieGastos].CrosshairLabelPattern = string.Format("{0}: {1}%", sChartSerieGastos, Utilidades.ImporteToString(dPorcentajeGastos));


            //Y por último las grids del detalle
            ConsultaServicioDiscrecionalExpediente ConsultaServicioDiscreExpediente = new ConsultaServicioDiscrecionalExpediente();

            GridRendimientoServicios.DataSource = ConsultaServicioDiscreExpediente.ConsultaRendimiento_CierreDeServicios(CodExpediente);
            GridRendimientoIncidencias.DataSource = ConsultaServicioDiscreExpediente.ConsultaRendimiento_Incidencias(CodExpediente);
            GridRendimientoGastos.DataSource = ConsultaServicioDiscreExpediente.ConsultaRendimiento_Gastos(CodExpediente);
            GridRendimientoDietas.DataSource = ConsultaServicioDiscreExpediente.ConsultaRendimiento_Dietas(CodExpediente);
            GridRendimientoColaboradores.DataSource = ConsultaServicioDiscreExpediente.ConsultaRendimiento_Colaborador(CodExpediente);
            GridRendimientoComisionistas.DataSource = ConsultaServicioDiscreExpediente.ConsultaRendimiento_Comisionista(CodExpediente);
            GridRendimientoConsumo.DataSource = ConsultaServicioDiscreExpediente.ConsultaRendimiento_Consumo(CodExpediente);

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Forces a solid fill and colors the bar and its legend marker by series name: the income
        /// series gets ColorIngresos, and any other series gets ColorGastos.
        /// </summary>
        private void ChartRendimiento_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            //Set the color.
            BarDrawOptions seriesView = e.SeriesDrawOptions as BarDrawOptions;
            BarDrawOptions legendView = e.LegendDrawOptions as BarDrawOptions;
            seriesView.FillStyle.FillMode = FillMode.Solid;
            if (e.Series.Name == sChartSerieIngresos)
            {
                seriesView.Color = ColorIngresos;
                legendView.Color = ColorIngresos;
            }
            else
            {
                seriesView.Color = ColorGastos;
                legendView.Color = ColorGastos;
            }
        }

        /// <summary>
        /// Gives the crosshair markers the same colors as the bars, using the same name rule.
        /// </summary>
        private void ChartRendimiento_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            foreach (CrosshairElement element in e.CrosshairElements)
            {
                if (element.Series.Name == sChartSerieIngresos) element.LabelElement.MarkerColor = ColorIngresos;
                else element.LabelElement.MarkerColor = ColorGastos;
            }
        }
        #endregion
    }
}
