/*
 * Handles the day's jornada scheduler, the services grid, the turns grid, printing and the overlap
 * checks of the driver time-record form. The scheduler paints its own column headers, adding up
 * the hours of each column's appointments, and a double click on an appointment opens either the
 * turn editor or the service form. The grids open the same editors from a double click or Enter.
 * Each editor is modal, and after it closes the affected grid is reloaded from the business layer
 * and the edited row is focused again. Printing first checks for missing data and overlapping
 * turns, which are recorded in JornadasSolapadas. State is shared through form fields such as
 * CodConductor, IdJornada, Dia, the filter values and the last edited codes.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Comunes;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json.Linq;
using DevExpress.Utils.Extensions;
using System.Linq;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_RegistroHorario : DevExpress.XtraEditors.XtraForm
    {
        #region Control Jornadas
        /// <summary>
        /// Paints every scheduler resource header itself. A column whose resource id starts with
        /// "TURNOS" gets an amber background and a bold total of its appointments' hours at the
        /// right. Every other column uses LemonChiffon. Utilidades picks black or white text to
        /// suit the background.
        /// </summary>
        private void SchedulerJornadas_CustomDrawResourceHeader(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            DevExpress.XtraScheduler.Drawing.SchedulerHeader header = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SchedulerHeader;
            Resource res = header.Resource;
            AppearanceObject caption = header.Appearance.HeaderCaption;
            string ResourceId = Convert.ToString(res.Id);
            // Example: an id of "TURNOS" followed by anything takes the amber colour, while any
            // other id keeps the pale yellow one.
            Color BackColor = ResourceId.StartsWith("TURNOS") ? Color.FromArgb(250, 224, 146) : Color.LemonChiffon;

            e.Cache.FillRectangle(new SolidBrush(BackColor), e.Bounds);
            StringFormat layout = caption.TextOptions.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis);
            SolidBrush br = new SolidBrush(Utilidades.DeterminarForeColorBlancoONegro(BackColor));
            e.Cache.DrawString(header.Caption, caption.Font, br, e.Bounds, layout);

            //Mostrar Total Horas de las jornadas
            if (ResourceId.StartsWith("TURNOS"))
            {
                // The total label takes the right 35% of the header and loses 30 px of height.
                // Example: width 200 gives a label 70 wide, 130 from the header's left edge.
                Rectangle boundsHorasTotal = e.Bounds;
                boundsHorasTotal.Width = (e.Bounds.Width * 35 / 100);
                boundsHorasTotal.X = e.Bounds.Right - boundsHorasTotal.Width;
                boundsHorasTotal.Y = e.Bounds.Y;
                boundsHorasTotal.Height -= 30;

                var negritaFont = new Font(caption.Font, FontStyle.Bold);
                // Only appointments matching both this resource id and its FECHA_JORNADA are
                // summed, so each column totals its own day.
                string TotalHorasTurnos = ObtenerDuracionTotalDeLosAppointment(GetAppointmentsDeUnaJornada(res));
                e.Cache.DrawString(TotalHorasTurnos, negritaFont, br, boundsHorasTotal, layout);
            }

            // Without this the scheduler would draw its default header over the custom painting.
            e.Handled = true;
        }

        /// <summary>
        /// Collects one scheduler column's appointments. An appointment belongs to the column when
        /// its ResourceId as text equals the resource's Id and its FECHA_JORNADA field, also
        /// compared as text, equals the resource's. If any exception occurs, the scan stops and the
        /// matches found so far are returned, so the caller gets a list rather than an error.
        /// </summary>
        private List<Appointment> GetAppointmentsDeUnaJornada(Resource res)
        {
            List<Appointment> result = new List<Appointment>();
            try
            {
                string fechaJorCol = Convert.ToString(res.CustomFields["FECHA_JORNADA"]);
                for (int i = 0; i < SchedulerJornadas.DataStorage.Appointments.Count; i++)
                {
                    Appointment app = SchedulerJornadas.DataStorage.Appointments[i];
                    string resIdApp = Convert.ToString(app.ResourceId);
                    string fechaJorApp = Convert.ToString(app.CustomFields["FECHA_JORNADA"]);
                    if (resIdApp == Convert.ToString(res.Id) && fechaJorCol == fechaJorApp)
                        result.Add(app);
                }
            }
            catch (Exception ex)
            { }
            return result;
        }

        /// <summary>
        /// Adds up each appointment's Duration in hours and appends " h". Example: 2 h 30 min plus
        /// 1 h 15 min gives 3.75, shown as "3.75 h" in decimal mode, with the separator following
        /// the current culture. An empty list gives 0.
        /// </summary>
        private string ObtenerDuracionTotalDeLosAppointment(List<Appointment> appointments)
        {
            double result = 0;
            foreach (Appointment item in appointments)
            {
                result += item.Duration.TotalHours;
            }
            return String.Format("{0} h", GetStringDuracion(result));
        }
        /// <summary>
        /// ChkVerFormatoHHmm picks the format. When checked, the text is the hours-and-minutes form
        /// from Utilidades.HoraDecimalToHHMM. When unchecked, it is a number with two decimals.
        /// </summary>
        private string GetStringDuracion(double duracion)
        {
            string result = string.Empty;
            if (ChkVerFormatoHHmm.Checked)
            {
                result = Utilidades.HoraDecimalToHHMM(duracion);
            }
            else
            {
                result = duracion.ToString("n2");
            }
            return result;
        }

        /// <summary>
        /// Switches between the normal layout and a maximized scheduler, using a SplitGeneral
        /// position of 0 to mark the maximized state. Both splitter positions are stored the first
        /// time through, while the saved values are still 0, so that restoring can put them back.
        /// </summary>
        private void BtExpandirMinimizar_Click(object sender, EventArgs e)
        {
            if (SplitSuperiorUltimaPosicion == 0)
                SplitSuperiorUltimaPosicion = SplitSuperior.SplitterPosition;
            if (SplitGeneralUltimaPosicion == 0)
                SplitGeneralUltimaPosicion = SplitGeneral.SplitterPosition;

            if (SplitGeneral.SplitterPosition == 0)
            {
                // Restoring puts both splitters back, limits the scheduler to a single jornada,
                // and sets the button text to the next action, maximizing.
                BtExpandirMinimizar.ImageOptions.Image = Imagenes.Images[7];
                SplitSuperior.SplitterPosition = SplitSuperiorUltimaPosicion;
                SplitGeneral.SplitterPosition = SplitGeneralUltimaPosicion;
                SchedulerMuestraSolo1Jornada = true;
                BtExpandirMinimizar.Text = Utilidades.Traducir("tMaximizar");
            }
            else
            {
                // Maximizing collapses the general splitter and moves the upper one to its full
                // height, so the scheduler takes the space and is no longer limited to one
                // jornada.
                BtExpandirMinimizar.ImageOptions.Image = Imagenes.Images[6];
                SplitGeneral.SplitterPosition = 0;
                SplitSuperior.SplitterPosition = SplitSuperior.Size.Height;
                SchedulerMuestraSolo1Jornada = false;
                BtExpandirMinimizar.Text = Utilidades.Traducir("tMinimizar");
            }
            // Reloads the scheduler so it uses the new value of SchedulerMuestraSolo1Jornada.
            CargarDatosSchedulerJornadas();
        }
        /// <summary>
        /// Acts only when exactly one appointment is selected, and the TIPO field decides what
        /// opens. "TURNOS" opens the turn editor for the appointment's ID_JORNADA and TURNO.
        /// "SERVICIOS" opens the service form from TABLA, CODIGO and SERIE_FACT. Any other type
        /// does nothing.
        /// </summary>
        private void SchedulerJornadas_DoubleClick(object sender, EventArgs e)
        {
            if (SchedulerJornadas.SelectedAppointments.Count != 1)
                return;

            Appointment app = SchedulerJornadas.SelectedAppointments[0];
            string tipoapp = Convert.ToString(app.CustomFields["TIPO"]);
            if (tipoapp == "TURNOS")
            {
                int IdJor = Convert.ToInt32(app.CustomFields["ID_JORNADA"]);
                // The non-zero turn number replaces the grid row's NUM_TURNO in AbrirFichaTurno,
                // but that method still needs exactly one row selected in gvTurnos.
                AbrirFichaTurno(CodConductor, IdJor, Convert.ToInt32(app.CustomFields["TURNO"]));
            }
            else if (tipoapp == "SERVICIOS")
            {
                string TablaServicio = Convert.ToString(app.CustomFields["TABLA"]);
                int Codigo = Convert.ToInt32(app.CustomFields["CODIGO"]);
                string serieFactura = Convert.ToString(app.CustomFields["SERIE_FACT"]);
                AbrirFichaServicio(TablaServicio, Codigo, serieFactura);
            }
        }

        /// <summary>
        /// Adds an icon only to service appointments, by the same rule as the services grid's
        /// IMG_TIPO column: "DISCRE" gets image 1 and anything else gets image 2.
        /// </summary>
        private void SchedulerJornadas_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
            Appointment app = e.Appointment;
            if (Convert.ToString(app.CustomFields["TIPO"]) != "SERVICIOS")
                return;

            string TablaServicio = Convert.ToString(app.CustomFields["TABLA"]);
            DevExpress.XtraScheduler.Drawing.AppointmentImageInfo img = new DevExpress.XtraScheduler.Drawing.AppointmentImageInfo();
            img.Image = TablaServicio == "DISCRE" ? Imagenes.Images[1] : Imagenes.Images[2];
            e.ImageInfoList.Add(img);
        }

        private void SchedulerJornadas_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            // A null menu stops the scheduler from showing any context menu.
            e.Menu = null;
        }
        #endregion

        #region Control Servicios
        /// <summary>
        /// Fills the unbound IMG_TIPO column from TIPO, read by list-source index so that sorting
        /// or grouping the grid does not change which row is read.
        /// </summary>
        private void GvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                object TipoServicio = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (TipoServicio.ToString() == "DISCRE")
                    e.Value = Imagenes.Images[1];
                else
                    e.Value = Imagenes.Images[2];
            }
        }

        /// <summary>
        /// Opens the service of the selected gvServicios row, just as a double click or Enter on
        /// the grid does.
        /// </summary>
        private void Frm_Conductor_RegistroHorario_Click(object sender, EventArgs e)
        {
            AbrirFichaServicio();
        }
        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaServicio();
        }
        /// <summary>
        /// Reads the single selected service row and opens its form, ignoring the auto-filter row.
        /// If not exactly one row is selected, the defaults go on unchanged: an empty type, code -1
        /// and an empty series, which the overload sends down its non-REITERACION branch.
        /// </summary>
        private void AbrirFichaServicio()
        {
            string DondeLlamar = string.Empty;
            int CodServ = -1;
            string SerieFact = string.Empty;
            if (gvServicios.SelectedRowsCount == 1)
            {
                int[] filasSelecionadas = gvServicios.GetSelectedRows();
                if (filasSelecionadas[0] == GridControl.AutoFilterRowHandle)
                    return;

                DondeLlamar = Convert.ToString(gvServicios.GetRowCellValue(filasSelecionadas[0], "TIPO"));
                if (DondeLlamar == "REITERACION")
                {
                    CodServ = Convert.ToInt32(gvServicios.GetRowCellValue(filasSelecionadas[0], "CODIGO"));
                }
                else
                {
                    // This is a direct cast, so for these rows CODIGO must hold a boxed int. Only
                    // these rows carry an invoice series.
                    CodServ = (int)gvServicios.GetRowCellValue(filasSelecionadas[0], "CODIGO");
                    SerieFact = Convert.ToString(gvServicios.GetRowCellValue(filasSelecionadas[0], "SERIE_FACT"));
                }
            }

            AbrirFichaServicio(DondeLlamar, CodServ, SerieFact);
        }
        /// <summary>
        /// Opens the matching form modally. "REITERACION" opens the reiteration route-service form
        /// by code, and every other type opens the discretionary service form by code and invoice
        /// series. When the dialog closes, the services grid is reloaded, the row with the same
        /// CODIGO is focused, and the waiting form is closed.
        /// </summary>
        private void AbrirFichaServicio(string Tipo, int CodServ, string SerieFact)
        {
            if (Tipo == "REITERACION")
            {
                Trafico.Regular.Frm_RutasServiciosReiteracion frm = new Trafico.Regular.Frm_RutasServiciosReiteracion(CodServ);
                frm.ShowDialog();
                _RegistroActualServicio = CodServ;
            }
            else
            {
                Trafico.Discrecional.Frm_Discrecional frm = new Trafico.Discrecional.Frm_Discrecional(CodServ, SerieFact);
                frm.ShowDialog();
                _RegistroActualServicio = CodServ;
            }
            // The reload comes before positioning because ObtenerServicios replaces the grid's
            // rows.
            ObtenerServicios();
            GridServicios_PosicionarRegistro(_RegistroActualServicio);
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// LocateByValue returns Int32.MinValue when no row has the value, and the focus then stays
        /// where it was. Example: a code 123 that is no longer in the reloaded data leaves the
        /// focus unchanged.
        /// </summary>
        private void GridServicios_PosicionarRegistro(int Codigo)
        {
            int row = gvServicios.LocateByValue("CODIGO", Codigo);
            if (row != Int32.MinValue)
            {
                gvServicios.FocusedRowHandle = row;
                gvServicios.Focus();
            }
        }

        /// <summary>
        /// Does nothing while no day is set, that is, while Dia is MinValue. Otherwise it loads the
        /// driver's record, reads HORAS_JORNADA, and binds the services table returned for
        /// CodConductor and Dia. The data source is cleared first, so if a query throws, the grid
        /// is left empty.
        /// </summary>
        private void ObtenerServicios()
        {
            if (Dia == DateTime.MinValue)
                return;
            double HorasJornada = 0;
            GridServicios.DataSource = null;
            ConsultaConductor cConductor = new ConsultaConductor();
            Capa_Negocio.Conductor c = cConductor.CargarFicha(CodConductor);
            HorasJornada = Convert.ToDouble(c.HORAS_JORNADA);

            DataTable dt = new Capa_Negocio.ConsultaConductorJornada().ConsultaServiciosConductor(CodConductor, Dia);

            GridServicios.DataSource = dt;
        }
        /// <summary>
        /// Tab moves focus to the drivers grid, and Enter opens the selected service.
        /// </summary>
        private void GridServicios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                GridConductores.Focus();
            }
            if (e.KeyCode == Keys.Enter)
            {
                AbrirFichaServicio();
            }
        }
        #endregion

        #region Control Turnos
        /// <summary>
        /// Rebuilds the turns grid for the current driver and day after refreshing the scheduler.
        /// The jornada record stores turns as numbered columns TURNO_n_INI and TURNO_n_FIN, with
        /// matching _METADATA and _TIPO columns. Only the first returned row is read, and each turn
        /// that has a start time becomes one row of dt_res.
        /// </summary>
        private void ObtenerTurnos()
        {
            CargarDatosSchedulerJornadas();

            GridTurnos.DataSource = null;
            DataTable dt_res = new DataTable();
            dt_res.Clear();
            dt_res.Columns.Add("NUM_TURNO", typeof(int));
            dt_res.Columns.Add("TURNO_INI", typeof(DateTime));
            dt_res.Columns.Add("TURNO_FIN", typeof(DateTime));
            dt_res.Columns.Add("TURNO_INI_METADATA", typeof(string));
            dt_res.Columns.Add("TURNO_FIN_METADATA", typeof(string));
            dt_res.Columns.Add("TURNO_TIPO", typeof(int));

            DataRow nr;
            DataTable dt = new Capa_Negocio.ConsultaConductorJornada().ConsultaFicha(CodConductor, Dia);
            // With no jornada for the day, the method returns and the grid's data source stays
            // null.
            if (dt.Rows.Count == 0)
                return;
            // The loop runs while i is below 11, so turns 1 to 10 are read.
            int MaxTurnosJor = 11;
            string nomCol;
            for (int i = 1; i < MaxTurnosJor; i++)
            {
                nomCol = "TURNO_" + i.ToString() + "_INI";
                // A turn without a start is left out even if it has an end. A turn with a start
                // but no end keeps TURNO_FIN and its metadata null.
                if (dt.Rows[0][nomCol] != DBNull.Value)
                {
                    nr = dt_res.NewRow();
                    nr["NUM_TURNO"] = i;
                    DateTime Turno_INI = Convert.ToDateTime(dt.Rows[0][nomCol]);
                    nr["TURNO_INI"] = Turno_INI;
                    nr["TURNO_INI_METADATA"] = dt.Rows[0][string.Format("TURNO_{0}_INI_METADATA", i)];
                    nomCol = "TURNO_" + i.ToString() + "_FIN";
                    if (dt.Rows[0][nomCol] != DBNull.Value)
                    {
                        DateTime Turno_FIN = Convert.ToDateTime(dt.Rows[0][nomCol]);
                        nr["TURNO_FIN"] = Turno_FIN;
                        nr["TURNO_FIN_METADATA"] = dt.Rows[0][string.Format("TURNO_{0}_FIN_METADATA", i)];
                    }
                    object turnotipo = dt.Rows[0][string.Format("TURNO_{0}_TIPO", i)];
                    // A missing type becomes 0, which gvTurnos_RowCellStyle treats as no colour.
                    nr["TURNO_TIPO"] = turnotipo != DBNull.Value ? turnotipo : 0;
                    dt_res.Rows.Add(nr);
                }
            }
            GridTurnos.DataSource = dt_res;
        }

        private void Frm_Conductor_RegistroHorario_Click1(object sender, EventArgs e)
        {
            AbrirFichaTurno();
        }
        /// <summary>
        /// Uses the current IdJornada with turn number 0, meaning the turn of the selected grid
        /// row.
        /// </summary>
        private void AbrirFichaTurno()
        {
            AbrirFichaTurno(CodConductor, IdJornada, 0);
        }
        /// <summary>
        /// Runs only when exactly one turn row is selected, and skips the auto-filter row. A
        /// non-zero NumTurno replaces the row's NUM_TURNO. The parameters CodConductor and
        /// IdJornada hide the form fields of the same names. The jornada is loaded fresh and opened
        /// in Frm_CambiarHoraJornada in "UPDATE" mode. Afterwards the jornadas are reloaded and
        /// repositioned by numRowJornada, then the turns and scheduler are reloaded and the edited
        /// turn is focused.
        /// </summary>
        private void AbrirFichaTurno(int CodConductor, int IdJornada, int NumTurno)
        {
            if (gvTurnos.SelectedRowsCount == 1)
            {
                int[] filasSelecionadas = gvTurnos.GetSelectedRows();
                if (filasSelecionadas[0] == GridControl.AutoFilterRowHandle)
                    return;

                int numTurno = NumTurno == 0 ? Convert.ToInt32(gvTurnos.GetRowCellValue(filasSelecionadas[0], "NUM_TURNO")) : NumTurno;
                _RegistroActualTurno = numTurno;

                ConsultaConductorJornada cJornada = new ConsultaConductorJornada();
                Capa_Negocio.ConductorJornada c = cJornada.CargarFicha(CodConductor, IdJornada);
                Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_CambiarHoraJornada frm = new Frm_CambiarHoraJornada(c, numTurno, "UPDATE");
                frm.ShowDialog();
                ObtenerJornadas();
                GridJornadasLaborales_PosicionarRegistro(numRowJornada);
                ObtenerTurnos();
                GridTurnos_PosicionarRegistro(_RegistroActualTurno);
            }
        }

        /// <summary>
        /// Works like GridServicios_PosicionarRegistro but is keyed on NUM_TURNO. The
        /// Int32.MinValue not-found result leaves the focus unchanged.
        /// </summary>
        private void GridTurnos_PosicionarRegistro(int Codigo)
        {
            int row = gvTurnos.LocateByValue("NUM_TURNO", Codigo);
            if (row != Int32.MinValue)
            {
                gvTurnos.FocusedRowHandle = row;
                gvTurnos.Focus();
            }
        }
        /// <summary>
        /// Enter opens the turn editor unless Verificado is set, in which case an error alert is
        /// shown instead. Tab moves to the services grid.
        /// </summary>
        private void GridTurnos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!Verificado)
                {
                    AbrirFichaTurno();
                }
                else
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MEsteTurnoEstaVerificado", Uc_MessageBox.Tipo.Error);
            }
            if (e.KeyCode == Keys.Tab)
            {
                GridServicios.Focus();
            }
        }
        /// <summary>
        /// The IMG_TURNO_METADATA column shows image 3 when the start or the end metadata JSON has
        /// a "LAT" key. Null metadata arrives as an empty string, because Convert.ToString gives an
        /// empty string for DBNull, and is treated as an empty object. Without a match the value
        /// stays unset and no image appears.
        /// </summary>
        private void GvTurnos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TURNO_METADATA")
            {
                string Turno_Ini_Metadata = Convert.ToString(gvTurnos.GetListSourceRowCellValue(e.ListSourceRowIndex, "TURNO_INI_METADATA"));
                string Turno_Fin_Metadata = Convert.ToString(gvTurnos.GetListSourceRowCellValue(e.ListSourceRowIndex, "TURNO_FIN_METADATA"));
                JObject oTurnoIni = Turno_Ini_Metadata == string.Empty ? new JObject() : JObject.Parse(Turno_Ini_Metadata);
                JObject oTurnoFin = Turno_Fin_Metadata == string.Empty ? new JObject() : JObject.Parse(Turno_Fin_Metadata);
                if (oTurnoIni.ContainsKey("LAT") || oTurnoFin.ContainsKey("LAT"))
                {
                    e.Value = Imagenes.Images[3];
                }
            }
        }
        private void GridTurnos_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaTurno();
        }
        /// <summary>
        /// Colours COLOR_DISPLAY cells only while habilitarTurnoTipo is set. The row's TURNO_TIPO
        /// is looked up in dtTurnoTipo by COD_TURNO_TIPO, and its COLOR is read as a signed ARGB
        /// integer, while an empty colour or "-1" keeps the default background. Example: COLOR
        /// "-65536" is 0xFFFF0000, which is opaque red.
        /// </summary>
        private void gvTurnos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName.Equals("COLOR_DISPLAY") && habilitarTurnoTipo)
            {
                object TurnoTipo = gvTurnos.GetRowCellValue(e.RowHandle, "TURNO_TIPO");
                if (TurnoTipo == DBNull.Value || Convert.ToInt32(TurnoTipo) <= 0)
                    return;

                string Display = Convert.ToString(dtTurnoTipo.Select($"COD_TURNO_TIPO = {TurnoTipo}")[0]["COLOR"]);
                if (!String.IsNullOrEmpty(Display) && Display != "-1")
                    e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(Display));
            }
        }
        #endregion

        /// <summary>
        /// Copies the filter controls into the filter fields. If no driver type is selected, the
        /// type becomes 0, and an empty code box gives a code of 0.
        /// </summary>
        private void RecuperarFiltros()
        {
            TipoConductorFiltro = CmbTipoConductor.SelectedIndex != -1 ? Convert.ToInt32(CmbTipoConductor.EditValue) : 0;
            CodConductorFiltro = TxtCodConductor.Text == string.Empty ? 0 : Convert.ToInt32(TxtCodConductor.Text);
        }

        /// <summary>
        /// Prints only when at least one driver row is ticked with SELECCIONADO = 1. Required data
        /// and overlapping turns are then checked for those drivers only, and either check stops
        /// the print. The user picks a print date, and DateTime.MinValue is treated as cancelled.
        /// Impresion.RegistroHorario returns the document path, and an empty path means generation
        /// failed.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            //Comprobar que hay al menos un registro seleccionado
            DataTable dt = GridConductores.DataSource as DataTable;
            if (dt == null || dt.Select("SELECCIONADO = 1").Length == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoHasSeleccionadoNingunRegistro", Uc_MessageBox.Tipo.Info);
                    return;
                }
            //Obtenemos los Conscutores que se van a impirmir
            List<int> conductores = new List<int>();
            foreach (DataRow item in dt.Rows)
                if (Convert.ToInt32(item["SELECCIONADO"]) == 1)
                    conductores.Add(Convert.ToInt32(item["COD_CONDUCTOR"]));
            if (FaltanDatosObligatorios(true, conductores))
                return;
            //Comprobar si alguna jornada tiene turnos solapados
            if (HaySolapamientos(true, conductores))
                return;

            RecuperarFiltros();
            Impresion impresion = new Impresion();
            Frm_SeleccionarFecha seleccionarFecha = new Frm_SeleccionarFecha(DateTime.Today);
            seleccionarFecha.ShowDialog();
            DateTime fechaImpre = seleccionarFecha.Fecha;
            if (fechaImpre == DateTime.MinValue)
                return;

            Utilidades.MostrarWaitingForm(Utilidades.Traducir("tImprimirCertificados"));
            rutaArchivo = impresion.RegistroHorario(CodConductorFiltro, TipoConductorFiltro, FechaIni, FechaFin, fechaImpre, conductores);

            // Unverified jornadas in the filtered range only raise a warning, and the report is
            // still shown.
            DataTable dtJornadasSolapadas = new ConsultaConductorJornada().ConsultaGrid_Impresion(CodConductorFiltro, TipoConductorFiltro, FechaIni, FechaFin);
            if (dtJornadasSolapadas.Select("VERIFICADO = False").Length != 0)
                Uc_MessageBox.Alert("tAlerta", "MNoVerificados", Uc_MessageBox.Tipo.Warning);

            if (rutaArchivo != string.Empty)
            {
                Frm_Report frm = new Frm_Report(rutaArchivo);
                frm.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                // The waiting form is closed on the failure path too, because this path returns
                // early.
                Utilidades.CerrarWaitingForm();
                return;
            }

            Utilidades.CerrarWaitingForm();
            // After the report viewer closes, the driver and jornada rows are focused again.
            GridConductores_PosicionarRegistro(CodConductor);
            GridJornadasLaborales_PosicionarRegistro(numRowJornada);
        }
        /// <summary>
        /// Looks for overlapping turns in every jornada the print query returns for the current
        /// filters and date range. JornadasSolapadas is filled as a map from driver code to a list
        /// of jornada ids. When any overlap is found, the method focuses the first driver and
        /// jornada, shows the alert only if MostrarAlerta is set, and returns true.
        /// </summary>
        private bool HaySolapamientos(bool MostrarAlerta)
        {
            // Cleared first so that each run reports only its own overlaps.
            JornadasSolapadas.Clear();
            RecuperarFiltros();
            DataTable dt = new ConsultaConductorJornada().ConsultaGrid_Impresion(CodConductorFiltro, TipoConductorFiltro, FechaIni, FechaFin);

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int codCond = Convert.ToInt32(row["COD_CONDUCTOR"]);
                    int idJorn = Convert.ToInt32(row["ID_JORNADA"]);
                    // This picks every row with the same driver and jornada, including the row
                    // itself, so each turn of a jornada is compared with its other turn slots.
                    DataRow[] filas = dt.Select(string.Format("COD_CONDUCTOR = {0} AND ID_JORNADA = {1}", codCond, idJorn));
                    foreach (DataRow filaJornada in filas)
                    {
                        int _CodConductor = Convert.ToInt32(filaJornada["COD_CONDUCTOR"]);
                        int _IdJornada = Convert.ToInt32(filaJornada["ID_JORNADA"]);
                        // Slots 0 to 9 map to TURNO_1 to TURNO_10. A missing time becomes
                        // DateTime.MinValue, which rules out that pair.
                        for (int i = 0; i < 10; i++)
                        {
                            DateTime _Turno_Ini_AC = row["TURNO_" + (i + 1).ToString() + "_INI"] != DBNull.Value ? Convert.ToDateTime(row["TURNO_" + (i + 1).ToString() + "_INI"]) : DateTime.MinValue;
                            DateTime _Turno_Fin_AC = row["TURNO_" + (i + 1).ToString() + "_FIN"] != DBNull.Value ? Convert.ToDateTime(row["TURNO_" + (i + 1).ToString() + "_FIN"]) : DateTime.MinValue;
                            for (int j = 0; j < 10; j++)
                            {
                                if (i == j)
                                    continue;

                                DateTime Turno_Ini = filaJornada["TURNO_" + (j + 1).ToString() + "_INI"] != DBNull.Value ? Convert.ToDateTime(filaJornada["TURNO_" + (j + 1).ToString() + "_INI"]) : DateTime.MinValue;
                                DateTime Turno_Fin = filaJornada["TURNO_" + (j + 1).ToString() + "_FIN"] != DBNull.Value ? Convert.ToDateTime(filaJornada["TURNO_" + (j + 1).ToString() + "_FIN"]) : DateTime.MinValue;

                                // The first test is a closed-interval overlap with all four times
                                // present, so turns that only touch still count. Example:
                                // 08:00-10:00 and 10:00-12:00 match, since 10:00 >= 10:00 and
                                // 08:00 <= 12:00. The second test catches a turn with no end whose
                                // start falls inside another complete turn, such as a 09:00 start
                                // within 08:00-10:00.
                                if ((_Turno_Fin_AC >= Turno_Ini && _Turno_Ini_AC <= Turno_Fin && _Turno_Ini_AC != DateTime.MinValue && _Turno_Fin_AC != DateTime.MinValue && Turno_Ini != DateTime.MinValue && Turno_Fin != DateTime.MinValue) ||
                                    (_Turno_Ini_AC <= Turno_Fin && _Turno_Ini_AC >= Turno_Ini && _Turno_Ini_AC != DateTime.MinValue && Turno_Fin != DateTime.MinValue && Turno_Ini != DateTime.MinValue))
                                {
                                    //Agregar conductor y su jornada las que está relacionada este registro con solapamiento
                                    if (!JornadasSolapadas.Keys.Contains(_CodConductor))
                                    {
                                        // A jornada id can be added once for each overlapping
                                        // pair, so it may appear several times. Only the first
                                        // entry is read afterwards.
                                        JornadasSolapadas.Add(_CodConductor, new List<int>() { _IdJornada });
                                    }
                                    else
                                    {
                                        JornadasSolapadas[_CodConductor].Add(_IdJornada);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            bool result = JornadasSolapadas.Count > 0;
            if (result)
            {
                GridConductores.RefreshDataSource();
                // Takes the first driver code above zero met while enumerating the dictionary,
                // then focuses that driver and the first jornada recorded for it.
                int codigoBuscado = JornadasSolapadas.FirstOrDefault(k => k.Key > 0).Key;
                GridConductores_PosicionarRegistro(codigoBuscado);
                int idJornadaBuscado = JornadasSolapadas[codigoBuscado][0];
                GridJornadasLaborales_PosicionarRegistroPorIdJornada(idJornadaBuscado);
                if (MostrarAlerta)
                    Uc_MessageBox.Alert("tAlerta", "MLasFilasTienenTurnosSolapados", Uc_MessageBox.Tipo.Error);
            }
            return result;
        }
        /// <summary>
        /// Runs the same check as the other overload but only for the given drivers, skipping every
        /// other driver's rows. A null list returns true without an alert, so printing stops as if
        /// overlaps existed.
        /// </summary>
        private bool HaySolapamientos(bool MostrarAlerta, List<int> conductoresSeleccionados)
        {
            if (conductoresSeleccionados == null)
                return true;

            JornadasSolapadas.Clear();
            RecuperarFiltros();
            DataTable dt = new ConsultaConductorJornada().ConsultaGrid_Impresion(CodConductorFiltro, TipoConductorFiltro, FechaIni, FechaFin);

            foreach (DataRow row in dt.Rows)
            {
                int codCond = Convert.ToInt32(row["COD_CONDUCTOR"]);
                if (!conductoresSeleccionados.Contains(Convert.ToInt32(row["COD_CONDUCTOR"])))
                    continue;
                int idJorn = Convert.ToInt32(row["ID_JORNADA"]);
                DataRow[] filas = dt.Select(string.Format("COD_CONDUCTOR = {0} AND ID_JORNADA = {1}", codCond, idJorn));
                foreach (DataRow filaJornada in filas)
                {
                    int _CodConductor = Convert.ToInt32(filaJornada["COD_CONDUCTOR"]);
                    int _IdJornada = Convert.ToInt32(filaJornada["ID_JORNADA"]);
                    for (int i = 0; i < 10; i++)
                    {
                        // Same slot mapping as in the other overload: a missing start or end
                        // becomes DateTime.MinValue and excludes that pair.
                        DateTime _Turno_Ini_AC = row["TURNO_" + (i + 1).ToString() + "_INI"] != DBNull.Value ? Convert.ToDateTime(row["TURNO_" + (i + 1).ToString() + "_INI"]) : DateTime.MinValue;
                        DateTime _Turno_Fin_AC = row["TURNO_" + (i + 1).ToString() + "_FIN"] != DBNull.Value ? Convert.ToDateTime(row["TURNO_" + (i + 1).ToString() + "_FIN"]) : DateTime.MinValue;
                        for (int j = 0; j < 10; j++)
                        {
                            if (i == j)
                                continue;

                            DateTime Turno_Ini = filaJornada["TURNO_" + (j + 1).ToString() + "_INI"] != DBNull.Value ? Convert.ToDateTime(filaJornada["TURNO_" + (j + 1).ToString() + "_INI"]) : DateTime.MinValue;
                            DateTime Turno_Fin = filaJornada["TURNO_" + (j + 1).ToString() + "_FIN"] != DBNull.Value ? Convert.ToDateTime(filaJornada["TURNO_" + (j + 1).ToString() + "_FIN"]) : DateTime.MinValue;

                            // Same two tests: a closed overlap of complete turns, or the start of
                            // an open-ended turn falling inside a complete one.
                            if ((_Turno_Fin_AC >= Turno_Ini && _Turno_Ini_AC <= Turno_Fin && _Turno_Ini_AC != DateTime.MinValue && _Turno_Fin_AC != DateTime.MinValue && Turno_Ini != DateTime.MinValue && Turno_Fin != DateTime.MinValue) ||
                                (_Turno_Ini_AC <= Turno_Fin && _Turno_Ini_AC >= Turno_Ini && _Turno_Ini_AC != DateTime.MinValue && Turno_Fin != DateTime.MinValue && Turno_Ini != DateTime.MinValue))
                            {
                                //Agregar conductor y su jornada las que está relacionada este registro con solapamiento
                                if (!JornadasSolapadas.Keys.Contains(_CodConductor))
                                {
                                    JornadasSolapadas.Add(_CodConductor, new List<int>() { _IdJornada });
                                }
                                else
                                {
                                    JornadasSolapadas[_CodConductor].Add(_IdJornada);
                                }
                            }
                        }
                    }
                }
            }
            bool result = JornadasSolapadas.Count > 0;
            if (result)
            {
                GridConductores.RefreshDataSource();
                // The first driver code above zero and its first stored jornada decide which rows
                // get the focus.
                int codigoBuscado = JornadasSolapadas.FirstOrDefault(k => k.Key > 0).Key;
                GridConductores_PosicionarRegistro(codigoBuscado);
                int idJornadaBuscado = JornadasSolapadas[codigoBuscado][0];
                GridJornadasLaborales_PosicionarRegistroPorIdJornada(idJornadaBuscado);
                if (MostrarAlerta)
                    Uc_MessageBox.Alert("tAlerta", "MLasFilasTienenTurnosSolapados", Uc_MessageBox.Tipo.Error);
            }
            return result;
        }
    }
}
