	/*
	 * Backs the driver work-day screen: a grid of days (gvJornadas) and a timeline scheduler
	 * showing each day's shifts and services. AbrirCierreJornadas and BtVerificarMasivamente_Click
	 * change days and then reload drivers and days, restoring the focused driver and row.
	 * CargarDatosSchedulerJornadas calls LoadResources, which sets FechaIni and FechaFin through
	 * ObtenerRangoFechas and creates two resources per date with ids of the form
	 * "TURNOS#yyyy-MM-dd" and "SERVICIOS#yyyy-MM-dd". LoadAppointments then reads those ids and
	 * places each record on today's 24-hour axis, shifted by whole days. The draw and customizing
	 * handlers colour cells and appointments, and a replacement mouse handler keeps appointments
	 * from being selected.
	 */
	using System;
	using System.Data;
	using System.Linq;
	using System.Drawing;
	using DevExpress.XtraEditors;
	using Capa_Presentacion.Utiles;
	using Capa_Presentacion.UserControls;
	using Capa_Negocio;
	using DevExpress.XtraScheduler;
	using DevExpress.XtraScheduler.Services;
	using DevExpress.XtraScheduler.Services.Implementation;
	using DevExpress.Services;
	using DevExpress.XtraScheduler.Drawing;
	using DevExpress.Utils;

	namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
	{
		public partial class Frm_Conductor_RegistroHorario : XtraForm
		{
			/// <summary>
			/// Opens the day dialog for the single selected row and then reloads the screen around
			/// the result. A row with a saved day (ID_JORNADA &gt; 0) uses the three-argument
			/// constructor with 0. A date with no saved day uses the two-argument one. The dialog's
			/// idJornada, fecha and _RegistroJornada are read back afterwards.
			/// </summary>
			private void AbrirCierreJornadas()
			{
				int[] focused = gvJornadas.GetSelectedRows();
				// Needs exactly one valid selected row; no selection or a multi-row selection does
				// nothing.
				if (focused.Length != 1 || focused[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
					return;

				int codJornada = 0;
				numRowJornada = gvJornadas.FocusedRowHandle;
				// A DBNull ID_JORNADA means the date has no saved day, so codJornada stays 0 and
				// the new-day branch runs.
				if (gvJornadas.GetRowCellValue(focused[0], "ID_JORNADA") != DBNull.Value)
					codJornada = Convert.ToInt32(gvJornadas.GetRowCellValue(focused[0], "ID_JORNADA"));

				Dia = Convert.ToDateTime(gvJornadas.GetRowCellValue(focused[0], "FECHA_JORNADA"));
				int numRow = numRowJornada;

				if (codJornada > 0)
				{
					Frm_Conductor_Jornadas frm = new Frm_Conductor_Jornadas(CodConductor, Dia, 0);
					frm.ShowDialog();
					IdJornada = frm.idJornada;
					// The row to refocus is the original handle plus the offset the dialog
					// reports; for example, handle 3 with offset 1 refocuses row 4 after the
					// reload.
					numRow += frm._RegistroJornada;
					Dia = frm.fecha;
				}
				else
				{
					Frm_Conductor_Jornadas frm = new Frm_Conductor_Jornadas(CodConductor, Dia);
					frm.ShowDialog();
					IdJornada = frm.idJornada;
					numRow += frm._RegistroJornada;
					Dia = frm.fecha;
				}

				// The driver code is saved around CargarConductores and written back, so the grid
				// repositioning, ObtenerJornadas and ObtenerTurnos all work on the same driver as
				// before.
				int codConductor = CodConductor;
				CargarConductores();
				CodConductor = codConductor;
				GridConductores_PosicionarRegistro(CodConductor);
				ObtenerJornadas();
				ObtenerTurnos();
				// The computed row is assigned only after the reloads and then used to refocus the
				// days grid.
				numRowJornada = numRow;
				GridJornadasLaborales_PosicionarRegistro(numRowJornada);
				OcultarBotonImprimir();
			}

			/// <summary>
			/// True when any row with SELECCIONADO=1 has a TURNO_n_INI set and the matching
			/// TURNO_n_FIN null, for n from 1 to 10, meaning a shift was started but not ended.
			/// Unselected rows are ignored. The grid's DataSource must be a DataTable with all
			/// these columns.
			/// </summary>
			private bool HayJornadaAbiertas()
			{
				DataTable dt = GridJornadas.DataSource as DataTable;
				DataRow[] rows = dt.Select("((TURNO_1_INI IS NOT NULL AND TURNO_1_FIN IS NULL) OR (TURNO_2_INI IS NOT NULL AND TURNO_2_FIN IS NULL) OR(TURNO_3_INI IS NOT NULL AND TURNO_3_FIN IS NULL) OR(TURNO_4_INI IS NOT NULL AND TURNO_4_FIN IS NULL) OR(TURNO_5_INI IS NOT NULL AND TURNO_5_FIN IS NULL) OR(TURNO_6_INI IS NOT NULL AND TURNO_6_FIN IS NULL) OR(TURNO_7_INI IS NOT NULL AND TURNO_7_FIN IS NULL) OR(TURNO_8_INI IS NOT NULL AND TURNO_8_FIN IS NULL) OR(TURNO_9_INI IS NOT NULL AND TURNO_9_FIN IS NULL) OR(TURNO_10_INI IS NOT NULL AND TURNO_10_FIN IS NULL)) AND SELECCIONADO=1");
				return rows.Length != 0;
			}

			private void BtVerificarMasivamente_Click(object sender, EventArgs e)
			{
				if (GridJornadas.DataSource == null)
					return;

				// If any selected day has an open shift, the whole verification is refused and no
				// row is updated.
				if (HayJornadaAbiertas())
				{
					Uc_MessageBox.Alert("tAtencion", "MHayTurnosAbiertos", Uc_MessageBox.Tipo.Warning);
					return;
				}

				Utilidades.MostrarWaitingForm();
				// The waiting form is already showing, so this early exit must close it.
				if (gvJornadas.RowCount == 0)
				{
					Utilidades.CerrarWaitingForm();
					return;
				}

				// contador becomes true once at least one selected row with an ID_JORNADA has been
				// updated, and it chooses the final message.
				bool contador = false;
				Int32 codConductor;
				for (int i = 0; i < gvJornadas.RowCount; i++)
				{
					if (Convert.ToInt32(gvJornadas.GetRowCellValue(i, "SELECCIONADO")) == 1)
					{
						// Selected rows without ID_JORNADA are skipped. GvJornadas_ShowingEditor
						// also blocks editing on such rows.
						if (gvJornadas.GetRowCellValue(i, "ID_JORNADA") != DBNull.Value)
						{
							contador = true;
							// IdJornada is overwritten on every update, so after the loop it holds
							// the last day processed.
							IdJornada = Convert.ToInt32(gvJornadas.GetRowCellValue(i, "ID_JORNADA"));
							// Each day is loaded for the current driver, flagged VERIFICADO and
							// saved one at a time.
							ConductorJornada conductorJornada = new ConsultaConductorJornada().CargarFicha(CodConductor, IdJornada);

							conductorJornada.VERIFICADO = true;
							conductorJornada.Update();
						}
					}
				}

				// The driver code is kept here so the driver grid can be refocused at the very
				// end, after the waiting form closes.
				codConductor = CodConductor;
				CargarConductores();

				ObtenerJornadas();
				GridJornadasLaborales_PosicionarRegistro(numRowJornada);

				if (!contador)
					Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarAlmenosUnRegistro", Uc_MessageBox.Tipo.Info);
				else
				{
					Uc_MessageBox.Alert("tAtencion", "MJornadasVerficadas", Uc_MessageBox.Tipo.Info);
					// After a successful run, select-all is cleared and both it and the button are
					// disabled.
					ChkTodos.Checked = false;
					ChkTodos.Enabled = false;
					BtVerificarMasivamente.Enabled = false;
				}

				Utilidades.CerrarWaitingForm();
				GridConductores_PosicionarRegistro(codConductor);
			}

			/// <summary>
			/// Stops cell editing on the focused row when it has no ID_JORNADA, so dates without a
			/// saved day cannot be ticked.
			/// </summary>
			private void GvJornadas_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
			{
				if (gvJornadas.GetFocusedRowCellValue("ID_JORNADA") == DBNull.Value)
				{
					e.Cancel = true;
				}
			}

			/// <summary>
			/// On rows without ID_JORNADA, the SELECCIONADO cell uses the edit repository item
			/// instead of the column's own editor.
			/// </summary>
			private void GvJornadas_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
			{
				if (e.Column.FieldName == "SELECCIONADO")
				{
					if (gvJornadas.GetRowCellValue(e.RowHandle, "ID_JORNADA") == DBNull.Value)
					{
						e.RepositoryItem = edit;
					}
				}
			}

			#region Scheduler

			#region FUNCIONES
			/// <summary>
			/// Only when habilitarTurnoTipo is on, paints a coloured bar behind the text of a
			/// TURNO_ cell whose name has no "_TIPO". The colour is the COLOR of the row's
			/// TURNO_n_TIPO in dtTurnoTipo. Empty cells and type codes of 0 or less are left
			/// unpainted.
			/// </summary>
			private void gvJornadas_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
			{
				if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
					return;

				string fieldName = e.Column.FieldName;
				if (fieldName.StartsWith("TURNO_") && !fieldName.Contains("_TIPO") && habilitarTurnoTipo)
				{
					// The shift number is the last underscore-separated part of the column name,
					// so "TURNO_3" gives 3.
					Int32 numTurno = Convert.ToInt32(fieldName.Split('_').Last());

					string strTurno = Convert.ToString(gvJornadas.GetRowCellValue(e.RowHandle, $"TURNO_{numTurno}"));
					if (string.IsNullOrEmpty(strTurno))
						return;

					object objTipoTurno = gvJornadas.GetRowCellValue(e.RowHandle, $"TURNO_{numTurno}_TIPO");
					if (objTipoTurno == DBNull.Value || Convert.ToInt32(objTipoTurno) <= 0)
						return;

					// Takes the first dtTurnoTipo row with that code. COLOR holds an ARGB integer
					// as text, and empty or "-1" means no colour.
					string strColor = Convert.ToString(dtTurnoTipo.Select($"COD_TURNO_TIPO = {objTipoTurno}")[0]["COLOR"]);
					if (string.IsNullOrEmpty(strColor) || strColor == "-1")
						return;

					Color color = Color.FromArgb(Convert.ToInt32(strColor));
					SolidBrush brush = new SolidBrush(color);

					SizeF size = e.Graphics.MeasureString(strTurno, e.Appearance.Font);
					float width;

					// The bar is as wide as the text minus one pixel, but clipped when the text is
					// wider than the column. For example, text of 80 px in a 60 px column gives
					// 54, and text of 40 px gives 39.
					if (e.Column.VisibleWidth < size.Width - 1)
						width = e.Column.VisibleWidth - 6;
					else
						width = size.Width - 1;

					// Inset 2 px from the cell's top-left corner and 4 px shorter than the cell.
					Rectangle rect = new Rectangle(e.Bounds.Location.X + 2, e.Bounds.Location.Y + 2, Convert.ToInt32(width), e.Bounds.Height - 4);
					rect = Rectangle.Round(rect);
					e.Graphics.FillRectangle(brush, rect);

					// The text colour switches to black or white depending on the bar colour, to
					// keep it readable.
					e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(brush.Color);
				}
			}

			/// <summary>
			/// Limits the scheduler to today, 00:00 to 23:59:59. Each resource row stands for a
			/// real date and its records are drawn on today's axis. Resources must load before
			/// appointments. The mouse handler is swapped only when the control provides one.
			/// </summary>
			private void CargarDatosSchedulerJornadas()
			{
				SchedulerJornadas.LimitInterval.Start = DateTime.Today;
				SchedulerJornadas.LimitInterval.End = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);

				LoadResources();
				LoadAppointments();

				// The existing handler is fetched and passed to the wrapper before it is removed,
				// so the new handler is built on top of it.
				IMouseHandlerService cancelMouseHandlerService = (IMouseHandlerService)SchedulerJornadas.GetService(typeof(IMouseHandlerService));
				if (cancelMouseHandlerService == null)
					return;

				CustomMouseHandlerSchedulerJornadas windowsFormsMouseHandler = new CustomMouseHandlerSchedulerJornadas(SchedulerJornadas, cancelMouseHandlerService);
				SchedulerJornadas.RemoveService(typeof(IMouseHandlerService));
				SchedulerJornadas.AddService(typeof(IMouseHandlerService), windowsFormsMouseHandler);
			}

			/// <summary>
			/// Inside BeginUpdate and EndUpdate, rebuilds the resources: one TURNOS and one
			/// SERVICIOS resource for each date from FechaIni to FechaFin inclusive. For example, a
			/// 3-day range gives 6 resources. It then sets which resources are visible.
			/// </summary>
			private void LoadResources()
			{
				SchedulerJornadas.DataStorage.BeginUpdate();
				SchedulerJornadas.DataStorage.Resources.Clear();
				SchedulerJornadas.DataStorage.Resources.CustomFieldMappings.Clear();

				SchedulerJornadas.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("FECHA_JORNADA", "FECHA_JORNADA", DevExpress.XtraScheduler.FieldValueType.String));

				// ObtenerRangoFechas sets FechaIni and FechaFin, which LoadAppointments also uses
				// for its queries, so LoadResources must run first.
				ObtenerRangoFechas();
				DateTime data = FechaIni;
				DateTime dataFin = FechaFin;
				string turnos = Utilidades.Traducir("tTurnos");
				string servicios = Utilidades.Traducir("tServicios");
				while (data <= dataFin)
				{
					string strData = Utilidades.FechaToString(data);

					//TURNOS
					string id = $"TURNOS#{data.ToString("yyyy-MM-dd")}";
					// The id "TIPO#yyyy-MM-dd" is split on '#' by LoadAppointments and
					// SchedulerJornadas_CustomDrawTimeCell, so changing its format affects both.
					DevExpress.XtraScheduler.Resource resource = StorageJornadas.CreateResource(id, $"{turnos} {strData}");
					resource.CustomFields["FECHA_JORNADA"] = data.ToString("yyyy-MM-dd");
					SchedulerJornadas.DataStorage.Resources.Add(resource);

					//SERVICIOS
					id = $"SERVICIOS#{data.ToString("yyyy-MM-dd")}";
					resource = StorageJornadas.CreateResource(id, $"{servicios} {strData}");
					resource.CustomFields["FECHA_JORNADA"] = data.ToString("yyyy-MM-dd");
					SchedulerJornadas.DataStorage.Resources.Add(resource);

					data = data.AddDays(1);
				}

				SchedulerJornadas.OptionsView.ResourceHeaders.Height = 200;

				int[] focused = gvJornadas.GetSelectedRows();
				// With no selected grid row, LimpiarTodo is called after the resources have been
				// added.
				if (focused.Length == 0)
				{
					LimpiarTodo();
				}
				else
				{
					// In single-day mode, two resources fit per page, and only those whose id
					// contains the selected row's date stay visible. Otherwise 14 per page and all
					// resources are shown.
					if (SchedulerMuestraSolo1Jornada && (focused.Length == 1 || focused[0] != DevExpress.XtraGrid.GridControl.InvalidRowHandle))
					{
						SchedulerJornadas.TimelineView.ResourcesPerPage = 2;
						DateTime fecha = Convert.ToDateTime(gvJornadas.GetRowCellValue(focused[0], "FECHA_JORNADA"));
						string fechaABuscar = fecha.ToString("yyyy-MM-dd");
						for (int j = 0; j < SchedulerJornadas.DataStorage.Resources.Count; j++)
						{
							DevExpress.XtraScheduler.Resource recurso = SchedulerJornadas.DataStorage.Resources[j];
							recurso.Visible = Convert.ToString(recurso.Id).Contains(fechaABuscar);
						}
					}
					else
					{
						SchedulerJornadas.TimelineView.ResourcesPerPage = 14;
						for (int j = 0; j < SchedulerJornadas.DataStorage.Resources.Count; j++)
							SchedulerJornadas.DataStorage.Resources[j].Visible = true;
					}
				}

				SchedulerJornadas.DataStorage.EndUpdate();
			}

			/// <summary>
			/// Rebuilds the appointments from the shift and service queries for the current driver
			/// and range. For each resource it picks the rows overlapping that resource's date and
			/// maps them onto today's axis.
			/// </summary>
			private void LoadAppointments()
			{
				SchedulerJornadas.DataStorage.BeginUpdate();
				SchedulerJornadas.DataStorage.Appointments.Clear();
				SchedulerJornadas.DataStorage.Appointments.CustomFieldMappings.Clear();

				SchedulerJornadas.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("TIPO", "TIPO", DevExpress.XtraScheduler.FieldValueType.String));
				SchedulerJornadas.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("TABLA", "TABLA", DevExpress.XtraScheduler.FieldValueType.String));
				SchedulerJornadas.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("CODIGO", "CODIGO", DevExpress.XtraScheduler.FieldValueType.String));
				SchedulerJornadas.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("SERIE_FACT", "SERIE_FACT", DevExpress.XtraScheduler.FieldValueType.String));
				SchedulerJornadas.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("ID_JORNADA", "ID_JORNADA", DevExpress.XtraScheduler.FieldValueType.String));
				SchedulerJornadas.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("TURNO", "TURNO", DevExpress.XtraScheduler.FieldValueType.String));
				SchedulerJornadas.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("FECHA_JORNADA", "FECHA_JORNADA", DevExpress.XtraScheduler.FieldValueType.String));
				SchedulerJornadas.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COLOR_TURNO_TIPO", "COLOR_TURNO_TIPO", DevExpress.XtraScheduler.FieldValueType.String));

				DataTable dtTurnos = new ConsultaConductorJornada().ConsultaTurnosScheduler(CodConductor, FechaIni, FechaFin);
				DataTable dtServicios = new ConsultaConductorJornada().ConsultaServiciosScheduler(CodConductor, FechaIni, FechaFin);

				for (int j = 0; j < SchedulerJornadas.DataStorage.Resources.Count; j++)
				{
					DevExpress.XtraScheduler.Resource recurso = SchedulerJornadas.DataStorage.Resources[j];
					string id = Convert.ToString(recurso.Id);
					string[] split = id.Split('#');
					string tipo = split[0];
					string fecha = split[1];
					DateTime fechaTurnoServicio = Convert.ToDateTime(fecha);

					if (tipo == "TURNOS")
					{
						// A shift matches a date when it starts before that date ends and ends
						// after it starts, so an overnight shift appears under both dates.
						DataRow[] rows = dtTurnos.Select($"FECHA_HORA_INI <= '{fecha + " 23:59:59"}' AND FECHA_HORA_FIN >= '{fecha + " 00:00:00"}'");
						foreach (DataRow row in rows)
						{
							Int32 turno = Convert.ToInt32(row["TURNO"]);
							DateTime horaInicio = row["FECHA_HORA_FIN"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row["FECHA_HORA_INI"]);
							DateTime horaFin = row["FECHA_HORA_FIN"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row["FECHA_HORA_FIN"]);

							//Pongo todo a cero para calcular la diferencia de días.
							DateTime horaIniSinFecha = new DateTime(horaInicio.Year, horaInicio.Month, horaInicio.Day, 0, 0, 0);
							DateTime horaFinSinFecha = new DateTime(horaFin.Year, horaFin.Month, horaFin.Day, 0, 0, 0);

							// Example: resource date D and a shift from 22:00 on D to 06:00 on
							// D+1. Under D, diasSumarIni is 0 and diasSumarFin is 1, giving today
							// 22:00 to tomorrow 06:00. Under D+1, diasSumarIni is -1, giving
							// yesterday 22:00 to today 06:00.
							int diasSumarIni = System.Convert.ToInt32((horaIniSinFecha - fechaTurnoServicio).TotalDays);
							int diasSumarFin = System.Convert.ToInt32((horaFinSinFecha - horaIniSinFecha).TotalDays) + diasSumarIni;

							DateTime inicio = DateTime.Today.AddHours(horaInicio.Hour).AddMinutes(horaInicio.Minute).AddDays(diasSumarIni);
							DateTime fin = DateTime.Today.AddHours(horaFin.Hour).AddMinutes(horaFin.Minute).AddDays(diasSumarFin);
							// Rows whose computed end falls before their start produce no
							// appointment.
							if (inicio <= fin)
							{
								Appointment app = SchedulerJornadas.DataStorage.CreateAppointment(AppointmentType.Normal);
								app.Start = inicio;
								app.End = fin;

								// The subject shows the duration in hours from GetStringDuracion,
								// followed by the real start and end times.
								app.Subject = $"{GetStringDuracion(app.Duration.TotalHours) + " h"} | {Utilidades.HoraToString(horaInicio)} - {Utilidades.HoraToString(horaFin)}";
								app.ResourceId = id;

								app.CustomFields["TIPO"] = tipo;
								app.CustomFields["ID_JORNADA"] = row["ID_JORNADA"];
								app.CustomFields["FECHA_JORNADA"] = Convert.ToDateTime(row["FECHA_JORNADA"]).ToString("yyyy-MM-dd");
								app.CustomFields["TURNO"] = row["TURNO"];

								object objCodTipoTurno = row["COD_TURNO_TIPO"];
								string strColor = string.Empty;
								// A colour is looked up only for a type code above 0. Otherwise it
								// stays empty, which the appointment customizing handler treats as
								// the default shift colour.
								if (objCodTipoTurno != DBNull.Value && Convert.ToInt32(objCodTipoTurno) > 0)
									strColor = Convert.ToString(dtTurnoTipo.Select($"COD_TURNO_TIPO = {objCodTipoTurno}")[0]["COLOR"]);
								app.CustomFields["COLOR_TURNO_TIPO"] = strColor;

								SchedulerJornadas.DataStorage.Appointments.Add(app);
							}
						}
					}
					else if (tipo == "SERVICIOS")
					{
						// Services are matched by date only: departure date no later than the
						// resource date, and arrival date no earlier.
						DataRow[] rows = dtServicios.Select($"FECHA_SALIDA <= '{fecha}' AND FECHA_LLEGADA >= '{fecha}'");
						foreach (DataRow row in rows)
						{
							DateTime fechaSalida = Convert.ToDateTime(row["FECHA_SALIDA"]);
							DateTime fechaLlegada = Convert.ToDateTime(row["FECHA_LLEGADA"]);
							// Dates come from FECHA_SALIDA and FECHA_LLEGADA and times from
							// HORA_PRESENTACION and HORA_LLEGADA. They are combined through day
							// offsets in the same way as shifts.
							DateTime horaEntrada = Convert.ToDateTime(row["HORA_PRESENTACION"]);
							DateTime horaSalida = Convert.ToDateTime(row["HORA_LLEGADA"]);

							//Pongo todo a cero para calcular la diferencia de días.
							DateTime fechaSalidaSinHora = new DateTime(fechaSalida.Year, fechaSalida.Month, fechaSalida.Day, 0, 0, 0);
							DateTime fechaLlegadaSinHora = new DateTime(fechaLlegada.Year, fechaLlegada.Month, fechaLlegada.Day, 0, 0, 0);

							int diasSumarIni = System.Convert.ToInt32((fechaSalidaSinHora - fechaTurnoServicio).TotalDays);
							int diasSumarFin = System.Convert.ToInt32((fechaLlegadaSinHora - fechaSalidaSinHora).TotalDays) + diasSumarIni;
							DateTime inicio = DateTime.Today.AddHours(horaEntrada.Hour).AddMinutes(horaEntrada.Minute).AddDays(diasSumarIni);
							DateTime fin = DateTime.Today.AddHours(horaSalida.Hour).AddMinutes(horaSalida.Minute).AddDays(diasSumarFin);
							if (inicio <= fin)
							{
								Appointment app = SchedulerJornadas.DataStorage.CreateAppointment(AppointmentType.Normal);
								app.Start = inicio;
								app.End = fin;

								app.Subject = Convert.ToString(row["DESCRIPCION"]);
								app.ResourceId = id;

								app.CustomFields["TIPO"] = tipo;
								// The custom TIPO holds the resource kind, so the row's own TIPO
								// column is stored in TABLA instead.
								app.CustomFields["TABLA"] = row["TIPO"];
								app.CustomFields["CODIGO"] = row["COD_SERV"];
								app.CustomFields["SERIE_FACT"] = row["SERIE_FACT"];

								SchedulerJornadas.DataStorage.Appointments.Add(app);
							}
						}
					}
				}

				SchedulerJornadas.DataStorage.EndUpdate();
			}

			/// <summary>
			/// Uses a single hour scale so that 24 hours fill the space beside the widest resource
			/// header. For example, a 1000 px client with a 200 px header gives (1000-200-1)/24 =
			/// 33. With no header info it is 1000/24 = 41, using integer division.
			/// </summary>
			private void AjustarEscala()
			{
				TimeScaleHour scaleBase = new TimeScaleHour();
				if (SchedulerJornadas.TimelineView.ViewInfo == null || SchedulerJornadas.TimelineView.ViewInfo.ResourceHeaders.Count == 0)
				{
					scaleBase.Width = SchedulerJornadas.ClientSize.Width / 24;
				}
				else
				{
					int width = SchedulerJornadas.TimelineView.ViewInfo.ResourceHeaders.OrderByDescending(h => h.Bounds.Width).FirstOrDefault().Bounds.Width;
					scaleBase.Width = (SchedulerJornadas.ClientSize.Width - width - 1) / 24;
				}

				SchedulerJornadas.TimelineView.Scales.BeginUpdate();
				SchedulerJornadas.TimelineView.Scales.Clear();
				SchedulerJornadas.TimelineView.Scales.Add(scaleBase);
				SchedulerJornadas.TimelineView.Scales[0].Enabled = true;
				SchedulerJornadas.TimelineView.Scales.EndUpdate();
			}

			#endregion

			#region EVENTOS SCHEDULER

			private void SchedulerJornadas_CustomDrawTimeCell(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
			{
				// Returns early when there are no resources. The empty resource id is skipped too,
				// since it has no '#' date to parse.
				if (SchedulerJornadas.DataStorage.Resources.Count == 0)
					return;

				TimeCell time = e.ObjectInfo as TimeCell;
				if (time.Resource.Id == EmptyResourceId.Id)
					return;

				string strFecha = Convert.ToString(time.Resource.Id.ToString().Split('#')[1]);
				int dia = Convert.ToDateTime(strFecha).Day;

				time.Appearance.BorderColor = Color.FromArgb(171, 171, 171);
				// Backgrounds alternate by day-of-month parity: even days light grey, odd days
				// white.
				time.Appearance.BackColor = dia % 2 == 0 ? Color.FromArgb(245, 245, 245) : Color.White;
			}

			/// <summary>
			/// Services use LemonChiffon. Shifts use a fixed amber, or their type colour when
			/// habilitarTurnoTipo is on and COLOR_TURNO_TIPO holds a value other than "-1". Text
			/// turns black or white to contrast, and the status strip is hidden.
			/// </summary>
			private void SchedulerJornadas_AppointmentViewInfoCustomizing(object sender, DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventArgs e)
			{
				Appointment app = e.ViewInfo.Appointment;

				//Si es un turno ponemos el color de fondo del turno.Si es un servicio no.
				Color color = Color.LemonChiffon;
				if (Convert.ToString(app.CustomFields["TIPO"]) == "TURNOS")
				{
					color = Color.FromArgb(250, 224, 146);
					if (habilitarTurnoTipo)
					{
						string strColor = Convert.ToString(app.CustomFields["COLOR_TURNO_TIPO"]);
						if (!string.IsNullOrEmpty(strColor) && strColor != "-1")
							color = Color.FromArgb(Convert.ToInt32(strColor));
					}
				}

				e.ViewInfo.Appearance.BackColor = color;
				e.ViewInfo.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(color);
				e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
			}

			#endregion

			#endregion

		#region CLASES SCHEDULER
		/// <summary>
		/// Keeps all of WindowsFormsMouseHandler's behaviour except SelectAppointment, which is
		/// empty, so clicking in the scheduler never selects an appointment.
		/// </summary>
		public class CustomMouseHandlerSchedulerJornadas : WindowsFormsMouseHandler
		{
			public CustomMouseHandlerSchedulerJornadas(SchedulerControl control, IMouseHandlerService currentService) : base(control, currentService)
			{
			}

			protected override void SelectAppointment(DXMouseEventArgs e)
			{
				//No hago nada
			}
		}
		#endregion
		}
	}
