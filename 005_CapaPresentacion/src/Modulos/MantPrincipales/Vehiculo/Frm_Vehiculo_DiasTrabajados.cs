/*
 * Shows, for a chosen month and year, which active own vehicles worked on which days, using a
 * DevExpress scheduler timeline that has one row per vehicle and one all-day appointment per
 * worked day. Load fills the year and month combos (and the base combo when the module is enabled)
 * and then calls CargarDatos. CargarDatos always runs CargarVehiculos before CargarDiasTrabajados:
 * the first fills the shared VehiculosActivos table as scheduler resources, and the second skips
 * its work while that table is null. The Mostrar button and both sort check boxes rerun the same
 * pair. Printing builds its own vehicle list and passes it to a report.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{

    public partial class Frm_Vehiculo_DiasTrabajados : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Resource table for the scheduler, rebuilt by every CargarVehiculos call; while it is
        /// null, CargarDiasTrabajados loads no appointments.
        /// </summary>
        DataTable VehiculosActivos;

        /// <summary>
        /// -1 means CargarVehiculos adds no COD_VEHICULO filter; any other value limits the rows to
        /// that single vehicle.
        /// </summary>
        int CodVehiculo = -1;

        /// <summary>
        /// Sets up the drawing and customizing handlers once and turns off the appointment flyout.
        /// MaximizedBounds is set to the working area of the screen holding the form, so the
        /// maximized window leaves the taskbar visible.
        /// </summary>
        public Frm_Vehiculo_DiasTrabajados()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.GridDiasTrabajados.CustomDrawTimeCell += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(GridDiasTrabajados_CustomDrawTimeCell);
            this.GridDiasTrabajados.AppointmentViewInfoCustomizing += new DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventHandler(GridDiasTrabajados_AppointmentViewInfoCustomizing);

            this.GridDiasTrabajados.OptionsCustomization.AllowDisplayAppointmentFlyout = false;

            this.MaximizedBounds = System.Windows.Forms.Screen.GetWorkingArea(this);
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// The module access check decides whether the base filter is shown. When it is hidden,
        /// CargarComboBase is not called, so CmbBase keeps SelectedIndex -1 and CargarVehiculos
        /// adds no BASE filter.
        /// </summary>
        private void Frm_Vehiculo_DiasTrabajados_Load(object sender, EventArgs e)
        {

            bool ExisteBaseNegocio = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.M_Vehiculo_Dias_Trabajados, Globals.ID_COMPANY);
            this.LblBase.Visible = ExisteBaseNegocio;
            this.CmbBase.Visible = ExisteBaseNegocio;
            if (ExisteBaseNegocio)
            {
                Utilidades.CargarComboBase(CmbBase, ImgListBase, 0);
            }

            int AnoActual = DateTime.Now.Year;
            int MesActual = DateTime.Now.Month;

            //Cargamos los 5 últimos años y el actual.
            int AnoComienzo = (AnoActual -5);
            // Adds six years, the current one and the five before it; for 2024 the items run from
            // 2019 to 2024, each with the same text and value.
            for (int i = AnoComienzo; i <= AnoActual; i++)
            {
                Utilidades.AnadirItemCombo(CmbAno, i.ToString(), i.ToString());
            }
            Utilidades.SeleccionarItemCombo(CmbAno, Convert.ToString(AnoActual));

            string[] MonthNames = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthNames;
            // Only the first 12 entries are used because MonthNames has a 13th, empty slot. Each
            // item's value is i + 1, so January is "1", which matches DateTime.Month for the
            // preselection and Convert.ToInt32 later.
            for (int i = 0; i < 12; i++)
            {
                Utilidades.AnadirItemCombo(CmbMes, MonthNames[i], Convert.ToString(i + 1));
            }
            Utilidades.SeleccionarItemCombo(CmbMes, Convert.ToString(MesActual));
            // The first load runs only after both combos have a selection, because
            // CargarDiasTrabajados reads their EditValue.
            this.CargarDatos();
        }

        /// <summary>
        /// Método que permite cargar todos los datos del formulario teniendo en cuenta todos los parámetros introducidos por el usuario
        /// </summary>
        private void CargarDatos()
        {
            CargarVehiculos();
            CargarDiasTrabajados();
        }

        /// <summary>
        /// Método que permite cargar o refrescar la información de los vehículos activos, usando la información de filtro de Base.
        /// </summary>
        private void CargarVehiculos()
        {

            //Cargamos los vehículos activos, sin filtro de periodo
            System.Collections.Generic.Dictionary<string, object> Filtro = new System.Collections.Generic.Dictionary<string, object>();
            // Builds a filter for active ("A") own ("P") vehicles, plus the vehicle code and base
            // when they are set. The query is sorted by code and uses a row limit of int.MaxValue,
            // so it returns every matching row.
            ConsultaVehiculo ConVehiculo = new ConsultaVehiculo();
            if (CodVehiculo != -1)
                Filtro.Add("COD_VEHICULO", CodVehiculo);
            Filtro.Add("ESTADO", "A");//Sólo activos
            Filtro.Add("TIPO", "P"); //Propios
            if (CmbBase.SelectedIndex > -1)
                Filtro.Add("BASE", CmbBase.EditValue);

            //Ejecutamos la consulta para traernos los registros que necesitamos
            VehiculosActivos = ConVehiculo.ConsultaGrid(Filtro, "COD_VEHICULO", "ASC", 0, int.MaxValue);
            // Adds the caption column, filled as code, " - ", plate; for example, code 12 and
            // plate 1234ABC become "12 - 1234ABC".
            VehiculosActivos.Columns.Add("VEHICULO", typeof(System.String));

            //Cargamos los campo necesarios en el ressource storage.
            foreach (DataRow drVeh in VehiculosActivos.Rows)
            {
                drVeh["VEHICULO"] = drVeh["COD_VEHICULO"]?.ToString() + " - " + drVeh["MATRICULA"]?.ToString();
            }
            VehiculosActivos.AcceptChanges();

            GridDiasTrabajadorStorage.Resources.DataSource = VehiculosActivos;

            GridDiasTrabajados.Views.TimelineView.ResourcesPerPage = 15;
            this.GridDiasTrabajados.GroupType = SchedulerGroupType.Resource;
            GridDiasTrabajados.OptionsView.ResourceHeaders.RotateCaption = false;
            GridDiasTrabajados.OptionsView.ResourceHeaders.Height = 200;
            // Resource headers are 200 px high and not rotated, 15 vehicles are shown per page,
            // and each header is drawn through GridDiasTrabajados_CustomDrawResourceHeader.
            this.GridDiasTrabajados.CustomDrawResourceHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(GridDiasTrabajados_CustomDrawResourceHeader);
            //Damos formato a las celdas
            GridDiasTrabajados.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.Always;
            GridDiasTrabajados.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = AppointmentTimeVisibility.Never;
            GridDiasTrabajados.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = AppointmentTimeVisibility.Never;
            GridDiasTrabajados.TimelineView.Appearance.Appointment.BackColor = Color.LightSkyBlue;

            // The day scale caption shows the day number and its short name, such as "05 Mon".
            GridDiasTrabajados.TimelineView.Scales[0].DisplayFormat = "dd ddd";

            //desactivamos todos las opciones de crear, arrastrar o editar appointments
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.None;
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.None;
            GridDiasTrabajados.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.None;

            //Desactivamos el menú de contexto
            GridDiasTrabajados.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(GridDiasTrabajados_PopupMenuShowing);

            //Indicamos los atributos que aparecen en los VEHICULOS
            GridDiasTrabajadorStorage.BeginUpdate();
            GridDiasTrabajadorStorage.Resources.CustomFieldMappings.Clear();
            GridDiasTrabajadorStorage.Resources.Mappings.Id = "COD_VEHICULO";
            GridDiasTrabajadorStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("MATRICULA", "MATRICULA", FieldValueType.String));
            GridDiasTrabajadorStorage.Resources.Mappings.Caption = "VEHICULO"; //Indicamos el atributo del CAPTION
            GridDiasTrabajadorStorage.Appointments.Mappings.AppointmentId = "ID";
            GridDiasTrabajadorStorage.Appointments.Mappings.Label = "LABEL";
            GridDiasTrabajadorStorage.Appointments.Mappings.Description = "LABEL";
            GridDiasTrabajadorStorage.Appointments.Mappings.Start = "FECHA";
            GridDiasTrabajadorStorage.Appointments.Mappings.AllDay = "ALLDAY";
            GridDiasTrabajadorStorage.Appointments.Mappings.ResourceId = "COD_VEHICULO";
            GridDiasTrabajadorStorage.EndUpdate();

            //Mostramos los VEHICULOS en función de valor que sea
            int MatriculaWidth = VehiculosActivos.Rows.Count > 0 ? GridDiasTrabajados.TimelineView.ViewInfo.ResourceHeaders[0].Bounds.Width : 0;
            GridDiasTrabajados.TimelineView.Scales[0].Width = (GridDiasTrabajados.ClientSize.Width - MatriculaWidth - 2) / 31;
            GridDiasTrabajados.DateNavigationBar.Visible = false;
            string SortingMemberInfo = string.Empty;
            if (ChkCodigo.Checked)
                SortingMemberInfo = "CODIGO";
            else
                SortingMemberInfo = "MATRICULA";
            // The sort key is "CODIGO" when ChkCodigo is checked and "MATRICULA" otherwise.
            GridDiasTrabajadorStorage.Resources.Items.Sort(new ResourceCompareCodigoNombre(SortingMemberInfo));
            // Moving the first visible resource forward and then back leaves the index unchanged,
            // but makes the view lay out its rows again in the new order. Any exception is ignored
            // so this step cannot stop the load.
            try
            {
                GridDiasTrabajados.ActiveView.FirstVisibleResourceIndex = GridDiasTrabajados.ActiveView.FirstVisibleResourceIndex + 1;
                GridDiasTrabajados.ActiveView.FirstVisibleResourceIndex = GridDiasTrabajados.ActiveView.FirstVisibleResourceIndex - 1;
            }
            catch (Exception eReset)
            {
            }
        }

        /// <summary>
        /// Cargar los días trabajados por cada vehiculo según el mes seleccionado
        /// </summary>
        private void CargarDiasTrabajados()
        {
            //Ponemos el wait en pantalla.
            Utilidades.MostrarWaitingForm();
            //Hacemos la consulta para traernos los vehiculos que tengan serncios asociados y enviarlo al grid.
            if (VehiculosActivos != null)
            {
                // The combo values are the strings added in Load, such as "2024" and "3". Start
                // moves to the first day of that month so the timeline begins there.
                int iAno = Convert.ToInt32(CmbAno.EditValue);
                int iMes = Convert.ToInt32(CmbMes.EditValue);
                GridDiasTrabajados.Start = new DateTime(iAno, iMes, 1);
                // Detaches the old appointments before the new table is built.
                GridDiasTrabajadorStorage.Appointments.DataSource = null;
                ConsultaVServUnificada ConVehiculo = new ConsultaVServUnificada();

                //rellenamos la tabla para mostrar con los días del mes seleccionado
                DataTable dtVehiculos = new DataTable();
                dtVehiculos.Columns.Add("ID", typeof(System.String));
                dtVehiculos.Columns.Add("LABEL", typeof(System.String));
                dtVehiculos.Columns.Add("FECHA", typeof(System.DateTime));
                dtVehiculos.Columns.Add("ALLDAY", typeof(System.Boolean));
                dtVehiculos.Columns.Add("COD_VEHICULO", typeof(System.Int32));
                DataTable vehiculos = ConVehiculo.VehiculosDiasTrabajadosMes(iAno, iMes);
                int totalservicios = vehiculos.Rows.Count;
                // Each row returned for the month becomes one empty-labelled, all-day appointment,
                // with the row index as its ID. Because cells snap to days, each appointment fills
                // that day's cell in its vehicle's row.
                for (int i = 0; i < totalservicios; i++)
                {
                    DataRow drVehiculo = dtVehiculos.NewRow();
                    drVehiculo["ID"] = i;
                    drVehiculo["LABEL"] = "";
                    drVehiculo["FECHA"] = vehiculos.Rows[i]["FECHA"];
                    drVehiculo["ALLDAY"] = true;
                    drVehiculo["COD_VEHICULO"] = vehiculos.Rows[i]["COD_VEHICULO"];
                    dtVehiculos.Rows.Add(drVehiculo);
                }
                //Mandamos la información al resource storage para mostrar los eventos.
                GridDiasTrabajadorStorage.Appointments.DataSource = dtVehiculos;
            }

            //Quitamos el wait de pantalla.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Hides the status strip on every appointment.
        /// </summary>
        private void GridDiasTrabajados_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            e.ViewInfo.StatusDisplayType = AppointmentStatusDisplayType.Never;
        }

        /// <summary>
        /// Setting the menu to null stops any context menu from appearing.
        /// </summary>
        private void GridDiasTrabajados_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Menu = null;
        }

        /// <summary>
        /// Fills Saturday and Sunday cells with LemonChiffon, leaving one pixel on the left so the
        /// cell border still shows. Handled replaces the default drawing only for those cells;
        /// other days draw normally.
        /// </summary>
        private void GridDiasTrabajados_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            HatchBrush WeekDayBrush = new HatchBrush(HatchStyle.ZigZag, Color.LightBlue, Color.Lavender);
            Brush WeekEndDayBrush = new SolidBrush(Color.LemonChiffon);
            Brush Tuesday = new SolidBrush(Color.Pink);
            DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo timeCellViewInfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SelectableIntervalViewInfo;
            // The cell's interval calculated in accordance with TimelineView's settings is defined by the "Interval" property of the timeCellViewInfo object.
            if (timeCellViewInfo != null)
            {
                Rectangle bounds = new Rectangle(e.Bounds.X + 1, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height);

                if (timeCellViewInfo.Interval.Start.DayOfWeek == DayOfWeek.Saturday || timeCellViewInfo.Interval.Start.DayOfWeek == DayOfWeek.Sunday)
                {
                    e.Graphics.FillRectangle(WeekEndDayBrush, bounds);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Alineamos el texto del header
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridDiasTrabajados_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            // Left-aligns each vehicle caption in its header.
            DevExpress.XtraScheduler.Drawing.ResourceHeader header = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.ResourceHeader; 

            header.Appearance.HeaderCaption.Options.UseTextOptions = true;
            header.Appearance.HeaderCaption.TextOptions.HAlignment = HorzAlignment.Near;
        }

        /// <summary>
        /// Reloads vehicles and worked days using the current base, month, year and sort choices.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Uses its own local vehicle table with the same type, state and base filters but no
        /// CodVehiculo filter. It is sorted by the default ConsultaGrid order when sorting by code,
        /// and by plate otherwise. The report query name follows the same choice. The period text
        /// is built from the translated "tPeriodo" label and the selected month and year. The
        /// report file that Impresion returns is shown in a modal Frm_Report.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Reports.Impresion Impresion = new Impresion();
            //Cargar lista de vehículos
            System.Collections.Generic.Dictionary<string, object> Filtro = new System.Collections.Generic.Dictionary<string, object>();
            Filtro.Add("TIPO", "P"); //Propios
            Filtro.Add("ESTADO", "A");//Sólo activos
            if (CmbBase.SelectedIndex > -1)
                Filtro.Add("BASE", CmbBase.EditValue);
            DataTable VehiculosActivos = new DataTable();
            if (ChkCodigo.Checked)
                VehiculosActivos = new Capa_Negocio.ConsultaVehiculo().ConsultaGrid(Filtro);
            else
                VehiculosActivos = new Capa_Negocio.ConsultaVehiculo().ConsultaGrid(Filtro, "MATRICULA", "ASC", 0, int.MaxValue);

            string sConsulta = ChkCodigo.Checked ? "VEHICULO" : "VEHICULO_POR_MATRICULA";
            string sPeriodo = string.Format("{0}: {1} {2}", Utilidades.Traducir("tPeriodo"), CmbMes.SelectedItem, CmbAno.SelectedItem);
            string fileName = Impresion.DiasTrabajados(sConsulta, Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), VehiculosActivos, sPeriodo);
            Frm_Report Form = new Frm_Report(fileName);
            Form.ShowDialog();
        }

        /// <summary>
        /// Keeps the two check boxes opposite to each other. Setting chkMatricula raises its own
        /// handler, which reloads as well, so one click here reloads the data twice.
        /// </summary>
        private void ChkCodigo_CheckedChanged(object sender, EventArgs e)
        {
            chkMatricula.Checked = !ChkCodigo.Checked;
            CargarDatos();
        }

        /// <summary>
        /// Mirror of ChkCodigo_CheckedChanged; the same chain means a change here also reloads
        /// twice.
        /// </summary>
        private void chkMatricula_CheckedChanged(object sender, EventArgs e)
        {
            ChkCodigo.Checked = !chkMatricula.Checked;
            CargarDatos();
        }

        /// <summary>
        /// Disposes the storage and the scheduler when the form closes.
        /// </summary>
        private void Frm_Vehiculo_DiasTrabajados_FormClosed(object sender, FormClosedEventArgs e)
        {
            GridDiasTrabajadorStorage.Dispose();
            GridDiasTrabajados.Dispose();
        }

    }
}
