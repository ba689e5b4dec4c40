/*
 * Shows one day's services on a DevExpress scheduler whose resources are either vehicles or
 * drivers, next to the gvServicios grid. The DateTime constructor sets the day and, when multiple
 * access is on, starts a 30-second timer. Frm_Dietario_Load fills the base combo and per-day
 * lookups, and hooks the combo's change handler only afterwards. Frm_Dietario_Shown restores the
 * saved view, runs LoadDatos and closes the waiting form that Load opened. LoadDatos, also run on
 * every base change, queries the day's services, splits them by vehicle code into Servicios and
 * ServiciosAsignados, and adds incident and second-driver appointments to the scheduler.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// The day every query in Frm_Dietario_Load and LoadDatos runs for; only the DateTime
        /// constructor sets it, so with the parameterless constructor a caller has to assign it
        /// before the form loads.
        /// </summary>
        public DateTime DiaDietario;
        public bool DragDrop = false;
        /// <summary>
        /// Rebuilt by each LoadDatos call with the services that have no vehicle code; it has the
        /// same string columns as ServiciosAsignados plus the INICIO and FIN DateTime columns.
        /// </summary>
        public DataTable Servicios;
        public GridHitInfo posInGrid;
        public int CodServicio = -1;
        public bool MostrarMensajeConfirmacion = true;
        /// <summary>
        /// Handed to Utilidades.CargarComboBase in Frm_Dietario_Load when the base combo is set up.
        /// </summary>
        public int CodBase = -1;

        // Escalas
        public Dictionary<int, List<object>> Escalas = new Dictionary<int, List<object>>();

        // Escala del dietario seleccionada
         public int EscalaSeleccionada = 2;

        // Lista donde se incluyen los colaboradores que están en el dietario (Aun sin servicios)
        private List<Appointment> ListAppointment = new List<Appointment>();

        // Jornadas conductores
        private DataTable JornadasConductores = new DataTable();

        // Estados para permisos de escritura
        private bool AppointmentInserting = false;
        /// <summary>
        /// Set to "VEHICULO" by InitForm; LoadDatos uses it to choose vehicles or drivers as
        /// resources and which incidents to add, and any other value adds neither.
        /// </summary>
        public string ModoVisualizacion;
        /// <summary>
        /// When it equals "LECTURA", LoadDatos skips the access check and loads; any other value
        /// lets that check end the reload early.
        /// </summary>
        public string Estado;

        // Leer . Activar si solo queremos mostrar los vehiculos con servicios
        public bool MostrarSoloVehiculosConServicios = false;
        public bool OcultarFranjaHorariaConductores = false;

        // Accesos
        private bool AccesoAlModuloAsignacionDeVehiculos = false;

        // Dietario
        public DataTable ServiciosAsignados;
        /// <summary>
        /// The loops in LoadDatos declare a local r that hides this field, so they never write to
        /// it.
        /// </summary>
        public DataRow r;

        /// <summary>
        /// Key under which the grid layout is exported on each column move and imported in Shown;
        /// it is built from translated text when the form is created, so the key follows the
        /// current language.
        /// </summary>
        private string NombreLayoutGrid = Utilidades.Traducir("tDietario") + " - " + Utilidades.Traducir("tVisual");

        // Datatables para festivos
        DataTable ServiciosConCaracteristicas;
        /// <summary>
        /// This table and ServiciosConCaracteristicas are loaded once in Frm_Dietario_Load and are
        /// not refreshed by LoadDatos, so a base change keeps them.
        /// </summary>
        DataTable ServiciosConAnotacionesInternas;
        /// <summary>
        /// Refreshed on each LoadDatos call for DiaDietario.
        /// </summary>
        DataTable FestivosConductores;

        /// <summary>
        /// Replaced on each LoadDatos call with the driver-to-vehicle assignments for DiaDietario,
        /// before NumVehiculos runs.
        /// </summary>
        DataTable DtAsignacionConductorDiaVehiculo = new DataTable();

        /// <summary>
        /// Posición del separador del grid de abajo.
        /// </summary>
        private int PosicionSplit;

        /// <summary>
        /// Stays null unless the DateTime constructor finds multiple access enabled.
        /// </summary>
        private System.Windows.Forms.Timer timerDietarioMultiple = null;

        private System.ComponentModel.IContainer components = null;

        // Controles
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private LabelControl LblFecha;
        private PanelControl PanelSuperiorFecha;
        private PanelControl PanelCentral;
        private SplitContainerControl SplitGridDietario;
        private GridView gvServicios;
        private RepositoryItemImageEdit repositoryItemImageEdit4;
        private RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.Utils.ImageCollection ImgVehiculo;
        private PictureEdit pictureEdit2;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private SimpleButton BtAnadirColaborador;
        private PanelControl PanelLateral;
        private SimpleButton BtModoVehiculo;
        private SimpleButton BtModoConductor;
        private SimpleButton BtGridServicios;
        public SchedulerStorage schedulerStorage1;
        public SchedulerControl schedulerControl1;
        public GridControl GridServicios;
        private SimpleButton BtExpandir;
        private DevExpress.Utils.ToolTipController ToolTipDietario;
        private SpinEdit TxtVehiculosVisibles;
        private SimpleButton BtOcultarRecursosVacios;
        private DevExpress.Utils.ImageCollection ImgSwitch;
        private SimpleButton BtOcultarFranjaHorariaConductores;
        /// <summary>
        /// Its selection filters the discretionary and repeated service queries; with no item
        /// selected (index -1) they run unfiltered.
        /// </summary>
        private ImageComboBoxEdit CmbBase;
        private LabelControl labelControl70;
        private SimpleButton BtActualizar;
        private LabelControl LblImgUsuariosConectados;
        private LabelControl LblUsuariosConectados;
        private LabelControl labelControl1;
        /// <summary>
        /// Holds the codes C, D and R added in InitForm; the last choice is kept in the login
        /// settings and restored in Shown.
        /// </summary>
        private ImageComboBoxEdit CmbVistaPor;


        /// <summary>
        /// Leaves DiaDietario at its default value and never starts the multi-access timer.
        /// </summary>
        public Frm_Dietario()
        {
            InitForm();
        }

        /// <summary>
        /// Sets the day after InitForm; with multiple access on it shows the connected-users labels
        /// and polls through timerDietarioMultiple_Tick every 30000 ms, that is every 30 seconds.
        /// </summary>
        public Frm_Dietario(DateTime dia)
        {
            InitForm();

            DiaDietario = dia;

            if (Globals.DietarioAccesoMultiple == true)
            {
                LblImgUsuariosConectados.Visible = true;
                // Emptied so the label shows only what ObtenerUsuariosConectados writes.
                LblUsuariosConectados.Text = "";
                LblUsuariosConectados.Visible = true;

                timerDietarioMultiple = new System.Windows.Forms.Timer();
                timerDietarioMultiple.Interval = 30000;
                timerDietarioMultiple.Tick += timerDietarioMultiple_Tick;
                timerDietarioMultiple.Start();

                // Called once right away so the connected-users label is filled before the first
                // timer tick, 30 seconds later.
                ObtenerUsuariosConectados();
            }
        }

        /// <summary>
        /// Shared setup for both constructors; InitializeComponent has to come first because every
        /// later line touches controls it creates.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The vehicle view is the mode the first LoadDatos call uses.
            ModoVisualizacion = "VEHICULO";
            BtExpandir.ToolTip = Utilidades.Traducir("tExpandir");
            BtModoVehiculo.ToolTip = Utilidades.Traducir("tVisionVehiculos");
            BtModoConductor.ToolTip = Utilidades.Traducir("tVisionConductores");
            BtAnadirColaborador.ToolTip = Utilidades.Traducir("tAnadirColaboradoresAlDietario");
            BtOcultarRecursosVacios.ToolTip = Utilidades.Traducir("tVerRecursosVacios");
            BtOcultarFranjaHorariaConductores.ToolTip = Utilidades.Traducir("tVerJornadaConductores");

            // Each column move saves the layout at once under NombreLayoutGrid.
            gvServicios.ColumnPositionChanged += gvServicios_ColumnPositionChanged;

            // Limiting the maximized bounds to the working area of the form's screen keeps the
            // maximized window clear of the taskbar.
            MaximizedBounds = Screen.GetWorkingArea(this);
            WindowState = FormWindowState.Maximized;
            DefinirEscalas();

            // The stored values C, D and R are what ULTIMA_VISTAPOR_COMBO_SELECCIONADO holds and
            // what Shown selects.
            Utilidades.AnadirItemCombo(CmbVistaPor, Utilidades.Traducir("tCliente"), "C");
            Utilidades.AnadirItemCombo(CmbVistaPor, Utilidades.Traducir("tDescripcion"), "D");
            Utilidades.AnadirItemCombo(CmbVistaPor, Utilidades.Traducir("tReferencia"), "R");
        }

        /// <summary>
        /// Saving on every move means the ImportarGridLayout call in Shown brings back the last
        /// column order.
        /// </summary>
        private void gvServicios_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utilidades.ExportarGridLayout(gvServicios, NombreLayoutGrid);
        }

        /// <summary>
        /// Opens the waiting form that Frm_Dietario_Shown closes; WinForms raises Load before
        /// Shown, so the two handlers bracket the first data load.
        /// </summary>
        private void Frm_Dietario_Load(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm("tCargandoDietario");

            Utilidades.CargarComboBase(CmbBase, ImgListTotal, 0, this.CodBase);
            LblFecha.Text = Utilidades.FechaToString(DiaDietario);

            Capa_Negocio.Dietario d = new Capa_Negocio.Dietario();
            ServiciosConCaracteristicas = d.ObtenerServiciosConCaracteristicas(DiaDietario);
            ServiciosConAnotacionesInternas = d.ObtenerServiciosConAnotacionesInternas(DiaDietario);

            AnadirColumnas();

            // Attached only after CargarComboBase, so filling the combo above starts no reload;
            // the first LoadDatos call comes from Shown.
            CmbBase.SelectedIndexChanged += CmbBase_SelectedIndexChanged;

            // The base combo and its label are shown only with access to the ASIGNACION_DOCUMENTOS
            // module; when hidden, whatever selection CargarComboBase left still filters the
            // queries in LoadDatos.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ASIGNACION_DOCUMENTOS, Globals.ID_COMPANY))
            {
                labelControl70.Visible = true;
                CmbBase.Visible = true;
            }
            else
            {
                labelControl70.Visible = false;
                CmbBase.Visible = false;
            }

            NumVehiculos();
        }

        /// <summary>
        /// Donde se realiza la carga y aplicación del formulario
        /// </summary>
        private void CmbBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            // A base change runs the whole reload again, including the read-only check at the
            // start of LoadDatos.
            LoadDatos();
            Utilidades.CerrarWaitingForm();
        }

        private void Frm_Dietario_Shown(object sender, EventArgs e)
        {
            // An empty saved choice becomes C, the client item, before the combo is restored
            // further down.
            if (Capa_Presentacion.Inicio.LogIn.Default.ULTIMA_VISTAPOR_COMBO_SELECCIONADO == string.Empty)
            {
                Capa_Presentacion.Inicio.LogIn.Default.ULTIMA_VISTAPOR_COMBO_SELECCIONADO = "C";
                CmbVistaPor.Value = "C";
            }

            NumVehiculos();
            PersonalizarDietario();

            // Attached before LoadDatos, so it is already in place while the first load fills the
            // storage.
            schedulerStorage1.AppointmentsInserted += schedulerStorage1_AppointmentsInserted;

            LoadDatos();

            // Restores the saved choice only after the data load.
            Utilidades.SeleccionarItemCombo(CmbVistaPor, Capa_Presentacion.Inicio.LogIn.Default.ULTIMA_VISTAPOR_COMBO_SELECCIONADO);
            OrdenarVehiculos();
            // Imported after AnadirColumnas and the first data load, so the saved layout is
            // applied over the columns that now exist.
            Utilidades.ImportarGridLayout(gvServicios, NombreLayoutGrid);

            Capa_Presentacion.Utiles.Utilidades.CerrarFormAbierto("Frm_DietarioPanelInicial");

            // Closes the waiting form opened in Frm_Dietario_Load.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Rebuilds the day from scratch: new tables, fresh queries, the split by vehicle,
        /// resources for the current mode, existing services, incidents and second-driver copies.
        /// In this code it runs from Shown and on every base change.
        /// </summary>
        private void LoadDatos()
        {
            // A form already in LECTURA state loads without asking; otherwise, when
            // ControlAccesoDietario answers LECTURA for the day, the method returns before
            // anything is queried or replaced, so the earlier data stays on screen.
            if (Estado != "LECTURA")
            {
                if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "LECTURA")
                    return;
            }

            // Refreshed first, ahead of NumVehiculos and the resource setup below.
            DtAsignacionConductorDiaVehiculo = new ConsultaConductor().ConsultaAsignacionConductorDiaVehiculo(DiaDietario);
            NumVehiculos();

            Capa_Negocio.Dietario d = new Capa_Negocio.Dietario();

            // Both tables get the same 27 string columns in the same order because rows are copied
            // into them by position through ItemArray; Servicios adds INICIO and FIN after them.
            Servicios = new DataTable();
            Servicios.Columns.Add("COD_SERV", typeof(string));
            Servicios.Columns.Add("TABLA", typeof(string));
            Servicios.Columns.Add("SERIE_FACT", typeof(string));
            Servicios.Columns.Add("COD_VEHICULO", typeof(string));
            Servicios.Columns.Add("COD_CONDUCTOR", typeof(string));
            Servicios.Columns.Add("FECHA_SALIDA", typeof(string));
            Servicios.Columns.Add("HORA_PRESENTACION", typeof(string));
            Servicios.Columns.Add("HORA_LLEGADA", typeof(string));
            Servicios.Columns.Add("FECHA_LLEGADA", typeof(string));
            Servicios.Columns.Add("COD_CLIENTE", typeof(string));
            Servicios.Columns.Add("NOMBRE", typeof(string));
            Servicios.Columns.Add("DESCRIPCION", typeof(string));
            Servicios.Columns.Add("MATRICULA", typeof(string));
            Servicios.Columns.Add("CONDUCTOR", typeof(string));
            Servicios.Columns.Add("LUGAR_LLEGADA", typeof(string));
            Servicios.Columns.Add("LUGAR_SALIDA", typeof(string));
            Servicios.Columns.Add("NUM_PLAZAS", typeof(string));
            Servicios.Columns.Add("COLOR_CLIENTE", typeof(string));
            Servicios.Columns.Add("COLOR_SERVICIO", typeof(string));
            Servicios.Columns.Add("TIPO_SERVICIO", typeof(string));
            Servicios.Columns.Add("COD_EXPEDIENTE", typeof(string));
            Servicios.Columns.Add("DESC_VEHICULO_TIPO", typeof(string));
            Servicios.Columns.Add("DESC_ITINERARIO", typeof(string));
            Servicios.Columns.Add("ANOTACIONES", typeof(string));
            Servicios.Columns.Add("COD_CONDUCTOR_2", typeof(string));
            Servicios.Columns.Add("NUM_VUELO", typeof(string));
            Servicios.Columns.Add("REFERENCIA", typeof(string));
            // INICIO and FIN get values only if the query rows carry values in those positions;
            // shorter rows leave them DBNull.
            Servicios.Columns.Add("INICIO", typeof(DateTime));
            Servicios.Columns.Add("FIN", typeof(DateTime));

            ServiciosAsignados = new DataTable();
            ServiciosAsignados.Columns.Add("COD_SERV", typeof(string));
            ServiciosAsignados.Columns.Add("TABLA", typeof(string));
            ServiciosAsignados.Columns.Add("SERIE_FACT", typeof(string));
            ServiciosAsignados.Columns.Add("COD_VEHICULO", typeof(string));
            ServiciosAsignados.Columns.Add("COD_CONDUCTOR", typeof(string));
            ServiciosAsignados.Columns.Add("FECHA_SALIDA", typeof(string));
            ServiciosAsignados.Columns.Add("HORA_PRESENTACION", typeof(string));
            ServiciosAsignados.Columns.Add("HORA_LLEGADA", typeof(string));
            ServiciosAsignados.Columns.Add("FECHA_LLEGADA", typeof(string));
            ServiciosAsignados.Columns.Add("COD_CLIENTE", typeof(string));
            ServiciosAsignados.Columns.Add("NOMBRE", typeof(string));
            ServiciosAsignados.Columns.Add("DESCRIPCION", typeof(string));
            ServiciosAsignados.Columns.Add("MATRICULA", typeof(string));
            ServiciosAsignados.Columns.Add("CONDUCTOR", typeof(string));
            ServiciosAsignados.Columns.Add("LUGAR_LLEGADA", typeof(string));
            ServiciosAsignados.Columns.Add("LUGAR_SALIDA", typeof(string));
            ServiciosAsignados.Columns.Add("NUM_PLAZAS", typeof(string));
            ServiciosAsignados.Columns.Add("COLOR_CLIENTE", typeof(string));
            ServiciosAsignados.Columns.Add("COLOR_SERVICIO", typeof(string));
            ServiciosAsignados.Columns.Add("TIPO_SERVICIO", typeof(string));
            ServiciosAsignados.Columns.Add("COD_EXPEDIENTE", typeof(string));
            ServiciosAsignados.Columns.Add("DESC_VEHICULO_TIPO", typeof(string));
            ServiciosAsignados.Columns.Add("DESC_ITINERARIO", typeof(string));
            ServiciosAsignados.Columns.Add("ANOTACIONES", typeof(string));
            ServiciosAsignados.Columns.Add("COD_CONDUCTOR_2", typeof(string));
            ServiciosAsignados.Columns.Add("NUM_VUELO", typeof(string));
            ServiciosAsignados.Columns.Add("REFERENCIA", typeof(string));

            DataTable dt;
            // With no base selected (index -1) the services of every base are fetched; otherwise
            // EditValue is passed as the base code filter.
            if (CmbBase.SelectedIndex == -1)
                dt = d.ObtenerServiciosDiscrecionales(DiaDietario);
            else
                dt = d.ObtenerServiciosDiscrecionales(DiaDietario, Convert.ToInt32(CmbBase.EditValue));
            // Route services are fetched without the base filter.
            DataTable Rts = d.ObtenerServiciosRuta(DiaDietario);

            // Servicios ruta
            List<int> listA = new List<int>();
            // Example: route rows (COD_SERV 12, COD_CLIENTE 7) and (15, 7) give codsRuta "12,15"
            // and codsClientes "7,7"; duplicates are kept.
            foreach (DataRow a in Rts.Rows)
            {
                listA.Add(Convert.ToInt32(a["COD_SERV"]));
            }
            string codsRuta = string.Join(",", listA);

            List<int> listB = new List<int>();
            foreach (DataRow b in Rts.Rows)
            {
                listB.Add(Convert.ToInt32(b["COD_CLIENTE"]));
            }
            string codsClientes = string.Join(",", listB);

            // These start empty so that a skipped query below leaves an empty table rather than
            // null.
            DataTable DtFestivosR = new DataTable();
            DataTable DtFestivosC = new DataTable();
            DataTable DtDiasAnulados = new DataTable();

            // Obtener inicialmente días festivos en rutas y clientes
            if (codsRuta != "")
                DtFestivosR = d.ObtenerDiasFestivos("RUTA", DiaDietario, codsRuta);
            // An empty list means there were no route rows, so the query is skipped instead of
            // being sent an empty code list.
            if (codsClientes != "")
                DtFestivosC = d.ObtenerDiasFestivos("CLIENTE", DiaDietario, codsClientes);

            // Obtener días anulados en rutas
            if (codsRuta != "")
                DtDiasAnulados = d.ObtenerDiasAnulados(DiaDietario, codsRuta);

            FestivosConductores = d.ObtenerDiasFestivosConductor(DiaDietario);

            DataTable dtReiteraciones;
            // Same base filter rule as the discretionary query above.
            if (CmbBase.SelectedIndex == -1)
                dtReiteraciones = d.ObtenerServiciosReiteracion(DiaDietario);
            else
                dtReiteraciones = d.ObtenerServiciosReiteracion(DiaDietario, Convert.ToInt32(CmbBase.EditValue));

            // Splits on the vehicle code: an empty or DBNull value (DBNull.ToString() gives "")
            // sends the row to Servicios, any other value to ServiciosAsignados. Copying by
            // ItemArray needs the query's column order to match, and a row with more values than
            // the target has columns makes the assignment throw.
            foreach (DataRow r in dt.Rows)
            {
                if (r["COD_VEHICULO"].ToString() == "")
                {
                    DataRow Row = Servicios.NewRow();
                    Row.ItemArray = r.ItemArray;
                    Servicios.Rows.Add(Row);
                }
                else
                {
                    DataRow Row = ServiciosAsignados.NewRow();
                    Row.ItemArray = r.ItemArray;
                    ServiciosAsignados.Rows.Add(Row);
                }
            }

            // Repeated services go through the same split and are appended after the discretionary
            // ones.
            foreach (DataRow r in dtReiteraciones.Rows)
            {
                if (r["COD_VEHICULO"].ToString() == "")
                {
                    DataRow Row = Servicios.NewRow();
                    Row.ItemArray = r.ItemArray;
                    Servicios.Rows.Add(Row);
                }
                else
                {
                    DataRow Row = ServiciosAsignados.NewRow();
                    Row.ItemArray = r.ItemArray;
                    ServiciosAsignados.Rows.Add(Row);
                }
            }

            // The grid data is set before the RowCount check below, which reads it.
            DataSourceGridServicios();

            if (gvServicios.RowCount == 0) // Necesario para poder visualizar colaboradores cuando no hay servicios
                SplitGridDietario.SplitterPosition = 0;

            // Any mode other than VEHICULO or CONDUCTOR adds no resources.
            if (ModoVisualizacion == "VEHICULO")
                AgregarVehiculosPropios();
            else if (ModoVisualizacion == "CONDUCTOR")
                AgregarConductores();

            AgregarServiciosExistentes();

            Ajustar24HorasDietario();
            OrdenarVehiculos();


            // Agregar incidencias para conductores/vehiculos

            BtOcultarFranjaHorariaConductores.Visible = false;

            // The button was hidden just above, so only the driver view shows it.
            if (ModoVisualizacion == "CONDUCTOR")
            {
                BtOcultarFranjaHorariaConductores.Visible = true;
                DataTable dtIncidencia = d.ObtenerIncidenciasConductor(DiaDietario);

                // Control and storage are both put in update mode so every appointment added here
                // is applied as one batch; they are ended in reverse order.
                schedulerControl1.BeginUpdate();
                schedulerStorage1.BeginUpdate();

                foreach (DataRow row in dtIncidencia.Rows)
                {
                    Appointment apt = schedulerControl1.Storage.CreateAppointment(AppointmentType.Normal);

                    // Start and end join the date from one column with the hour and minute from
                    // another, dropping seconds: FECHA on day D with HORA_INI 08:30:45 gives D at
                    // 08:30:00. The end uses FECHA_HASTA with HORA_FIN, so an incident can span
                    // several days.
                    DateTime fechaInicio = Convert.ToDateTime(row["FECHA"]);
                    DateTime newDateInicio = new DateTime(fechaInicio.Year, fechaInicio.Month, fechaInicio.Day, Convert.ToDateTime(row["HORA_INI"]).Hour, Convert.ToDateTime(row["HORA_INI"]).Minute, 0);

                    DateTime newDateFin = new DateTime(Convert.ToDateTime(row["FECHA_HASTA"]).Year, Convert.ToDateTime(row["FECHA_HASTA"]).Month, Convert.ToDateTime(row["FECHA_HASTA"]).Day, Convert.ToDateTime(row["HORA_FIN"]).Hour, Convert.ToDateTime(row["HORA_FIN"]).Minute, 0);

                    apt.Start = newDateInicio;
                    apt.End = newDateFin;
                    apt.Description = Convert.ToString(row["DESCRIPCION"]);
                    apt.Subject = Convert.ToString(row["DESCRIPCION"]);
                    apt.ResourceId = Convert.ToInt32(row["COD_CONDUCTOR"]);
                    // The single COLOR value fills both color fields, and every incident carries
                    // NO_MOVER set to "1".
                    apt.CustomFields["COLOR_SERVICIO"] = Convert.ToString(row["COLOR"]);
                    apt.CustomFields["COLOR_CLIENTE"] = Convert.ToString(row["COLOR"]);

                    apt.CustomFields["NO_MOVER"] = "1";

                    schedulerControl1.Storage.Appointments.Add(apt);
                }

                // Servicios del segundo conductor
                DataTable dtTemp = ((DataTable)schedulerStorage1.Appointments.DataSource).Copy();

                foreach (DataRow dr in dtTemp.Rows)
                {
                    object valor = dr["COD_CONDUCTOR_2"];

                    // Only rows with a non-empty COD_CONDUCTOR_2 get an extra appointment, placed
                    // on that second driver's resource.
                    if (valor != null && valor != DBNull.Value && Convert.ToString(valor).Length > 0)
                    {
                        int codConductor2 = Convert.ToInt32(valor);

                        Appointment apt = schedulerControl1.Storage.CreateAppointment(AppointmentType.Normal);

                        // Times are built as for incidents: the FECHA_SALIDA date with the
                        // HORA_PRESENTACION hour and minute, up to the FECHA_LLEGADA date with
                        // HORA_LLEGADA, seconds dropped.
                        DateTime fechaInicio = Convert.ToDateTime(dr["FECHA_SALIDA"]);
                        DateTime newDateSalida = new DateTime(fechaInicio.Year, fechaInicio.Month, fechaInicio.Day, Convert.ToDateTime(dr["HORA_PRESENTACION"]).Hour, Convert.ToDateTime(dr["HORA_PRESENTACION"]).Minute, 0);

                        DateTime newDateLlegada = new DateTime(Convert.ToDateTime(dr["FECHA_LLEGADA"]).Year, Convert.ToDateTime(dr["FECHA_LLEGADA"]).Month, Convert.ToDateTime(dr["FECHA_LLEGADA"]).Day, Convert.ToDateTime(dr["HORA_LLEGADA"]).Hour, Convert.ToDateTime(dr["HORA_LLEGADA"]).Minute, 0);

                        apt.Start = newDateSalida;
                        apt.End = newDateLlegada;
                        apt.Description = Convert.ToString(dr["DESCRIPCION"]);
                        apt.Subject = Convert.ToString(dr["NOMBRE"]);
                        apt.ResourceId = codConductor2;

                        // Each custom field is copied only when the table has that column, so a
                        // missing column leaves the field unset instead of throwing.
                        if (dtTemp.Columns.Contains("COD_VEHICULO"))
                            apt.CustomFields["COD_VEHICULO"] = Convert.ToString(dr["COD_VEHICULO"]);
                        if (dtTemp.Columns.Contains("COD_CONDUCTOR"))
                            apt.CustomFields["COD_CONDUCTOR"] = Convert.ToString(dr["COD_CONDUCTOR"]);
                        if (dtTemp.Columns.Contains("COD_CLIENTE"))
                            apt.CustomFields["COD_CLIENTE"] = Convert.ToString(dr["COD_CLIENTE"]);
                        if (dtTemp.Columns.Contains("COLOR_SERVICIO"))
                            apt.CustomFields["COLOR_SERVICIO"] = Convert.ToString(dr["COLOR_SERVICIO"]);
                        if (dtTemp.Columns.Contains("COLOR_CLIENTE"))
                            apt.CustomFields["COLOR_CLIENTE"] = Convert.ToString(dr["COLOR_CLIENTE"]);
                        // SERVICIO_INICIO and SERVICIO_FIN hold the computed times as DateTime
                        // values, while the other fields are copied as text.
                        apt.CustomFields["SERVICIO_INICIO"] = newDateSalida;
                        apt.CustomFields["SERVICIO_FIN"] = newDateLlegada;
                        if (dtTemp.Columns.Contains("COD_SERV"))
                            apt.CustomFields["COD_SERV"] = Convert.ToString(dr["COD_SERV"]);
                        if (dtTemp.Columns.Contains("TABLA"))
                            apt.CustomFields["TABLA"] = Convert.ToString(dr["TABLA"]);
                        if (dtTemp.Columns.Contains("HORA_PRESENTACION"))
                            apt.CustomFields["HORA_PRESENTACION"] = Convert.ToString(dr["HORA_PRESENTACION"]);
                        if (dtTemp.Columns.Contains("HORA_LLEGADA"))
                            apt.CustomFields["HORA_LLEGADA"] = Convert.ToString(dr["HORA_LLEGADA"]);
                        if (dtTemp.Columns.Contains("SERIE_FACT"))
                            apt.CustomFields["SERIE_FACT"] = Convert.ToString(dr["SERIE_FACT"]);
                        if (dtTemp.Columns.Contains("NO_MOVER"))
                            apt.CustomFields["NO_MOVER"] = Convert.ToString(dr["NO_MOVER"]);
                        if (dtTemp.Columns.Contains("COD_EXPEDIENTE"))
                            apt.CustomFields["COD_EXPEDIENTE"] = Convert.ToString(dr["COD_EXPEDIENTE"]);
                        if (dtTemp.Columns.Contains("COD_CONDUCTOR_2"))
                            apt.CustomFields["COD_CONDUCTOR_2"] = Convert.ToString(dr["COD_CONDUCTOR_2"]);
                        // ES_SEGUNDO_CONDUCTOR set to "1" sets these copies apart from the
                        // appointments loaded for the service itself.
                        apt.CustomFields["ES_SEGUNDO_CONDUCTOR"] = "1";

                        schedulerControl1.Storage.Appointments.Add(apt);

                    }
                }

                schedulerStorage1.EndUpdate();
                schedulerControl1.EndUpdate();
            }
            else if (ModoVisualizacion == "VEHICULO")
            {
                // Vehicle incidents take the start time from HORA rather than HORA_INI and go on
                // the COD_VEHICULO resource; this view has no second-driver pass.
                DataTable dtIncidencia = d.ObtenerIncidenciasVehiculo(DiaDietario);

                schedulerControl1.BeginUpdate();
                schedulerStorage1.BeginUpdate();

                foreach (DataRow row in dtIncidencia.Rows)
                {
                    Appointment apt = schedulerControl1.Storage.CreateAppointment(AppointmentType.Normal);

                    DateTime fechaInicio = Convert.ToDateTime(row["FECHA"]);
                    DateTime newDateInicio = new DateTime(fechaInicio.Year, fechaInicio.Month, fechaInicio.Day, Convert.ToDateTime(row["HORA"]).Hour, Convert.ToDateTime(row["HORA"]).Minute, 0);

                    DateTime newDateFin = new DateTime(Convert.ToDateTime(row["FECHA_HASTA"]).Year, Convert.ToDateTime(row["FECHA_HASTA"]).Month, Convert.ToDateTime(row["FECHA_HASTA"]).Day, Convert.ToDateTime(row["HORA_FIN"]).Hour, Convert.ToDateTime(row["HORA_FIN"]).Minute, 0);

                    apt.Start = newDateInicio;
                    apt.End = newDateFin;
                    apt.Description = Convert.ToString(row["DESCRIPCION"]);
                    apt.Subject = Convert.ToString(row["DESCRIPCION"]);
                    apt.ResourceId = Convert.ToInt32(row["COD_VEHICULO"]);
                    apt.CustomFields["COLOR_SERVICIO"] = Convert.ToString(row["COLOR"]);
                    apt.CustomFields["COLOR_CLIENTE"] = Convert.ToString(row["COLOR"]);

                    apt.CustomFields["NO_MOVER"] = "1";

                    schedulerControl1.Storage.Appointments.Add(apt);
                }

                schedulerStorage1.EndUpdate();
                schedulerControl1.EndUpdate();
            }

            // Sorts the grid by start time, ascending; only Servicios has the INICIO column.
            gvServicios.Columns["INICIO"].SortOrder = ColumnSortOrder.Ascending;

            // Runs last, after every resource and appointment for the mode is in place.
            VisibilidadRecursos();
        }
    }
}
