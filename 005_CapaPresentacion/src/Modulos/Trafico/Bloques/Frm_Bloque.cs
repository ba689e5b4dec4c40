/*
 * A WinForms editor for a route block record: header fields (code, description, driver, vehicle,
 * date range and seven day checkboxes), a grid of the routes linked to the block, and a one-day
 * scheduler timeline that draws each linked route as a bar between its departure and arrival
 * times. The Estado field switches the form between new-record and edit modes; CargarDatos reads
 * it to decide whether to fill the form from the database and load the routes grid and timeline.
 * The constructor only builds controls and columns, while the scheduler's look, its field
 * mappings, the data load and the hour-cell width all run in Frm_Bloque_Shown. Saving a new block
 * flips the form into edit mode without closing it, so routes can then be added.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Bloques
{
    public partial class Frm_Bloque : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key of the block being edited; set by the edit constructor or, for a new block, right
        /// after its first insert. The route grid, detail delete, route relation and calendar
        /// dialogs all use it.
        /// </summary>
        public int CodServRutaBloque;
        /// <summary>
        /// Either "INSERT" or "UPDATE"; CargarDatos and BtAceptar_Click branch on these exact
        /// strings, and any other value makes both do nothing.
        /// </summary>
        public string Estado;
        /// <summary>
        /// Pixel size reserved for the scheduler resource header; used as the header height in
        /// Frm_Bloque_Shown and subtracted from the control width in CalcularAnchoDeLaEscala.
        /// </summary>
        int widthResource = 50;
        /// <summary>
        /// Refilled from GridRutas.DataSource each time CargarAppointments runs.
        /// </summary>
        DataTable dtRutas = new DataTable();


        public Frm_Bloque()
        {
            // InitForm must come first because it calls InitializeComponent; every control
            // referenced afterwards is created there.
            InitForm();
            Estado = "INSERT";
        }

        public Frm_Bloque(int CodServRutaBloque)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodServRutaBloque = CodServRutaBloque;
            // An existing block's code is its key, so the code box is locked in edit mode.
            Utilidades.BloquearTxt(TxtCodigo);
        }

        #region Funciones

        private void InitForm()
        {
            // The waiting form opened here is closed at the end of CargarDatos or
            // Frm_Bloque_Shown.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);

            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDesConductor);

            Utilidades.AplicarMascaraFecha(TxtFechaInicio);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            // Columns are sized to fill the grid width rather than keeping only their fixed
            // widths.
            gvRutas.OptionsView.ColumnAutoWidth = true;

            GridBloques.AppointmentViewInfoCustomizing += GridBloques_AppointmentViewInfoCustomizing;
            GridBloques.CustomDrawTimeCell += GridBloques_CustomDrawTimeCell;
            // The hover flyout is turned off here; tooltips are turned off later in
            // Frm_Bloque_Shown.
            GridBloques.OptionsCustomization.AllowDisplayAppointmentFlyout = false;

            // Incremented after each column so the columns appear in the order they are added.
            int columnVisibleIndex = 0;

            Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), columnVisibleIndex++, 50);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), columnVisibleIndex++, 70);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), columnVisibleIndex++, 70);
            // The direction code column gets an empty caption; its value is read by
            // gvRutas_CustomUnboundColumnData to fill the IMG_SENTIDO_RUTA image column.
            Utilidades.AnadirColumna(gvRutas, "COD_SENTIDO_RUTA", string.Empty, columnVisibleIndex++, 20, false);
            Utilidades.AnadirColumnaImagen(gvRutas, "IMG_SENTIDO_RUTA", Utilidades.Traducir("tSentido"), columnVisibleIndex++, 20);
            Utilidades.AnadirColumna(gvRutas, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), columnVisibleIndex++, 50, true, true);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), columnVisibleIndex++, 400);
            Utilidades.AnadirColumna(gvRutas, "NOMBRE", Utilidades.Traducir("tCliente"), columnVisibleIndex++, 200);
            Utilidades.AnadirColumnaBoton(GridRutas, gvRutas, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), columnVisibleIndex++, 20, ImgCollectionLateral.Images[0]);

            // Clicking the open button in any row runs AbrirFicha, which acts on the selected row.
            GridRutas.RepositoryItems["BTN_ABRIR"].Click += new System.EventHandler(this.Frm_Bloque_Click);

            List<string> listaColumnasEditables = new List<string>();
            listaColumnasEditables.Add("BTN_ABRIR");
            // Only the button column is passed as editable, so its click can be raised while the
            // grid's data columns are not.
            Utilidades.ColumnasEditables(gvRutas, listaColumnasEditables);
        }

        private void Frm_Bloque_Click(object sender, EventArgs e)
        {
            AbrirFicha();
        }

        /// <summary>
        /// Runs for every appointment drawn on the timeline: hides the status strip and gives all
        /// bars the same Arial 8 font and LemonChiffon background.
        /// </summary>
        private void GridBloques_AppointmentViewInfoCustomizing(object sender, DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventArgs e)
        {
            Color color;

            color = new Color();

           
            e.ViewInfo.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Never;

            e.ViewInfo.Appearance.Font = new Font("Arial", 8, FontStyle.Regular);
            color = Color.LemonChiffon;

            e.ViewInfo.Appearance.BackColor = color;
        }

        /// <summary>
        /// Rebuilds the timeline from the routes grid: clears resources and appointments, adds a
        /// single resource with id "ruta" and one Normal appointment per DataRow, all inside
        /// BeginUpdate/EndUpdate so the scheduler repaints once. CargarGridRutas must run first,
        /// because the rows come from GridRutas.DataSource.
        /// </summary>
        void CargarAppointments()
        {
            Utilidades.MostrarWaitingForm();

            GridBloques.BeginUpdate();

            this.GridBloques.DataStorage.Resources.Clear();
            this.GridBloques.DataStorage.Appointments.Clear();

            DevExpress.XtraScheduler.Resource resource = GridBloques.DataStorage.CreateResource("ruta");
            resource.Caption = " " + Utilidades.Traducir("tRutas");

            this.GridBloques.DataStorage.Resources.Add(resource);

            // If the data source is not a DataTable the cast yields null; the "ruta" resource is
            // still added but no appointments are created.
            dtRutas = GridRutas.DataSource as DataTable;
            if (dtRutas != null)
            {
                foreach (DataRow dr in dtRutas.Rows)
                {
                    DevExpress.XtraScheduler.Appointment a = GridBloques.DataStorage.CreateAppointment(DevExpress.XtraScheduler.AppointmentType.Normal);

                    DateTime horaInicio = Convert.ToDateTime(dr["HORA_SALIDA"]);
                    DateTime horaFin = Convert.ToDateTime(dr["HORA_LLEGADA"]);

                    // Only the hour and minute of each time are kept and moved onto today's date,
                    // matching the one-day window set on the timeline in
                    // PersonalizarGraficaServicios.
                    DateTime inicio = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, horaInicio.Hour, horaInicio.Minute, 0));
                    // The end gets second 59, so a route from 08:00 to 08:45 spans 08:00:00 to
                    // 08:45:59 and covers the whole final minute.
                    DateTime fin = (new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, horaFin.Hour, horaFin.Minute, 59));

                    // A route that crosses midnight ends the next day: departure 22:30 and arrival
                    // 01:15 give 22:30:00 today and 01:15:59 today, and since the start is later,
                    // the end moves to 01:15:59 tomorrow. Equal hour and minute give an end 59
                    // seconds after the start, so no day is added.
                    if (inicio > fin)
                        fin = fin.AddDays(1);

                    a.Start = inicio;
                    a.End = fin;

                    // The bar caption is the route code and description joined by " - ".
                    a.Subject = Convert.ToString(dr["COD_SERV_RUTA"]) + " - " + Convert.ToString(dr["DESCRIPCION"]);

                    // Every appointment goes into the only resource created above.
                    a.ResourceId = "ruta";
                    this.GridBloques.DataStorage.Appointments.Add(a);
                }

            }

            GridBloques.EndUpdate();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Configures the scheduler once the form is on screen, then loads the data and fits the
        /// hour cells to the final control width.
        /// </summary>
        private void Frm_Bloque_Shown(object sender, EventArgs e)
        {
            // The timeline starts at today's midnight, the day CargarAppointments projects route
            // times onto.
            DateTime fecha = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            GridBloques.Start = fecha;

            // The screen containing the form's top-left corner caps the form's maximum size to
            // that screen's working area.
            Screen actualScreen = Screen.FromPoint(this.Location);

            // Called first, so the settings that follow win where both set the same option: one
            // resource per page instead of 4, and a header height of widthResource instead of 10.
            PersonalizarGraficaServicios();
            this.GridBloques.TimelineView.ResourcesPerPage = 1;

            this.MaximumSize = actualScreen.WorkingArea.Size;

            GridBloques.OptionsView.ResourceHeaders.RotateCaption = false;
            GridBloques.OptionsView.ResourceHeaders.Height = widthResource;

            GridBloques.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            GridBloques.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            
            this.GridBloques.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Never;
            this.GridBloques.OptionsView.EnableAnimation = true;
            this.GridBloques.TimelineView.Scales[0].DisplayFormat = "HH:mm";

            GridBloques.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            GridBloques.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            GridBloques.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;

            //VincularCampos personalizados.
            this.GridBloques.DataStorage.Appointments.CustomFieldMappings.Clear();

            this.GridBloques.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COD_SERV_RUTA", "CodServRuta"));
            this.GridBloques.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("DESCRIPCION", "Descripcion"));

            // Loads the data only after the scheduler is configured, so the appointments are
            // created under the final settings.
            CargarDatos();

            // Runs after CargarDatos, when the control has its shown size.
            CalcularAnchoDeLaEscala();

            Utilidades.CerrarWaitingForm();

        }

        /// <summary>
        /// Opens the route form for the one selected grid row and reloads the grid when that dialog
        /// closes; it does nothing when zero or several rows are selected or the handle is invalid.
        /// </summary>
        private void AbrirFicha()
        {
            int[] selectedRowHandle = gvRutas.GetSelectedRows();
            if (selectedRowHandle.Length != 1 || selectedRowHandle[0] == GridControl.InvalidRowHandle)
                return;

            int codigoRuta = Convert.ToInt32(gvRutas.GetRowCellValue(selectedRowHandle[0], "COD_SERV_RUTA"));

            Modulos.Trafico.Regular.Frm_Rutas formularioRutas = new Modulos.Trafico.Regular.Frm_Rutas(codigoRuta);
            formularioRutas.ShowDialog();

            // The route may have changed in the dialog, so the grid is requeried; only the grid
            // reloads, the timeline keeps its current bars.
            CargarGridRutas();

            // Focus returns to the same row handle, meaning the same position in the refreshed
            // grid.
            gvRutas.FocusedRowHandle = selectedRowHandle[0];
            gvRutas.Focus();
        }

        /// <summary>
        /// Paints the timeline's time cells: a selected cell is filled LightBlue across its full
        /// bounds, a Saturday or Sunday cell is filled LemonChiffon inset by one pixel on the left,
        /// and all other cells keep the scheduler's default drawing because Handled stays false.
        /// </summary>
        private void GridBloques_CustomDrawTimeCell(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            HatchBrush hatch = new HatchBrush(HatchStyle.ZigZag, System.Drawing.Color.LightBlue, System.Drawing.Color.Lavender);
            System.Drawing.Brush backBrush = new SolidBrush(System.Drawing.Color.LemonChiffon);
            System.Drawing.Brush backBrushBlanco = new SolidBrush(System.Drawing.Color.LightBlue);
            DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo timeCell = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo;
            Rectangle bounds = new Rectangle(e.Bounds.X + 1, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height);
            if (timeCell != null)
            {
                if (timeCell.Selected)
                {
                    e.Graphics.FillRectangle(backBrushBlanco, e.Bounds);
                    e.Handled = true;
                }
                else if (timeCell.Interval.Start.DayOfWeek == DayOfWeek.Saturday || timeCell.Interval.Start.DayOfWeek == DayOfWeek.Sunday)
                {
                    e.Graphics.FillRectangle(backBrush, bounds);
                    e.Handled = true;
                }
            }
            // The brushes are created on every paint call, so they are disposed here on every
            // call.
            hatch.Dispose();
            backBrush.Dispose();
            backBrushBlanco.Dispose();
        }

        /// <summary>
        /// In insert mode disables the route list and its buttons, proposes the next code and
        /// checks all seven days; in update mode reloads the block and its routes from the
        /// database.
        /// </summary>
        private void CargarDatos()
        {
            if (Estado == "INSERT")
            {
                // Routes are linked by CodServRutaBloque, which a new block only gets once saved,
                // so the grid and its add/delete buttons stay off until then.
                GridRutas.Enabled = false;
                BtEliminarDocumento.Enabled = false;
                BtNuevoDocumento.Enabled = false;

                // The proposed code is RecuperaId() plus one; for example 41 becomes "42".
                // BtAceptar_Click checks again with Existe before inserting.
                TxtCodigo.Text = ((new ConsultaServRutaBloque()).RecuperaId() + 1).ToString();

                ChkL.Checked = true;
                ChkM.Checked = true;
                ChkX.Checked = true;
                ChkJ.Checked = true;
                ChkV.Checked = true;
                ChkS.Checked = true;
                ChkD.Checked = true;
            }
            else if (Estado == "UPDATE")
            {
                GridRutas.Enabled = true;
                BtEliminarDocumento.Enabled = true;
                BtNuevoDocumento.Enabled = true;

                ServRutaBloque ficha = new ConsultaServRutaBloque().CargarFicha(CodServRutaBloque);
                TxtCodigo.Text = ficha.COD_SERV_RUTA_BLOQUE.ToString();
                TxtDescripcion.Text = ficha.DESCRIPCION;

                // A driver code of zero or less counts as no driver, leaving both driver boxes as
                // they are.
                if (ficha.COD_CONDUCTOR > 0)
                {
                    TxtCodConductor.Text = ficha.COD_CONDUCTOR.ToString();
                    TxtDesConductor.Text = new ConsultaConductor().CargarFicha(ficha.COD_CONDUCTOR).NOMBRE;
                }

                if (ficha.COD_VEHICULO > 0)
                {
                    TxtCodVehiculo.Text = ficha.COD_VEHICULO.ToString();
                    TxtDesVehiculo.Text = new ConsultaVehiculo().CargarFicha(ficha.COD_VEHICULO).MATRICULA;
                }

                // DateTime.MinValue counts as no date, so the date editor is left unchanged.
                if (ficha.FECHA_INI > DateTime.MinValue)
                    TxtFechaInicio.DateTime = ficha.FECHA_INI;

                if (ficha.FECHA_FIN > DateTime.MinValue)
                    TxtFechaFin.DateTime = ficha.FECHA_FIN;

                ChkL.Checked = ficha.LUNES;
                ChkM.Checked = ficha.MARTES;
                ChkX.Checked = ficha.MIERCOLES;
                ChkJ.Checked = ficha.JUEVES;
                ChkV.Checked = ficha.VIERNES;
                ChkS.Checked = ficha.SABADO;
                ChkD.Checked = ficha.DOMINGO;

                // Grid first, then timeline: CargarAppointments reads the rows from the grid's
                // data source.
                CargarGridRutas();

                CargarAppointments();
            }
            // Closes the waiting form whichever branch ran, including when a dialog closes and
            // CargarDatos reloads the form.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Applies the timeline's fixed look: the whole day as work time, resource grouping, a time
        /// indicator, no navigation or scrollbar, no create/edit/drag/delete, a 30-pixel bar height
        /// and a limit interval from 00:00:00 to 23:59:59 today.
        /// </summary>
        private void PersonalizarGraficaServicios()
        {
            GridBloques.TimelineView.WorkTime = DevExpress.XtraScheduler.TimeOfDayInterval.Day;
            GridBloques.Views.TimelineView.ShowMoreButtons = false;
            GridBloques.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            GridBloques.TimelineView.ResourcesPerPage = 4;
            GridBloques.TimelineView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            GridBloques.TimelineView.DateTimeScrollbarVisible = false;

            this.GridBloques.TimelineView.TimeIndicatorDisplayOptions.Visibility = DevExpress.XtraScheduler.TimeIndicatorVisibility.Always;
            this.GridBloques.Start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);

            this.GridBloques.ResourceNavigator.ShowToolTips = true;

            GridBloques.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            GridBloques.OptionsCustomization.AllowAppointmentMultiSelect = false;

            this.GridBloques.OptionsView.ResourceHeaders.RotateCaption = false;

            // ActiveView here is the timeline view set as ActiveViewType in the designer.
            GridBloques.ActiveView.AppointmentDisplayOptions.AppointmentHeight = 30;
            GridBloques.TimelineView.CellsAutoHeightOptions.Enabled = true;

            GridBloques.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            GridBloques.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;

            this.GridBloques.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.GridBloques.LimitInterval.Start = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
            this.GridBloques.LimitInterval.End = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);            

            this.GridBloques.OptionsView.ResourceHeaders.Height = 10;

            GridBloques.Appearance.ResourceHeaderCaption.TextOptions.WordWrap = WordWrap.Wrap;
            GridBloques.Appearance.ResourceHeaderCaption.TextOptions.Trimming = Trimming.Word;

            GridBloques.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
            GridBloques.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;

            

            GridBloques.TimelineView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Never;

            //VincularCampos personalizados.
            this.GridBloques.DataStorage.Appointments.CustomFieldMappings.Clear();

            this.GridBloques.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("COD_SERV_RUTA", "COD_SERV_RUTA"));
            this.GridBloques.DataStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("DESCRIPCION", "DESCRIPCION"));

        }

        /// <summary>
        /// Divides the width left after the resource header by 24 so one day of hour cells fits the
        /// control; for example a 945-pixel control gives (945 - 50) / 24 = 37 pixels per hour by
        /// integer division.
        /// </summary>
        private void CalcularAnchoDeLaEscala()
        {
            int anchoTotalDisponibleParaLaEscala = (GridBloques.ClientSize.Width - widthResource);

            int anchoDeLaEscala = anchoTotalDisponibleParaLaEscala / 24;
            try
            {
                // BeginUpdate/EndUpdate applies the width change in one step, and the finally
                // block makes EndUpdate run even if setting the width throws.
                GridBloques.TimelineView.Scales.BeginUpdate();
                GridBloques.TimelineView.Scales[0].Width = anchoDeLaEscala;
            }
            finally
            {
                GridBloques.TimelineView.Scales.EndUpdate();
            }
        }
        #endregion

        #region Eventos 

        /// <summary>
        /// Opens the dialog for linking routes to this block and reloads the whole form when it
        /// closes, refreshing the grid and the timeline.
        /// </summary>
        private void BtNuevoDocumento_Click(object sender, EventArgs e)
        {
            new Frm_RelacionRutas(CodServRutaBloque).ShowDialog();
            CargarDatos();
        }

        /// <summary>
        /// Removes the link between the block and the first selected route after a Yes/No
        /// confirmation; the route record itself is not part of the object built here.
        /// </summary>
        private void BtEliminarDocumento_Click(object sender, EventArgs e)
        {
            int[] selectedRowHandle = gvRutas.GetSelectedRows();
            if (selectedRowHandle.Count() == 0)
                return;

            if (selectedRowHandle[0] == GridControl.InvalidRowHandle)
                return;

            // Only the first selected row is used, even when more are selected.
            int codigoServicio = Convert.ToInt32(gvRutas.GetRowCellValue(selectedRowHandle[0], "COD_SERV_RUTA"));

            ServRutaBloqueDetalle bloqueServicio = new ServRutaBloqueDetalle();
            bloqueServicio.COD_SERV_RUTA_BLOQUE = CodServRutaBloque;
            bloqueServicio.COD_SERV_RUTA = codigoServicio;

            string titulo = Utilidades.Traducir("MAtencion");
            string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
            DialogResult dialogResult = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dialogResult == DialogResult.Yes)
            {
                int resultado = bloqueServicio.Delete();

                // A return value of -1 is treated as a failed delete; the form reloads afterwards
                // either way.
                if (resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                }
                CargarDatos();
            }
        }
        /// <summary>
        /// Requeries the routes linked to CodServRutaBloque and binds them to the grid;
        /// CargarAppointments reads this source as a DataTable.
        /// </summary>
        private void CargarGridRutas()
        {
            GridRutas.DataSource = new ConsultaServRutaBloqueDetalle().ConsultaGrid(CodServRutaBloque);
        }

        /// <summary>
        /// Builds a ServRutaBloque from the controls and inserts or updates it according to Estado.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> camposNoValidos = new List<string>();
            camposNoValidos.Add(TxtCodigo.Name.ToString());
            camposNoValidos.Add(TxtDescripcion.Name.ToString());

            // The code and description control names go to ValidarForm; a false result stops the
            // save.
            if (!ValidarFormularios.ValidarForm(this, camposNoValidos.ToArray())) return;

            ServRutaBloque ficha = new ServRutaBloque();
            ficha.COD_SERV_RUTA_BLOQUE = Convert.ToInt32(TxtCodigo.Text);
            ficha.DESCRIPCION = TxtDescripcion.Text;

            // An empty code box leaves the driver, and likewise the vehicle, at the new object's
            // default value; CargarDatos shows only values greater than zero.
            if (TxtCodConductor.Text.Length > 0)
                ficha.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);

            if (TxtCodVehiculo.Text.Length > 0)
                ficha.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);

            if (TxtFechaInicio.Text.Length > 0)
                ficha.FECHA_INI = TxtFechaInicio.DateTime;

            if (TxtFechaFin.Text.Length > 0)
                ficha.FECHA_FIN = TxtFechaFin.DateTime;
            
            ficha.LUNES = ChkL.Checked;
            ficha.MARTES = ChkM.Checked;
            ficha.MIERCOLES = ChkX.Checked;
            ficha.JUEVES = ChkJ.Checked;
            ficha.VIERNES = ChkV.Checked;
            ficha.SABADO = ChkS.Checked;
            ficha.DOMINGO = ChkD.Checked;

            // A new block is inserted only if its code is not already taken; when Existe returns
            // true nothing is saved and no message appears here.
            if (Estado == "INSERT")
            {
                if (!new ConsultaServRutaBloque().Existe(ficha.COD_SERV_RUTA_BLOQUE))
                {
                    ficha.Insert();
                    // After the first insert the form switches to edit mode, locks the code and
                    // reloads, enabling the route grid and buttons, and stays open.
                    Estado = "UPDATE";
                    Utilidades.BloquearTxt(TxtCodigo);
                    CodServRutaBloque = ficha.COD_SERV_RUTA_BLOQUE;
                    CargarDatos();
                }
            }
            else if (Estado == "UPDATE")
            {
                //grabar
                ficha.Update();
                // In edit mode a save closes the form.
                this.Close();

            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// F3 opens the vehicle search, which fills the code and plate boxes; a vehicle then chosen
        /// is passed to MostrarMensajeVehiculoInactivoParaTrafico.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);

                if ((TxtCodVehiculo.Text.Length > 0))
                {
                    Vehiculo fichaVehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));
                    Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(fichaVehiculo);
                }


            }
        }

        /// <summary>
        /// Validates a typed vehicle code when the box loses focus: an existing code fills the
        /// plate, an unknown one shows an error, clears both boxes and returns focus; an empty box
        /// clears the plate.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                // The numeric mask set in InitForm restricts what reaches this conversion.
                int codVehiculo = Convert.ToInt32(txt.Text);
                ConsultaVehiculo consulta = new ConsultaVehiculo();

                if (consulta.Existe(codVehiculo))
                {
                    Vehiculo ficha = consulta.CargarFicha(codVehiculo);

                    TxtDesVehiculo.Text = ficha.MATRICULA;
                    Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(ficha);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    txt.Focus();
                }


            }
            else
                TxtDesVehiculo.Text = string.Empty;
        }

        /// <summary>
        /// Same search and inactive-vehicle check as F3 in TxtCodVehiculo_KeyDown.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);

            if ((TxtCodVehiculo.Text.Length > 0))
            {
                Vehiculo fichaVehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));
                Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(fichaVehiculo);
            }

        }

        /// <summary>
        /// F3 opens the driver search, which fills the code and name boxes.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);

            }
        }

        /// <summary>
        /// Same lookup pattern as TxtCodVehiculo_Leave, filling the driver name without an
        /// inactivity check.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int codConductor = Convert.ToInt32(txt.Text);
                ConsultaConductor consulta = new ConsultaConductor();

                if (consulta.Existe(codConductor))
                {
                    Conductor ficha = consulta.CargarFicha(codConductor);
                    TxtDesConductor.Text = ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    txt.Focus();
                }


            }
            else
                TxtDesConductor.Text = string.Empty;
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);

        }

        /// <summary>
        /// Opens the calendar dialog for this block, passing the string "SERV_RUTA_BLOQUE_FESTIVO"
        /// along with the block code.
        /// </summary>
        private void BtCalendario_Click(object sender, EventArgs e)
        {
            Frm_Calendario formularioCalendario = new Frm_Calendario(CodServRutaBloque, "SERV_RUTA_BLOQUE_FESTIVO");
            formularioCalendario.ShowDialog();
        }

        /// <summary>
        /// Double-clicking a row does the same as its open button.
        /// </summary>
        private void gvRutas_DoubleClick(object sender, EventArgs e)
        {
            AbrirFicha();
        }

        /// <summary>
        /// Fills the unbound IMG_SENTIDO_RUTA column for each row from the row's COD_SENTIDO_RUTA
        /// value.
        /// </summary>
        private void gvRutas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_SENTIDO_RUTA")
            {
                // ListSourceRowIndex reads from the data source row, so the right code is used
                // even when the grid is sorted or filtered.
                string tarea = Convert.ToString(gvRutas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SENTIDO_RUTA"));

                // "E" or "I" maps to the left chevron, "S" or "V" to the right chevron and "C" to
                // the third image; any other value, including empty, leaves the cell without an
                // image.
                if (tarea == "E" || tarea == "I")
                    e.Value = ImgSentidoRuta.Images["chevron_left_16px.png"];
                else if (tarea == "S" || tarea == "V")
                    e.Value = ImgSentidoRuta.Images["chevron_right_16px.png"];
                else if (tarea == "C")
                    e.Value = ImgSentidoRuta.Images["available_updates_16px.png"];
            }
        }

        #endregion
    }
}
