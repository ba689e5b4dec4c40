/*
 * Shows one day's services on a DevExpress scheduler, with vehicles or drivers as the resource
 * rows and a grid of services beside it. The constructor fixes the day, restores the user's and
 * company's saved choices into the option combos, and replaces the scheduler's mouse handler. Data
 * is only loaded once the form is shown, through CargarDatos, which rebuilds the resources,
 * appointments and grid in a fixed order. LoadResources reads ModoVisualizacion, the base combo,
 * the driver ordering combo, ServiciosAsignados and VehiculosAnadidosAlDietario to decide which
 * rows appear and in what order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.Services;
using DevExpress.XtraScheduler;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Visual : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Día al que corresponde el dietario.
        /// </summary>
        public DateTime diaDietario;

        public string Estado;

        /// <summary>
        /// Almacena el modo de visualización del Scheduler, que puede ser "VEHICULO" o "CONDUCTOR".
        /// </summary>
        public string ModoVisualizacion;

        private int PosicionSplit;
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo;
        private DataTable FestivosConductores;

        /// <summary>
        /// Almacena los registros de tipo DataTable que contienen la información de los servicios.
        /// </summary>
        public DataTable Servicios = new DataTable();

        /// <summary>
        /// Almacena los registros de tipo DataTable que contienen la información de los servicios asignados.
        /// </summary>
        public DataTable ServiciosAsignados = new DataTable();

        private DataTable ServiciosConCaracteristicas = new DataTable();

        private List<DevExpress.XtraScheduler.Appointment> ListAppointmentRelacionados = new List<DevExpress.XtraScheduler.Appointment>();

        public bool MostrarMensajeConfirmacion = true;

        /// <summary>
        /// Almacena las asignaciones de conductor por vehículo del día del dietario.
        /// </summary>
        private DataTable DtAsignacionConductorDiaVehiculo = new DataTable();

        /// <summary>
        /// Almacena si la franja horaria de los conductores está oculta.
        /// </summary>
        public bool OcultarFranjaHorariaConductores = false;

        /// <summary>
        /// Almacena las jornadas del día al que corresponde el dietario.
        /// </summary>
        private DataTable JornadasConductores = new DataTable();

        /// <summary>
        /// Almacena si se necesita mostrar solo vehículos con algún servicio.
        /// </summary>
        public bool MostrarSoloVehiculosConServicios = false;

        /// <summary>
        /// Almacena los servicios con anotaciones internas del día del dietario.
        /// </summary>
        private DataTable ServiciosConAnotacionesInternas = new DataTable();

        private bool DragDrop = false;
        /// <summary>
        /// Key under which the services grid layout is imported when the form is shown; it is built
        /// from translated text.
        /// </summary>
        private string NombreLayoutGrid =  Utiles.Utilidades.Traducir("tDietario") + " - " +  Utiles.Utilidades.Traducir("tVisual");
        private int SPLIT_CONTRAIDO = 25;
        /// <summary>
        /// Vehicle codes that LoadResources keeps in vehicle mode even when the vehicle is not
        /// active and has no assigned service.
        /// </summary>
        private List<int> VehiculosAnadidosAlDietario = new List<int>();

        private Dictionary<string, Image> ImgEstados = new Dictionary<string, Image>();

        /// <summary>
        /// Only the visual setup and the saved preferences happen here; queries for services and
        /// resources wait until Frm_Dietario_Visual_Shown. ModoVisualizacion starts as "VEHICULO",
        /// so the first resource load always lists vehicles.
        /// </summary>
        public Frm_Dietario_Visual(DateTime diaDietario)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this, false);

            // Must be set before the scheduler start and limits below, which are all derived from
            // this day.
            this.diaDietario = diaDietario;
            ModoVisualizacion = "VEHICULO";
            SchedulerDietario.Start = this.diaDietario;
            AnadirColumnas();

            // Both limits use the dietario's date with fixed times, so the scheduler is held
            // within that single day whatever time diaDietario carries.
            SchedulerDietario.LimitInterval.Start = new DateTime(this.diaDietario.Year, this.diaDietario.Month, this.diaDietario.Day, 0, 0, 0);
            SchedulerDietario.LimitInterval.End = new DateTime(this.diaDietario.Year, this.diaDietario.Month, this.diaDietario.Day, 23, 59, 29);

            MaximizedBounds = Screen.GetWorkingArea(this);
            WindowState = FormWindowState.Maximized;

            // The number of visible resources comes from the logged-in user's record;
            // LoadResources later reads it back from this editor as ResourcesPerPage.
            TxtVehiculosVisibles.Value = (decimal)new ConsultaUsuario().CargarFicha(Globals.LoggedUserID).VEHICULOS_VISIBLES_DIETARIO;

            // Qué dato del servicio se muestra en el Scheduler
            CboVer.Properties.SmallImages = ImgListTotal;
            Utiles.Utilidades.AnadirImageItemCombo(CboVer, Utiles.Utilidades.Traducir("tCliente"), "CLI", 0);
            Utiles.Utilidades.AnadirImageItemCombo(CboVer, Utiles.Utilidades.Traducir("tReferencia"), "REF", 0);
            Utiles.Utilidades.AnadirImageItemCombo(CboVer, Utiles.Utilidades.Traducir("tDescripcion"), "DES", 0);
            // An empty saved preference falls back to "CLI", so the combo always starts with an
            // item selected.
            string verSeleccionado = string.IsNullOrEmpty(Inicio.LogIn.Default.DIETARIO_APPOINTMENT_VER) ? "CLI" : Inicio.LogIn.Default.DIETARIO_APPOINTMENT_VER;
            Utiles.Utilidades.SeleccionarItemCombo(CboVer, verSeleccionado);
            // The handler is attached only after the initial selection, so restoring the saved
            // choice does not run it.
            CboVer.SelectedIndexChanged += CboVer_SelectedIndexChanged1;

            // Filtro por base, solo con el módulo de bases contratado
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.BASES, Globals.ID_COMPANY))
            {
                // The base label and combo appear only when the company has the bases module;
                // without it CmbBase is left hidden.
                labelControl70.Visible = true;
                CmbBase.Visible = true;
                Utiles.Utilidades.CargarComboBase(CmbBase, ImgListTotal, 0, -1);
                // Like the other combos, this handler is subscribed after the combo is filled.
                CmbBase.SelectedIndexChanged += CmbBase_SelectedIndexChanged1;
            }
            else
            {
                labelControl70.Visible = false;
                CmbBase.Visible = false;
            }

            LblFecha.Text = Utiles.Utilidades.FechaToLongString(this.diaDietario);

            BtExpandir.ToolTip = Utiles.Utilidades.Traducir("tExpandir");
            BtModoVehiculo.ToolTip = Utiles.Utilidades.Traducir("tVisualizarVehiculos");
            BtOcultarRecursosVacios.ToolTip = Utiles.Utilidades.Traducir("tOcultarVehiculosVacios");
            BtModoConductor.ToolTip = Utiles.Utilidades.Traducir("tVisualizarConductores");
            BtOcultarFranjaHorariaConductores.ToolTip = Utiles.Utilidades.Traducir("tFranjaHorariaConductores");
            BtActualizar.ToolTip = Utiles.Utilidades.Traducir("tActualizar");

            FlyoutPanelControlOpciones.Dock = DockStyle.Top;

            // Color de los servicios: preferencia del usuario o, si no hay, la de la empresa
            if (!string.IsNullOrEmpty(Inicio.LogIn.Default.DIETARIO_COLOR_APPOINTMENT))
            {
                // A non-empty user preference wins; otherwise the company configuration supplies
                // the starting colour.
                Utiles.Utilidades.CargarComboValoresFijos(CboColorDietario, ImgListTotal, 0, Inicio.LogIn.Default.DIETARIO_COLOR_APPOINTMENT, "COLORES_DIETARIO");
            }
            else
            {
                CompanyConfig companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
                Utiles.Utilidades.CargarComboValoresFijos(CboColorDietario, ImgListTotal, 0, companyConfig.COLOR_DIETARIO, "COLORES_DIETARIO");
            }
            // The chosen colour is also published to Globals, so it is read from the combo after
            // it has been loaded, not from the preference directly.
            Globals.AppColorDietario = Convert.ToString(CboColorDietario.EditValue);
            CboColorDietario.SelectedIndexChanged += CboColorDietario_SelectedIndexChanged;

            // Ordenación de conductores
            Utiles.Utilidades.AnadirImageItemCombo(CboOrdenacionConductor, Utiles.Utilidades.Traducir("tCodigo"), "CODIGO", 0);
            Utiles.Utilidades.AnadirImageItemCombo(CboOrdenacionConductor, Utiles.Utilidades.Traducir("tNombre"), "NOMBRE", 0);
            // With no saved ordering the drivers are sorted by code.
            if (string.IsNullOrEmpty(Inicio.LogIn.Default.DIETARIO_ORDENAR_CONDUCTOR_POR))
            {
                Utiles.Utilidades.SeleccionarItemCombo(CboOrdenacionConductor, "CODIGO");
            }
            else
            {
                Utiles.Utilidades.SeleccionarItemCombo(CboOrdenacionConductor, Inicio.LogIn.Default.DIETARIO_ORDENAR_CONDUCTOR_POR);
            }
            CboOrdenacionConductor.SelectedIndexChanged += CboOrdenacionConductor_SelectedIndexChanged;

            // Uses the same module check as the base combo, so the base option panel is shown
            // exactly when CmbBase is visible.
            PnlOpcionesBase.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.BASES, Globals.ID_COMPANY);

            // Sustituye el manejador de ratón del Scheduler por el propio del dietario
            IMouseHandlerService mouseHandlerService = (IMouseHandlerService)SchedulerDietario.GetService(typeof(IMouseHandlerService));
            // If the scheduler offers no mouse handler service the constructor ends here and the
            // default handling is kept; nothing after this point is skipped other than the
            // substitution.
            if (mouseHandlerService == null)
                return;

            // The existing service is passed to the custom handler before it is removed from the
            // scheduler, and the custom one is then registered in its place.
            CustomMouseHandlerDietarioVisual customMouseHandler = new CustomMouseHandlerDietarioVisual(SchedulerDietario, mouseHandlerService);
            SchedulerDietario.RemoveService(typeof(IMouseHandlerService));
            SchedulerDietario.AddService(typeof(IMouseHandlerService), customMouseHandler);
        }

        /// <summary>
        /// Data is loaded here, after the form is visible, and the grid layout is imported only
        /// after CargarDatos has filled the grid.
        /// </summary>
        private void Frm_Dietario_Visual_Shown(object sender, EventArgs e)
        {
            CargarDatos();
            SchedulerDietario.Focus();
            Utiles.Utilidades.ImportarGridLayout(gvServicios, NombreLayoutGrid);
        }

        /// <summary>
        /// The steps run in a fixed order between the waiting form calls: driver-by-vehicle
        /// assignments, state images, resources, appointments, grid data and service
        /// characteristics. LoadResources reads ServiciosAsignados as it stands at that moment,
        /// since it runs before LoadAppointments. Internal annotations are fetched last, after the
        /// view has been adjusted.
        /// </summary>
        private void CargarDatos()
        {
            Utiles.Utilidades.MostrarWaitingForm();

            DtAsignacionConductorDiaVehiculo = new ConsultaConductor().ConsultaAsignacionConductorDiaVehiculo(diaDietario);
            CargarImgEstados();
            LoadResources();
            LoadAppointments();
            CargarDatosGrid();
            LoadServiciosConCaracteristicas();
            SchedulerDietario.EndUpdate();
            AjustarEscalaDietario();
            AplicarCambiosUICambioModoVisualizacion();
            ServiciosConAnotacionesInternas = new Capa_Negocio.Dietario().ObtenerServiciosConAnotacionesInternas(diaDietario);

            Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Rebuilds every scheduler resource from scratch inside a BeginUpdate/EndUpdate pair. Both
        /// the resources and their custom field mappings are cleared and registered again, so
        /// changing mode or base never leaves rows or fields from the previous load.
        /// </summary>
        private void LoadResources()
        {
            SchedulerDietario.DataStorage.BeginUpdate();
            SchedulerDietario.DataStorage.Resources.Clear();
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Clear();
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("TIPO", "TIPO", FieldValueType.String));
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("COLOR", "COLOR", FieldValueType.String));
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("COD_CONDUCTOR", "COD_CONDUCTOR", FieldValueType.String));
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("NOMBRE", "NOMBRE", FieldValueType.String));
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("FECHA_FINAL_ITV", "FECHA_FINAL_ITV", FieldValueType.DateTime));
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("DESC_VEHICULO_TIPO", "DESC_VEHICULO_TIPO", FieldValueType.Integer));
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("COD_BASE", "COD_BASE", FieldValueType.Integer));
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("ESTADO", "ESTADO", FieldValueType.String));
            SchedulerDietario.DataStorage.Resources.CustomFieldMappings.Add(new ResourceCustomFieldMapping("NOMBRE_ORDER", "NOMBRE_ORDER", FieldValueType.String));

            // The page size is taken from the editor's text, so the value typed by the user
            // applies on every reload.
            SchedulerDietario.TimelineView.ResourcesPerPage = Convert.ToInt32(TxtVehiculosVisibles.Text);

            if (ModoVisualizacion == "VEHICULO")
            {
                List<int> filasDescartadas = new List<int>();
                List<int> vehiculosConServicio = new List<int>();
                // Codes of vehicles that already have a service that day; such vehicles are kept
                // even if they would otherwise be filtered out.
                foreach (DataRow servicio in ServiciosAsignados.Rows)
                    vehiculosConServicio.Add(Convert.ToInt32(servicio["COD_VEHICULO"].ToString()));

                DataTable vehiculos = new ConsultaVehiculo().CargarVehiculos();
                // DESCRIPCION exists only in this in-memory copy and serves as the resource
                // caption.
                vehiculos.Columns.Add("DESCRIPCION");

                // Solo vehículos propios activos, o con servicio / añadidos al dietario
                for (int i = 0; i < vehiculos.Rows.Count; i++)
                {
                    int codVehiculo = Convert.ToInt32(vehiculos.Rows[i]["COD_VEHICULO"]);
                    string matricula = vehiculos.Rows[i]["MATRICULA"].ToString();
                    string tipo = vehiculos.Rows[i]["TIPO"].ToString();
                    string estado = vehiculos.Rows[i]["ESTADO"].ToString();
                    string numPlazas = Convert.ToString(vehiculos.Rows[i]["NUM_PLAZAS"]);

                    // For example, vehicle 12 with plate 1234ABC and 55 seats gets "   12 -
                    // 1234ABC (55 Pax)", with three leading spaces.
                    vehiculos.Rows[i]["DESCRIPCION"] = "   " + codVehiculo + " - " + matricula + " (" + numPlazas + " Pax)";

                    // A vehicle counts as active when TIPO is "P" or "G" and ESTADO is "A". A row
                    // is dropped only if it is not active, has no assigned service and was not
                    // added to the dietario by hand.
                    bool vehiculoActivo = (tipo == "P" || tipo == "G") && estado == "A";
                    if (!vehiculoActivo && !vehiculosConServicio.Contains(codVehiculo) && !VehiculosAnadidosAlDietario.Contains(codVehiculo))
                        filasDescartadas.Add(i);
                }
                // Rows to drop are collected during the scan and deleted afterwards; AcceptChanges
                // then commits the deletions so the following loops only see the remaining rows.
                foreach (int fila in filasDescartadas)
                    vehiculos.Rows[fila].Delete();
                vehiculos.AcceptChanges();

                // The base filter applies only when a base is selected. Rows with no COD_BASE are
                // dropped too, so a selected base shows only vehicles explicitly assigned to it.
                if (CmbBase.SelectedIndex != -1)
                {
                    List<int> filasOtraBase = new List<int>();
                    int codBase = Convert.ToInt32(CmbBase.EditValue);
                    for (int i = 0; i < vehiculos.Rows.Count; i++)
                    {
                        if (vehiculos.Rows[i]["COD_BASE"] == DBNull.Value || Convert.ToInt32(vehiculos.Rows[i]["COD_BASE"]) != codBase)
                            filasOtraBase.Add(i);
                    }
                    foreach (int fila in filasOtraBase)
                        vehiculos.Rows[fila].Delete();
                    vehiculos.AcceptChanges();
                }

                for (int i = 0; i < vehiculos.Rows.Count; i++)
                {
                    int codVehiculo = Convert.ToInt32(vehiculos.Rows[i]["COD_VEHICULO"]);
                    string descripcion = vehiculos.Rows[i]["DESCRIPCION"].ToString();

                    // The resource id is the vehicle code, which is what appointments must carry
                    // to appear in this row; the custom fields copy the columns mapped above.
                    Resource recurso = StorageDietario.CreateResource(codVehiculo, descripcion);
                    recurso.CustomFields["TIPO"] = vehiculos.Rows[i]["TIPO"];
                    recurso.CustomFields["COLOR"] = vehiculos.Rows[i]["COLOR"];
                    recurso.CustomFields["COD_CONDUCTOR"] = vehiculos.Rows[i]["COD_CONDUCTOR"];
                    recurso.CustomFields["NOMBRE"] = vehiculos.Rows[i]["NOMBRE"];
                    recurso.CustomFields["FECHA_FINAL_ITV"] = vehiculos.Rows[i]["FECHA_FINAL_ITV"];
                    recurso.CustomFields["DESC_VEHICULO_TIPO"] = vehiculos.Rows[i]["DESC_VEHICULO_TIPO"];
                    recurso.CustomFields["COD_BASE"] = vehiculos.Rows[i]["COD_BASE"];
                    recurso.CustomFields["NOMBRE_ORDER"] = vehiculos.Rows[i]["NOMBRE_ORDER"];
                    SchedulerDietario.DataStorage.Resources.Add(recurso);
                }
            }
            else if (ModoVisualizacion == "CONDUCTOR")
            {
                List<int> conductoresConServicio = new List<int>();
                foreach (DataRow servicio in ServiciosAsignados.Rows)
                    conductoresConServicio.Add(servicio["COD_CONDUCTOR"].ToString() == "" ? 0 : Convert.ToInt32(servicio["COD_CONDUCTOR"].ToString()));

                DataTable conductores = new ConsultaConductor().CargarConductores();
                List<int> filasDescartadas = new List<int>();

                // Solo conductores propios/externos activos, o con servicio
                for (int i = 0; i < conductores.Rows.Count; i++)
                {
                    int codConductor = Convert.ToInt32(conductores.Rows[i]["COD_CONDUCTOR"].ToString());
                    string tipo = conductores.Rows[i]["TIPO"].ToString();
                    string estado = conductores.Rows[i]["ESTADO"].ToString();

                    // Drivers count as active when TIPO is "P" or "E" and ESTADO is "A"; unlike
                    // vehicles, there is no list of manually added drivers, so only an assigned
                    // service keeps an inactive one.
                    bool conductorActivo = (tipo == "P" || tipo == "E") && estado == "A";
                    if (!conductorActivo && !conductoresConServicio.Contains(codConductor))
                        filasDescartadas.Add(i);
                }
                foreach (int fila in filasDescartadas)
                    conductores.Rows[fila].Delete();
                conductores.AcceptChanges();

                if (CmbBase.SelectedIndex != -1)
                {
                    List<int> filasOtraBase = new List<int>();
                    int codBase = Convert.ToInt32(CmbBase.EditValue);
                    for (int i = 0; i < conductores.Rows.Count; i++)
                    {
                        // Same rule as for vehicles: drivers with no base are dropped whenever a
                        // base is selected.
                        if (conductores.Rows[i]["COD_BASE"] == DBNull.Value || Convert.ToInt32(conductores.Rows[i]["COD_BASE"]) != codBase)
                            filasOtraBase.Add(i);
                    }
                    foreach (int fila in filasOtraBase)
                        conductores.Rows[fila].Delete();
                    conductores.AcceptChanges();
                }

                foreach (DataRow conductor in conductores.Rows)
                {
                    int codConductor = Convert.ToInt32(conductor["COD_CONDUCTOR"]);
                    string nombre = Convert.ToString(conductor["NOMBRE"]);

                    Resource recurso = StorageDietario.CreateResource(codConductor, nombre);
                    recurso.CustomFields["TIPO"] = conductor["TIPO"];
                    recurso.CustomFields["ESTADO"] = conductor["ESTADO"];
                    recurso.CustomFields["NOMBRE_ORDER"] = conductor["NOMBRE_ORDER"];

                    // When ordering by name the caption becomes the NOMBRE_ORDER value followed by
                    // " - " and the code, for example "... - 7"; otherwise it keeps NOMBRE.
                    if (Convert.ToString(CboOrdenacionConductor.EditValue) == "NOMBRE")
                        recurso.Caption = Convert.ToString(recurso.CustomFields["NOMBRE_ORDER"]) + " - " + codConductor;

                    SchedulerDietario.DataStorage.Resources.Add(recurso);
                }

                // Driver working hours are loaded only in driver mode, so in vehicle mode
                // JornadasConductores keeps whatever an earlier load left in it.
                JornadasConductores = new ConsultaConductor().ConsultaJornadasConductores(diaDietario);
            }

            SchedulerDietario.OptionsView.ResourceHeaders.Height = 200;

            // Vehicle mode always sorts with VehiculoTipo. In driver mode the combo value is
            // compared in lower case: "CODIGO" selects ConductorCodigo and any other value,
            // including "NOMBRE", selects ConductorNombre.
            ResourceCompare comparador = new ResourceCompare(ResourceCompare.TipoOrdenacion.VehiculoTipo);
            if (ModoVisualizacion == "CONDUCTOR")
            {
                ResourceCompare.TipoOrdenacion tipoOrdenacion = Convert.ToString(CboOrdenacionConductor.EditValue).ToLower() == "codigo"
                    ? ResourceCompare.TipoOrdenacion.ConductorCodigo
                    : ResourceCompare.TipoOrdenacion.ConductorNombre;
                comparador = new ResourceCompare(tipoOrdenacion);
            }
            // The resources are sorted in place after all have been added, so the insertion order
            // above does not decide the final order.
            SchedulerDietario.DataStorage.Resources.Items.Sort(comparador);

            // Closes the BeginUpdate opened at the start of this method; both modes reach it, so
            // the storage is always released.
            SchedulerDietario.DataStorage.EndUpdate();
        }
    }
}
