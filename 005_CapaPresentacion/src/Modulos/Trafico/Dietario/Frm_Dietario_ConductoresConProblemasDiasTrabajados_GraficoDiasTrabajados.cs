/*
 * Shows, for one driver, the days worked in a window of days ending on DiaDietario, as all-day
 * appointments on a single-resource timeline, with a grid below listing that driver's services in
 * the same window. The constructor only stores the parameters and defines the grid columns. The
 * data loads once the form is shown: LoadDatos configures the scheduler, creates the driver
 * resource, adds one appointment per worked day and fills the grid. All four steps derive the
 * window from the shared fields, starting at DiaDietario minus (NumDias - 1) days. Double-clicking
 * a day opens a dialog with that driver's services for the day.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public class Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados : XtraForm
    {
        /// <summary>
        /// Set once in the constructor and read by every loading step to build the same date window
        /// and driver filter.
        /// </summary>
        private DateTime DiaDietario;
        private int NumDias;
        private int CodConductor;
        private string Nombre;

        public Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados(DateTime DiaDietario, int NumDias, int CodConductor, string Nombre)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.DiaDietario = DiaDietario;
            // One is added so the window includes DiaDietario itself; for example, passing 6
            // stores 7, and the window runs from DiaDietario minus 6 days through DiaDietario,
            // which is 7 columns on the timeline.
            this.NumDias = NumDias + 1;
            this.CodConductor = CodConductor;
            this.Nombre = Nombre;

            int i = 0;
            // TIPO is added with zero width; its value is what GvServicios_CustomUnboundColumnData
            // reads to pick the row image.
            Utilidades.AnadirColumna(gvServicios, "TIPO", "", i++, 0, false);
            // This image column has no matching field in the query, so its values come from the
            // CustomUnboundColumnData handler, which finds it by the name "colIMG_TIPO".
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), i++, 20);
            // These two fields are not returned by the query; CargarGrid adds and fills them
            // before binding.
            Utilidades.AnadirColumnaFechaYHora(gvServicios, "HORA_SALIDA_DATETIME", Utilidades.Traducir("tHSalida"), i++, 50);
            Utilidades.AnadirColumnaFechaYHora(gvServicios, "HORA_LLEGADA_DATETIME", Utilidades.Traducir("tHLlegada"), i++, 55);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), i++, 250, true, true);
            Utilidades.AnadirColumna(gvServicios, "CODIGO", Utilidades.Traducir("tCodigo"), i++, 40, true, true);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 360);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), i++, 50, true, true);
            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), i++, 50, true, true);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 100, true, true);
            gvServicios.CustomUnboundColumnData += GvServicios_CustomUnboundColumnData;
        }

        /// <summary>
        /// Evento para controlar imagenes en las filas del grid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only the image column is handled; rows whose TIPO is neither value are left with no
            // image.
            if (e.Column.Name == "colIMG_TIPO")
            {
                object Tipo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (Tipo.ToString() == "DISCRE")
                {
                    // The indexes refer to the order of images loaded into ImgListTotal in
                    // InitializeComponent.
                    e.Value = ImgListTotal.Images[0];
                }
                else if (Tipo.ToString() == "REITERACION")
                {
                    e.Value = ImgListTotal.Images[1];
                }
            }
        }

        /// <summary>
        /// Left empty; loading happens in the Shown handler instead.
        /// </summary>
        private void Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados_Load(object sender, EventArgs e)
        {
        }

        #region Carga de datos

        /// <summary>
        /// The order matters: the scheduler's scale and limits are set before resources and
        /// appointments are added. It runs from Shown, so the docked scheduler has been laid out
        /// and its ClientSize width can be used for the scale.
        /// </summary>
        private void LoadDatos()
        {
            ConfiguracionScheduler();

            CargarResources();

            CargarAppointments();

            CargarGrid();
        }

        private void ConfiguracionScheduler()
        {
            SchedulerDiasTrabajados.BeginInit();
            CalcularAnchoDeLaEscala();
            SchedulerDiasTrabajados.DateNavigationBar.Visible = false;
            SchedulerDiasTrabajados.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            // Grouping by resource with one resource per page gives a single row for the driver
            // created in CargarResources.
            SchedulerDiasTrabajados.Views.TimelineView.ResourcesPerPage = 1;
            SchedulerDiasTrabajados.GroupType = SchedulerGroupType.Resource;

            SchedulerDiasTrabajados.OptionsView.ResourceHeaders.RotateCaption = false;
            // The 200 here matches the 200 subtracted from the client width in
            // CalcularAnchoDeLaEscala.
            SchedulerDiasTrabajados.OptionsView.ResourceHeaders.Height = 200;

            SchedulerDiasTrabajados.ActiveView.AppointmentDisplayOptions.AppointmentHeight = 50;
            SchedulerDiasTrabajados.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Always;
            SchedulerDiasTrabajados.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            SchedulerDiasTrabajados.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            SchedulerDiasTrabajados.OptionsView.NavigationButtons.Visibility = NavigationButtonVisibility.Never;
            SchedulerDiasTrabajados.TimelineView.Appearance.Appointment.BackColor = Color.LightSkyBlue;
            // Day number followed by the abbreviated day name in the current culture, for example
            // "14 Fri".
            SchedulerDiasTrabajados.TimelineView.Scales[0].DisplayFormat = "dd ddd";
            SchedulerDiasTrabajados.TimelineView.CellsAutoHeightOptions.Enabled = true;

            //Que no se pueda añadir, ni arrastrar, ni editar.
            SchedulerDiasTrabajados.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            SchedulerDiasTrabajados.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            SchedulerDiasTrabajados.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;

            // With DiaDietario on the 14th and a stored NumDias of 7, this gives the 8th.
            DateTime dietarioMenosNumDias = DiaDietario.AddDays((NumDias - 1) * -1);

            // Start is set to midnight of the first day, while LimitInterval.Start keeps any time
            // of day carried by DiaDietario.
            SchedulerDiasTrabajados.Start = new DateTime(dietarioMenosNumDias.Year, dietarioMenosNumDias.Month, dietarioMenosNumDias.Day, 0, 0, 0);

            SchedulerDiasTrabajados.LimitInterval.Start = dietarioMenosNumDias;
            // The end is set to the last second of DiaDietario, so the whole final day falls
            // inside the limit.
            SchedulerDiasTrabajados.LimitInterval.End = new DateTime(DiaDietario.Year, DiaDietario.Month, DiaDietario.Day, 23, 59, 59);
            // These handlers are attached here, so they are attached once for each call of
            // LoadDatos.
            SchedulerDiasTrabajados.AppointmentViewInfoCustomizing += GridDiasTrabajados_AppointmentViewInfoCustomizing;
            SchedulerDiasTrabajados.TimelineView.DateTimeScrollbarVisible = false;
            SchedulerDiasTrabajados.ResourceNavigator.Visibility = ResourceNavigatorVisibility.Always;
            SchedulerDiasTrabajados.DoubleClick += SchedulerDiasTrabajados_DoubleClick;

            SchedulerDiasTrabajados.EndInit();
        }

        private void SchedulerDiasTrabajados_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens without a selection; only the first selected appointment is used.
            if (SchedulerDiasTrabajados.SelectedAppointments.Count > 0)
            {
                Appointment appointment = SchedulerDiasTrabajados.SelectedAppointments[0];
                DateTime day = appointment.Start;
                // ResourceId comes from COD_CONDUCTOR of the row that created the appointment.
                int Conductor = Convert.ToInt32(SchedulerDiasTrabajados.SelectedAppointments[0].ResourceId);
                Frm_ConductorDiasTrabajados_ListadoServicios Ventana = new Frm_ConductorDiasTrabajados_ListadoServicios(Conductor, day);
                Ventana.ShowDialog();
            }
        }

        /// <summary>
        /// Evento que oculta el indicativo de estado de la cita
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridDiasTrabajados_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {            
            // Hides the status strip of every appointment.
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
        }

        /// <summary>
        /// Calcula el ancho de cada dia de la escala de la vista
        /// </summary>
        private void CalcularAnchoDeLaEscala()
        {
            TimeScaleFixedInterval scale = new TimeScaleDay();
            // Integer division spreads the width left after 200 for the header and 2 for borders
            // across the days; for example, (1159 - 202) / 7 = 136 pixels per day.
            scale.Width = (SchedulerDiasTrabajados.ClientSize.Width - 200 - 2) / NumDias;
            try
            {
                // Clear removes the day scale added in the designer, so only this sized scale
                // remains; finally ensures EndUpdate runs even if adding fails.
                SchedulerDiasTrabajados.TimelineView.Scales.BeginUpdate();
                SchedulerDiasTrabajados.TimelineView.Scales.Clear();
                SchedulerDiasTrabajados.TimelineView.Scales.Add(scale);
                SchedulerDiasTrabajados.TimelineView.Scales[0].Enabled = true;
            }
            finally
            {
                SchedulerDiasTrabajados.TimelineView.Scales.EndUpdate();
            }
        }

        /// <summary>
        /// Crea el recurso de el conductor
        /// </summary>
        private void CargarResources()
        {
            //carga de resources
            SchedulerDiasTrabajados.DataStorage.BeginUpdate();
            // The resource id is CodConductor; an appointment appears in this row only when its
            // ResourceId equals it.
            Resource resource = SchedulerDiasTrabajados.DataStorage.CreateResource(CodConductor);
            resource.Caption = Nombre;
            SchedulerDiasTrabajados.DataStorage.Resources.Add(resource);
            SchedulerDiasTrabajados.DataStorage.EndUpdate();
        }

        private void CargarAppointments()
        {
            ConsultaVServUnificada consultaVServ = new ConsultaVServUnificada();
            // This query takes only the date range, not the driver, and each row's COD_CONDUCTOR
            // becomes the appointment's resource.
            DataTable dt = consultaVServ.ConductoresDiasTrabajadosMes(DiaDietario.AddDays((NumDias - 1) * -1), DiaDietario);

            int numCitas = dt.Rows.Count;

            //De 0 a la ultima linea de la tabla
            for (int i = 0; i < numCitas; i++)
            {
                //Para cada linea crea una cita

                Appointment appointment = SchedulerDiasTrabajados.DataStorage.CreateAppointment(AppointmentType.Normal);
                // Start and End are both FECHA and AllDay is set, so each row fills one whole day
                // cell; repeated dates stack in the cell, which is why CellsAutoHeightOptions is
                // on.
                appointment.Start = Convert.ToDateTime(dt.Rows[i]["FECHA"]);
                appointment.End = Convert.ToDateTime(dt.Rows[i]["FECHA"]);
                appointment.AllDay = true;
                appointment.ResourceId = Convert.ToInt32(dt.Rows[i]["COD_CONDUCTOR"]);

                //Añade la cita por linea a la tabla de citas
                SchedulerDiasTrabajados.DataStorage.Appointments.Add(appointment);
            }
        }

        private void Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados_Shown(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void CargarGrid()
        {
            // Same window as the scheduler, here filtered by CodConductor in the query.
            DateTime FechaInicio = DiaDietario.AddDays((NumDias - 1) * -1);
            DateTime FechaFin = DiaDietario;

            ConsultaVServUnificada consultaVServ = new ConsultaVServUnificada();
            DataTable dt = consultaVServ.ConsultaTodosLosServiciosDelPeriodo(FechaInicio, FechaFin, CodConductor);

            //COLUMNA PARA ORDENAR BIEN LA FECHA Y LA HORA JUNTAS.
            dt.Columns.Add("HORA_SALIDA_DATETIME", typeof(DateTime));
            // Date and time come as separate fields; combining them into one DateTime per row lets
            // the grid sort by the moment of departure or arrival, not by the time alone.
            dt.Columns.Add("HORA_LLEGADA_DATETIME", typeof(DateTime));
            foreach (DataRow row in dt.Rows)
            {
                row["HORA_SALIDA_DATETIME"] = Utilidades.JuntarDateAndTime(Convert.ToDateTime(row["FECHA_SALIDA"]), Convert.ToDateTime(row["HORA_SALIDA"]));
                row["HORA_LLEGADA_DATETIME"] = Utilidades.JuntarDateAndTime(Convert.ToDateTime(row["FECHA_LLEGADA"]), Convert.ToDateTime(row["HORA_LLEGADA"]));
            }
            // Marks the computed values as unchanged, so the table carries no pending edits when
            // it is bound.
            dt.AcceptChanges();
            // Bound after the extra columns exist, so the columns defined in the constructor find
            // their fields.
            GridServicios.DataSource = dt;
            gvServicios.BeginDataUpdate();
            try
            {
                gvServicios.ClearSorting();
                // Sorting is cleared first so departure time is the only sort key.
                gvServicios.Columns["HORA_SALIDA_DATETIME"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            finally
            {
                gvServicios.EndDataUpdate();
            }
        }

        #endregion Carga de datos

        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created data storage and image collection; disposing
            // it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados));
            this.SchedulerDiasTrabajados = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerDataStorage = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerDiasTrabajados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // SchedulerDiasTrabajados
            // 
            this.SchedulerDiasTrabajados.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.SchedulerDiasTrabajados.DataStorage = this.schedulerDataStorage;
            this.SchedulerDiasTrabajados.DateNavigationBar.Visible = false;
            this.SchedulerDiasTrabajados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SchedulerDiasTrabajados.Location = new System.Drawing.Point(0, 0);
            this.SchedulerDiasTrabajados.Name = "SchedulerDiasTrabajados";
            this.SchedulerDiasTrabajados.OptionsRangeControl.AllowChangeActiveView = false;
            this.SchedulerDiasTrabajados.OptionsRangeControl.AutoAdjustMode = false;
            this.SchedulerDiasTrabajados.OptionsRangeControl.AutoFormatScaleCaptions = false;
            this.SchedulerDiasTrabajados.Size = new System.Drawing.Size(1159, 143);
            this.SchedulerDiasTrabajados.Start = new System.DateTime(2022, 1, 14, 0, 0, 0, 0);
            this.SchedulerDiasTrabajados.TabIndex = 0;
            this.SchedulerDiasTrabajados.Text = "schedulerControl1";
            this.SchedulerDiasTrabajados.Views.DayView.TimeRulers.Add(timeRuler1);
            this.SchedulerDiasTrabajados.Views.FullWeekView.Enabled = true;
            this.SchedulerDiasTrabajados.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.SchedulerDiasTrabajados.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.SchedulerDiasTrabajados.Views.WeekView.Enabled = false;
            this.SchedulerDiasTrabajados.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            // 
            // schedulerDataStorage
            // 
            this.schedulerDataStorage.AppointmentDependencies.AutoReload = false;
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridServicios.Location = new System.Drawing.Point(0, 143);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1159, 237);
            this.GridServicios.TabIndex = 20;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "opened_folder_16px.png");
            this.ImgListTotal.Images.SetKeyName(1, "lineas32.png");
            this.ImgListTotal.Images.SetKeyName(2, "3_icons8_lock_16px.png");
            this.ImgListTotal.Images.SetKeyName(3, "4_icons8_search_16px.png");
            this.ImgListTotal.Images.SetKeyName(4, "22_group_skin_type_7_16px.png");
            this.ImgListTotal.Images.SetKeyName(5, "icons8_pencil_drawing_16px.png");
            this.ImgListTotal.Images.SetKeyName(6, "icons8_tune_16px.png");
            this.ImgListTotal.Images.SetKeyName(7, "icons8_note_16px.png");
            this.ImgListTotal.Images.SetKeyName(8, "icons8_thermometer_16px.png");
            this.ImgListTotal.Images.SetKeyName(9, "icons8_cancel_16px_1.png");
            this.ImgListTotal.Images.SetKeyName(10, "icons8_eye_16px_1.png");
            this.ImgListTotal.Images.SetKeyName(11, "icons8_place_marker_16px_1.png");
            this.ImgListTotal.Images.SetKeyName(12, "icons8_user_menu_male_16px.png");
            this.ImgListTotal.Images.SetKeyName(13, "icons8_cell_phone_16px.png");
            this.ImgListTotal.Images.SetKeyName(14, "rutas32.png");
            this.ImgListTotal.Images.SetKeyName(15, "internacional32.png");
            // 
            // Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1159, 380);
            this.Controls.Add(this.SchedulerDiasTrabajados);
            this.Controls.Add(this.GridServicios);
            this.Name = "Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados";
            this.Tag = "tDiasTrabajados";
            this.Text = "tDiasTrabajados";
            this.Load += new System.EventHandler(this.Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados_Load);
            this.Shown += new System.EventHandler(this.Frm_Dietario_ConductoresConProblemasDiasTrabajados_GraficoDiasTrabajados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerDiasTrabajados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraScheduler.SchedulerControl SchedulerDiasTrabajados;
        private SchedulerDataStorage schedulerDataStorage;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private GridView gvServicios;
        /// <summary>
        /// Images 0 and 1 are the ones GvServicios_CustomUnboundColumnData assigns to DISCRE and
        /// REITERACION rows.
        /// </summary>
        private ImageCollection ImgListTotal;
        private IContainer components = null;

        #endregion Designer
    }
}
