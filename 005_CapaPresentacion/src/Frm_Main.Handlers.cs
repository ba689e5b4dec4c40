/*
 * Turns ribbon clicks into open screens. Nearly every handler hands AbrirFormulario a key and a
 * factory, and AbrirFormulario builds the form only when no open screen answers to that key, so
 * items that pass the same key share one window. The gallery drop-downs do the same after
 * switching on the string value of the clicked item. A few items open modal dialogs or report
 * windows instead; these are never looked up and are built afresh on every click. Changing company
 * and logging out act on the main window itself, through Globals and its list of MDI children.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace Capa_Presentacion
{
    /// <summary>
    /// Click handlers of the ribbon items and gallery drop-downs that the designer wires. Each opens its
    /// screen as the handlers in Frm_Main.InicioYPermisos/.BotonesYDispose do: an open one is brought forward, a new one is an MDI child.
    /// </summary>
    public partial class Frm_Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The lookup is given only the key string, so two items passing the same key reach one
        /// window, and a second click brings that window forward instead of creating another. Every
        /// key in this file is the bare class name of the form, whatever its namespace; only
        /// AbrirEstadisticas adds a suffix.
        /// </summary>
        private void AbrirFormulario(string nombre, Func<Form> crear)
        {
            if (!Utilidades.FormAbierto(nombre, this))
            {
                // The factory runs only on this branch. A screen that is already open keeps the
                // state and constructor arguments it was built with, and nothing is rebuilt or
                // reloaded when it is reactivated.
                Form frm = crear();
                // Set before Show, so the form appears as a child inside the main window and is
                // listed in MdiChildren, which the company change walks.
                frm.MdiParent = this;
                frm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto(nombre, this);
            }
        }

        /// <summary>
        /// The statistics screen limited to one node, as Frm_Siniestro_Grid opens it; an empty node shows them all.
        /// Each node has its own screen, named by it.
        /// </summary>
        private void AbrirEstadisticas(string nodo)
        {
            // Name is given the same string as the key. For example, BtEstadisticasServicios
            // builds Frm_Estadisticas_NodoPadreServicios, while BtEstadisticas builds
            // Frm_Estadisticas_ with an empty node. These are different keys, so the two windows
            // can be open side by side.
            AbrirFormulario("Frm_Estadisticas_" + nodo, () => new Modulos.Estadisticas.Frm_Estadisticas { Name = "Frm_Estadisticas_" + nodo, UnicoNodoVisible = nodo });
        }

        /// <summary>
        /// There is no lookup here, unlike AbrirFormulario: each call builds a new report window
        /// for the given path, so two clicks give two copies.
        /// </summary>
        private void AbrirInforme(string ruta)
        {
            Reports.Frm_Report frm = new Reports.Frm_Report(ruta);
            frm.MdiParent = this;
            frm.Show();
        }

        private void Logout()
        {
            // Program.Main goes back to the login screen when Frm_Main closes with Logout set.
            Globals.Logout = true;
            // Runs only after the flag is set, so the flag already holds true by the time the
            // window has closed.
            this.Close();
        }

        /// <summary>
        /// A different screen from the one BtAltaCompany opens, which is Frm_Auth_Grid; this item
        /// builds the bulk screen under Administracion.
        /// </summary>
        private void BtAltaCompanyFormaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Formacion_CrearCompanyMasivo", () => new Administracion.Frm_Formacion_CrearCompanyMasivo());
        }

        private void BtAsignacionMasivaDietas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opened as a keyed MDI child. BtGenerarDietas opens a different class,
            // Frm_Dieta_AsignacionMasiva, as a modal dialog, so the two never share a window.
            AbrirFormulario("Frm_Dieta_AsignacionMasiva2", () => new Modulos.Dietas.Frm_Dieta_AsignacionMasiva2());
        }

        private void BtAsistentesDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_AsistenteDocumento_Grid", () => new Modulos.GestorDocumental.Frm_AsistenteDocumento_Grid());
        }

        private void BtAsistentes_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Asistente_Grid", () => new Modulos.MantGenerales.Frm_Asistente_Grid());
        }

        private void BtAsociado_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Asociado_Grid", () => new Modulos.MantGenerales.Asociado.Frm_Asociado_Grid());
        }

        /// <summary>
        /// Its key differs from that of the ANTIFRAUDE_AUDITORIA entry in the anti-fraud drop-down,
        /// so both audit screens can be open at the same time.
        /// </summary>
        private void BtAuditoria_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Auditor_Grid", () => new Modulos.Sistema.Frm_Auditor_Grid());
        }

        private void BtBeneficioColaborador_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_LiquidacionColaborador_Beneficio", () => new Modulos.MantPrincipales.Proveedor.Frm_LiquidacionColaborador_Beneficio());
        }

        private void BtBloques_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Bloque_Grid", () => new Modulos.Trafico.Bloques.Frm_Bloque_Grid());
        }

        private void BtCalendariosGlobales_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shares the key Frm_GeneralFestivo_Grid with BtMantGeneralesCalendariosGlobales, so
            // whichever of the two is clicked second only brings the open calendar screen forward.
            AbrirFormulario("Frm_GeneralFestivo_Grid", () => new Modulos.MantGenerales.Frm_GeneralFestivo_Grid());
        }

        private void BtCaracteristicasConductores_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the CONDUCTOR_CARACTERISTICAS entry of the general tables drop-down;
            // both reach one window.
            AbrirFormulario("Frm_ConductorCaracteristicaMaestro_Grid", () => new Modulos.MantGenerales.Frm_ConductorCaracteristicaMaestro_Grid());
        }

        private void BtCaracteristicasVehiculos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the VEHICULO_CARACTERISTICA entry of the general tables drop-down.
            AbrirFormulario("Frm_VehiculoCaracteristicas_Grid", () => new Modulos.MantGenerales.Frm_VehiculoCaracteristicas_Grid());
        }

        private void BtCierreServicios_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A different class and key from the one BtCerrarJornada opens, although both come
            // from the CierreJornadas namespace, so the two screens are independent.
            AbrirFormulario("Frm_CierreServicios_VisionGlobal", () => new Modulos.Trafico.CierreJornadas.Frm_CierreServicios_VisionGlobal());
        }

        private void BtClienteDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_ClienteDocumento_Grid", () => new Modulos.GestorDocumental.Frm_ClienteDocumento_Grid());
        }

        private void BtCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Cliente_Grid", () => new Modulos.MantPrincipales.Cliente.Frm_Cliente_Grid());
        }

        private void BtCobrosAnulados_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shared with ANTIFRAUDE_COBROS_ANULADOS in the anti-fraud drop-down, so that entry
            // reactivates this window if it is open.
            AbrirFormulario("Frm_FacturaCobroAnulado_Grid", () => new Modulos.Facturacion.Frm_FacturaCobroAnulado_Grid());
        }

        private void BtCobrosOnline_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_CobroOnline_Grid", () => new Modulos.Facturacion.CobroOnline.Frm_CobroOnline_Grid());
        }

        private void BtColaborador_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Colaborador_Grid", () => new Modulos.MantPrincipales.Proveedor.Frm_Colaborador_Grid());
        }

        private void BtComercialEstadisticas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The node string becomes part of the key. The commercial statistics therefore open in
            // their own window, apart from the general one that BtEstadisticas opens with an empty
            // node.
            AbrirEstadisticas("NodoPadrePresupuestos");
        }

        private void BtComisionistasSmall_ItemClick(object sender, ItemClickEventArgs e)
        {
            // BtComisionistasSmall and BtComisionistas build the same class under the same key, as
            // does PROVEEDOR_COMISIONISTAS in the general tables drop-down, so the three are
            // entries to one window.
            AbrirFormulario("Frm_Comisionista_Grid", () => new Modulos.MantGenerales.Frm_Comisionista_Grid());
        }

        private void BtComisionistas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A second ribbon entry for the screen above; while that screen is open, this click
            // only activates it.
            AbrirFormulario("Frm_Comisionista_Grid", () => new Modulos.MantGenerales.Frm_Comisionista_Grid());
        }

        private void BtCompaniasDeSeguro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the COMPAÑIA_SEGURO entry of the general tables drop-down.
            AbrirFormulario("Frm_SeguroEmpresa_Grid", () => new Modulos.MantGenerales.Frm_SeguroEmpresa_Grid());
        }

        private void BtCompanyDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_CompanyDocumento_Grid", () => new Modulos.GestorDocumental.Frm_CompanyDocumento_Grid());
        }

        private void BtComprobarRegistroHorario_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Conductor_RegistroHorario", () => new Modulos.MantPrincipales.Conductor.Frm_Conductor_RegistroHorario());
        }

        private void BtConductorDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_ConductorDocumento_Grid", () => new Modulos.GestorDocumental.Frm_ConductorDocumento_Grid());
        }

        private void BtConductorPermisosDriverMasivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Conductor_PermisosMasivo", () => new Modulos.MantPrincipales.Conductor.Frm_Conductor_PermisosMasivo());
        }

        private void BtConductorTokens_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_ConductorToken_Grid", () => new Modulos.Sistema.Frm_ConductorToken_Grid());
        }

        private void BtConductor_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Conductor_Grid", () => new Modulos.MantPrincipales.Conductor.Frm_Conductor_Grid());
        }

        private void BtConfiguraciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Configuraciones", () => new Modulos.Sistema.Frm_Configuraciones());
        }

        private void BtConfirmacionDietas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A keyed MDI child, unlike the touch screens BtVolcanoTOUCH opens as dialogs; a
            // second click brings this one forward.
            AbrirFormulario("Frm_Dieta_ConfirmarTOUCH", () => new Modulos.Dietas.Frm_Dieta_ConfirmarTOUCH());
        }

        private void BtConfirmacionGastos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_GastoPendiente_Confirmar", () => new Modulos.Gastos.Frm_GastoPendiente_Confirmar());
        }

        private void BtDepositos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_DepositoGasoil_Grid", () => new Modulos.MantGenerales.Frm_DepositoGasoil_Grid());
        }

        private void BtDestinosHabituales_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the SERVICIO_DESTINOS entry of the general tables drop-down.
            AbrirFormulario("Frm_ServicioOrigenDestino_Grid", () => new Modulos.MantGenerales.Frm_ServicioOrigenDestino_Grid());
        }

        private void BtDietarioEntradaSalida_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Dietario_EntradaSalida", () => new Modulos.Trafico.Dietario.Frm_Dietario_EntradaSalida());
        }

        private void BtDietarioMes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the DIETARIO_QUINCENAL entry of the workload drop-down, so both reach
            // one panel.
            AbrirFormulario("Frm_DietarioMes_PanelInicial", () => new Modulos.Trafico.Dietario.Frm_DietarioMes_PanelInicial());
        }

        private void BtDietarioOnTime_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Dietario_OnTime", () => new Modulos.Trafico.Dietario.Frm_Dietario_OnTime());
        }

        private void BtDietario_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DateTime.Today is read only when the factory runs. If the screen was opened
            // yesterday and is still open, today's click brings it forward and passes no new date.
            AbrirFormulario("Frm_Dietario_Grid", () => new Modulos.Trafico.Dietario.Frm_Dietario_Grid(DateTime.Today));
        }

        private void BtDietasCalculoLiquidaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_DietaLiquidacion_Proceso", () => new Modulos.Dietas.Frm_DietaLiquidacion_Proceso());
        }

        private void BtDietasConceptos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_DietaConcepto_Grid", () => new Modulos.Dietas.Frm_DietaConcepto_Grid());
        }

        private void BtDietasConsultaLiquidaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_DietaLiquidacion_Grid", () => new Modulos.Dietas.Frm_DietaLiquidacion_Grid());
        }

        private void BtDietasGrupo_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_DietaFamilia_Grid", () => new Modulos.Dietas.Frm_DietaFamilia_Grid());
        }

        private void BtDietas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Dieta_Grid", () => new Modulos.Dietas.Frm_Dieta_Grid());
        }

        private void BtDiscrecional_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Discrecional_Grid", () => new Modulos.Trafico.Discrecional.Frm_Discrecional_Grid());
        }

        private void BtDocumentacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Documentacion", () => new Frm_Documentacion());
        }

        private void BtEmpresaDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_EmpresaDocumento_Grid", () => new Modulos.GestorDocumental.Frm_EmpresaDocumento_Grid());
        }

        private void BtEncriptador_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Encriptador", () => new Administracion.Frm_Encriptador());
        }

        private void BtEstadisticasDietas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirEstadisticas("NodoPadreDietas");
        }

        private void BtEstadisticasFacturacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirEstadisticas("NodoPadreFacturacion");
        }

        private void BtEstadisticasReclamaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same node as the ESTADISTICAS entry of the claims drop-down, so both open
            // the single window keyed Frm_Estadisticas_NodoReclamaciones.
            AbrirEstadisticas("NodoReclamaciones");
        }

        private void BtEstadisticasServicios_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirEstadisticas("NodoPadreServicios");
        }

        private void BtEstadisticasTAller_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirEstadisticas("NodoPadreTaller");
        }

        private void BtEstadisticas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The empty node gives the bare key Frm_Estadisticas_, which differs from every
            // node-limited statistics key, so this window never replaces one of those.
            AbrirEstadisticas("");
        }

        private void BtEstadoServicios_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the SERVICIO_ESTADO entry of the general tables drop-down.
            AbrirFormulario("Frm_ServicioEstado_Grid", () => new Modulos.MantGenerales.Frm_ServicioEstado_Grid());
        }

        private void BtExpedientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_DiscrecionalExpediente_Grid", () => new Modulos.Trafico.Discrecional.Frm_DiscrecionalExpediente_Grid());
        }

        private void BtFacturacionConsulta_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // Three items reach this key: this one, BtFacturasEmitidas, and ANTIFRAUDE_FACTURAS in
            // the anti-fraud drop-down. Whichever is clicked first builds the window, and the
            // others reactivate it.
            AbrirFormulario("Frm_Factura_Grid", () => new Modulos.Facturacion.Frm_Factura_Grid());
        }

        private void BtFacturacionEntreEmpresas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("FrmFacturacionEntreEmpresas", () => new Modulos.Facturacion.EntreEmpresas.FrmFacturacionEntreEmpresas());
        }

        private void BtFacturacionGeneracion_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Facturacion", () => new Modulos.Facturacion.Frm_Facturacion());
        }

        private void BtFacturasAnuladas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the ANTIFRAUDE_ANULADAS entry of the anti-fraud drop-down.
            AbrirFormulario("Frm_FacturasAnuladas_Grid", () => new Modulos.Facturacion.Frm_FacturasAnuladas_Grid());
        }

        private void BtFacturasColaboradores_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Factura_Colaborador_Grid", () => new Modulos.Facturacion.Frm_Factura_Colaborador_Grid());
        }

        private void BtFacturasEmitidas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A second entry to the invoices window opened by BtFacturacionConsulta_ItemClick_1.
            AbrirFormulario("Frm_Factura_Grid", () => new Modulos.Facturacion.Frm_Factura_Grid());
        }

        private void BtFamiliaArticulos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TallerArticuloFamilia_Grid", () => new Modulos.Taller.Frm_TallerArticuloFamilia_Grid());
        }

        private void BtFormaCobro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the FORMA_COBRO entry of the general tables drop-down.
            AbrirFormulario("Frm_FormaCobro_Grid", () => new Modulos.MantGenerales.Frm_FormaCobro_Grid());
        }

        private void BtFormaContacto_ItemClick(object sender, ItemClickEventArgs e)
        {
            // BtPresupuestosOrigen passes the same key and class, so the two items reach one
            // window.
            AbrirFormulario("Frm_PresupuestoFormaContacto_Grid", () => new Modulos.Comercial.Frm_PresupuestoFormaContacto_Grid());
        }

        private void BtFormasDePago_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the FORMA_PAGO entry of the general tables drop-down.
            AbrirFormulario("Frm_FormaPago_Grid", () => new Modulos.MantGenerales.Frm_FormaPago_Grid());
        }

        private void BtGastosConceptos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_GastoConcepto_Grid", () => new Modulos.Gastos.Frm_GastoConcepto_Grid());
        }

        private void BtGastosEstadisticas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirEstadisticas("NodoPadreGastos");
        }

        private void BtGastosGrupo_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_GastoFamilia_Grid", () => new Modulos.Gastos.Frm_GastoFamilia_Grid());
        }

        private void BtGastos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Gasto_Grid", () => new Modulos.Gastos.Frm_Gasto_Grid());
        }

        private void BtGeoLocalizacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_GeoLocalizacion", () => new Modulos.Trafico.Compass.Frm_GeoLocalizacion());
        }

        private void BtGestionCobros_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_FacturaCobro_Grid", () => new Modulos.Facturacion.Frm_FacturaCobro_Grid());
        }

        private void BtGestor_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Gestor_Grid", () => new Modulos.Gestor.Frm_Gestor_Grid());
        }

        private void BtGruposDeCliente_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the CLIENTE_GRUPO entry of the general tables drop-down.
            AbrirFormulario("Frm_ClienteGrupo_Grid", () => new Modulos.MantGenerales.Frm_ClienteGrupo_Grid());
        }

        private void BtGruposDeProveedores_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the PROVEEDOR_GRUPO entry of the general tables drop-down.
            AbrirFormulario("Frm_ProveedorGrupo_Grid", () => new Modulos.MantGenerales.Frm_ProveedorGrupo_Grid());
        }

        private void BtIVA_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the IVA entry of the general tables drop-down.
            AbrirFormulario("Frm_IVA_Grid", () => new Modulos.MantGenerales.Frm_IVA_Grid());
        }

        private void BtIncidenciasConductores_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the CONDUCTOR_INCIDENCIAS entry of the general tables drop-down.
            AbrirFormulario("Frm_ConductorIncidenciaTipo_Grid", () => new Modulos.MantGenerales.Frm_ConductorIncidenciaTipo_Grid());
        }

        private void BtIncidenciasServicio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens Frm_IncidenciasGrid from the traffic module. This is a different screen from
            // the one BtIncidenciasServicios, just below, opens: Frm_IncidenciaTipo_Grid.
            AbrirFormulario("Frm_IncidenciasGrid", () => new Modulos.Trafico.Incidencias.Frm_IncidenciasGrid());
        }

        private void BtIncidenciasServicios_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the SERVICIO_INCIDENCIAS entry of the general tables drop-down.
            AbrirFormulario("Frm_IncidenciaTipo_Grid", () => new Modulos.MantGenerales.Frm_IncidenciaTipo_Grid());
        }

        private void BtIncidenciasVehiculos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the VEHICULO_INCIDENCIAS entry of the general tables drop-down.
            AbrirFormulario("Frm_VehiculoIncidenciaTipo_Grid", () => new Modulos.MantGenerales.Frm_VehiculoIncidenciaTipo_Grid());
        }

        private void BtInformeFinServicio_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_FinDeServicio", () => new Modulos.Trafico.Regular.Frm_FinDeServicio());
        }

        private void BtIngresosVSGastos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Globals.Empresa_Activa is read only when the screen is built. A company change
            // through BtCambioEmpresa closes every MDI child but the agenda, this one included, so
            // the next click builds it again with the new company.
            AbrirFormulario("Frm_IngresosVSGastos", () => new Modulos.Facturacion.Frm_IngresosVSGastos(Globals.Empresa_Activa));
        }

        private void BtLineasRegular_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_LineaRegular_Grid", () => new Modulos.MantGenerales.Frm_LineaRegular_Grid());
        }

        private void BtLiquidColabora_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_LiquidacionColaborador", () => new Modulos.MantPrincipales.Proveedor.Frm_LiquidacionColaborador());
        }

        private void BtLiquidarGastos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Gasto_LiquidacionConductor", () => new Modulos.Gastos.Frm_Gasto_LiquidacionConductor());
        }

        private void BtListadoAsistencia_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_ListadoAsistencia_Mobile", () => new Modulos.Trafico.Regular.Frm_ListadoAsistencia_Mobile());
        }

        private void BtLogTransferencias_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Filtro_Log_Transferencia", () => new Administracion.Frm_Filtro_Log_Transferencia());
        }

        private void BtLogsAccesos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Log_Accesos", () => new Administracion.Frm_Log_Accesos());
        }

        private void BtMantGeneralesCalendariosGlobales_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A second entry to the calendar window that BtCalendariosGlobales opens.
            AbrirFormulario("Frm_GeneralFestivo_Grid", () => new Modulos.MantGenerales.Frm_GeneralFestivo_Grid());
        }

        private void BtMecanicos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Mecanico_Grid", () => new Modulos.Taller.Frm_Mecanico_Grid());
        }

        private void BtMisFacturas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_MisFacturas", () => new Modulos.Sistema.Frm_MisFacturas());
        }

        private void BtModulos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Modulos_grid", () => new Administracion.Frm_Modulos_grid());
        }

        private void BtNominaConceptoMaestro_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_NominaConceptoMaestro_Grid", () => new Modulos.Nominas.Frm_NominaConceptoMaestro_Grid());
        }

        private void BtOtrosConceptos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_OtrosConceptos_Grid", () => new Modulos.OtrosConceptos.Frm_OtrosConceptos_Grid());
        }

        private void BtPanelControl_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Dashboard_Trafico", () => new Dashboards.Frm_Dashboard_Trafico());
        }

        private void BtPasoPorParada_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_PuntualidadParadas_Masivo", () => new Modulos.Trafico.Regular.Frm_PuntualidadParadas_Masivo());
        }

        private void BtPedidos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TallerPedido_Grid", () => new Modulos.Taller.Frm_TallerPedido_Grid());
        }

        private void BtPendienteDeFacturar_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Pendiente_Facturar", () => new Modulos.Facturacion.Frm_Pendiente_Facturar());
        }

        private void BtPersonalDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_PersonalDocumento_Grid", () => new Modulos.GestorDocumental.Frm_PersonalDocumento_Grid());
        }

        private void BtPersonal_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Personal_Grid", () => new Modulos.MantGenerales.Frm_Personal_Grid());
        }

        private void BtPlantillasComerciales_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_EmailDocumento_Grid", () => new Modulos.Comercial.Frm_EmailDocumento_Grid());
        }

        private void BtPresupuestoEstados_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_PresupuestoEstados_Kanban", () => new Modulos.Comercial.Frm_PresupuestoEstados_Kanban());
        }

        private void BtPresupuestosLocalizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_PresupuestoLocalizar_Grid", () => new Modulos.Comercial.Frm_PresupuestoLocalizar_Grid());
        }

        private void BtPresupuestosOrigen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key and class as BtFormaContacto; either item reactivates the other's window.
            AbrirFormulario("Frm_PresupuestoFormaContacto_Grid", () => new Modulos.Comercial.Frm_PresupuestoFormaContacto_Grid());
        }

        private void BtPresupuestosRegularizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_PresupuestoReguralizar", () => new Modulos.Comercial.Frm_PresupuestoReguralizar());
        }

        private void BtPresupuestosTextos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_PresupuestoTextoDocumento_Grid", () => new Modulos.Comercial.Frm_PresupuestoTextoDocumento_Grid());
        }

        private void BtPresupuestos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Presupuesto_Grid", () => new Modulos.Comercial.Frm_Presupuesto_Grid());
        }

        private void BtPrevisionPagos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_GastoPagosPrevision_Grid", () => new Modulos.Gastos.Frm_GastoPagosPrevision_Grid());
        }

        private void BtProveedor_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Proveedor_Grid", () => new Modulos.MantPrincipales.Proveedor.Frm_Proveedor_Grid());
        }

        private void BtRVTC_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_RegistroComunicacionVTC", () => new Modulos.Integraciones.Fomento.Frm_RegistroComunicacionVTC());
        }

        private void BtReclamacionTipo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the TIPO_RECLAMACION entry of the claims drop-down.
            AbrirFormulario("Frm_ReclamacionTipo_Grid", () => new Modulos.Reclamaciones.Frm_ReclamacionTipo_Grid());
        }

        private void BtReclamacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the RECLAMACIONES entry of the claims drop-down.
            AbrirFormulario("Frm_Reclamacion_Grid", () => new Modulos.Reclamaciones.Frm_Reclamacion_Grid());
        }

        private void BtRegularFomento_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A different class and key from the one BtLineasRegular opens, so both can be open at
            // once.
            AbrirFormulario("Frm_LineaRegularFomento_Grid", () => new Modulos.MantGenerales.Frm_LineaRegularFomento_Grid());
        }

        private void BtRepartoCobros_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_RepartoCobros", () => new Modulos.Facturacion.Frm_RepartoCobros());
        }

        private void BtRestaurarColumnas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_RestaurarColumnas", () => new Modulos.Sistema.Frm_RestaurarColumnas());
        }

        private void BtRutaLargoRecorrido_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_RutaLineaRegular_Grid", () => new Modulos.Trafico.Regular.Frm_RutaLineaRegular_Grid());
        }

        private void BtRutas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_RutasGrid", () => new Modulos.Trafico.Regular.Frm_RutasGrid());
        }

        private void BtSQL_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_SentenciasSql_Grid", () => new Administracion.Frm_SentenciasSql_Grid());
        }

        private void BtServReiteracion_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_ServReiteracion_Grid", () => new Modulos.Trafico.Regular.Frm_ServReiteracion_Grid());
        }

        private void BtServiciosRegulares_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shares Frm_RutasGrid with BtRutas, so the two items reach one window.
            AbrirFormulario("Frm_RutasGrid", () => new Modulos.Trafico.Regular.Frm_RutasGrid());
        }

        private void BtTallerArticulos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TallerArticulo_Grid", () => new Modulos.Taller.Frm_TallerArticulo_Grid());
        }

        private void BtTallerAvisos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Whatever the item name suggests, this opens Frm_Alarmas_Revisiones from the Alarmas
            // namespace.
            AbrirFormulario("Frm_Alarmas_Revisiones", () => new Modulos.Alarmas.Frm_Alarmas_Revisiones());
        }

        private void BtTallerDietario_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Taller_Dietario", () => new Modulos.Taller.Frm_Taller_Dietario());
        }

        private void BtTallerManosDeObra_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TallerManoObra_Grid", () => new Modulos.Taller.Frm_TallerManoObra_Grid());
        }

        private void BtTallerMantenimientos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TallerMantenimiento_Grid", () => new Modulos.Taller.Frm_TallerMantenimiento_Grid());
        }

        private void BtTallerOperaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TallerOperacion_Grid", () => new Modulos.Taller.Frm_TallerOperacion_Grid());
        }

        private void BtTallerPartesTrabajo_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TallerOrdenTrabajo_Grid", () => new Modulos.Taller.Frm_TallerOrdenTrabajo_Grid());
        }

        private void BtTallerRepostajes_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_VehiculoRepostaje_Grid", () => new Modulos.MantPrincipales.Vehiculo.Frm_VehiculoRepostaje_Grid());
        }

        private void BtTallerRevisionesVisuales_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TallerRevisionVisual_Grid", () => new Modulos.MantGenerales.Frm_TallerRevisionVisual_Grid());
        }

        private void BtTallerRevisiones_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_VehiculoRevision_Grid", () => new Modulos.Taller.Frm_VehiculoRevision_Grid());
        }

        private void BtTarifaServicio_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TarifaServicio_Grid", () => new Modulos.Comercial.Tarifas.Frm_TarifaServicio_Grid());
        }

        private void BtTarifaTipoServicio_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TarifaTipoServicio_Grid", () => new Modulos.Comercial.Tarifas.Frm_TarifaTipoServicio_Grid());
        }

        private void BtTarifasAsignacionMasiva_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Tarifa_AsignacionMasiva", () => new Modulos.Comercial.Tarifas.Frm_Tarifa_AsignacionMasiva());
        }

        private void BtTarifas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Tarifa_Grid", () => new Modulos.Comercial.Tarifas.Frm_Tarifa_Grid());
        }

        private void BtTextosReclamaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the TEXTOS_PREDEFINIDOS entry of the claims drop-down.
            AbrirFormulario("Frm_Reclamacion_TextoDocumento_Grid", () => new Modulos.Reclamaciones.Frm_Reclamacion_TextoDocumento_Grid());
        }

        private void BtTiposDeDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the TIPO_DOCUMENTO entry of the general tables drop-down.
            AbrirFormulario("Frm_DocumentoCategoria_Grid", () => new Modulos.MantGenerales.Frm_DocumentoCategoria_Grid());
        }

        private void BtTiposDeSeguro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the TIPOS_DE_SEGURO entry of the general tables drop-down.
            AbrirFormulario("Frm_SeguroTipo_Grid", () => new Modulos.MantGenerales.Frm_SeguroTipo_Grid());
        }

        private void BtTiposDeServicio_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the SERVICIO_TIPO entry of the general tables drop-down.
            AbrirFormulario("Frm_ServicioTipo_Grid", () => new Modulos.MantGenerales.Frm_ServicioTipo_Grid());
        }

        private void BtTiposDeVehiculo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // BtTiposDeVehiculo, BtVehiculoTipo and the VEHICULO_TIPO drop-down entry all pass
            // Frm_VehiculoTipo_Grid, so they share one window.
            AbrirFormulario("Frm_VehiculoTipo_Grid", () => new Modulos.MantGenerales.Frm_VehiculoTipo_Grid());
        }

        private void BtUltimasRemesas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Remesa_Grid", () => new Modulos.Facturacion.Frm_Remesa_Grid());
        }

        private void BtUsuarios_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Usuario_Grid", () => new Modulos.Usuarios.Frm_Usuario_Grid());
        }

        private void BtVehiculoDocumento_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_VehiculoDocumento_Grid", () => new Modulos.GestorDocumental.Frm_VehiculoDocumento_Grid());
        }

        private void BtVehiculoTipo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A duplicate entry to the vehicle type window above.
            AbrirFormulario("Frm_VehiculoTipo_Grid", () => new Modulos.MantGenerales.Frm_VehiculoTipo_Grid());
        }

        private void BtVisualizarServiciosMapa_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_VisualizarServiciosMapa", () => new Modulos.Trafico.Compass.Frm_VisualizarServiciosMapa());
        }

        private void BtVolcanoEnRuta_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_EnRuta_Grid", () => new Modulos.Trafico.Compass.Frm_EnRuta_Grid());
        }

        private void BtVolcanoFinder_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_EnvioFinder", () => new Modulos.Trafico.Compass.Frm_EnvioFinder());
        }

        private void BtnRecursosRestantes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Whatever its name suggests, BtnRecursosRestantes opens Frm_Traducciones under
            // Administracion.
            AbrirFormulario("Frm_Traducciones", () => new Administracion.Frm_Traducciones());
        }

        private void BtTiposRevisionesVisuales_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same key as the REVISION_VISUAL_TIPO entry of the general tables drop-down.
            AbrirFormulario("Frm_TallerRevisionVisualTipo_Grid", () => new Modulos.MantGenerales.Frm_TallerRevisionVisualTipo_Grid());
        }

        private void DropDownTablasGenerales_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Convert.ToString turns a null Value into an empty string, so an item without a value
            // falls through every case. A value that is not listed also does nothing, because
            // there is no default branch. Matching is exact and case-sensitive against the values
            // the gallery items carry.
            switch (Convert.ToString(e.Item.Value))
            {
                // Most entries here reuse the keys of the ribbon buttons above, so a table opened
                // from a button and from this list is the same window.
                case "VEHICULO_TIPO": AbrirFormulario("Frm_VehiculoTipo_Grid", () => new Modulos.MantGenerales.Frm_VehiculoTipo_Grid()); break;
                case "VEHICULO_CARACTERISTICA": AbrirFormulario("Frm_VehiculoCaracteristicas_Grid", () => new Modulos.MantGenerales.Frm_VehiculoCaracteristicas_Grid()); break;
                // VEHICULO_LAVADOS, VEHICULO_CHEQUEO and the driver type, fault type and shift
                // type entries have no handler of their own in this file; this list is where they
                // are opened here.
                case "VEHICULO_LAVADOS": AbrirFormulario("Frm_VehiculoLavado_Grid", () => new Modulos.MantGenerales.Frm_VehiculoLavado_Grid()); break;
                case "VEHICULO_INCIDENCIAS": AbrirFormulario("Frm_VehiculoIncidenciaTipo_Grid", () => new Modulos.MantGenerales.Frm_VehiculoIncidenciaTipo_Grid()); break;
                case "VEHICULO_CHEQUEO": AbrirFormulario("Frm_VehiculoChequeo_Grid", () => new Modulos.MantGenerales.Frm_VehiculoChequeo_Grid()); break;
                case "CONDUCTOR_CARACTERISTICAS": AbrirFormulario("Frm_ConductorCaracteristicaMaestro_Grid", () => new Modulos.MantGenerales.Frm_ConductorCaracteristicaMaestro_Grid()); break;
                case "CONDUCTOR_INCIDENCIAS": AbrirFormulario("Frm_ConductorIncidenciaTipo_Grid", () => new Modulos.MantGenerales.Frm_ConductorIncidenciaTipo_Grid()); break;
                case "CONDUCTOR_TIPO": AbrirFormulario("Frm_ConductorTipo_Grid", () => new Modulos.MantGenerales.Frm_ConductorTipo_Grid()); break;
                case "CONDUCTOR_CHEQUEO": AbrirFormulario("Frm_Conductor_Chequeo_Grid", () => new Modulos.MantPrincipales.Conductor.Frm_Conductor_Chequeo_Grid()); break;
                case "CONDUCTOR_FALTA_TIPO": AbrirFormulario("Frm_Conductor_FaltaTipo_Grid", () => new Modulos.MantGenerales.Frm_Conductor_FaltaTipo_Grid()); break;
                case "CONDUCTOR_TURNO_TIPO": AbrirFormulario("Frm_Conductor_TurnoTipo_Grid", () => new Modulos.MantGenerales.Frm_Conductor_TurnoTipo_Grid()); break;
                case "CLIENTE_GRUPO": AbrirFormulario("Frm_ClienteGrupo_Grid", () => new Modulos.MantGenerales.Frm_ClienteGrupo_Grid()); break;
                case "SERVICIO_TIPO": AbrirFormulario("Frm_ServicioTipo_Grid", () => new Modulos.MantGenerales.Frm_ServicioTipo_Grid()); break;
                case "SERVICIO_DESTINOS": AbrirFormulario("Frm_ServicioOrigenDestino_Grid", () => new Modulos.MantGenerales.Frm_ServicioOrigenDestino_Grid()); break;
                case "SERVICIO_INCIDENCIAS": AbrirFormulario("Frm_IncidenciaTipo_Grid", () => new Modulos.MantGenerales.Frm_IncidenciaTipo_Grid()); break;
                case "SERVICIO_ESTADO": AbrirFormulario("Frm_ServicioEstado_Grid", () => new Modulos.MantGenerales.Frm_ServicioEstado_Grid()); break;
                case "SERVICIO_RECAUDACION": AbrirFormulario("Frm_ReiteracionRecaudacionConcepto_Grid", () => new Modulos.Trafico.Regular.Recaudaciones.Frm_ReiteracionRecaudacionConcepto_Grid()); break;
                case "PROVEEDOR_GRUPO": AbrirFormulario("Frm_ProveedorGrupo_Grid", () => new Modulos.MantGenerales.Frm_ProveedorGrupo_Grid()); break;
                case "PROVEEDOR_COMISIONISTAS": AbrirFormulario("Frm_Comisionista_Grid", () => new Modulos.MantGenerales.Frm_Comisionista_Grid()); break;
                case "TIPOS_DE_SEGURO": AbrirFormulario("Frm_SeguroTipo_Grid", () => new Modulos.MantGenerales.Frm_SeguroTipo_Grid()); break;
                // The case label contains Ñ, so the item value must carry that same character for
                // this entry to match.
                case "COMPAÑIA_SEGURO": AbrirFormulario("Frm_SeguroEmpresa_Grid", () => new Modulos.MantGenerales.Frm_SeguroEmpresa_Grid()); break;
                case "IVA": AbrirFormulario("Frm_IVA_Grid", () => new Modulos.MantGenerales.Frm_IVA_Grid()); break;
                case "FORMA_PAGO": AbrirFormulario("Frm_FormaPago_Grid", () => new Modulos.MantGenerales.Frm_FormaPago_Grid()); break;
                case "FORMA_COBRO": AbrirFormulario("Frm_FormaCobro_Grid", () => new Modulos.MantGenerales.Frm_FormaCobro_Grid()); break;
                case "TIPO_DOCUMENTO": AbrirFormulario("Frm_DocumentoCategoria_Grid", () => new Modulos.MantGenerales.Frm_DocumentoCategoria_Grid()); break;
                case "TEXTO_EMAILS": AbrirFormulario("Frm_TextoEmail_Grid", () => new Modulos.MantGenerales.Frm_TextoEmail_Grid()); break;
                case "BASE": AbrirFormulario("Frm_Base_Grid", () => new Modulos.MantGenerales.Frm_Base_Grid()); break;
                case "REVISION_VISUAL_TIPO": AbrirFormulario("Frm_TallerRevisionVisualTipo_Grid", () => new Modulos.MantGenerales.Frm_TallerRevisionVisualTipo_Grid()); break;
                case "TALLER_ORIGEN_AVERIA": AbrirFormulario("Frm_OrigenAveria_Grid", () => new Modulos.MantGenerales.Frm_OrigenAveria_Grid()); break;
                case "PLANTILLAS_MATERIAL": AbrirFormulario("Frm_PlantillasMaterial_Grid", () => new Modulos.MantGenerales.Frm_PlantillasMaterial_Grid()); break;
                case "OBJETO_PERDIDO_TIPO": AbrirFormulario("Frm_ObjetoPerdidoTipo_Grid", () => new Modulos.Trafico.Regular.Objetos_Perdidos.Frm_ObjetoPerdidoTipo_Grid()); break;
            }
        }

        private void DropDownReclamaciones_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // Switches on the item value in the same way as the general tables list, with no
            // default branch.
            switch (Convert.ToString(e.Item.Value))
            {
                case "TIPO_RECLAMACION": AbrirFormulario("Frm_ReclamacionTipo_Grid", () => new Modulos.Reclamaciones.Frm_ReclamacionTipo_Grid()); break;
                case "TEXTOS_PREDEFINIDOS": AbrirFormulario("Frm_Reclamacion_TextoDocumento_Grid", () => new Modulos.Reclamaciones.Frm_Reclamacion_TextoDocumento_Grid()); break;
                case "RECLAMACIONES": AbrirFormulario("Frm_Reclamacion_Grid", () => new Modulos.Reclamaciones.Frm_Reclamacion_Grid()); break;
                // The only statistics entry in this list. It goes through AbrirEstadisticas, so it
                // shares its window with BtEstadisticasReclamaciones.
                case "ESTADISTICAS": AbrirEstadisticas("NodoReclamaciones"); break;
                case "OBJETO_PERDIDO": AbrirFormulario("Frm_ObjetoPerdido_Grid", () => new Modulos.Trafico.Regular.Objetos_Perdidos.Frm_ObjetoPerdido_Grid()); break;
                case "OBJETO_PERDIDO_RECLAMACION": AbrirFormulario("Frm_ObjetoPerdidoReclamacion_Grid", () => new Modulos.Trafico.Regular.Objetos_Perdidos.Frm_ObjetoPerdidoReclamacion_Grid()); break;
                case "OBJETO_PERDIDO_LOCALIZAR": AbrirFormulario("Frm_ObjetoPerdido_Servicio", () => new Modulos.Trafico.Regular.Objetos_Perdidos.Frm_ObjetoPerdido_Servicio()); break;
                case "RECLAMACIONES_PASAJEROS": AbrirFormulario("Frm_Reclamacion_Pasajero_Grid", () => new Modulos.Reclamaciones.ReclamacionesPasajeros.Frm_Reclamacion_Pasajero_Grid()); break;
            }
        }

        private void DropDownEncuestas_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            switch (Convert.ToString(e.Item.Value))
            {
                case "ENCUESTA_CLIENTE": AbrirFormulario("Frm_Encuesta_Grid", () => new Modulos.Comercial.Encuestas.Frm_Encuesta_Grid()); break;
                // The only modal entry in this list. ShowDialog blocks the main window until the
                // sending screen closes, and since no key is involved a new instance is built on
                // every click.
                case "ENCUESTA_CLIENTE_ENVIO": new Modulos.Comercial.Encuestas.Frm_Encuesta_Envio().ShowDialog(); break;
                case "ENCUESTA_CLIENTE_RESULTADO": AbrirFormulario("Frm_Encuesta_Grid_Resultados", () => new Modulos.Comercial.Encuestas.Frm_Encuesta_Grid_Resultados()); break;
                case "MEDIAS_SATISFACCION": AbrirFormulario("Frm_Encuesta_MediaEncuesta", () => new Modulos.Comercial.Encuestas.Frm_Encuesta_MediaEncuesta()); break;
                case "ENCUESTA_USUARIO": AbrirFormulario("Frm_EncuestaUsuario_Grid", () => new Modulos.Comercial.Encuestas.Frm_EncuestaUsuario_Grid()); break;
                case "ENCUESTA_USUARIO_IMPRIMIR_QR": AbrirFormulario("Frm_EncuestaUsuario_ImprimirQR", () => new Modulos.Comercial.Encuestas.Frm_EncuestaUsuario_ImprimirQR()); break;
                case "ENCUESTA_USUARIO_RESULTADO": AbrirFormulario("Frm_EncuestaUsuario_Grid_Resultados", () => new Modulos.Comercial.Encuestas.Frm_EncuestaUsuario_Grid_Resultados()); break;
                case "ENCUESTA_USUARIO_CARTEL": AbrirFormulario("Frm_EncuestaUsuario_Cartel", () => new Modulos.Comercial.Encuestas.Frm_EncuestaUsuario_Cartel()); break;
                // User-survey statistics get their own key, Frm_Estadisticas_NodoEncuestaUsuario,
                // separate from the general statistics window.
                case "ENCUESTA_USUARIO_ESTADISTICAS": AbrirEstadisticas("NodoEncuestaUsuario"); break;
            }
        }

        private void DropDownEnlaceContable_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            switch (Convert.ToString(e.Item.Value))
            {
                // Frm_Enlace_Contable and Frm_EnlaceContable are different classes whose names
                // differ only by an underscore. Their keys differ too, so both entries can be open
                // at once.
                case "ENLACE_CONTABLE": AbrirFormulario("Frm_Enlace_Contable", () => new Modulos.Facturacion.EnlaceContable.Frm_Enlace_Contable()); break;
                case "HISTORICO": AbrirFormulario("Frm_EnlaceContable", () => new Modulos.Facturacion.EnlaceContable.Frm_EnlaceContable()); break;
            }
        }

        private void DropDownLeyAntifraude_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            switch (Convert.ToString(e.Item.Value))
            {
                // Every entry in this list except the audit one reuses a window reachable from the
                // ribbon. This one, for example, brings forward the same invoices window as
                // BtFacturasEmitidas.
                case "ANTIFRAUDE_FACTURAS": AbrirFormulario("Frm_Factura_Grid", () => new Modulos.Facturacion.Frm_Factura_Grid()); break;
                case "ANTIFRAUDE_ANULADAS": AbrirFormulario("Frm_FacturasAnuladas_Grid", () => new Modulos.Facturacion.Frm_FacturasAnuladas_Grid()); break;
                case "ANTIFRAUDE_COBROS_ANULADOS": AbrirFormulario("Frm_FacturaCobroAnulado_Grid", () => new Modulos.Facturacion.Frm_FacturaCobroAnulado_Grid()); break;
                case "ANTIFRAUDE_AUDITORIA": AbrirFormulario("Frm_GallanexAuditoria_Grid", () => new Modulos.Sistema.Frm_GallanexAuditoria_Grid()); break;
            }
        }

        private void DropDownCargaTrabajo_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            switch (Convert.ToString(e.Item.Value))
            {
                case "CARGA_TRABAJO": AbrirFormulario("Frm_CargaTrabajo", () => new Modulos.Comercial.Frm_CargaTrabajo()); break;
                // DateTime.Today is fixed by the click that builds the screen; while it stays
                // open, later clicks pass no new date.
                case "OCUPACION_TIPO_VEHICULO": AbrirFormulario("Frm_CargaTrabajo_TipoVehiculo", () => new Modulos.Comercial.Frm_CargaTrabajo_TipoVehiculo(DateTime.Today)); break;
                case "CALENDARIO_ALTA_DEMANDA": AbrirFormulario("Frm_CalendarioAltaDemanda", () => new Modulos.Trafico.Frm_CalendarioAltaDemanda()); break;
                // Reaches the same panel as BtDietarioMes.
                case "DIETARIO_QUINCENAL": AbrirFormulario("Frm_DietarioMes_PanelInicial", () => new Modulos.Trafico.Dietario.Frm_DietarioMes_PanelInicial()); break;
            }
        }

        private void DropDownDocumentosVolcano_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            switch (Convert.ToString(e.Item.Value))
            {
                // The report path is worked out anew for the active company on each click, and
                // AbrirInforme always opens a new window, so repeated clicks stack report windows.
                case "PROTECCION_DATOS_GDPR": AbrirInforme(new Reports.Impresion().GDPR(Globals.Empresa_Activa)); break;
            }
        }

        private void BtLogOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            Logout();
        }

        private void BtChangelog_ItemClick(object sender, ItemClickEventArgs e)
        {
            MostrarFlyoutChangelog();
        }

        private void BtVersion_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows Globals.Version as the body of an info alert under the fixed title Info;
            // nothing else is read.
            UserControls.Uc_MessageBox.AlertMensajeNoTag("Info", Globals.Version, UserControls.Uc_MessageBox.Tipo.Info);
        }

        /// <summary>
        /// Same change as the agenda's button: the chosen company becomes the active one, the title
        /// shows its name and every other screen (opened for the old company) is closed.
        /// </summary>
        private void BtCambioEmpresa_ItemClick(object sender, ItemClickEventArgs e)
        {
            Comunes.Frm_CambiarEmpresa frm = new Comunes.Frm_CambiarEmpresa();
            // ShowDialog blocks until the chooser closes, so the outcome properties below are read
            // only once the choice is made.
            frm.ShowDialog();
            // When HaHabidoCambio is false nothing changes: the active company, the title and the
            // open screens all stay as they were.
            if (frm.HaHabidoCambio)
            {
                Globals.Empresa_Activa = frm.CodEmpresaSeleccionada;
                // The title becomes just the company name, replacing whatever text the window had
                // before.
                this.Text = frm.NombreEmpresaSeleccionada;
                // MdiChildren hands back an array, so closing forms inside the loop does not
                // disturb the iteration. Frm_Agenda is the only kind of child left open. Screens
                // built with the old Empresa_Activa are closed, and AbrirFormulario builds them
                // again on their next click.
                foreach (Form f in this.MdiChildren)
                    if (!(f is Agenda.Frm_Agenda))
                        f.Close();
            }
        }

        private void BtGenerarDietas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A dialog, like the other bulk processes of the allowances.
            new Modulos.Dietas.Frm_Dieta_AsignacionMasiva().ShowDialog();
        }

        private void BtAltaCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A different screen from BtAltaCompanyFormaciones, which opens the bulk creation form
            // instead.
            AbrirFormulario("Frm_Auth_Grid", () => new Administracion.Frm_Auth_Grid());
        }

        private void BtEstadoVersiones_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Actualizacion_Estado", () => new Administracion.Frm_Actualizacion_Estado());
        }

        private void BtAfiliado_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_EmpresaAfiliado_Grid", () => new Modulos.MantPrincipales.Empresa.Frm_EmpresaAfiliado_Grid());
        }

        private void BtNominas_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Nomina_Grid", () => new Modulos.Nominas.Frm_Nomina_Grid());
        }

        private void BtEquipos_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_GallanexEquipos_Grid", () => new Modulos.Sistema.Frm_GallanexEquipos_Grid());
        }

        private void BtLogsLogins_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_GallanexLogins_Grid", () => new Modulos.Sistema.Frm_GallanexLogins_Grid());
        }

        private void BtExportaciones_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_ExportacionUsuario_Grid", () => new Modulos.Sistema.Frm_ExportacionUsuario_Grid());
        }

        // BtTextosEmails ("tTextosDeEmails") is wired by the designer to this handler.
        private void BtTextosEmails_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_TextoEmail_Grid", () => new Modulos.MantGenerales.Frm_TextoEmail_Grid());
        }

        /// <summary>
        /// The drivers' notes of the day in the layout the form keeps for Volcano Alarm, a dialog as
        /// the day planner opens it.
        /// </summary>
        private void BtVolcanoAlarm_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Built anew on each click rather than looked up, so it always receives the current
            // day.
            Modulos.Trafico.Dietario.Frm_Dietario_ConductorNotas frm = new Modulos.Trafico.Dietario.Frm_Dietario_ConductorNotas(DateTime.Today);
            // Set before ShowDialog so it is in place when the dialog first appears; ShowDialog
            // returns only after the dialog has closed.
            frm.LayoutVolcanoAlarmOnly = true;
            frm.ShowDialog();
        }

        /// <summary>
        /// The touch screens are each a driver's: the driver is chosen with the drivers' lookup and
        /// the touch menu opens his screens.
        /// </summary>
        private void BtVolcanoTOUCH_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The touch menu is shown modally inside this block, so the lookup is disposed only
            // after the menu has also closed.
            using (Modulos.MantPrincipales.Conductor.Frm_Conductor_Lupa lupa = new Modulos.MantPrincipales.Conductor.Frm_Conductor_Lupa())
            {
                lupa.ShowDialog();
                // Only a non-empty code opens the touch menu. The code then goes through
                // Convert.ToInt32, so text that is not a whole number in Int32 range throws here.
                if (lupa.sCodigo != string.Empty)
                    new Touch.Frm_Touch_Menu(Convert.ToInt32(lupa.sCodigo)).ShowDialog();
            }
        }

        private void BtCerrarJornada_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_CierreJornada_Grid", () => new Modulos.Trafico.CierreJornadas.Frm_CierreJornada_Grid());
        }

        private void BtAsociadoDietario_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirFormulario("Frm_Asociado_Dietario", () => new Modulos.MantGenerales.Asociado.Frm_Asociado_Dietario());
        }

        // No file of the first commit holds what the items below open: the virtual office, remote
        // support and speed test keep no address anywhere (no DYNVAR key, config column or constant),
        // BtTest is in no ribbon group, and the maintenance items name other companies' servers.
        // Each handler is wired by the designer and does nothing.
        private void BtEnlaceOficinaVirtual_ItemClick(object sender, ItemClickEventArgs e) { }
        private void BtSoporteTeamViewer_ItemClick(object sender, ItemClickEventArgs e) { }
        private void BtSpeedTest_ItemClick(object sender, ItemClickEventArgs e) { }
        private void BtTest_ItemClick(object sender, ItemClickEventArgs e) { }
        private void btMantenimientoDemo_ItemClick(object sender, ItemClickEventArgs e) { }
        private void btMantenimientoSpain01_ItemClick(object sender, ItemClickEventArgs e) { }
        private void btMantenimientoTelberen_ItemClick(object sender, ItemClickEventArgs e) { }
        private void btMantenimientoTorrivik_ItemClick(object sender, ItemClickEventArgs e) { }
        private void btMantenimientoSpain04_ItemClick(object sender, ItemClickEventArgs e) { }
        private void btMantenimientoSpain05_ItemClick(object sender, ItemClickEventArgs e) { }

    }
}
