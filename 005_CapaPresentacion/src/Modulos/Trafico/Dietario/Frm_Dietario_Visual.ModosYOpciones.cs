/*
 * Handles the day planner's appointment tooltips, view preferences, display modes and timeline
 * layout. The tooltip handler reads an appointment's custom fields, loads the linked service,
 * vehicle and conductor records, and builds the tooltip text. Preference handlers save the choice
 * to LogIn.Default, then either repaint the scheduler or reload it through CargarDatos.
 * ModoVisualizacion ("VEHICULO" or "CONDUCTOR") is shared state that sets which buttons, panels
 * and popup sizes apply. ImprimirDisponibilidadConductor shades the part of a timeline cell that
 * falls inside a conductor's working hours.
 */
#region Using
using DevExpress.Utils;
using DevExpress.Utils.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Services.Implementation;
using Capa_Presentacion.Utiles;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CapaNegocio = Capa_Negocio;
using Capa_Presentacion.Inicio;
using DevExpress.Export;
using DevExpress.XtraPrinting;
#endregion
#pragma warning disable IDE1006

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Visual : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos
        /// <summary>
        /// Runs before each tooltip is shown. Only appointment view infos are handled; for anything
        /// else the method returns and the default tooltip is left alone.
        /// </summary>
        private void ToolTipControllerServicios_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            ToolTipController controller = sender as ToolTipController;
            AppointmentViewInfo vInfo = controller.ActiveObject as AppointmentViewInfo;
            if (vInfo == null) return;

            Appointment apt = vInfo.Appointment;
            string tabla = Convert.ToString(apt.CustomFields["TABLA"]);
            // Convert.ToString turns a null field into an empty string, so both a missing and an
            // empty COD_SERV give 0 instead of failing in Convert.ToInt32.
            int codServ = string.IsNullOrEmpty(Convert.ToString(apt.CustomFields["COD_SERV"])) ? 0 : Convert.ToInt32(Convert.ToInt32(apt.CustomFields["COD_SERV"]));
            string serieFact = Convert.ToString(apt.CustomFields["SERIE_FACT"]);

            #region // imagen SuperToolTip
            // Index into ImgListTotal: 2 for REITERACION, 3 for DISCRE, and 8 for any other TABLA
            // value.
            int imagen = 8;
            if (tabla == "REITERACION") imagen = 2;
            else if (tabla == "DISCRE") imagen = 3;
            #endregion

            #region datos SuperToolTip
            // These defaults stay in place when TABLA matches neither branch, so the tooltip still
            // shows 0 seats and empty vehicle and conductor lines.
            int plazas = 0;
            string vehiculo = string.Empty;
            string conductor = string.Empty;
            string origen = string.Empty;
            string destino = string.Empty;
            #endregion
            if (tabla == "DISCRE")
            {
                // Discretionary services are keyed by code plus invoice series. The vehicle and
                // first conductor are then looked up by the codes stored on that service.
                CapaNegocio.ServicioDiscrecional ent = new CapaNegocio.ConsultaServicioDiscrecional().CargarFicha(codServ, serieFact);
                plazas = ent.NUM_PLAZAS;

                CapaNegocio.Vehiculo vehi = new CapaNegocio.ConsultaVehiculo().CargarFicha(ent.COD_VEHICULO);
                vehiculo = string.Format("{0} - {1}", vehi.COD_VEHICULO, vehi.MATRICULA);
                CapaNegocio.Conductor cond = new CapaNegocio.ConsultaConductor().CargarFicha(ent.COD_CONDUCTOR_1);
                conductor = string.Format("{0} - {1}", cond.COD_CONDUCTOR, cond.NOMBRE);
                // A second conductor is added on its own line only when its code is positive.
                if (ent.COD_CONDUCTOR_2 > 0)
                {
                    cond = new CapaNegocio.ConsultaConductor().CargarFicha(ent.COD_CONDUCTOR_2);
                    conductor += Environment.NewLine + string.Format("{0} - {1}", cond.COD_CONDUCTOR, cond.NOMBRE);
                }

                origen = string.Format("{0} - {1}", ent.LUGAR_SALIDA, ent.POBLACION_SALIDA);
                destino = string.Format("{0} - {1}", ent.LUGAR_LLEGADA, ent.POBLACION_LLEGADA);
            }
            else if (tabla == "REITERACION")
            {
                // Reiteration services are loaded by code alone and have a single conductor.
                // Origin and destination stay empty here and are not shown for this table.
                CapaNegocio.ServReiteracion ent = new CapaNegocio.ConsultaServReiteracion().CargarFicha(codServ);
                plazas = ent.NUM_PLAZAS;

                CapaNegocio.Vehiculo vehi = new CapaNegocio.ConsultaVehiculo().CargarFicha(ent.COD_VEHICULO);
                vehiculo = string.Format("{0} - {1}", vehi.COD_VEHICULO, vehi.MATRICULA);
                CapaNegocio.Conductor cond = new CapaNegocio.ConsultaConductor().CargarFicha(ent.COD_CONDUCTOR);
                conductor = string.Format("{0} - {1}", cond.COD_CONDUCTOR, cond.NOMBRE);
            }

            SuperToolTip superTooltip = new SuperToolTip();
            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();

            #region SuperToolTipSetupArgs
            args.Title.Text = apt.Subject;
            string contenido = string.Empty;
            // The first block is the description, then the start and end hours joined by " - ".
            contenido += apt.Description + Environment.NewLine + Utilidades.HoraToString(apt.Start) + " - " + Utilidades.HoraToString(apt.End);
            if (tabla == "DISCRE")
            {
                // In the DISCRE branch, the blank lines before and after set the origin and
                // destination apart from the rest of the text.
                contenido += Environment.NewLine + string.Empty;
                contenido += Environment.NewLine + Utilidades.Traducir("tOrigen") + ": " + origen;
                contenido += Environment.NewLine + Utilidades.Traducir("tDestino") + ": " + destino;
                contenido += Environment.NewLine + string.Empty;
            }
            // Seats, vehicle and conductor are appended for every table, using the defaults above
            // when nothing was loaded.
            contenido += Environment.NewLine + Utilidades.Traducir("tPlazas") + ": " + plazas.ToString() + Environment.NewLine + Utilidades.Traducir("tVehiculo") + ": " + vehiculo + Environment.NewLine + Utilidades.Traducir("tConductor") + ": " + conductor;
            args.Contents.Text = contenido;
            args.Contents.Image = ImgListTotal.Images[imagen];
            #endregion

            superTooltip.Setup(args);
            // Giving the event a SuperTip replaces the plain tooltip with this formatted one.
            e.SuperTip = superTooltip;
        }
        
        private void CboVer_SelectedIndexChanged1(object sender, EventArgs e)
        {
            // The choice is saved to the user settings right away. Refresh only repaints and does
            // not reload data.
            LogIn.Default.DIETARIO_APPOINTMENT_VER = Convert.ToString(CboVer.EditValue);
            LogIn.Default.Save();
            SchedulerDietario.Refresh();
        }

        private void CmbBase_SelectedIndexChanged1(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #endregion

        

        private void CboColorDietario_SelectedIndexChanged(object sender, EventArgs e)
        {
            LogIn.Default.DIETARIO_COLOR_APPOINTMENT = Convert.ToString(CboColorDietario.EditValue);
            LogIn.Default.Save();
            // The value is also copied to the business-layer global before Refresh, so code that
            // reads the global sees the new colour on this repaint.
            CapaNegocio.Globals.AppColorDietario = LogIn.Default.DIETARIO_COLOR_APPOINTMENT;
            SchedulerDietario.Refresh();
        }

        private void CboOrdenacionConductor_SelectedIndexChanged(object sender, EventArgs e)
        {
            LogIn.Default.DIETARIO_ORDENAR_CONDUCTOR_POR = Convert.ToString(CboOrdenacionConductor.EditValue);
            LogIn.Default.Save();
            // A new conductor order needs a full reload, not only a repaint, so CargarDatos is
            // called after saving.
            CargarDatos();
        }

        private void BtActualizar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void Frm_Dietario_Visual_Resize(object sender, EventArgs e)
        {
            // Every resize recalculates the hour width so the 24 hours keep filling the visible
            // width.
            AjustarEscalaDietario();
        }

        /// <summary>
        /// Rebuilds the timeline with a single hour scale. Each of the 24 columns gets an equal
        /// share of the width not taken by resource headers. Integer division drops any remainder.
        /// </summary>
        public void AjustarEscalaDietario()
        {
            TimeScaleHour th = new TimeScaleHour();

            // Before the view is laid out there are no headers to measure, so only 2 pixels are
            // set aside. Example: width 1202 gives (1202-2)/24 = 50.
            if (SchedulerDietario.TimelineView.ViewInfo == null || SchedulerDietario.TimelineView.ViewInfo.ResourceHeaders.Count == 0)
            {
                th.Width = (SchedulerDietario.ClientSize.Width - 2) / 24;
            }
            else
            {
                //Obtenemos la cabecera de recurso con mayor tamaño de ancho               
                int anchoRecurso = SchedulerDietario.TimelineView.ViewInfo.ResourceHeaders.OrderByDescending(h => h.Bounds.Width).FirstOrDefault().Bounds.Width;

                // Uses the widest resource header. Example: client width 1441 and header width 200
                // give (1441-200-1)/24 = 51, with the remainder dropped.
                th.Width = (SchedulerDietario.ClientSize.Width - anchoRecurso - 1) / 24;
            }

            // Grouping the clear and add between BeginUpdate and EndUpdate applies the scale
            // change as one update. Clear removes any scale added earlier.
            SchedulerDietario.TimelineView.Scales.BeginUpdate();
            SchedulerDietario.TimelineView.Scales.Clear();
            SchedulerDietario.TimelineView.Scales.Add(th);
            SchedulerDietario.TimelineView.Scales[0].Enabled = true;
            SchedulerDietario.TimelineView.Scales.EndUpdate();
        }

        private void TxtVehiculosVisibles_EditValueChanged(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            // The visible-vehicle count is stored on the logged-in user's record, then CargarDatos
            // reloads the planner with the new value.
            int visibles = Convert.ToInt32(TxtVehiculosVisibles.EditValue);
            CapaNegocio.Usuario columnas = new CapaNegocio.ConsultaUsuario().CargarFicha(CapaNegocio.Globals.LoggedUserID);
            columnas.VEHICULOS_VISIBLES_DIETARIO = visibles;
            // CONTRA is blanked on the loaded user record before Update writes it back.
            columnas.CONTRA = string.Empty;
            columnas.Update();
            Utilidades.CerrarWaitingForm();
            CargarDatos();
        }      

        private void BtExpandir_Click(object sender, EventArgs e)
        {
            Expandir();
        }

        /// <summary>
        /// Toggles the splitter. A distance greater than SPLIT_CONTRAIDO is collapsed to that
        /// value; otherwise the last remembered PosicionSplit is restored.
        /// </summary>
        private void Expandir()
        {
            //Nos aseguramos de que el cálculo se aplique cuando este contraida la primera vista, sino se hace la división al final del tree
            if (splitContainer1.SplitterDistance > SPLIT_CONTRAIDO)
            {
                splitContainer1.SplitterDistance = SPLIT_CONTRAIDO;
            }
            else
            {
                splitContainer1.SplitterDistance = PosicionSplit;
            }
        }
      
        private void SplitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Distances of 25 or less are not stored, so a collapsed splitter never replaces the
            // position Expandir restores.
            if (splitContainer1.SplitterDistance > 25)
            {
                PosicionSplit = splitContainer1.SplitterDistance;
            }
        }

        /// <summary>
        /// Marks the active mode's button with a simple blue border and resets the other button.
        /// The time-strip toggle is shown only in conductor mode. Any other mode value leaves the
        /// UI unchanged.
        /// </summary>
        private void AplicarCambiosUICambioModoVisualizacion()
        {
            //Cambiamos la UI

            if (ModoVisualizacion == "VEHICULO")
            {
                BtModoVehiculo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                BtModoVehiculo.Appearance.Options.UseBorderColor = true;
                BtModoVehiculo.Appearance.BorderColor = Color.FromArgb(77, 130, 184);

                BtModoConductor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

                BtOcultarFranjaHorariaConductores.Visible = false;
            }
            else if (ModoVisualizacion == "CONDUCTOR")
            {
                BtModoConductor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                BtModoConductor.Appearance.Options.UseBorderColor = true;
                BtModoConductor.Appearance.BorderColor = Color.FromArgb(77, 130, 184);

                BtModoVehiculo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

                BtOcultarFranjaHorariaConductores.Visible = true;
            }
        }

        private void BtModoVehiculo_Click(object sender, EventArgs e)
        {
            // Switching to vehicle mode is blocked when access for the current day is "LECTURA".
            // The conductor handler does not make this check.
            if (Utilidades.ControlAccesoDietario(diaDietario, false) == "LECTURA") return;
            // Selecting the current mode again returns at once and avoids a reload.
            if (ModoVisualizacion == "VEHICULO") return;
            Utilidades.MostrarWaitingForm("tAplicandoCambios");

            ModoVisualizacion = "VEHICULO";
            // The ordering options panel applies only to conductor mode, so it is hidden here and
            // shown in the conductor handler.
            PnlOpcionesOrdenar.Visible = false;
            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        private void BtModoConductor_Click(object sender, EventArgs e)
        {
            if (ModoVisualizacion == "CONDUCTOR") return;
            Utilidades.MostrarWaitingForm("tAplicandoCambios");

            ModoVisualizacion = "CONDUCTOR";
            PnlOpcionesOrdenar.Visible = true;
            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Paints a translucent white overlay (alpha 180) over the part of the cell that overlaps
        /// the conductor's working hours. Only hour and minute are taken from HORA_INICIO and
        /// HORA_FIN, placed on diaDietario. Cells with no overlap are left unpainted and keep
        /// Handled unchanged.
        /// </summary>
        private void ImprimirDisponibilidadConductor(DataRow jornada, ref SelectableIntervalViewInfo cell, ref CustomDrawObjectEventArgs e)
        {
            Brush pincel = new SolidBrush(Color.FromArgb(180, 255, 255, 255));

            DateTime horaIni = Convert.ToDateTime(jornada["HORA_INICIO"]);
            DateTime horaFin = Convert.ToDateTime(jornada["HORA_FIN"]);

            DateTime inicio = new DateTime(diaDietario.Year, diaDietario.Month, diaDietario.Day, horaIni.Hour, horaIni.Minute, 0);
            DateTime final = new DateTime(diaDietario.Year, diaDietario.Month, diaDietario.Day, horaFin.Hour, horaFin.Minute, 0);

            Rectangle r = e.Bounds;
            // For an hour scale t is 60. Every width below is a share of e.Bounds.Width in
            // proportion to minutes out of t.
            int t = (int)cell.Interval.Duration.TotalMinutes;      //minutos totales de la cabecera

            int m;     //minutos reales a pintar
            int w;     //pixel que representan
            int x;     //pixels saltados
            #region Comprobaciones
            // The whole cell lies inside working hours, so it is filled completely.
            if (cell.Interval.Start >= inicio && cell.Interval.End <= final)        //Comprobar si la cabecera está contenida entre las horas que disponibilidad que indica que está disponible El conductor
            {
                e.Graphics.FillRectangle(pincel, r);
                e.Handled = true;
            }
            else if (cell.Interval.Start >= inicio && cell.Interval.End >= final && cell.Interval.Start <= final)
            {
                // The workday ends inside this cell, so the fill runs from the left edge for
                // final.Minute minutes. Example: end 14:30, width 50, t 60 gives 30*50/60 = 25
                // pixels; the integer division runs before the decimal cast.
                m = final.Minute;
                w = Convert.ToInt32(Math.Round((decimal)(m * e.Bounds.Width / t), 0));
                r.Width = w;

                e.Graphics.FillRectangle(pincel, r);
                e.Handled = true;
            }
            else if (cell.Interval.Start <= inicio && cell.Interval.End <= final && cell.Interval.End >= inicio)
            {
                // The workday starts inside this cell, so the fill covers the last m minutes and
                // is shifted right by the minutes before it. Example: cell 8:00-9:00, start 8:15,
                // width 50 gives m 45, w 37, x 12, so the fill begins at X+13.
                m = (cell.Interval.End - inicio).Minutes;

                w = Convert.ToInt32(Math.Round((decimal)(m * e.Bounds.Width / t), 0));
                x = Convert.ToInt32(Math.Round((decimal)((t - m) * e.Bounds.Width / t), 0));
                r.Width = w;
                r.X += x + 1;

                e.Graphics.FillRectangle(pincel, r);
                e.Handled = true;
            }
            else if (cell.Interval.Start <= inicio && cell.Interval.End >= final && cell.Interval.End >= inicio && cell.Interval.Start <= final)
            {
                // The whole workday falls inside one cell. The fill is offset by the start minute
                // and is as wide as the time worked. Example: 10:10-10:40 in a 50-pixel cell gives
                // w 25 and x 8.
                m = (final - inicio).Minutes;

                w = Convert.ToInt32(Math.Round((decimal)(m * e.Bounds.Width / t), 0));
                x = Convert.ToInt32(Math.Round((decimal)(inicio.Minute * e.Bounds.Width / t), 0));
                r.Width = w;
                r.X += x + 1;

                e.Graphics.FillRectangle(pincel, r);
                e.Handled = true;
            }
            #endregion
        }

        private void BtOcultarFranjaHorariaConductores_Click(object sender, EventArgs e)
        {
            // Flips the flag and shows ImgSwitch image 0 for off or 1 for on. Refresh then
            // repaints without reloading data.
            if (this.OcultarFranjaHorariaConductores)
            {
                this.OcultarFranjaHorariaConductores = false;
                BtOcultarFranjaHorariaConductores.Image = this.ImgSwitch.Images[0];
            }
            else
            {
                this.OcultarFranjaHorariaConductores = true;
                BtOcultarFranjaHorariaConductores.Image = this.ImgSwitch.Images[1];
            }
            SchedulerDietario.Refresh();
        }

        private void BtOcultarRecursosVacios_Click(object sender, EventArgs e)
        {
            // Same switch pattern as above. Resource visibility is then reapplied to the resources
            // already loaded, with no reload.
            if (this.MostrarSoloVehiculosConServicios)
            {
                this.MostrarSoloVehiculosConServicios = false;
                BtOcultarRecursosVacios.Image = this.ImgSwitch.Images[0];
            }
            else
            {
                this.MostrarSoloVehiculosConServicios = true;
                BtOcultarRecursosVacios.Image = this.ImgSwitch.Images[1];
            }
            VisibilidadRecursos();
        }

        /// <summary>
        /// In filter mode a resource stays visible only if it has at least one appointment whose
        /// NO_MOVER is not "1". Example: 3 appointments all marked "1" hide it, no appointments
        /// hide it, and 3 with one movable show it.
        /// </summary>
        private void VisibilidadRecursos()
        {
            SchedulerDietario.BeginUpdate();
            for (int i = 0; i < StorageDietario.Resources.Count; i++)
            {
                Resource res = StorageDietario.Resources[i];

                if (MostrarSoloVehiculosConServicios)
                {
                    // Ids are compared as strings, so resource and appointment ids of different
                    // boxed types still match.
                    Predicate<Appointment> porRecurso = (Appointment a) => Convert.ToString(a.ResourceId) == Convert.ToString(res.Id);
                    AppointmentBaseCollection apts1 = StorageDietario.Appointments.Items.FindAll(porRecurso);

                    Predicate<Appointment> sinMover = (Appointment a) => a.CustomFields["NO_MOVER"] != null && Convert.ToString(a.CustomFields["NO_MOVER"]) == "1";
                    AppointmentBaseCollection apts2 = apts1.FindAll(sinMover);

                    if (apts1.Count > 0 && !(apts2.Count == apts1.Count))
                        res.Visible = true;
                    else
                        res.Visible = false;
                }
                else
                {
                    res.Visible = true;
                }
            }
            SchedulerDietario.EndUpdate();
        }

        /// <summary>
        /// Sizes the options popup by mode and by import-module access before it opens. Conductor
        /// mode uses the same size either way. Another mode value keeps the previous size. In every
        /// case the inner control is 35 pixels shorter than the panel.
        /// </summary>
        private void BtOpciones_Click(object sender, EventArgs e)
        {
            //Por defecto, mostraremos 5 filas en el popup de opciones, ya que tiene acceso al modulo de importación de bases
            //Si no tiene acceso, ocultamos el size del panel de control

            bool accesoModuloImportacion = new CapaNegocio.ConsultaModulosAcceso().TieneAcceso(CapaNegocio.Modulos.MODULO.IMPORTACION_BASES, CapaNegocio.Globals.ID_COMPANY);

            if (ModoVisualizacion == "VEHICULO" && accesoModuloImportacion)
            {
                FlyoutPanelOpciones.Size = new Size(355, 213);
                FlyoutPanelControlOpciones.Size = new Size(355, 178);
            }
            else if (ModoVisualizacion == "VEHICULO" && !accesoModuloImportacion)
            {
                FlyoutPanelOpciones.Size = new Size(355, 172);
                FlyoutPanelControlOpciones.Size = new Size(355, 137);
            }

            if (ModoVisualizacion == "CONDUCTOR" && accesoModuloImportacion)
            {
                FlyoutPanelOpciones.Size = new Size(355, 260);
                FlyoutPanelControlOpciones.Size = new Size(355, 225);
            }
            else if (ModoVisualizacion == "CONDUCTOR" && !accesoModuloImportacion)
            {
                FlyoutPanelOpciones.Size = new Size(355, 260);
                FlyoutPanelControlOpciones.Size = new Size(355, 225);
            }

            FlyoutPanelOpciones.ShowPopup();
        }

        private void FlyoutPanelOpciones_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            // Buttons are told apart by their Tag. Only "tAceptar" is handled, and it closes the
            // popup.
            string clave = Convert.ToString(e.Button.Tag);

            switch (clave)
            {
                case "tAceptar":
                    FlyoutPanelOpciones.HidePopup();
                    break;

            }
        }

        private void BtAnadirColaborador_Click(object sender, EventArgs e)
        {
            // Collaborator vehicles can be added only in vehicle mode.
            if (ModoVisualizacion == "CONDUCTOR") return;

            Frm_DietarioVisual_AnadirColaborador f = new Frm_DietarioVisual_AnadirColaborador();
            f.ShowDialog();

            // The dialog reports -1 when no vehicle was chosen. Any other code is added to the
            // list, and CargarDatos runs in both cases.
            if (f.CodVehiculoColaborador != -1) VehiculosAnadidosAlDietario.Add(f.CodVehiculoColaborador);

            //Cargamos los datos del dietario
            CargarDatos();
        }
                
    }
}
