/*
 * Shows, for a chosen year and month, a grid with one row per vehicle type and one column per day,
 * filled by a pivot query, and a one-day timeline scheduler below it that lists the services for
 * one clicked grid cell. CalcularDiasMes sets year, month, desde, hasta and last_day, and it has
 * to run before CargarColumnasGrid and CargarDatos, because both loop up to last_day. A click on a
 * day cell stores cod_tipo_vehiculo and dia, which CargarAppointments then uses for its query.
 * Changing either combo rebuilds the columns and data and empties the scheduler. Double-clicking a
 * service opens its edit form and then reloads both views.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraScheduler;
using DevExpress.Utils;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraPrinting;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoOcupacionTipo : DevExpress.XtraEditors.XtraForm
    {
        #region Varibles

        /// <summary>
        /// Replaced on each CargarAppointments call; it holds the rows the current appointments
        /// were built from.
        /// </summary>
        private DataTable dtServicios = new DataTable();

        /// <summary>
        /// Used as the resource header height in the Shown handler. It is also subtracted from the
        /// scheduler width before that width is divided into 24 hour cells.
        /// </summary>
        private int widthResource = 50;
        /// <summary>
        /// First day of the selected month; set only by CalcularDiasMes and passed to the pivot
        /// query.
        /// </summary>
        private DateTime desde = new DateTime();
        /// <summary>
        /// Last day of the selected month, built from last_day.
        /// </summary>
        private DateTime hasta = new DateTime();
        /// <summary>
        /// Start at today's year and month in Init, then follow the combos.
        /// </summary>
        private int year = 0;
        private int month = 0;
        /// <summary>
        /// Number of day columns in the grid and of bracketed fields in the pivot list; 0 until
        /// CalcularDiasMes runs.
        /// </summary>
        private int last_day = 0;
        /// <summary>
        /// Vehicle type and day of the last valid cell click; both are read by CargarAppointments.
        /// </summary>
        private int cod_tipo_vehiculo = 0;
        private DateTime dia = new DateTime();
        #endregion

        #region Layout

        public Frm_VehiculoOcupacionTipo()
        {
            // All setup lives in Init.
            Init();
        }

        private void Init()
        {
            // Must run first, because every following line touches controls created here.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Overrides the designer's EnableAppearanceFocusedCell = false, so only the focused
            // cell is tinted, not the whole row.
            gvOcupacionTipoVehiculo.OptionsSelection.EnableAppearanceFocusedCell = true;
            gvOcupacionTipoVehiculo.OptionsSelection.EnableAppearanceFocusedRow = false;
            gvOcupacionTipoVehiculo.Appearance.FocusedCell.BackColor = Color.LemonChiffon;

            // These handlers are attached here in code, not in the designer.
            GridVistaServicios.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            GridVistaServicios.AppointmentViewInfoCustomizing += GridVistaServicios_AppointmentViewInfoCustomizing;

            GridVistaServicios.CustomDrawTimeCell += GridVistaServicios_CustomDrawTimeCell;

            // Set before the combos are filled and before CalcularDiasMes, which reads them.
            year = DateTime.Now.Year;
            month = DateTime.Now.Month;

            Utilidades.CargarComboAnyosGenerico(CboAno, 5, 1);
            Utilidades.CargarComboMeses(CboMes, month);

            LblCellSeleccionada.Text = string.Empty;

            // Must come before CargarColumnasGrid; with last_day still 0 the grid would get no day
            // columns. Data is not loaded here but in the Shown handler.
            CalcularDiasMes();
            CargarColumnasGrid();
        }

        private void Frm_VehiculoOcupacionTipo_Shown(object sender, EventArgs e)
        {
            // Only the date part of now is kept, with the time set to midnight.
            DateTime fecha = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            GridVistaServicios.Start = fecha;

            // The form's maximum size is capped to the working area of the screen that holds its
            // top-left corner.
            Screen myScreen = Screen.FromPoint(this.Location);

            // Several of the settings below replace values set inside this call: ResourcesPerPage
            // 4 becomes 1, and header height 10 becomes widthResource. The order must therefore
            // stay as it is.
            PersonalizarGraficaServicios();
            GridVistaServicios.Views.TimelineView.ResourcesPerPage = 1;
            this.MaximumSize = myScreen.WorkingArea.Size;
            GridVistaServicios.OptionsView.ResourceHeaders.RotateCaption = false;
            GridVistaServicios.OptionsView.ResourceHeaders.Height = widthResource;
            GridVistaServicios.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            GridVistaServicios.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            GridVistaServicios.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            GridVistaServicios.OptionsView.EnableAnimation = true;
            GridVistaServicios.TimelineView.Scales[0].DisplayFormat = "HH:mm";
            GridVistaServicios.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            GridVistaServicios.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            GridVistaServicios.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;

            // The first data load happens here, after the form is visible, not in the constructor.
            CargarDatos();

            // Runs after the form is shown so that the scheduler's ClientSize is its real
            // displayed width.
            CalcularAnchoDeLaEscala();

            Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region GridOcupacionTipoVehiculo

        private void gvOcupacionTipoVehiculo_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles, such as the auto-filter row shown by this view, are left unstyled.
            if (e.RowHandle < 0)
                return;

            // Odd handles get light grey, giving stripes: handles 1 and 3 are shaded, 0 and 2 keep
            // the default.
            if ((e.RowHandle % 2) != 0)
            {
                e.Appearance.BackColor = Color.FromArgb(242, 242, 242);
            }
        }

        private void gvOcupacionTipoVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // Masking with KeyCode drops modifiers, so Shift+Left is blocked too. Arrow keys
            // cannot move the focus, which leaves the mouse click as the only way to pick a cell.
            switch (e.KeyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds every column each time, so the day columns match the month: 28 to 31 columns
        /// named "1" upward after three fixed ones. The field names must match the columns returned
        /// by the pivot query in CargarDatos.
        /// </summary>
        private void CargarColumnasGrid()
        {
            int posicion = 0;

            gvOcupacionTipoVehiculo.Columns.Clear();

            Utilidades.AnadirColumna(gvOcupacionTipoVehiculo, "TIPO_VEHICULO", Utilidades.Traducir("tCodigo"), posicion++, 20);
            Utilidades.AnadirColumna(gvOcupacionTipoVehiculo, "TIPO_VEHICULO_DESCRIPCION", Utilidades.Traducir("tDescripcion"), posicion++, 100);
            Utilidades.AnadirColumna(gvOcupacionTipoVehiculo, "NUM_VEHICULOS_FLOTA", Utilidades.Traducir("tNumVehiculosFlota"), posicion++, 20);

            for (int i = 1; i <= last_day; i++)
            {
                // Day columns get width 10; the two extra flags go to Utilidades.AnadirColumna
                // unchanged.
                Utilidades.AnadirColumna(gvOcupacionTipoVehiculo, Convert.ToString(i), Convert.ToString(i), posicion++, 10, true, false);

                // This local dia hides the field of the same name and does not change the selected
                // day.
                DateTime dia = new DateTime(year, month, i);
                // Saturday and Sunday columns get a darker grey background across the whole
                // column.
                if (dia.DayOfWeek == DayOfWeek.Saturday || dia.DayOfWeek == DayOfWeek.Sunday)
                    gvOcupacionTipoVehiculo.Columns[Convert.ToString(i)].AppearanceCell.BackColor = Color.FromArgb(236, 236, 236);
            }

            // The fleet size column is tinted to set it apart from the daily figures.
            gvOcupacionTipoVehiculo.Columns["NUM_VEHICULOS_FLOTA"].AppearanceCell.BackColor = Color.LemonChiffon;
        }

        private void CargarDatos()
        {
            string campos = string.Empty;            

            // Builds the pivot field list with no trailing comma; for a 30-day month it ends
            // "...,[29],[30]".
            for (int i = 1; i <= last_day; i++)
            {
                if (i == last_day)
                    campos = campos + "[" + i.ToString() + "]";
                else
                    campos = campos + "[" + i.ToString() + "],";
            }

            // The pivot result replaces the grid's data source; the column layout comes from
            // CargarColumnasGrid.
            GridOcupacionTipoVehiculo.DataSource = new ConsultaVehiculo().ConsultaVehiculoOcupacionTipoGridPivot(desde, hasta, campos);
        }

        private void GridOcupacionTipoVehiculo_Click(object sender, EventArgs e)
        {
            int[] x = gvOcupacionTipoVehiculo.GetSelectedRows();

            // Goes on only when exactly one row is selected and that row is not the auto-filter
            // row.
            if (x.Length != 1)
                return;

            if (x[0] == GridControl.AutoFilterRowHandle)
                return;

            int cod_tipo = Convert.ToInt32(gvOcupacionTipoVehiculo.GetRowCellValue(x[0], "TIPO_VEHICULO"));
            string desc_tipo = Convert.ToString(gvOcupacionTipoVehiculo.GetRowCellValue(x[0], "TIPO_VEHICULO_DESCRIPCION"));

            // The cursor position is turned into grid client coordinates so the hit test can find
            // the clicked cell.
            Point mousePosition = GridOcupacionTipoVehiculo.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = gvOcupacionTipoVehiculo.CalcHitInfo(mousePosition);

            if (hitInfo.InRowCell)
            {
                // The column's text form is parsed as a day number. Text that isn't a number, such
                // as a fixed column's, makes the method return with nothing changed.
                string cell = Convert.ToString(hitInfo.Column);

                int diaMes;
                bool isNum = int.TryParse(cell, out diaMes);

                if (!isNum) return;

                // The fields are set only after the cell is validated; the row values read above
                // are ignored otherwise.
                cod_tipo_vehiculo = cod_tipo;
                dia = new DateTime(year, month, diaMes);

                // Shows the vehicle type description and the formatted date above the scheduler.
                LblCellSeleccionada.Text = desc_tipo + "  ~  " + Utilidades.FechaToString(dia);

                CargarAppointments();
            }
        }

        #endregion

        #region Combos

        /// <summary>
        /// Example: month 2 in a leap year gives last_day 29, desde on day 1 and hasta on day 29.
        /// </summary>
        private void CalcularDiasMes()
        {
            desde = new DateTime(year, month, 01);

            // DaysInMonth also handles leap years, so February gets 28 or 29 columns.
            last_day = DateTime.DaysInMonth(year, month);

            hasta = new DateTime(year, month, last_day);
        }

        private void CboAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's EditValue is taken as the year number.
            year = Convert.ToInt32(CboAno.EditValue);

            CargarCombos();
        }

        private void CboMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's EditValue is taken as the month number, 1 to 12.
            month = Convert.ToInt32(CboMes.EditValue);
            
            CargarCombos();
        }

        /// <summary>
        /// Order matters: the dates first, then the columns built from last_day, then the data. The
        /// scheduler is emptied last because the day it showed may not belong to the new month.
        /// </summary>
        private void CargarCombos()
        {
            CalcularDiasMes();

            CargarColumnasGrid();
            CargarDatos();

            ClearAppointments();
        }

        #endregion

        #region Scheduler Mes

        private void GridVistaServicios_CustomDrawDayHeader(object sender, CustomDrawObjectEventArgs e)
        {
            // Only hour-scale headers are painted by hand: light grey fill, black caption and a
            // border. Setting Handled skips the default drawing; other headers draw normally.
            if (e.ObjectInfo is DevExpress.XtraScheduler.Drawing.TimeScaleHeader)
            {
                DevExpress.XtraScheduler.Drawing.TimeScaleHeader vi = (DevExpress.XtraScheduler.Drawing.TimeScaleHeader)e.ObjectInfo;
                TimeScale ts = vi.Scale;

                if (ts is TimeScaleHour)
                {
                    vi.Paint.FillRectangle(e.Graphics, System.Drawing.Brushes.LightGray, vi.Bounds);
                    vi.Paint.DrawString(e.Cache, vi.Caption, vi.CaptionAppearance.Font, System.Drawing.Brushes.Black, vi.TextBounds, vi.CaptionAppearance.GetStringFormat());
                    vi.Paint.DrawRectangle(e.Graphics, new SolidBrush(vi.CaptionAppearance.BorderColor), vi.Bounds);
                    e.Handled = true;
                }
            }
        }

        private void PersonalizarGraficaServicios()
        {
            // Sets the scheduler's look and behaviour; the Shown handler then overrides some of
            // these values.
            GridVistaServicios.TimelineView.WorkTime = TimeOfDayInterval.Day;

            GridVistaServicios.Views.TimelineView.ShowMoreButtons = false;
            GridVistaServicios.GroupType = SchedulerGroupType.Resource;
            GridVistaServicios.Views.TimelineView.ResourcesPerPage = 4;
            GridVistaServicios.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
            GridVistaServicios.Views.TimelineView.DateTimeScrollbarVisible = false;
            GridVistaServicios.TimelineView.TimeIndicatorDisplayOptions.Visibility = TimeIndicatorVisibility.Always;
            GridVistaServicios.Start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);

            GridVistaServicios.ResourceNavigator.ShowToolTips = true;
            GridVistaServicios.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.None;
            GridVistaServicios.OptionsCustomization.AllowAppointmentMultiSelect = false;
            GridVistaServicios.OptionsView.ResourceHeaders.RotateCaption = false;
            GridVistaServicios.ActiveView.AppointmentDisplayOptions.AppointmentHeight = 30;
            GridVistaServicios.TimelineView.CellsAutoHeightOptions.Enabled = true;
            GridVistaServicios.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            GridVistaServicios.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            GridVistaServicios.OptionsCustomization.AllowAppointmentDragBetweenResources = UsedAppointmentType.None;
            // Limits the timeline to today from 00:00:00 to 23:59:59;
            // CambiarFechaGridVistaServicios later moves this window to the chosen day.
            GridVistaServicios.LimitInterval.Start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
            GridVistaServicios.LimitInterval.End = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
            GridVistaServicios.OptionsView.ResourceHeaders.Height = 10;
            GridVistaServicios.Appearance.ResourceHeaderCaption.TextOptions.WordWrap = WordWrap.NoWrap;
            GridVistaServicios.Appearance.ResourceHeaderCaption.TextOptions.Trimming = Trimming.Word;
            GridVistaServicios.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;
            GridVistaServicios.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.None;
            GridVistaServicios.TimelineView.AppointmentDisplayOptions.StatusDisplayType = AppointmentStatusDisplayType.Never;
            GridVistaServicios.TimelineView.TimelineScrollBarVisible = true;

            // Clearing before adding keeps repeated calls from adding the same mappings twice. The
            // other custom fields are written directly in CargarAppointments.
            GridVistaServicios.DataStorage.Appointments.CustomFieldMappings.Clear();
            GridVistaServicios.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("COD_SERV", "COD_SERV"));
            GridVistaServicios.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("DESCRIPCION", "DESCRIPCION"));
            GridVistaServicios.DataStorage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("SERIE_FACT", "SERIE_FACT"));
        }

        /// <summary>
        /// Splits the width left after the resource header into 24 hour cells. For example, (1055 -
        /// 50) / 24 uses integer division and gives 41.
        /// </summary>
        private void CalcularAnchoDeLaEscala()
        {
            // Grid Servicios
            int row = (GridVistaServicios.ClientSize.Width - widthResource) / 24;

            // EndUpdate sits in finally, so the update lock is released even if setting the width
            // throws.
            try
            {
                GridVistaServicios.TimelineView.Scales.BeginUpdate();
                GridVistaServicios.TimelineView.Scales[0].Width = row;
            }
            finally
            {
                GridVistaServicios.TimelineView.Scales.EndUpdate();
            }
        }

        private void GridVistaServicios_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            // Every appointment is drawn the same way: Arial 8 on an amber background with no
            // status strip.
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
            e.ViewInfo.Appearance.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);

            //NORMAL
            e.ViewInfo.Appearance.BackColor = Color.FromArgb(244, 185, 7);
        }
        
        /// <summary>
        /// Selected cells are filled light blue. Weekend cells get LemonChiffon inside a rectangle
        /// moved 1 pixel in from the left so the cell divider stays visible. Other cells use
        /// default drawing.
        /// </summary>
        private void GridVistaServicios_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            HatchBrush br = new HatchBrush(HatchStyle.ZigZag, Color.LightBlue, Color.Lavender);
            Brush bwk = new SolidBrush(Color.LemonChiffon);
            Brush bsl = new SolidBrush(Color.LightBlue);

            SelectableIntervalViewInfo vi = e.ObjectInfo as SelectableIntervalViewInfo;
            Rectangle crect = new Rectangle(e.Bounds.X + 1, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height);

            if (vi != null)
            {
                if (vi.Selected)
                {
                    e.Graphics.FillRectangle(bsl, e.Bounds);
                    e.Handled = true;
                }
                else if (vi.Interval.Start.DayOfWeek == DayOfWeek.Saturday || vi.Interval.Start.DayOfWeek == DayOfWeek.Sunday)
                {
                    e.Graphics.FillRectangle(bwk, crect);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the scheduler for dia and cod_tipo_vehiculo inside one BeginUpdate/EndUpdate
        /// block. A null query result leaves only the empty "servicio" resource.
        /// </summary>
        private void CargarAppointments()
        {
            Utilidades.MostrarWaitingForm();

            GridVistaServicios.BeginUpdate();
            GridVistaServicios.DataStorage.Resources.Clear();
            GridVistaServicios.DataStorage.Appointments.Clear();

            CambiarFechaGridVistaServicios();

            // A single resource row is used; every appointment's ResourceId points to this same
            // id.
            Resource r = GridVistaServicios.DataStorage.CreateResource("servicio");
            r.Caption = " " + Utilidades.Traducir("tServicios");
            GridVistaServicios.DataStorage.Resources.Add(r);

            dtServicios = new ConsultaVehiculo().ConsultaVehiculoOcupacionTipo(dia, cod_tipo_vehiculo);

            if (dtServicios != null)
            {
                foreach (DataRow dr in dtServicios.Rows)
                {
                    DateTime fecha_salida = Convert.ToDateTime(dr["FECHA_SALIDA"]);
                    DateTime fecha_llegada = Convert.ToDateTime(dr["FECHA_LLEGADA"]);
                    DateTime hora_salida = Convert.ToDateTime(dr["HORA_SALIDA"]);
                    DateTime hora_llegada = Convert.ToDateTime(dr["HORA_LLEGADA"]);

                    // App
                    Appointment a = GridVistaServicios.DataStorage.CreateAppointment(AppointmentType.Normal);
                    // The date comes from the FECHA field and the hour and minute from the HORA
                    // field. The start has seconds 0 and the end has seconds 59, so an arrival at
                    // 10:30 runs until 10:30:59.
                    a.Start = new DateTime(fecha_salida.Year, fecha_salida.Month, fecha_salida.Day, hora_salida.Hour, hora_salida.Minute, 0);
                    a.End = new DateTime(fecha_llegada.Year, fecha_llegada.Month, fecha_llegada.Day, hora_llegada.Hour, hora_llegada.Minute, 59);

                    // Only the first character is kept and is stored in upper case. The tooltip
                    // and the double-click handler compare it against "D" and "R".
                    string tipo = Convert.ToString(dr["TIPO"]).Substring(0, 1);

                    a.Subject = Convert.ToString(dr["DESCRIPCION"]);
                    a.Description = Convert.ToString(dr["DESCRIPCION"]);

                    a.ResourceId = "servicio";
                    a.CustomFields["TIPO"] = tipo.ToUpper();
                    a.CustomFields["COD_SERV"] = Convert.ToInt32(dr["COD_SERV"]);
                    a.CustomFields["SERIE_FACT"] = Convert.ToString(dr["SERIE_FACT"]);
                    a.CustomFields["DESCRIPCION"] = Convert.ToString(dr["DESCRIPCION"]);
                    a.CustomFields["NOMBRE_CLIENTE"] = Convert.ToString(dr["NOMBRE_CLIENTE"]);
                    a.CustomFields["NUM_PLAZAS"] = Convert.ToInt32(dr["NUM_PLAZAS"]);
                    a.CustomFields["LUGAR_SALIDA"] = Convert.ToString(dr["LUGAR_SALIDA"]);
                    a.CustomFields["POBLACION_SALIDA"] = Convert.ToString(dr["POBLACION_SALIDA"]);
                    a.CustomFields["LUGAR_LLEGADA"] = Convert.ToString(dr["LUGAR_LLEGADA"]);
                    a.CustomFields["POBLACION_LLEGADA"] = Convert.ToString(dr["POBLACION_LLEGADA"]);

                    GridVistaServicios.DataStorage.Appointments.Add(a);
                }
            }

            // Ends the update before the waiting form is closed, so the redraw happens once.
            GridVistaServicios.EndUpdate();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Empties the scheduler and clears the label that named the selected cell.
        /// </summary>
        private void ClearAppointments()
        {
            Utilidades.MostrarWaitingForm();

            GridVistaServicios.BeginUpdate();
            GridVistaServicios.DataStorage.Resources.Clear();
            GridVistaServicios.DataStorage.Appointments.Clear();
            GridVistaServicios.EndUpdate();

            LblCellSeleccionada.Text = string.Empty;

            Utilidades.CerrarWaitingForm();
        }

        private void CambiarFechaGridVistaServicios()
        {
            // Start and LimitInterval are all set to dia, so the timeline shows only that one day.
            GridVistaServicios.Start = new DateTime(dia.Year, dia.Month, dia.Day, 0, 0, 0);
            GridVistaServicios.LimitInterval.Start = new DateTime(dia.Year, dia.Month, dia.Day, 0, 0, 0);
            GridVistaServicios.LimitInterval.End = new DateTime(dia.Year, dia.Month, dia.Day, 23, 59, 59);
        }

        private void ToolTipControllerServicios_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            ToolTipController controller = sender as ToolTipController;

            // Goes on only when the tooltip belongs to an appointment; for other scheduler
            // elements the default tooltip is left.
            AppointmentViewInfo aptInfo = controller.ActiveObject as AppointmentViewInfo;

            if (aptInfo == null)
                return;

            Appointment apt = aptInfo.Appointment;

            string tipo = Convert.ToString (apt.CustomFields["TIPO"]);
            int cod_serv = Convert.ToInt32(apt.CustomFields["COD_SERV"]);
            string desc = Convert.ToString(apt.CustomFields["DESCRIPCION"]);
            string cliente = Convert.ToString(apt.CustomFields["NOMBRE_CLIENTE"]);
            int plazas = Convert.ToInt32(apt.CustomFields["NUM_PLAZAS"]);
            string lugar_salida = Convert.ToString(apt.CustomFields["LUGAR_SALIDA"]);
            string pob_salida = Convert.ToString(apt.CustomFields["POBLACION_SALIDA"]);
            string lugar_llegada = Convert.ToString(apt.CustomFields["LUGAR_LLEGADA"]);
            string pob_llegada = Convert.ToString(apt.CustomFields["POBLACION_LLEGADA"]);
             
            SuperToolTip sToolTip = new SuperToolTip();
            SuperToolTipSetupArgs sArgs = new SuperToolTipSetupArgs();

            // Type "D" gets the yellow folder icon and "R" the blue one. Any other type gets no
            // image.
            if (tipo == "D")
                sArgs.Contents.Image = ImgListTiposServicios.Images["opened_folder_yellow_16px.png"];
            else if (tipo == "R")
                sArgs.Contents.Image = ImgListTiposServicios.Images["opened_folder_blue_16px.png"];

            // The title is the service code; the body has client, time range, seats and
            // description, one per line.
            sArgs.Title.Text = Convert.ToString(cod_serv);

            string texto = string.Empty;

            texto = Utilidades.Traducir("tCliente") + ": " + cliente + System.Environment.NewLine +
                Utilidades.HoraToString(apt.Start) + " - " + Utilidades.HoraToString(apt.End) + System.Environment.NewLine +
                Utilidades.Traducir("tPlazas") + ": " + plazas.ToString() + System.Environment.NewLine +
                Utilidades.Traducir("tServicio") + ": " + desc;

            // A departure or arrival line is added only when its place text is not empty.
            if (lugar_salida.Length > 0)
                texto = texto + System.Environment.NewLine + Utilidades.Traducir("tSalida") + ": " + lugar_salida + ", " + pob_salida;

            if (lugar_llegada.Length > 0)
                texto = texto + System.Environment.NewLine + Utilidades.Traducir("tLlegada") + ": " + lugar_llegada + ", " + pob_llegada;

            sArgs.Contents.Text = texto;

            sToolTip.Setup(sArgs);

            e.SuperTip = sToolTip;
        }

        private void GridVistaServicios_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // InvalidHandle is true when the double-click lands on an appointment's content.
            SchedulerHitInfo hitInfo = GridVistaServicios.ActiveView.ViewInfo.CalcHitInfo(e.Location, false);

            bool InvalidHandle = ((long)hitInfo.HitTest == (long)DevExpress.XtraScheduler.Drawing.SchedulerHitTest.AppointmentContent);

            if (InvalidHandle)
            {
                Appointment apt = ((AppointmentViewInfo)hitInfo.ViewInfo).Appointment;

                string tipo = Convert.ToString(apt.CustomFields["TIPO"]);
                int cod_serv = Convert.ToInt32(apt.CustomFields["COD_SERV"]);
                string serie_fact = Convert.ToString(apt.CustomFields["SERIE_FACT"]);

                // "D" opens the service with its code and invoice series, "R" with its code only.
                // Both are modal, so the lines below run after the form closes.
                if (tipo == "D")
                {
                    Frm_Discrecional frm = new Frm_Discrecional(cod_serv, serie_fact);
                    frm.ShowDialog();
                }
                else if (tipo == "R")
                {
                    Frm_RutasServiciosReiteracion frm = new Frm_RutasServiciosReiteracion(cod_serv);
                    frm.ShowDialog();
                }

                // Reloads the grid and the scheduler after the dialog, so changes made there show
                // up. This also runs when the type matched neither form.
                CargarDatos();

                ClearAppointments();

                CargarAppointments();
            }
        }

        #endregion

        #region Exportar

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // The export dialog gets the grid and the form's title.
            Frm_Exportar frm = new Frm_Exportar(GridOcupacionTipoVehiculo, this.Text);
            frm.ShowDialog();
        }

        #endregion
        
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes the form without further steps.
            this.Close();
        }
    }
}
