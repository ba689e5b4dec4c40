/*
 * Serves as a launcher for printed reports, notifications and exports about one day, passed in
 * with a filter dictionary by the code that opens this form. Each handler either opens another
 * modal dialog seeded with DiaDietario, or asks Impresion for a report and shows the string it
 * returns in Frm_Report. Access checks for Globals.ID_COMPANY run in the constructor, Load and
 * CheckModulosAcceso to decide which buttons appear. CodigosConductoresImpresiones is the one
 * piece of state shared between handlers: BtSeleccionarConductores_Click fills it and the print
 * handlers read it, passing null whenever it is empty. Refrescar is set after a publication
 * attempt so the opener can read it once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Modulos.Integraciones.Geoactio;
using Capa_Presentacion.Modulos.Integraciones.Logisplan;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Seleccion_Partes : XtraForm
    {
        /// <summary>
        /// The day every dialog, query and report on this form is built for; assigned only in the
        /// constructor.
        /// </summary>
        private DateTime DiaDietario;
        /// <summary>
        /// Filter dictionary supplied by the caller; read here only for COD_BASE, and passed as is
        /// to the driver selection dialogs and to one PartesTrabajo overload.
        /// </summary>
        public Dictionary<string, object> Filtros;
        /// <summary>
        /// Comma-separated driver codes chosen through BtSeleccionarConductores_Click, the only
        /// place that assigns it; starts empty, and each print handler turns empty into null before
        /// passing it on.
        /// </summary>
        string CodigosConductoresImpresiones = string.Empty;
        /// <summary>
        /// Public flag set to true only in BtPublicarServiciosMOBILE_Click after the user confirms
        /// a publication, whatever its result.
        /// </summary>
        public bool Refrescar = false;
        #region Inicializacion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DiaDietario"></param>
        /// <param name="Filtros"></param>
        public Frm_Seleccion_Partes(DateTime DiaDietario, Dictionary<string, object> Filtros)
        {
            // Must come first, because the translation and focus helpers below receive this form
            // and its controls exist only after this call.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.DiaDietario = DiaDietario;
            this.Filtros     = Filtros;

            // Only this button gets its visibility here; the other access-driven buttons are
            // handled in Load and CheckModulosAcceso.
            BtLogisplan.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.LOGISPLAN, Globals.ID_COMPANY);
        }

        /// <summary>
        /// Evento Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Seleccion_Partes_Shown(object sender, EventArgs e)
        {
            // Shown fires after the form is first displayed, so a waiting form still open at that
            // moment is closed here.
            Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region Conductores
        
        /// <summary>
        /// Boton conductores
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtSeleccionarConductores_Click(object sender, EventArgs e)
        {
            // Opens the driver picker in "SELECCION" mode with its send button visible and limited
            // to drivers that have services; ShowDialog blocks until it closes.
            Frm_Seleccion_Partes_Conductores Frm = new Frm_Seleccion_Partes_Conductores(DiaDietario, Filtros, "SELECCION");
            Frm.BtEnviar.Visible = true;
            Frm.SoloConductoresConServicios = true;
            Frm.ShowDialog();
            // Read after the dialog closes and overwrites any earlier selection, which every later
            // print handler on this form then uses.
            CodigosConductoresImpresiones    = Frm.CodigosConductores;

            // The label shows how many codes were picked: for example "4,9,15" splits into three
            // pieces, giving "3 " followed by the translation of tSeleccionado.
            if (CodigosConductoresImpresiones.Length > 0)
            {
                LblNumConductoresSeleccionados.Visible = true;
                string[] Conductores                   = CodigosConductoresImpresiones.Split(',');
                LblNumConductoresSeleccionados.Text    = Conductores.Length.ToString() + " " + Utilidades.Traducir("tSeleccionado");
            }
        }

        /// <summary>
        /// Click BtSeleccionarColaboradores
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtSeleccionarColaboradores_Click(object sender, EventArgs e)
        {
            // Same picker and mode as for drivers, but restricted to collaborators; its result is
            // printed straight away and is not stored in CodigosConductoresImpresiones.
            Frm_Seleccion_Partes_Conductores Frm = new Frm_Seleccion_Partes_Conductores(DiaDietario, Filtros, "SELECCION");
            Frm.BtEnviar.Visible = true;
            Frm.SoloColaboradores = true;
            Frm.ShowDialog();

            string CodigosConductores = Frm.CodigosConductores;

            // Nothing is printed when the dialog returns no codes.
            if (CodigosConductores.Length > 0)
            {
                Impresion Imp = new Impresion();
                // Builds work parts in the "PARTES-TRABAJO" layout for just the chosen
                // collaborators, honouring the checkbox, and hands the returned string to
                // Frm_Report.
                string Impresion = Imp.PartesTrabajo(DiaDietario, CodigosConductores, ChkNoImprimirServiciosDeColaboradores.Checked, 0, "", "PARTES-TRABAJO", false);
                Frm_Report Frm_Report = new Frm_Report(Impresion);
                Frm_Report.ShowDialog();
            }
        }

        /// <summary>
        /// Boton notificar servicios a conductores
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtNotificarServiciosAConductores_Click(object sender, EventArgs e)
        {
            // Without the "SELECCION" argument the picker opens in its default mode, here limited
            // to drivers with services.
            Frm_Seleccion_Partes_Conductores Frm = new Frm_Seleccion_Partes_Conductores(DiaDietario, Filtros);
            Frm.SoloConductoresConServicios = true;
            Frm.ShowDialog();
        }

        /// <summary>
        /// Boton notificar servicios a clientes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtNotificarServiciosAClientes_Click(object sender, EventArgs e)
        {
            // The client dialog receives only the day; Filtros is not passed.
            Frm_Seleccion_Partes_Clientes Frm = new Frm_Seleccion_Partes_Clientes(DiaDietario);
            Frm.ShowDialog();
        }
        
        /// <summary>
        /// Boton notificar festivos a conductores
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtNotificarFestivosAConductores_Click(object sender, EventArgs e)
        {
            // Opposite filter to the services notification: only drivers without services are
            // listed.
            Frm_Seleccion_Partes_Conductores Frm = new Frm_Seleccion_Partes_Conductores(DiaDietario, Filtros);
            Frm.SoloConductoresSinServicios = true;
            Frm.ShowDialog();
        }

        /// <summary>
        /// Boton notificar servicios a colaboradores
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtNotificarServiciosAColaboradores_Click(object sender, EventArgs e)
        {
            // Base code defaults to 0 when Filtros has no COD_BASE entry; Convert.ToInt32 throws
            // if the stored value cannot be converted.
            int CodBase = 0;
            if (Filtros.ContainsKey("COD_BASE")) CodBase = Convert.ToInt32(Filtros["COD_BASE"]);
            // The count query runs first so that, when it returns no rows, the user gets a warning
            // and the picker is never opened.
            DataTable Dt = new ConsultasReports().ConductoresCountServicios(DiaDietario, CodBase, true);
            if (Dt.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayServiciosAsignadosAColaboradores", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // Opens the picker in its default mode limited to collaborators.
            Frm_Seleccion_Partes_Conductores Frm   = new Frm_Seleccion_Partes_Conductores(DiaDietario, Filtros);
            Frm.SoloColaboradores = true;
            Frm.ShowDialog();

        }
        #endregion

        #region Botones Seleccion Partes
        /// <summary>
        /// Boton partes de actividad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtPartesDeActividad_Click(object sender, EventArgs e)
        {
            // Prints in three steps: a list of services not yet assigned (only if there are any),
            // then the work parts, then one poster per row returned for the day.
            Utilidades.MostrarWaitingForm();

            // Impresion XTRAReport servicios no asignados
            DataTable Dt = new Capa_Negocio.Dietario().ObtenerServiciosPendientesDeAsignar(DiaDietario);
            // The waiting form is closed before the pending services report opens, so it is not
            // left over the modal report window.
            if (Dt.Rows.Count > 0)
            {
                Impresion Imp      = new Impresion();
                // Each comma-separated pair links a column of Dt to the translation key used for
                // it; the list is ordered by HORA_SALIDA ascending.
                string CamposDt    = "COD_SERV:tCodigo,HORA_SALIDA:tHoraSalida,FECHA_LLEGADA:tFechaLlegada,HORA_LLEGADA:tHoraLlegada,NUM_PLAZAS:tPlazas,DESCRIPCION:tDescripcion,LUGAR_SALIDA:tLugarSalida,NOMBRE_CLIENTE:tCliente";
                string Impresion   = Imp.ImpresionDataTable(Dt, Utilidades.Traducir("tServiciosPendientesDeAsignar"), CamposDt, "HORA_SALIDA ASC", string.Empty, string.Empty, Utilidades.Traducir("tFecha") + ": " + Utilidades.FechaToString(DiaDietario));
                Utilidades.CerrarWaitingForm();
                Frm_Report Frm     = new Frm_Report(Impresion);
                Frm.ShowDialog();
            }

            string CamposPartes = string.Empty;
            string CodsConductoresImpresion = CodigosConductoresImpresiones;
            // An empty selection is sent as null rather than an empty string.
            if (CodsConductoresImpresion.Length == 0) CodsConductoresImpresion = null;
     
            // Unlike the other print handlers, this overload also receives Filtros along with the
            // selected drivers and the checkbox.
            CamposPartes = new Impresion().PartesTrabajo(DiaDietario, CodsConductoresImpresion, ChkNoImprimirServiciosDeColaboradores.Checked, 0, "", "PARTES-TRABAJO", false, false, false, Filtros);
           
            Frm_Report Frm2 = new Frm_Report(CamposPartes);
            Frm2.ShowDialog();

            // Posters are printed only after the work parts report window is closed.
            ImprimirCartelesDelDia();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Boton hoja de ruta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtHojaRuta_Click(object sender, EventArgs e)
        {
            // Prints the standard route sheet, with the VTC flag off.
            HojaRuta(false);
        }

        /// <summary>
        /// Boton notificar servicios a organismos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtNotificarServiciosAOrganismos_Click(object sender, EventArgs e)
        {
            // Opens the service selection dialog for the day.
            Frm_SeleccionServicios Frm = new Frm_SeleccionServicios(DiaDietario);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Evento click BtServiciosAgrupadoHora
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtServiciosAgrupadoHora_Click(object sender, EventArgs e)
        {
            // Same driver selection and checkbox as the work parts, but printed grouped by hour.
            Utilidades.MostrarWaitingForm();
            string CamposPartes                 = string.Empty;
            string CodsConductoresImpresion     = CodigosConductoresImpresiones;
            if (CodsConductoresImpresion.Length == 0) CodsConductoresImpresion = null;
            CamposPartes                        = new Impresion().PartesTrabajoAgrupadoPorHora(DiaDietario, CodsConductoresImpresion, ChkNoImprimirServiciosDeColaboradores.Checked, 0, "");
            Frm_Report Frm2                     = new Frm_Report(CamposPartes);
            Frm2.ShowDialog();
            Utilidades.CerrarWaitingForm();
        }
        
        /// <summary>
        /// Evento load form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_Seleccion_Partes_Load(object sender, EventArgs e)
        {
            // Every button made visible in this method starts hidden in the designer; the
            // documents button appears only when the day has services carrying a document.
            if (new Capa_Negocio.Dietario().HayServiciosConDocumento(DiaDietario))
            {
                BtMostrarDocumentos.Visible = true;
            }

            ConsultaModulosAcceso Cma = new ConsultaModulosAcceso();
            // These two checks only ever show their button and never hide it, relying on the
            // designer default of hidden.
            if (Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.HORAS_JORNADA, Globals.ID_COMPANY))
            {
                BtHorasDeJornada.Visible = true;
            }

            if (Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.NOTIFICAR_CLIENTES_ORGANISMOS, Globals.ID_COMPANY))
            {
                BtNotificarServiciosAOrganismos.Visible = true;
            }

            // These two buttons get the access result assigned directly, so they are shown or
            // hidden either way.
            BtSincronizarMTS.Visible = Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.COMUNICACION_MARLENA, Globals.ID_COMPANY);
            BtServiciosPorTipoYConductorIncidencia.Visible = Cma.TieneAcceso(Capa_Negocio.Modulos.MODULO.LISTADO_SERVICIOS_TIPO_Y_CON_INCIDENCIA, Globals.ID_COMPANY);

            // The remaining four access-driven buttons are decided in CheckModulosAcceso.
            CheckModulosAcceso();
        }

        /// <summary>
        /// Check accesso a componentes
        /// </summary>
        private void CheckModulosAcceso()
        {
            // Each check assigns Visible in both branches, so the outcome depends only on the
            // current access result and not on the designer state.
            ConsultaModulosAcceso CMA = new ConsultaModulosAcceso();
            if (!CMA.TieneAcceso(Capa_Negocio.Modulos.MODULO.ENVIAR_SERVICIOS_TOM_TOM_AL_PARTE, Globals.ID_COMPANY)) // 11
            {
                BtEnvioOrdenWebfleet.Visible = false;
            }
            else
            {
                BtEnvioOrdenWebfleet.Visible = true;
            }

            if (CMA.TieneAcceso(Capa_Negocio.Modulos.MODULO.SERVICIOS_AGRUPADO_POR_CONDUCTOR_CON_DETALLE, Globals.ID_COMPANY))//20
                BtServiciosPorConductorResumido.Visible = true;
            else
                BtServiciosPorConductorResumido.Visible = false;

            // Needs both the module and the company setting PUBLICAR_SERVICIOS_MOBILE; because of
            // &&, the company record is loaded only when module access is granted.
            if (CMA.TieneAcceso(Capa_Negocio.Modulos.MODULO.BOTON_PUBLICAR_DIETARIO_A_MOBILE, Globals.ID_COMPANY) && new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).PUBLICAR_SERVICIOS_MOBILE)
                BtPublicarServicios.Visible = true;
            else
                BtPublicarServicios.Visible = false;

            if (CMA.TieneAcceso(Capa_Negocio.Modulos.MODULO.GEOACTIO, Globals.ID_COMPANY))
                BtGeoactio.Visible = true;
            else
                BtGeoactio.Visible = false;
        }

        /// <summary>
        /// Boton mostrar documentos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtMostrarDocumentos_Click(object sender, EventArgs e)
        {
            // Opens the document selection dialog for the day.
            Frm_Seleccion_Documentos Frm = new Frm_Seleccion_Documentos(DiaDietario);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Evento click boton BtServiciosFormatoRegular
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtServiciosFormatoRegular_Click(object sender, EventArgs e)
        {
            // Same inputs as the work parts, printed in the route layout returned by
            // PartesTrabajoFormatoRuta.
            Utilidades.MostrarWaitingForm();
            string CamposPartes                 = string.Empty;
            string CodsConductoresImpresion     = CodigosConductoresImpresiones;
            if (CodsConductoresImpresion.Length == 0) CodsConductoresImpresion = null;
            CamposPartes                        = new Impresion().PartesTrabajoFormatoRuta(DiaDietario, CodsConductoresImpresion, ChkNoImprimirServiciosDeColaboradores.Checked, 0, "");
            Frm_Report Frm2                     = new Frm_Report(CamposPartes);
            Frm2.ShowDialog();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Imprimir carteles del dia
        /// </summary>
        private void ImprimirCartelesDelDia()
        {
            // One poster is generated and shown for each row returned for the day; with no rows
            // the method returns without showing anything.
            DataTable Dt = new Capa_Negocio.Dietario().ObtenerCartelesDelDia(DiaDietario);

            if (Dt.Rows.Count == 0) return;

            foreach (DataRow Dr in Dt.Rows)
            {
                string NombreGrupo           = Convert.ToString(Dr["NOMBRE_GRUPO"]);
                DateTime HoraSalidaCartel    = Convert.ToDateTime(Dr["HORA_SALIDA"]);
                string DescripcionServicio   = Convert.ToString(Dr["DESCRIPCION"]);
                string CodServDiscrecional   = Convert.ToString(Dr["COD_SERV_DISCRE"]);
                // -1 stands for no driver; CodConductor keeps it when COD_CONDUCTOR_1 is DBNull.
                int CodConductor             = -1;
                string NombreConductor       = string.Empty;

                if (Dr["COD_CONDUCTOR_1"] != DBNull.Value) CodConductor = Convert.ToInt32(Dr["COD_CONDUCTOR_1"]);
                if (Dr["NOMBRE"] != DBNull.Value) NombreConductor = Convert.ToString(Dr["NOMBRE"]);

                string LiteralInferior = string.Empty;
                // The lower line is filled only when a driver code greater than 0 exists. For
                // driver 12 on service 345 it reads the translated "Conductor" label, ": 12 - ",
                // the driver name, " / ", the translated "Servicio" label, ": 345 - " and the
                // description.
                if (CodConductor > 0)
                {
                    LiteralInferior = Utilidades.Traducir("tConductor") + ": " + CodConductor.ToString() + " - " + NombreConductor + " / "
                    + Utilidades.Traducir("tServicio") + ": " + Convert.ToString(CodServDiscrecional) + " - " + DescripcionServicio;
                }

                // The waiting form is opened and closed around each poster, so it is not open
                // while the poster report is displayed.
                Utilidades.MostrarWaitingForm();
                string Url = string.Empty;
                var Imp = new Impresion();
                Url = Imp.Cartel(NombreGrupo, LiteralInferior);
                Utilidades.CerrarWaitingForm();

                // An empty string from Cartel counts as failure: an error alert is shown and the
                // remaining rows are skipped.
                if (Url != string.Empty)
                {
                    Frm_Report Frm_Report = new Frm_Report(Url);
                    Frm_Report.ShowDialog();
                }
                else
                {
                    Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Sincronizar con Outlook
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtSincronizarConOutlook_Click(object sender, EventArgs e)
        {
            // Opens the synchronisation dialog for the day.
            Frm_SincronizacionOutlook Frm_SincronizacionOutlook = new Frm_SincronizacionOutlook(DiaDietario);
            Frm_SincronizacionOutlook.ShowDialog();
        }

        /// <summary>
        /// Evento click boton BtListadoDeServicios
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtListadoDeServicios_Click(object sender, EventArgs e)
        {
            // Builds a service list from the day's driver rows, using the selected drivers and the
            // checkbox, with one query and a generic table print.
            Utilidades.MostrarWaitingForm();
            string Titulo      = Utilidades.Traducir("tListadoDeServicios");
            string Cabecera    = Utilidades.Traducir("tListadoDeServicios") + " : " + Utilidades.FechaToString(DiaDietario);

            Impresion Imp      = new Impresion();

            string CodigosConductoresImpresion = this.CodigosConductoresImpresiones;

            if (CodigosConductoresImpresion.Length == 0) CodigosConductoresImpresion = null;
            DataTable Dt       = new ConsultasReports().ListadoImpresionPartes_TMP_DIETARIO_CONDUCTOR(DiaDietario, CodigosConductoresImpresion, ChkNoImprimirServiciosDeColaboradores.Checked);

            //Se añaden columnas para hora salida y llegada
            Dt.Columns.Add("HORA_SALIDA", typeof(string));
            // Both string columns are added before printing; DataTable.Columns.Add throws a
            // DuplicateNameException if the query already returned a column with either name.
            Dt.Columns.Add("HORA_LLEGADA", typeof(string));
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                // Each row's departure and arrival times are converted with HoraToString from the
                // SERVICIO_ columns into the new columns that the column list prints.
                Dt.Rows[i]["HORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(Dt.Rows[i]["SERVICIO_HORA_SALIDA"]));
                Dt.Rows[i]["HORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(Dt.Rows[i]["SERVICIO_HORA_LLEGADA"]));
            }

            //Se establecen las columnas a imprimir        
            string ColumsList  = "SERVICIO_COD_SERVICIO:tCodigo,SERVICIO_DESCRIPCION:tServicio," +
                                 "SERVICIO_LUGAR_SALIDA:tLugarSalida,SERVICIO_LUGAR_LLEGADA:tLugarLlegada," +
                                 "HORA_SALIDA:tHoraSalida,HORA_LLEGADA:tHoraLlegada," +
                                 "SERVICIO_MATRICULA:tMatricula,CONDUCTOR_NOMBRE:tConductor," +
                                 "SERVICIO_DESC_CLIENTE:tCliente,SERVICIO_NUM_PLAZAS:tPlazas," +
                                 "SERVICIO_NUM_VUELO:tVuelo,SERVICIO_NOMBRE_GRUPO:tGrupo,SERVICIO_GRUPO_RESPONSABLE:tResponsable";
            // The rows are sorted by the formatted HORA_SALIDA text, and the date is shown in the
            // header line.
            string Impresion   = Imp.ImpresionDataTable(Dt, Titulo, ColumsList, "HORA_SALIDA", string.Empty, string.Empty, Cabecera);
            Utilidades.CerrarWaitingForm();
            Frm_Report Frm     = new Frm_Report(Impresion);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Evento click boton BtPublicarServiciosMOBILE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtPublicarServiciosMOBILE_Click(object sender, EventArgs e)
        {
            #region Seleccionar Bases
            // The base selection dialog returns the drivers to publish for; an empty list ends the
            // handler without asking for confirmation.
            Frm_PublicarServicios_SeleccionarBase Frm_PublicarServicios_SeleccionarBase = new Frm_PublicarServicios_SeleccionarBase(DiaDietario);
            Frm_PublicarServicios_SeleccionarBase.ShowDialog();
            List<int> ListConductores = Frm_PublicarServicios_SeleccionarBase.ListConductores;
            if (ListConductores.Count == 0) return;
            #endregion

            // Confirmar publicacion de servicios en Mobile
            if (Uc_MessageBox.Confirm("tAtencion", "MConfirmacionPublicacionServiciosEnMobile"))
            {
                Utilidades.MostrarWaitingForm();

                // Publicar Servicios 
                int Resultado = new ServicioDiscrecional().PublicarServiciosEnMobile(DiaDietario, ListConductores);
                int ResultadoRuta = new ServReiteracion().PublicarServiciosEnMobile(DiaDietario, ListConductores);

                Utilidades.CerrarWaitingForm();

                // A -1 from either publication opens the one-by-one publishing dialog before
                // notifications are sent.
                if (Resultado == -1 || ResultadoRuta == -1)
                {
                    Frm_Dietario_PublicarServicios1a1 Frm_PublicarServicios1a1 = new Frm_Dietario_PublicarServicios1a1(DiaDietario);
                    Frm_PublicarServicios1a1.ShowDialog();
                }

                // Enviar notificacion a conductores
                DataTable Dt       = Capa_Negocio.Procesos.EnvioPartes.ObtenerConductoresALosQueHayQueNotificar(DiaDietario, ListConductores);
                List<int> Conduct  = new List<int>();
                foreach (DataRow Dr in Dt.Rows) Conduct.Add(Convert.ToInt32(Dr["COD_CONDUCTOR"]));
                new Capa_Negocio.Dietario().EnviarNotificaciones(DiaDietario, Conduct);

                // Success is reported only when both results are 0 or more: for example 5 and -1
                // shows the error message, after the fallback dialog has been shown.
                if (Resultado >= 0 && ResultadoRuta >= 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MServiciosPublicadosCorrectamente", Uc_MessageBox.Tipo.Info);
                }
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MErrorAlPublicarServicios", Uc_MessageBox.Tipo.Error);
                }

                // Set once the user has confirmed, whether publishing worked or not.
                Refrescar = true;
            }
        }

        /// <summary>
        /// Evento click BtEnvioOrdenWebfleet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtEnvioOrdenWebfleet_Click(object sender, EventArgs e)
        {
            // Opens the bulk order dialog for the day.
            Modulos.Integraciones.TomTom.Frm_TomTom_EnvioOrdenesMasivo Frm_TomTom_EnvioOrdenesMasivo = new Modulos.Integraciones.TomTom.Frm_TomTom_EnvioOrdenesMasivo(DiaDietario);
            Frm_TomTom_EnvioOrdenesMasivo.ShowDialog();
        }
        
        /// <summary>
        /// Evento click BtListadoPrimerServicio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtListadoPrimerServicio_Click(object sender, EventArgs e)
        {
            Impresion Imp        = new Impresion();
            DataTable Dt         = new ConsultaVServUnificada().ConsultaListadoConductoresPrimerServicio(DiaDietario);
            // HORA_SALIDA_VER keeps the first five characters of HORA_SALIDA as text; for example
            // "07:45:00" becomes "07:45".
            Dt.Columns.Add("HORA_SALIDA_VER", typeof(string));
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                Dt.Rows[i]["HORA_SALIDA_VER"] = (Convert.ToString(Dt.Rows[i]["HORA_SALIDA"])).Substring(0, 5);
            }
            // The header starts with the date line; the annotations typed in the next dialog are
            // added after it.
            string Text          = Utilidades.Traducir("tFecha") + ": " + Utilidades.FechaToString(DiaDietario) + (Environment.NewLine);
            Frm_AnotacionesImpDatatables Frm_AnotacionesImpDatatables = new Frm_AnotacionesImpDatatables();
            Frm_AnotacionesImpDatatables.ShowDialog();
            // Cancelling the annotations dialog ends the handler before anything is printed.
            if (Frm_AnotacionesImpDatatables.cancelado) return;
            Text                += Frm_AnotacionesImpDatatables.texto;
            string ColumsList    = string.Empty;
            string Impresion     = string.Empty;
            ColumsList           = "HORA_SALIDA_VER:tHoraSalida,COD_CONDUCTOR:tConductor,NOMBRE_CONDUCTOR:tNombre,TELF_CONDUCTOR:tTelefono,COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,DESCRIPCION:tDescripcion,LUGAR_SALIDA:tLugarSalida";
            // No sort or other option is passed; only the columns in ColumsList are printed, with
            // the header text.
            Impresion            = Imp.ImpresionDataTable(Dt, Utilidades.Traducir("tListadoDeServicioPorHoraSalidaPrimerServicio"), ColumsList, string.Empty, string.Empty, string.Empty, Text);
            Utilidades.CerrarWaitingForm();
            Frm_Report Frm       = new Frm_Report(Impresion);
            Frm.ShowDialog();
        }
        
        /// <summary>
        /// Evento BtServiciosPorConductorResumido_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtServiciosPorConductorResumido_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            string CamposPartes = string.Empty;

            // The driver codes come from this filter dialog and not from
            // CodigosConductoresImpresiones.
            Frm_Seleccion_Partes_ServiciosPorConductorFiltro filtro = new Frm_Seleccion_Partes_ServiciosPorConductorFiltro();
            filtro.ShowDialog();

            // An empty filter selection is replaced with null before printing, as in the other
            // handlers.
            if (filtro.CodsConductores.Length == 0) filtro.CodsConductores = null;

            // Uses the "PARTES-TRABAJO-LISTADO-CONDUCTOR-RESUMIDO" layout; the last argument is
            // the filter dialog's checkbox for including service detail.
            CamposPartes = new Impresion().PartesTrabajo(DiaDietario, filtro.CodsConductores, ChkNoImprimirServiciosDeColaboradores.Checked, 0, "", "PARTES-TRABAJO-LISTADO-CONDUCTOR-RESUMIDO", false, false, filtro.ChkIncluirDetalleServicios.Checked);
            Frm_Report Frm2 = new Frm_Report(CamposPartes);
            Frm2.ShowDialog();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Evento BtNotificarServiciosAsistentes_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtNotificarServiciosAsistentes_Click(object sender, EventArgs e)
        {
            // Opens the service selection dialog for the day.
            Frm_SeleccionServicios_Asistente Frm = new Frm_SeleccionServicios_Asistente(DiaDietario);
            Frm.ShowDialog();
        }

        /// <summary>
        /// evento click en boton BtGeoactio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtGeoactio_Click(object sender, EventArgs e)
        {
            // Opens the sending dialog for the day.
            Frm_EnvioWSGeoactio Frm_EnvioWSGeoactio = new Frm_EnvioWSGeoactio(DiaDietario);
            Frm_EnvioWSGeoactio.ShowDialog();
        }

        /// <summary>
        /// Evento click en boton BtHorasDeJornada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtHorasDeJornada_Click(object sender, EventArgs e)
        {
            // Opens the hours dialog; it receives no day.
            Frm_SituacionDeHoras Frm = new Frm_SituacionDeHoras();
            Frm.ShowDialog();
        }

        /// <summary>
        /// Evento click en boton BtServiciosPorVehiculo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtServiciosPorVehiculo_Click(object sender, EventArgs e)
        {
            // Same driver selection and checkbox as the work parts, printed per vehicle.
            Utilidades.MostrarWaitingForm();

            string CamposPartes = string.Empty;
            string CodsConductoresImpresion = CodigosConductoresImpresiones;

            if (CodsConductoresImpresion.Length == 0) CodsConductoresImpresion = null;
            CamposPartes = new Impresion().ListadoServiciosPorVehiculo(DiaDietario, CodsConductoresImpresion, ChkNoImprimirServiciosDeColaboradores.Checked);
            Frm_Report Frm2 = new Frm_Report(CamposPartes);
            Frm2.ShowDialog();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Evento click en el boton BtListadoLimpieza
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtListadoLimpieza_Click(object sender, EventArgs e)
        {
            Impresion Imp = new Impresion();
            // The query rows are copied into Dt2 below, and Dt2 is the table that gets printed.
            DataTable Dt = new ConsultaVServUnificada().ConsultaListadoVehiculoPrimerServicio(DiaDietario);

            Frm_AnotacionesImpDatatables Frm_AnotacionesImpDatatables = new Frm_AnotacionesImpDatatables();
            Frm_AnotacionesImpDatatables.ShowDialog();
            // Cancelling the annotations dialog ends the handler; otherwise the typed text alone
            // becomes the header.
            if (Frm_AnotacionesImpDatatables.cancelado) return;
            string Text = Frm_AnotacionesImpDatatables.texto;

            string ColumsList = string.Empty;
            string Impresion = string.Empty;

            // Dt2 holds one row per query row; the INTERIOR, EXTERIOR and CRISTALES cells are left
            // empty.
            DataTable Dt2 = new DataTable();
            Dt2.Columns.Add("VEHICULO", typeof(string));
            Dt2.Columns.Add("HORA", typeof(string));
            Dt2.Columns.Add("INTERIOR", typeof(string));
            Dt2.Columns.Add("EXTERIOR", typeof(string));
            Dt2.Columns.Add("CRISTALES", typeof(string));

            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                DataRow dr = Dt2.NewRow();
                // Joins code and plate, for example vehicle 23 with its plate gives "23 - "
                // followed by the plate; ?. only avoids a null reference, while a DBNull value
                // turns into an empty string.
                dr["VEHICULO"] = Dt.Rows[i]["COD_VEHICULO"]?.ToString() + " - " + Dt.Rows[i]["MATRICULA"]?.ToString();
                // Keeps the first five characters of HORA_SALIDA, as in the first-service list.
                dr["HORA"] = (Convert.ToString(Dt.Rows[i]["HORA_SALIDA"])).Substring(0, 5);
                dr["INTERIOR"] = string.Empty;
                dr["EXTERIOR"] = string.Empty;
                dr["CRISTALES"] = string.Empty;
                Dt2.Rows.Add(dr);
            }

            string title = Utilidades.Traducir("tListadoVehiculosParaControlLimpieza") + " " + Utilidades.FechaToString(DiaDietario);
            ColumsList = "VEHICULO:tVehiculo,HORA:tHoraSalida,INTERIOR:tInterior,EXTERIOR:tExterior,CRISTALES:tCristales";
            // Sorted by HORA ascending and printed in portrait orientation, the only print on this
            // form that passes an orientation.
            Impresion = Imp.ImpresionDataTable(Dt2, title, ColumsList, "HORA ASC", string.Empty, string.Empty, Text, "Portrait");
            Utilidades.CerrarWaitingForm();
            Frm_Report Frm = new Frm_Report(Impresion);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Evento click BtNotificarMasivo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtNotificarMasivo_Click(object sender, EventArgs e)
        {
            // Opens the bulk sending dialog for the day.
            Frm_EnvioMasivo Frm = new Frm_EnvioMasivo(DiaDietario);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Evento clic en el boton BtServiciosTipoServicio
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtServiciosTipoServicio_Click(object sender, EventArgs e)
        {
            Impresion Imp = new Impresion();
            DataTable Dt = new ConsultaVServUnificada().ServiciosPorTipoRutODiscrecional(DiaDietario);

            if (Dt.Rows.Count > 0)
            {
                // TIPO is rewritten in place: "DISCRE" becomes the translated tDiscrecional, and
                // any other value becomes the translated tRuta.
                foreach (DataRow dr in Dt.Rows)
                {
                    string tipo = Convert.ToString(dr["TIPO"]);
                    if (tipo == "DISCRE")
                        dr["TIPO"] = Utilidades.Traducir("tDiscrecional");
                    else
                        dr["TIPO"] = Utilidades.Traducir("tRuta");
                }
            }
            // Marks the rewritten rows as unchanged before the table is passed on for printing.
            Dt.AcceptChanges();

            string Text = Utilidades.Traducir("tFecha") + ": " + Utilidades.FechaToString(DiaDietario) + (Environment.NewLine);
            Frm_AnotacionesImpDatatables Frm_AnotacionesImpDatatables = new Frm_AnotacionesImpDatatables();
            Frm_AnotacionesImpDatatables.ShowDialog();
            if (Frm_AnotacionesImpDatatables.cancelado) return;
            // Cancelling the annotations dialog ends the handler; otherwise the typed text follows
            // the date line.
            Text += Frm_AnotacionesImpDatatables.texto;

            string ColumsList = string.Empty;
            string Impresion = string.Empty;
            ColumsList = "TIPO:tTipo,HORA_SALIDA:tHoraSalida,COD_SERV:tCodigo,DESCRIPCION:tDescripcion,MATRICULA:tMatricula,CONDUCTOR:tConductor,NOMBRE_ASISTENTE:tAsistente";
            // TIPO is passed as the fifth argument, and the sort argument is left empty.
            Impresion = Imp.ImpresionDataTable(Dt, Utilidades.Traducir("tListadoDeServicios"), ColumsList, string.Empty, "TIPO", string.Empty, Text);
            Utilidades.CerrarWaitingForm();
            Frm_Report Frm = new Frm_Report(Impresion);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Evento click BtServiciosPorTipo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtServiciosPorTipo_Click(object sender, EventArgs e)
        {
            Impresion Imp = new Impresion();
            // Query and date header are prepared before the annotations dialog, so the query still
            // runs if the user cancels.
            DataTable Dt = new ConsultaVServUnificada().ServiciosPorTipo(DiaDietario);
            string Text = Utilidades.Traducir("tFecha") + ": " + Utilidades.FechaToString(DiaDietario) + (Environment.NewLine);

            Frm_AnotacionesImpDatatables Frm_AnotacionesImpDatatables = new Frm_AnotacionesImpDatatables();
            Frm_AnotacionesImpDatatables.ShowDialog();
            if (Frm_AnotacionesImpDatatables.cancelado) return;
            Text += Frm_AnotacionesImpDatatables.texto;

            string ColumsList = string.Empty;
            string Impresion = string.Empty;
            ColumsList = "HORA_PRESENTACION:tHora,NUM_PLAZAS:tPAX,LUGAR_SALIDA:tLugarSalida,DESCRIPCION:tDescripcion,NUM_VUELO:tVuelo,CLIENTE:tCliente,DESC_ITINERARIO:tItinerario,VEHICULO:tVehiculo,CONDUCTOR:tConductor,ASISTENTE:tAsistente,DESCRIPCION_SERVICIO_TIPO:tServicioTipo,COD_SERV:tCodigo";
            // DESCRIPCION_SERVICIO_TIPO takes the fifth argument here, in the same slot that TIPO
            // uses in the type list.
            Impresion = Imp.ImpresionDataTable(Dt, Utilidades.Traducir("tListadoDeServicios"), ColumsList, string.Empty, "DESCRIPCION_SERVICIO_TIPO", string.Empty, Text);
            Utilidades.CerrarWaitingForm();
            Frm_Report Frm = new Frm_Report(Impresion);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Evento click en el boton BtServiciosPorConductor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtServiciosPorConductor_Click(object sender, EventArgs e)
        {
            // Same driver selection and checkbox as the work parts, in the
            // "PARTES-TRABAJO-LISTADO-CONDUCTOR" layout.
            Utilidades.MostrarWaitingForm();

            string CamposPartes = string.Empty;
            string CodsConductoresImpresion = CodigosConductoresImpresiones;

            if (CodsConductoresImpresion.Length == 0) CodsConductoresImpresion = null;
            CamposPartes = new Impresion().PartesTrabajo(DiaDietario, CodsConductoresImpresion, ChkNoImprimirServiciosDeColaboradores.Checked, 0, "", "PARTES-TRABAJO-LISTADO-CONDUCTOR", false);
            Frm_Report Frm2 = new Frm_Report(CamposPartes);
            Frm2.ShowDialog();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Starts a remote synchronisation for the day with one HTTP GET and reports the result. A
        /// missing or empty URL setting makes the button do nothing, with no message.
        /// </summary>
        private void BtSincronizarMTS_Click(object sender, EventArgs e)
        {
            string url = Utilidades.GetDecryptedDynVar("url_sincronizacion_mts");
            if (string.IsNullOrEmpty(url)) return;

            // Fills the two placeholders: {{ID_COMPANY}} with the company id, for example 42 gives
            // "42", and {{FECHA}} with the day written as four-digit year, month and day joined by
            // dashes.
            url = url.Replace("{{ID_COMPANY}}", Globals.ID_COMPANY.ToString()).Replace("{{FECHA}}", this.DiaDietario.ToString("yyyy-MM-dd"));

            Utilidades.MostrarWaitingForm();
            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();  //Creo un nuevo webclient y llamada los wc
                // DownloadString blocks until the whole response body has arrived.
                string webData = wc.DownloadString(url); // Creo un nuevo string webdata y llamará al enlace wc

                var jsonResult = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(webData);
                // The body must be a JSON object with an "estado" field equal to "ok"; any other
                // value is turned into an exception so it ends up in the same error path.
                var estado = Convert.ToString(jsonResult.GetValue("estado"));
                if (estado == "ok")
                    Uc_MessageBox.Alert("tAtencion", "tLosServiciosHanSidoPublicados", Uc_MessageBox.Tipo.Info);
                else throw new Exception();
            }
            catch (Exception)
            {
                // Network errors, bodies that are not JSON and unexpected states all show this
                // single error alert.
                Uc_MessageBox.Alert("tError", "tHaOcurridoUnErrorAlPublicarLosServicios", Uc_MessageBox.Tipo.Error);
            }
            finally
            {
                // Runs on success and on failure, so the waiting form never stays open.
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// With VTC access the menu is rebuilt and dropped down so the user picks the variant;
        /// without it the standard route sheet prints straight away.
        /// </summary>
        private void DropDownHojaRuta_Click(object sender, EventArgs e)
        {
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ACCESO_SUBAPP_VTC, Globals.ID_COMPANY))
            {
                PopularDropDownHojaRuta();
                DropDownHojaRuta.ShowDropDown();
            }
            else
            {
                HojaRuta(false);
            }
        }

        /// <summary>
        /// Builds a new menu on every click and assigns it as the button's drop-down, replacing the
        /// previous one. Both items use image 4 of ImgPopUpVisualizacion and are told apart by
        /// their Tag.
        /// </summary>
        private void PopularDropDownHojaRuta()
        {
            DXPopupMenu DropDownMenu = new DXPopupMenu();

            DXMenuItem dxMenuItemHojaRuta = new DXMenuItem();
            dxMenuItemHojaRuta.Caption = Utilidades.Traducir("tHojaRuta");
            dxMenuItemHojaRuta.Image = ImgPopUpVisualizacion.Images[4];
            dxMenuItemHojaRuta.Tag = "HOJA_RUTA";

            dxMenuItemHojaRuta.Click += new EventHandler(ItemMenuClick);

            DropDownMenu.Items.Add(dxMenuItemHojaRuta);

            // The access check is repeated here, so the VTC item is added only when access is
            // granted, as it already is on the path through DropDownHojaRuta_Click.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ACCESO_SUBAPP_VTC, Globals.ID_COMPANY))
            {
                DXMenuItem dxMenuItemHojaRuta2 = new DXMenuItem();
                dxMenuItemHojaRuta2.Caption = Utilidades.Traducir("tHojaRutaVTC");
                dxMenuItemHojaRuta2.Image = ImgPopUpVisualizacion.Images[4];
                dxMenuItemHojaRuta2.Tag = "HOJA_RUTA_VTC";

                dxMenuItemHojaRuta2.Click += new EventHandler(ItemMenuClick);

                DropDownMenu.Items.Add(dxMenuItemHojaRuta2);
            }

            DropDownHojaRuta.DropDownControl = DropDownMenu;
        }

        /// <summary>
        /// Maps the clicked item's Tag to the VTC flag for HojaRuta; any other tag leads to no
        /// action.
        /// </summary>
        private void ItemMenuClick(object sender, EventArgs e)
        {
            DXMenuItem Item = sender as DXMenuItem;

            if (Item.Tag == "HOJA_RUTA")
            {
                HojaRuta(false);
            }
            else if (Item.Tag == "HOJA_RUTA_VTC")
            {
                HojaRuta(true);
            }
        }

        /// <summary>
        /// Shared by the menu and the button for the route sheet: prints the unassigned services
        /// list if any, then the route sheet, then the day's posters.
        /// </summary>
        private void HojaRuta(bool HojaRutaVTC)
        {
            Utilidades.MostrarWaitingForm();

            // Impresion XTRAReport servicios no asignados
            DataTable Dt = new Capa_Negocio.Dietario().ObtenerServiciosPendientesDeAsignar(DiaDietario);
            if (Dt.Rows.Count > 0)
            {
                Impresion Imp = new Impresion();
                string CamposDt = "COD_SERV:tCodigo,HORA_SALIDA:tHoraSalida,FECHA_LLEGADA:tFechaLlegada,HORA_LLEGADA:tHoraLlegada,NUM_PLAZAS:tPlazas,DESCRIPCION:tDescripcion,LUGAR_SALIDA:tLugarSalida,NOMBRE_CLIENTE:tCliente";
                string Impresion = Imp.ImpresionDataTable(Dt, Utilidades.Traducir("tServiciosPendientesDeAsignar"), CamposDt, "HORA_SALIDA ASC", string.Empty, string.Empty, Utilidades.Traducir("tFecha") + ": " + Utilidades.FechaToString(DiaDietario));
                Utilidades.CerrarWaitingForm();
                Frm_Report Frm = new Frm_Report(Impresion);
                Frm.ShowDialog();
            }

            string CamposPartes = string.Empty;
            string CodsConductoresImpresion = CodigosConductoresImpresiones;

            if (CodsConductoresImpresion.Length == 0) CodsConductoresImpresion = null;

            // This module switch chooses between two report builders for the route sheet.
            bool hojaRutaColombia = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.IMPRESION_SERVICIOS_FORMATO_COLOMBIA, Globals.ID_COMPANY);

            if (!hojaRutaColombia)
            {
                // Uses the "PARTES-TRABAJO-SERVICIO" layout, and HojaRutaVTC is passed through as
                // its final argument.
                CamposPartes = new Impresion().PartesTrabajo(DiaDietario, CodsConductoresImpresion, ChkNoImprimirServiciosDeColaboradores.Checked, 0, "", "PARTES-TRABAJO-SERVICIO", false, HojaRutaVTC);

                // The marker "NO-SERVICIOS" means there is nothing to print: an info alert is
                // shown and the method returns before the report and the posters.
                if (CamposPartes == "NO-SERVICIOS")
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tAtencion", "MNoHayServiciosDiscrecionalesParaImprimir", Uc_MessageBox.Tipo.Info);
                    return;
                }
            }
            else if (hojaRutaColombia)
            {
                // This branch passes null as the second argument, so the driver selection and the
                // checkbox are not used.
                CamposPartes = new Impresion().PartesTrabajoColombia_DISCRECIONAL(DiaDietario, null);

            }

            Frm_Report Frm2 = new Frm_Report(CamposPartes);
            Frm2.ShowDialog();

            // Posters follow once the route sheet report window has been closed.
            ImprimirCartelesDelDia();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Evento clic en el boton BtServiciosPorTipoYConductorIncidencia
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtServiciosPorTipoYConductorIncidencia_Click(object sender, EventArgs e)
        {
            // The header contains only the annotations text, with no date line added.
            string Text = string.Empty;

            Frm_AnotacionesImpDatatables Frm_AnotacionesImpDatatables = new Frm_AnotacionesImpDatatables();
            Frm_AnotacionesImpDatatables.ShowDialog();
            if (Frm_AnotacionesImpDatatables.cancelado) return;
            Text += Frm_AnotacionesImpDatatables.texto;

            // The query and layout are left entirely to Impresion, which receives just the day and
            // the header text.
            string Impresion = new Impresion().ImpresionServiciosPorTipoYConductorIncidencia(DiaDietario, Text);

            Utilidades.CerrarWaitingForm();
            Frm_Report Frm = new Frm_Report(Impresion);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Asks for annotations first; cancelling stops the handler before the query runs, and
        /// otherwise the typed text becomes the report header.
        /// </summary>
        private void BtListadoEmpresasRutasVehiculos_Click(object sender, EventArgs e)
        {
            Frm_AnotacionesImpDatatables Frm_AnotacionesImpDatatables = new Frm_AnotacionesImpDatatables();
            string text = string.Empty;
            Frm_AnotacionesImpDatatables.ShowDialog();
            if (Frm_AnotacionesImpDatatables.cancelado) return;

            text += Frm_AnotacionesImpDatatables.texto;
            DataTable dt = new Capa_Negocio.Dietario().ConsultaListadoEmpresasRutasVehiculos(DiaDietario);
            string ColumsList = "COD_SERV_RUTA:tRuta,HORA_SALIDA:tHora,DESCRIPCION:tDescripcion,EMPRESA_RUTA:tEmpresa,COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,NOMBRE:tEmpresa";
            Impresion imp = new Impresion();
            string impresion = imp.ImpresionDataTable(dt, Utilidades.Traducir("tEmpresasDeRutasYVehiculos"), ColumsList, string.Empty, string.Empty, string.Empty, text);
            Utilidades.CerrarWaitingForm();
            Frm_Report Frm = new Frm_Report(impresion);
            Frm.ShowDialog();
        }

        /// <summary>
        /// Opens the export dialog for the day; the button is visible only with the LOGISPLAN
        /// module, as set in the constructor.
        /// </summary>
        private void BtExportarLogisplan_Click(object sender, EventArgs e)
        {
            Frm_Logisplan frm = new Frm_Logisplan(DiaDietario);
            frm.ShowDialog();
        }
        #endregion
    }
}
