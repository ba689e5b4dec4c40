/*
 * Builds the main MDI window of the application and applies access rules to it when it starts. The
 * constructor restores the collapsed ribbon state. Load shows or hides ribbon pages and buttons by
 * licensed module and by user permission, opens the agenda, runs database updates and starts a
 * five-minute agenda timer. Shown then raises alarms, registers the session, shows optional
 * popups, and starts the version-check timer last. The agenda and version timers are form fields
 * that stop on closing, while the transfer-log timer lives only inside the method that starts it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion
{
    public partial class Frm_Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Polls for pending agenda reminders. Its interval and handler are set in Frm_Main_Load,
        /// so it never ticks before the form has loaded.
        /// </summary>
        Timer TimerAgenda = new Timer();
        /// <summary>
        /// Re-checks the application version. It is set up and started in Frm_Main_Shown, with an
        /// interval read from a dynamic variable.
        /// </summary>
        Timer TimerCheckVersion = new Timer();

        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, applies the form language and restores the ribbon's collapsed state
        /// saved by ribbonControl_MinimizedChanged.
        /// </summary>
        public Frm_Main()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // The changelog browser takes its engine now: under Mono a browser released meanwhile
            // leaves one not yet used without it (the start's dialogs refresh it).
            wbChangelog.Navigate("about:blank");

            // Reads back the setting that ribbonControl_MinimizedChanged writes, so the ribbon
            // reopens collapsed or expanded as the user left it.
            if (LogIn.Default.BARRA_COLAPSADA)
                ribbonControl.Minimized = true;

            // This is a static DevExpress setting, so it changes auto-filter behaviour for every
            // editor in the process, not just this form.
            DevExpress.XtraEditors.WindowsFormsSettings.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            new ConsultaModulosAcceso().ObtenerTodosLosModulosALosQueTieneAcceso(Globals.ID_COMPANY);
        }

        /// <summary>
        /// Runs the start-up sequence in order: status panel, skin, title, module and permission
        /// visibility, agenda, background timers, database updates, temp folder and login log. It
        /// finishes by closing the waiting form.
        /// </summary>
        private void Frm_Main_Load(object sender, System.EventArgs e)
        {
            bool bEsDesarrollo = Utilidades.SoyMaquinaDesarrollo();

            // The warning panel starts out showing whether the licence has expired. A backup
            // connection below reuses the same panel with its own colour and text.
            PnlLicenciaCaducada.Visible = (Globals.LicenciaCaducada);
            Globals.ListTablasStoredsReadOnly = new ConsultaAuthTablasStoredsReadonly().ListTablasStoredsReadOnly(Globals.ID_COMPANY);

            if (Globals.ConectarABackup)
            {
                PnlLicenciaCaducada.BackColor = System.Drawing.Color.LemonChiffon;

                // Searches only the panel's direct children, matching on both name and exact
                // LabelControl type. A label nested deeper or of a derived type is not found, and
                // the text is then left unchanged.
                var control = PnlLicenciaCaducada.Controls.Cast<System.Windows.Forms.Control>().FirstOrDefault(c => c.Name == "LblAviso" && c.GetType() == typeof(DevExpress.XtraEditors.LabelControl));
                if (control != null)
                {
                    var lbl = control as DevExpress.XtraEditors.LabelControl;
                    lbl.Tag = string.Empty;
                    lbl.Text = "¡CONECTADO AL BACKUP!";
                    // Picks white or black text against the LemonChiffon background so the backup
                    // warning stays readable.
                    lbl.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(PnlLicenciaCaducada.BackColor);
                }

                PnlLicenciaCaducada.Visible = true;
            }

            // A development machine uses the alternate skin only when it is connected to neither
            // of the two listed databases and the company alias differs from the excluded one.
            // Every other case, including all non-development machines, gets the default skin.
            if (bEsDesarrollo
                && Globals.sqlConn.Database != "Volcano_Spain_DESARROLLO"
                && Globals.sqlConn.Database != "Volcano_Spain_DEMO"
                && Globals.Empresa_Alias.ToUpper() != "VOLCANOADMIN")
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Visual Studio 2013 Blue");      // skin default
            }
            else
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2013");                   // skin por defecto
            }


            if (!bEsDesarrollo)
                BtVolcanoTOUCH.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // The window title is the active company's name, looked up by Globals.Empresa_Activa.
            this.Text = new ConsultaEmpresa().ConsultaNombreEmpresa(Globals.Empresa_Activa);

            // Order matters: CheckAccesoModulos sets RibbonServicios_Regulares by module licence,
            // then CheckPermisos may hide it again when it re-shows the services page only for
            // closing the workday. Reversing the calls would let the licence setting win.
            CheckAccesoModulos();
            CheckPermisos();

            // The indexer assumes the claims gallery has at least three groups. The third one is
            // visible on development machines only.
            DropDownReclamaciones.Gallery.Groups[2].Visible = bEsDesarrollo;

            Utilidades.AplicarIdiomaFormulario(this);

            DataTable dtEmpresas = new ConsultaEmpresa().ConsultaGrid(Globals.LoggedUserID);
            // The button is hidden only when the user's company query returns exactly one row. For
            // example, 1 row hides it, while 2 rows or 0 rows leave it as designed.
            if (dtEmpresas.Rows.Count == 1)
            {
                BtFacturacionEntreEmpresas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            //Cargar el formulario Agenda
            Capa_Presentacion.Agenda.Frm_Agenda frmChild = new Capa_Presentacion.Agenda.Frm_Agenda();
            // Opened as an MDI child, not modally, so load carries on. TimerAgenda_Tick later
            // reloads this form through CargarDatos when an appointment is deleted.
            frmChild.MdiParent = this;
            frmChild.Show();

            // Starts the independent five-minute timer that writes the transfer log through
            // t_Tick.
            ActivarLogTransferencias();

            // Runs on every load, and can also be triggered by hand from BtActualizarBD_ItemClick.
            EjecutarActualizacionesBD();

            // Empties the print temp folder left from earlier sessions, then makes sure it exists.
            // CreateDirectory does nothing if the folder is already there.
            Utilidades.LimpiarDirectorioTemporalImpresiones();
            Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES);

            new GALLANEX_Logins().InsertarLog();

            // 300000 ms. The handler is attached only here, so a second Load would attach it
            // twice.
            TimerAgenda.Interval = 300000;  // 5 minutos
            TimerAgenda.Tick += new EventHandler(TimerAgenda_Tick);
            TimerAgenda.Start();

            if (Globals.ID_COMPANY == 9999)
                RibonAdministracion.Visible = true;

            // These two buttons appear only on development machines.
            BtUltimasRemesas.Visibility = (bEsDesarrollo ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never);
            BtConductorTokens.Visibility = (bEsDesarrollo ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never);

            // Revisar si la empresa activa tendría que mostrar el popup de aviso de impago
            var empAuth = new ConsultaAuth().CargarFicha(Globals.ID_COMPANY);
            // DateTime.MinValue means no warning date is set. Otherwise the panel shows from that
            // date on: a date of yesterday shows it, a date of tomorrow keeps it hidden.
            PnlFechaAvisoImpago.Visible = (empAuth.FECHA_AVISO_IMPAGO != DateTime.MinValue && empAuth.FECHA_AVISO_IMPAGO <= DateTime.Today);

            // Closing the waiting form is the last step, after all the slow queries above.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Fetches a JSON descriptor from a dynamic-variable URL, adding the company alias and user
        /// as query parameters. It opens a modal web window only when "mostrar" is 1, using the
        /// URL, title and size from the same JSON.
        /// </summary>
        private void MostrarWebContent()
        {
            try
            {
                // obtenemos el json de info a mostrar
                var url = Utiles.Utilidades.GetDynVar("url_data_webcontent");
                url = url + "?COMPANY=" + Globals.Empresa_Alias + "&USER=" + Globals.LoggedUser;
                // A new WebClient per call downloads synchronously, so the UI thread waits for the
                // response.
                var json = new System.Net.WebClient().DownloadString(url);

                //parse the web response into JObject
                Newtonsoft.Json.Linq.JObject Data = Newtonsoft.Json.Linq.JObject.Parse(json);
                int Mostrar = Convert.ToInt32(Data["mostrar"]);
                int Width = Convert.ToInt32(Data["width"]);
                int Height = Convert.ToInt32(Data["height"]);
                string URL = Convert.ToString(Data["url"]);
                string Titulo = Convert.ToString(Data["titulo"]);

                // Any other value, such as 0, shows nothing.
                if (Mostrar == 1)
                {
                    Inicio.Frm_WebContent frm = new Inicio.Frm_WebContent(URL, Titulo, Width, Height);
                    frm.ShowDialog();
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each row is an appointment due for a reminder. If any appointment form is already open,
        /// that form is brought forward instead of opening a new one for the row. Otherwise the
        /// row's form opens modally, so the rows are handled one at a time.
        /// </summary>
        private void TimerAgenda_Tick(object sender, System.EventArgs e)
        {
            DataTable dtAvisos = new ConsultaAgendaAppointmentUsuario().ConsultaTimerAvisos();
            foreach (DataRow row in dtAvisos.Rows)
            {
                int AgendaAppointment = Convert.ToInt32(row["COD_AGENDA_APPOINTMENT"]);

                bool abierto = false;
                // Checks for any open appointment form by exact type, whatever appointment it
                // holds, not just the one for this row.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(Agenda.Frm_Agenda_Appointment))
                    {
                        abierto = true;
                        f.Show();
                    }
                }

                if (!abierto)
                {
                    Capa_Presentacion.Agenda.Frm_Agenda_Appointment frm = new Capa_Presentacion.Agenda.Frm_Agenda_Appointment(AgendaAppointment);
                    frm.ShowDialog();

                    // Only a "DELETED" result reloads the open agenda forms, so the removed
                    // appointment disappears from them. Other results leave the agenda as it is.
                    if (frm.Estado == "DELETED") //Refrescar la agenda
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f.GetType() == typeof(Agenda.Frm_Agenda))
                                (f as Agenda.Frm_Agenda).CargarDatos();
                    }
                }
            }
        }

        /// <summary>
        /// The timer is a local variable, not a field. The Tick subscription is the only reference
        /// to it, and FormClosing does not stop it.
        /// </summary>
        private void ActivarLogTransferencias()
        {
            Timer t = new Timer();
            t.Interval = 300000; // 300 seconds = 5 minutes
            t.Tick += new EventHandler(t_Tick);
            t.Start();
        }

        /// <summary>
        /// Static because it uses no form state. Each tick updates the existing transfer log record
        /// or inserts one if none exists, which acts as an upsert.
        /// </summary>
        static void t_Tick(object sender, EventArgs e)
        {
            Capa_Negocio.Log_Transferencias log = new Capa_Negocio.Log_Transferencias();
            if (log.ExisteLog())
                log.Update();
            else
                log.Insert();
        }

        /// <summary>
        /// All five checks always run, with vehicle and driver expiries measured against
        /// Globals.AppNumDiasAvisoCaducidades days. Any of the first three flags opens the expiry
        /// form, the second vehicle flag opens the inspection form, and the second generic flag
        /// opens the articles form. Each form that is already open is activated instead of
        /// duplicated.
        /// </summary>
        private void ComprobarAlarmas()
        {
            AlarmasVehiculo alarmasVehiculo = new AlarmasVehiculo();
            AlarmasConductor alarmasConductor = new AlarmasConductor();
            AlarmasGenericas alarmasGenericas = new AlarmasGenericas();

            bool bAvisosVehiculo = alarmasVehiculo.MostrarAlarmas(Globals.AppNumDiasAvisoCaducidades);
            bool bAvisosConductor = alarmasConductor.MostrarAlarmas(Globals.AppNumDiasAvisoCaducidades);
            bool bAvisosGen = alarmasGenericas.MostrarAlarmas();

            //Alarmas
            bool bAvisosVehiculo2 = alarmasVehiculo.MostrarAlarmas2(Globals.AppNumDiasAvisoCaducidades);
            bool bAvisosGen2 = alarmasGenericas.MostrarAlarmas2();

            if (bAvisosVehiculo || bAvisosConductor || bAvisosGen)
            {
                // FormAbierto and ActivaFormularioAbierto work by form name, so each form here
                // stays a single MDI instance.
                if (!Utiles.Utilidades.FormAbierto("Frm_Alarmas_Caducidades", this))
                {
                    Modulos.Alarmas.Frm_Alarmas_Caducidades frm = new Modulos.Alarmas.Frm_Alarmas_Caducidades();
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    Utiles.Utilidades.ActivaFormularioAbierto("Frm_Alarmas_Caducidades", this);
                }
            }
            if (bAvisosVehiculo2)
            {
                if (!Utiles.Utilidades.FormAbierto("Frm_Alarmas_Revisiones", this))
                {
                    Modulos.Alarmas.Frm_Alarmas_Revisiones frm = new Modulos.Alarmas.Frm_Alarmas_Revisiones();
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    Utiles.Utilidades.ActivaFormularioAbierto("Frm_Alarmas_Revisiones", this);
                }
            }
            if (bAvisosGen2)
            {
                if (!Utiles.Utilidades.FormAbierto("Frm_Alarmas_Articulos", this))
                {
                    Modulos.Alarmas.Frm_Alarmas_Articulos frm = new Modulos.Alarmas.Frm_Alarmas_Articulos();
                    frm.MdiParent = this;
                    frm.Show();
                }
                else
                {
                    Utiles.Utilidades.ActivaFormularioAbierto("Frm_Alarmas_Articulos", this);
                }
            }
        }

        /// <summary>
        /// Sets ribbon visibility from the user's admin flag, per-permission relations and user
        /// record flags. Each ExisteRelacion call is a separate lookup for Globals.LoggedUserID.
        /// </summary>
        private void CheckPermisos()
        {
            ConsultaUsuario consUsu = new ConsultaUsuario();
            Usuario usuario = consUsu.CargarFicha(Globals.LoggedUserID);
            bool EsAdmin = consUsu.EsUsuarioAdministrador(Globals.LoggedUserID);

            // Only administrators see the partner button and the system page.
            BtAsociado.Visibility = (EsAdmin ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never);
            RibbonSistema.Visible = EsAdmin;


            ConsultaUsuarioMantenimiento consPermisos = new ConsultaUsuarioMantenimiento();

            // These lines only ever hide pages. A page the user has permission for keeps whatever
            // visibility the designer gave it.
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_SERVICIOS))        RibbonServicios.Visible = false;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_COMERCIAL))        RibbonComercial.Visible = false;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_DIETAS))           RibbonDietas.Visible = false;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_GASTOS))            RibbonGastos.Visible = false;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_FACTURACION))       RibbonFacturacion.Visible = false;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_TALLER))            RibbonTaller.Visible = false;

            //Mantenimiento Generales
            bool bAccesoMantGenerales = false;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_EMPRESAS))         BtEmpresa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true; 
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_CLIENTES))         BtCliente.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_VEHICULOS))        BtVehiculo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_CONDUCTORES))      BtConductor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_PROVEEDORES))      BtProveedor.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true;

            // The mechanics button is hidden without permission but does not count toward showing
            // the general maintenance page.
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_MECANICOS))        BtMecanicos.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_PERSONAL))         BtPersonal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_TABLAS_GENERALES)) BtTablasGenerales.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_COLABORADORES))    BtColaborador.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_ASISTENTES))       BtAsistentes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true;

            // Decided from the buttons checked above.
            RibbonMantGenerales.Visible = bAccesoMantGenerales;
            // Set explicitly both ways, so this button's designer visibility does not matter.
            if (consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_CALENDARIOS_GLOBALES)) BtMantGeneralesCalendariosGlobales.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; else BtMantGeneralesCalendariosGlobales.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            if (!consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_CAMBIAR_HORAS))     BtComprobarRegistroHorario.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; else bAccesoMantGenerales = true;

            //Dashboard
            if (consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_FACTURACION) && consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_GASTOS)) //Ingresos x Cliente - Gastos x Proveedor
                BtIngresosVSGastos.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            else
                BtIngresosVSGastos.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            bool bMantFacturarCierreJornada = consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_FACTURAR_CIERRE_JORNADA);
            if (!bMantFacturarCierreJornada) BtCerrarJornada.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // A user without the services permission but allowed to bill workday closings gets the
            // services page back. The traffic, regular, statistics groups and the incidents and
            // closing buttons are hidden, so only what is left on the page stays reachable.
            if (!RibbonServicios.Visible && bMantFacturarCierreJornada)
            {
                RibbonServicios.Visible = true;
                RibbonServicios_Trafico.Visible = false;
                RibbonServicios_Regulares.Visible = false;
                BtIncidenciasServicio.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                BtCierreServicios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                RibbonServicios_Estadisticas.Visible = false;
            }

            // These last settings come from flags on the loaded user record rather than from
            // permission relations.
            BtMisFacturas.Visibility = ((usuario.ACCESO_MIS_FACTURAS) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never);

            RibbonGestorDocumental.Visible = usuario.GESTOR_DOCUMENTAL;
            // The payroll group under expenses follows the MANT_NAMINAS permission on its own.
            RibbonGastos_Nominas.Visible = consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_NAMINAS);
        }

        /// <summary>
        /// Hides features by what the company has licensed through TieneAcceso with
        /// Globals.ID_COMPANY. Claims and bank reconciliation also depend on the user's permission,
        /// and reconciliation needs both the permission and the licence.
        /// </summary>
        private void CheckAccesoModulos()
        {
            ConsultaModulosAcceso consModulosAcceso = new ConsultaModulosAcceso();
            ConsultaUsuarioMantenimiento consPermisos = new ConsultaUsuarioMantenimiento();

            // Reclamaciones
            RibbonReclamaciones.Visible = consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_RECLAMACIONES);
            
            BtRutas.Visibility = consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_RUTAS_LARGO_RECORRIDO, Globals.ID_COMPANY) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            BtDietarioEntradaSalida.Visibility = consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_ENTRADA_SALIDA, Globals.ID_COMPANY) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            BtCobrosOnline.Visibility = consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_COBROS_ONLINE, Globals.ID_COMPANY) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            BtRutaLargoRecorrido.Visibility = consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_RUTA_LARGO_RECORRIDO, Globals.ID_COMPANY) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            
            RibbonServicios_Regulares.Visible = consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_SERVICIOS_REGULARES, Globals.ID_COMPANY);
            BtRVTC.Visibility = consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_AGENDA_VEHICLE_RESERVER, Globals.ID_COMPANY) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            RibbonMantGenerales_ConciliacionBancaria.Visible = consPermisos.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_CONCILIACION_BANCARIA) && consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_CONCILIACION_BANCARIA, Globals.ID_COMPANY);

            // Gallery items are matched by their string Value. Only "VEHICULO_CHEQUEO" and "BASE"
            // are tied to modules, and every other item keeps its visibility.
            List<DevExpress.XtraBars.Ribbon.GalleryItem> allitems = DropDownTablasGenerales.Gallery.GetAllItems();
            foreach (DevExpress.XtraBars.Ribbon.GalleryItem item in allitems)
            {
                if (Convert.ToString(item.Value) == "VEHICULO_CHEQUEO")
                    item.Visible = consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_VEHICULO_CHEQUEO, Globals.ID_COMPANY);
                if (Convert.ToString(item.Value) == "BASE")
                    item.Visible = consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_BASE, Globals.ID_COMPANY);
            }

            // Assumes the surveys gallery has at least two groups. The second one follows the
            // sponsor-survey module.
            DropDownEncuestas.Gallery.Groups[1].Visible = consModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.MT_ENCUESTAS_PADRINO, Globals.ID_COMPANY);
        }

        /// <summary>
        /// ComprobarVersion returns a three-way result. Null logs the user out, true shows the
        /// version notice, and false does nothing. The backup connection flag decides the value
        /// passed as bUsaMySQL.
        /// </summary>
        private void TimerCheckVersion_Tick(object sender, EventArgs e)
        {
            bool bUsaMySQL = (!Globals.ConectarABackup);

            bool? cuerde = Utilidades.ComprobarVersion(bUsaMySQL);
            if (!cuerde.HasValue)
            {
                Logout();
            }
            else if (cuerde.Value)
            {
                // si ya está abierto, que lo active nada más
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(Capa_Presentacion.Inicio.Frm_AvisoVersion))
                    {
                        f.Show();
                        return;
                    }
                }

                // si no está abierto lo abre
                Capa_Presentacion.Inicio.Frm_AvisoVersion frm = new Capa_Presentacion.Inicio.Frm_AvisoVersion();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shifts the client rectangle down by the form's bottom edge, shrinks its height by the
        /// whole form height, and draws the appearance image into that rectangle.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {

            Rectangle rc = this.ClientRectangle;
            rc.Y = rc.Y + this.Bounds.Bottom;
            rc.Height -= this.Height;
            e.Graphics.DrawImage(this.Appearance.Image, rc);
        }

        /// <summary>
        /// Saves the collapsed state at once to the user settings the constructor reads at
        /// start-up.
        /// </summary>
        private void ribbonControl_MinimizedChanged(object sender, EventArgs e)
        {
            LogIn.Default.BARRA_COLAPSADA = ribbonControl.Minimized;
            LogIn.Default.Save();
        }

        /// <summary>
        /// Runs once the window is first displayed, so these dialogs appear over the loaded main
        /// form.
        /// </summary>
        private void Frm_Main_Shown(object sender, EventArgs e)
        {
            if (new ConsultaUsuario().CargarFicha(Globals.LoggedUserID).ALERTAS == "S")
                ComprobarAlarmas();  //De primeras hacemos la comprobacion de las alarmas para que se muestre antes de todos los demás.

            Login login = new Login();
            // Records the session with the user id, MAC address and PC name. A failed registration
            // only shows an error and start-up continues.
            if (login.RegistrarSesion(Globals.LoggedUserID, Globals.MaquinaMac, Globals.MaquinaNombrePC))
            {
                //Mensaje OK
            }
            else
            {
                UserControls.Uc_MessageBox.AlertMensajeNoTag("Alerta", "Error registering sesion", UserControls.Uc_MessageBox.Tipo.Error);
            }

            // Training-type companies get the documentation form instead of the news check.
            if (Globals.TipoEmpresa == "FORMACION")
            {
                Frm_Documentacion frm = new Frm_Documentacion();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                if (Globals.ConConexionWebVolcano)
                {
                    try
                    {
                        string url = Utilidades.GetDynVar("url_popups");
                        url = url.Replace("%COMPANY%", Globals.Empresa_Alias.ToUpper()).Replace("%ID_COMPANY%", Globals.ID_COMPANY.ToString());
                        // The news form opens for any response other than "0". Download or URL
                        // failures are swallowed and no news is shown.
                        var Noticia = new System.Net.WebClient().DownloadString(url);
                        if (Noticia != "0")
                        {
                            Frm_Main_Noticias frm = new Frm_Main_Noticias();
                            frm.MdiParent = this;
                            frm.Show();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            //TrackUso
            Globals.TrackUso = 0;
            // Tracking is on only when the dynamic variable is exactly "1". Any other value or any
            // exception leaves it at 0.
            try
            {
                string data_trackuso = Utilidades.GetDynVar("track_uso");
                if (data_trackuso == "1")
                    Globals.TrackUso = 1;
                else
                    Globals.TrackUso = 0;
            }
            catch (Exception)
            {
                Globals.TrackUso = 0;
            }

            // Control de que el email está validado
            if (!Utilidades.UsuarioTieneEmailValidado() && !Utilidades.SoyMaquinaDesarrollo())
            {
                Modulos.Usuarios.Frm_Usuario_ValidarEmail frm = new Modulos.Usuarios.Frm_Usuario_ValidarEmail(Globals.LoggedUserID);
                frm.ShowDialog();
            }

            // Timer.Interval is in milliseconds, so the default 300000 is five minutes. The
            // dynamic variable's value is used as a millisecond count too, and if reading or
            // converting it fails the default stays.
            int intervaloComprobacionVersionMinutos = 300000;
            try
            {
                string intervalo_version = Utilidades.GetDynVar("frecuencia_comprobacion_version");
                intervaloComprobacionVersionMinutos = Convert.ToInt32(intervalo_version);
            }
            catch (Exception)
            {
            }

            TimerCheckVersion.Interval = intervaloComprobacionVersionMinutos;
            TimerCheckVersion.Tick += new EventHandler(TimerCheckVersion_Tick);
            TimerCheckVersion.Start();

            // Web content is fetched last, after every other start-up dialog.
            MostrarWebContent();
        }

        /// <summary>
        /// Loads the changelog URL into the browser that the constructor primed, then shows the
        /// flyout panel that contains it.
        /// </summary>
        private void MostrarFlyoutChangelog()
        {
            string url = Utilidades.GetDynVar("url_changelog");
            wbChangelog.Navigate(url);

            fpChangelog.ShowPopup();
        }

        private void EjecutarActualizacionesBD()
        {
            new SentenciasSql().EjecutarActualizacionesBD();
        }

        private void Frm_Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Clears the print temp folder's contents first, then deletes the folder itself.
            // Clearing the read-only attribute on the directory lets Delete succeed, and any
            // failure is ignored so closing is never blocked.
            Utiles.Utilidades.LimpiarDirectorioTemporalImpresiones();

            try
            {
                if (System.IO.Directory.Exists(Globals.TEMP_PATH_IMPRESIONES))
                {
                    DirectoryInfo di = new DirectoryInfo(Globals.TEMP_PATH_IMPRESIONES);
                    di.Attributes &= ~FileAttributes.ReadOnly;      // Quitar atributo de el-directorio-no-se-puede-borrar porque contiene archivos de solo lectura
                    di.Delete(true);
                }
            }
            catch (Exception)
            {
            }
            // Stops the two timers held in fields.
            TimerAgenda.Stop();
            TimerCheckVersion.Stop();
        }
        /// <summary>
        /// Hides the administration groups before asking for the admin password. They reappear only
        /// if the password dialog succeeds, otherwise the selection is sent back to RibbonVolcano
        /// so the page cannot be used.
        /// </summary>
        private void ribbonControl_SelectedPageChanging(object sender, DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e)
        {
            if (e.Page == RibonAdministracion)
            {
                RibonAdministracion_Administracion.Visible = false;
                RibonAdministracion_Mantenimiento.Visible = false;
                Comunes.Frm_AdminPass frmPass = new Comunes.Frm_AdminPass();
                frmPass.ShowDialog();
                if (frmPass.Result)
                {
                    RibonAdministracion_Administracion.Visible = true;
                    RibonAdministracion_Mantenimiento.Visible = true;
                }
                else
                    ribbonControl.SelectedPage = RibbonVolcano; //Si no sabemos la password, no puede acceder a este menu.
            }
        }

        private void BtActualizarBD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks for confirmation before running the same database updates that Load runs
            // automatically.
            if (UserControls.Uc_MessageBox.ConfirmMensajeNoTag("tAtencion", "Deseas ejecutar las actualizaciones de la BD?"))
                EjecutarActualizacionesBD();
        }

        /// <summary>
        /// Opens the vehicle grid as a single MDI child, activating it if it is already open.
        /// </summary>
        private void BtVehiculo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Utiles.Utilidades.FormAbierto("Frm_Vehiculo_Grid", this))
            {
                Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Grid frm = new Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Grid();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                Utiles.Utilidades.ActivaFormularioAbierto("Frm_Vehiculo_Grid", this);
            }
        }

        private void BtEmpresa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Utiles.Utilidades.FormAbierto("Frm_Empresa_Grid", this))
            {
                // The waiting form is shown only when the grid is about to be created, not when an
                // open one is just activated.
                Utilidades.MostrarWaitingForm("tCargandoEmpresas");
                Modulos.MantPrincipales.Empresa.Frm_Empresa_Grid frm = new Modulos.MantPrincipales.Empresa.Frm_Empresa_Grid();
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                Utiles.Utilidades.ActivaFormularioAbierto("Frm_Empresa_Grid", this);
            }
        }
    }
}
