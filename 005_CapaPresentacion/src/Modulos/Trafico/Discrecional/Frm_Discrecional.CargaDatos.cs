/*
 * Fills the discretionary-service form when it opens, choosing between a blank new record and an
 * existing one from the form field `_sEstado` ("INSERT" or "UPDATE"). It first sets the visibility
 * of options that depend on company modules, then stops and closes the form if the logged user
 * lacks the discretionary-traffic permission. For "INSERT", defaults are taken from the default
 * service type, the company configuration and the main base. For "UPDATE", the service is loaded
 * by `iUltimoIdInsertado` and `sSerieFact`, and that same key pair loads the related cancellation,
 * closing, survey, vehicle-change and incident records. Fields, tabs and buttons are then set from
 * the invoice, file and state, and later restrictions override earlier ones. Both modes end with
 * the same geolocation, contact-colour, waiting-form and module-access calls.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraScheduler;
using HiQPdf;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Windows.Forms;
using MODULO = Capa_Negocio.Modulos.MODULO;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional : DevExpress.XtraEditors.XtraForm
    {
        private void LoadDatos()
        {
            // Mostrar/ocultar pestaña según acceso a TPV Virtual
            TabMTS.PageVisible = new ConsultaModulosAcceso().TieneAcceso(MODULO.TPV_VIRTUAL, Globals.ID_COMPANY);

            // Mostrar botón Publicar Voucher solo en modo UPDATE y con acceso al módulo
            BtPublicar.Visible = (_sEstado == "UPDATE") && new ConsultaModulosAcceso().TieneAcceso(MODULO.PUBLICAR_VOUCHER, Globals.ID_COMPANY);

            // Mostrar la lupa solo en modo UPDATE
            DropDownVolcanoFinder.Visible = (_sEstado == "UPDATE");

            // Bloquear el texto de la pestaña Alta Servicio Oficina Virtual
            Utilidades.BloquearTxt(TxtInfoAltaServicioOficinaVirtual);


            // Everything else in the method, including the shared calls at the end
            // (`CerrarWaitingForm`, `CheckAccesoModulos`), sits in the else branch. A user without
            // the `TRAFICO_DISCRECIONAL` relation gets only the alert and the close.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.TRAFICO_DISCRECIONAL))
            {
                // The two strings are passed to `Uc_MessageBox.Alert` as keys rather than literal
                // text, as they are given in the same form to every call of this helper here.
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederALosServicios", Uc_MessageBox.Tipo.Warning);
                this.Close();
            }
            else
            {
                // The base label and combo are shown together or hidden together. Their contents
                // are loaded later: from the main base in "INSERT" mode, or from the record's
                // `COD_BASE` in "UPDATE" mode.
                if (new ConsultaModulosAcceso().TieneAcceso(MODULO.BASE_MOVIL, Globals.ID_COMPANY))
                {
                    LblBase.Visible = true;
                    CmbBase.Visible = true;
                }
                else
                {
                    LblBase.Visible = false;
                    CmbBase.Visible = false;
                }
                if (_sEstado == "INSERT")
                {
                    // A code of "0" marks a record not yet saved. In "UPDATE" mode this box is
                    // overwritten with the real `COD_SERV_DISCRE` and locked.
                    TxtCodigo.Text = "0";
                    // If there is no default service type (`null`), both service-type text boxes
                    // are left as they are.
                    ServicioTipo servicioTipo = new ConsultaServicioTipo().ObtenerServicioTipoPorDefecto();
                    if (servicioTipo != null)
                    {
                        TxtCodTipoServicio.Text = servicioTipo.COD_SERVICIO_TIPO;
                        TxtDesTipoServicio.Text = servicioTipo.DESCRIPCION;
                    }
                    // The company configuration is read once and supplies the INE default, the
                    // default part service type, and the unify-concepts settings used below.
                    CompanyConfig companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
                    string ine = companyConfig.COD_INE_DEFECTO;

                    // The company's `COD_INE_DEFECTO` preselects the INE combo. When that value is
                    // an empty string, the fixed value "4" is preselected instead.
                    if (ine != string.Empty)
                    {
                        Utilidades.CargarComboValoresFijos(CmbINE, ImgListTotal, 0, ine, "INE");
                    }
                    else
                    {
                        Utilidades.CargarComboValoresFijos(CmbINE, ImgListTotal, 0, "4", "INE");
                    }
                    
                    Capa_Negocio.Base baseprincipal = new ConsultaBase().CargarFichaBasePrincipal();
                    // A main base with `COD_BASE` of at least 1 is preselected. Otherwise -1 is
                    // passed, so the combo loads with no base chosen by that code.
                    if (baseprincipal.COD_BASE > 0) Utilidades.CargarComboBase(CmbBase, ImgListTotal, 0, baseprincipal.COD_BASE);
                    else Utilidades.CargarComboBase(CmbBase, ImgListTotal, 0, -1);

                    // Tipo servicio parte por defecto
                    Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, companyConfig.TIPO_SERVICIO_PARTE_DEFECTO, "TIPO_SERVICIO_PARTE");

                    // Unify concepts is only switched on here, never off. When the company does
                    // not unify, the check box and description keep their designer values.
                    if (companyConfig.UNIFICAR_CONCEPTOS)
                    {
                        ChkUnificarConceptos.Checked = true;
                        TxtUnificarConceptosDescripcion.Text = companyConfig.UNIFICAR_CONCEPTOS_DESCRIPCION;
                    }
                    // New services include the itinerary in the reservation by default. In
                    // "UPDATE" mode this is replaced by the stored `INCLUIR_ITINERARIO_EN_RESERVA`
                    // at the end of the branch.
                    ChkIncluirItinerarioEnReserva.Checked = true;
                }
                else if (_sEstado == "UPDATE")
                {
                    // This branch runs only when the form has an owner. The cast means the owner
                    // must be a `Frm_Discrecional_Grid`, otherwise an `InvalidCastException` is
                    // thrown. The two booleans from `RegistroActual` are passed in order to
                    // `HabilitarNavegacion`.
                    if (base.Owner != null)
                    {
                        object[] Opciones = ((Frm_Discrecional_Grid)base.Owner).RegistroActual();
                        HabilitarNavegacion((bool)Opciones[0], (bool)Opciones[1]); //-->Esto permite navegar en el formulario instanciado por el grid y actualizando el regitro en el grid
                    }
                    // `ModoUpdate(true)` runs before any field is filled, and the code box is then
                    // locked so the record key cannot be edited.
                    ModoUpdate(true);
                    Utilidades.BloquearTxt(TxtCodigo);

                    // Mostrar controles de fecha/hora creación si tiene acceso al módulo
                    ConsultaModulosAcceso accesoModulo = new ConsultaModulosAcceso();
                    // The same module check later decides whether the RVTC tab is visible.
                    // Creation date and time are only shown to companies that have this module.
                    if (accesoModulo.TieneAcceso(MODULO.DISCRECIONAL_INFO_ADICIONAL_SERVICIO, Globals.ID_COMPANY))
                    {
                        lblFechaCreacion.Visible = true;
                        lblHoraCreacion.Visible = true;
                        TxtFechaCreacion.Visible = true;
                        TxtHoraCreacion.Visible = true;
                    }

                    // Mostrar el botón TPV Virtual en modo UPDATE
                    BtTPVVirtual.Visible = true;

                    // The record is read using the key pair `iUltimoIdInsertado` and `sSerieFact`.
                    // Each later lookup of cancellation, closing, survey, vehicle-change and
                    // incident data reuses this same pair.
                    ConsultaServicioDiscrecional objConsultaServicioDiscrecional = new ConsultaServicioDiscrecional();
                    ServicioDiscrecional objServicioDiscrecional = objConsultaServicioDiscrecional.CargarFicha(iUltimoIdInsertado, sSerieFact);

                    if (objServicioDiscrecional.COD_SERV_DISCRE == 0) this.Close(); //-->Si al cargar el registro hay algún error se cierra directamente el form

                    // IDSERVICIO
                    idServicio = objServicioDiscrecional.ID_SERVICIO;

                    // Inicializar datos campos fecha inica - fecha fin
                    OriginalFechaSalida = objServicioDiscrecional.FECHA_SALIDA;
                    // The dates as loaded are kept in these fields. The date editors filled
                    // further down hold the values the user may change.
                    OriginalFechaLlegada = objServicioDiscrecional.FECHA_LLEGADA;

                    // Si no se abre por el listado del dietario el conductor no debe estar cargado por defecto con el conductor del dietario
                    if (!AbiertoDesdeDietario || TxtCodConductor.Text.Length <= 0)
                    {
                        #region Conductor
                        // A driver code of 0 or less means no driver, so both boxes are cleared
                        // instead of showing "0".
                        if (objServicioDiscrecional.COD_CONDUCTOR_1 > 0)
                        {
                            TxtCodConductor.Text = objServicioDiscrecional.COD_CONDUCTOR_1.ToString();
                            TxtDesConductor.Text = objServicioDiscrecional.DESC_CONDUCTOR_1.ToString();
                        }
                        else
                        {
                            TxtCodConductor.Text = string.Empty;
                            TxtDesConductor.Text = string.Empty;
                        }
                        #endregion
                    }
                    #region Conductor2
                    // Driver 2 is always taken from the record, whatever the diary rule above
                    // decided.
                    if (objServicioDiscrecional.COD_CONDUCTOR_2 > 0)
                    {
                        TxtCodConductor2.Text = objServicioDiscrecional.COD_CONDUCTOR_2.ToString();
                        TxtDesConductor2.Text = objServicioDiscrecional.DESC_CONDUCTOR_2.ToString();
                    }
                    else
                    {
                        TxtCodConductor2.Text = string.Empty;
                        TxtDesConductor2.Text = string.Empty;
                    }
                    #endregion
                    #region Vehiculo
                    // Any non-zero vehicle code fills the boxes. The collaborator-billing tab is
                    // shown and filled only for a vehicle flagged "C" in `VEHICULO_PROPIO`.
                    if (objServicioDiscrecional.COD_VEHICULO != 0)
                    {
                        TxtCodVehiculo.Text = objServicioDiscrecional.COD_VEHICULO.ToString();
                        TxtDesVehiculo.Text = objServicioDiscrecional.DESC_VEHICULO.ToString();

                        Vehiculo objVehiculo = new Capa_Negocio.ConsultaVehiculo().CargarFicha(objServicioDiscrecional.COD_VEHICULO);
                        if (objServicioDiscrecional.VEHICULO_PROPIO == "C")
                        {
                            TabFacturacionColaborador.PageVisible = true;
                            PestanaFacturacionColaborador();
                        }
                    }
                    else
                    {
                        TxtCodVehiculo.Text = string.Empty;
                        TxtDesVehiculo.Text = string.Empty;
                    }
                    #endregion

                    TxtCodigo.Text = objServicioDiscrecional.COD_SERV_DISCRE.ToString();
                    // Unify concepts is made editable here first. The file branch below sets it
                    // back to read-only, so this order must be kept.
                    ChkUnificarConceptos.ReadOnly = false;


                    #region Expediente-Presupuesto
                    // A service that belongs to a file (expediente) gets the file number and a
                    // button to open the file. Splitting is hidden, and the reference, client,
                    // unify-concepts and no-invoice controls are locked.
                    if (objServicioDiscrecional.COD_EXPEDIENTE > 0)
                    {
                        ServicioDiscrecionalExpediente objServicioDiscrecionalExpediente = new ConsultaServicioDiscrecionalExpediente().CargarFicha(objServicioDiscrecional.COD_EXPEDIENTE);
                        TxtNumExpediente.Text = objServicioDiscrecionalExpediente.NUM_EXPEDIENTE;
                        TxtCodExpediente.Text = Convert.ToString(objServicioDiscrecional.COD_EXPEDIENTE);
                        BtMostrarExpediente.Visible = true;
                        BtPartirServicio.Visible = false;
                        BtPartirServicioCircuito.Visible = false;
                        Utilidades.BloquearTxt(TxtReferencia);
                        Utilidades.BloquearTxt(TxtCodCliente);
                        ChkUnificarConceptos.ReadOnly = true;
                        Utilidades.BloquearTxt(TxtUnificarConceptosDescripcion);
                        ChkNoFacturar.Enabled = false;
                    }
                    else
                    {
                        // Without a file the service can be split. The circuit split is offered
                        // only when the departure date and arrival date differ, for example a
                        // departure on the 3rd and arrival on the 5th.
                        BtPartirServicio.Visible = true;
                        if (objServicioDiscrecional.FECHA_SALIDA != objServicioDiscrecional.FECHA_LLEGADA) BtPartirServicioCircuito.Visible = true;
                        else BtPartirServicioCircuito.Visible = false;
                    }
                    // The budget button also requires permission to see traffic prices.
                    // `ServicioPertenecienteAUnPresupuesto` runs only when there is no file,
                    // because the file branch takes precedence.
                    if (objServicioDiscrecional.COD_PRESUPUESTO > 0)
                    {
                        TxtCodPresupuesto.Text = Convert.ToString(objServicioDiscrecional.COD_PRESUPUESTO);
                        if (Utilidades.PuedoVerPreciosTrafico()) BtMostrarPresupuesto.Visible = true;
                        if (objServicioDiscrecional.COD_EXPEDIENTE <= 0) ServicioPertenecienteAUnPresupuesto(); //Los servicios H-S se visualizan en el presupuesto que le corresponde
                    }
                    #endregion

                    CboPendienteRevisionAltaOficinaVirtual.Checked = objServicioDiscrecional.PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL;
                    TxtInfoAltaServicioOficinaVirtual.Text = objServicioDiscrecional.INFO_ALTA_OFICINA_VIRTUAL;
                    TxtDescripcion.Text = objServicioDiscrecional.DESCRIPCION;
                    TxtDescripcionAmpliacion.Text = objServicioDiscrecional.DESCRIPCION_AMPLIACION;
                    TxtAnotaciones.Text = objServicioDiscrecional.ANOTACIONES;
                    TxtFechaLlegada.DateTime = objServicioDiscrecional.FECHA_LLEGADA;
                    TxtFechaSalida.DateTime = objServicioDiscrecional.FECHA_SALIDA;
                    TxtGrupo.Text = objServicioDiscrecional.NOMBRE_GRUPO;
                    TxtHoraLlegada.Time = objServicioDiscrecional.HORA_LLEGADA;
                    TxtHoraPresentacion.Time = objServicioDiscrecional.HORA_PRESENTACION;
                    TxtHoraSalida.Time = objServicioDiscrecional.HORA_SALIDA;
                    TxtItinerario.Text = objServicioDiscrecional.DESC_ITINERARIO;
                    #region Lugar
                    TxtLugarLlegada.Text = objServicioDiscrecional.LUGAR_LLEGADA;
                    TxtCoordXLlegada.Text = objServicioDiscrecional.COOR_X_LUGAR_LLEGADA;
                    TxtCoordYLlegada.Text = objServicioDiscrecional.COOR_Y_LUGAR_LLEGADA;
                    TxtLugarSalida.Text = objServicioDiscrecional.LUGAR_SALIDA;
                    TxtCoordXSalida.Text = objServicioDiscrecional.COOR_X_LUGAR_SALIDA;
                    TxtCoordYSalida.Text = objServicioDiscrecional.COOR_Y_LUGAR_SALIDA;



                    TxtNumPlazas.Text = objServicioDiscrecional.NUM_PLAZAS.ToString();
                    TxtPlaca.Text = objServicioDiscrecional.PLACA;
                    TxtPoblacionLlegada.Text = objServicioDiscrecional.POBLACION_LLEGADA;
                    TxtPoblacionSalida.Text = objServicioDiscrecional.POBLACION_SALIDA;

                    // These distant-place values have no editor on the form and are kept in
                    // fields, together with `codMunicipioLejano` below.
                    poblacionLejana = objServicioDiscrecional.POBLACION_LEJANA;
                    lugarLejano = objServicioDiscrecional.LUGAR_LEJANO;
                    #endregion
                    TxtCodMunicipioOrigen.Text = Convert.ToString(objServicioDiscrecional.COD_MUNICIPIO_ORIGEN);
                    TxtCodMunicipioDestino.Text = Convert.ToString(objServicioDiscrecional.COD_MUNICIPIO_DESTINO);
                    codMunicipioLejano = objServicioDiscrecional.COD_MUNICIPIO_LEJANO;

                    TxtReferencia.Text = objServicioDiscrecional.REFERENCIA;
                    TxtUnificarConceptosDescripcion.Text = objServicioDiscrecional.UNIFICAR_CONCEPTOS_DESCRIPCION;
                    TxtResponsable.Text = objServicioDiscrecional.GRUPO_RESPONSABLE;
                    TxtVuelo.Text = objServicioDiscrecional.NUM_VUELO;
                    // `Convert.ToInt32` turns the stored kilometres into a whole number before it
                    // is shown.
                    TxtKms.Text = Convert.ToInt32(objServicioDiscrecional.KMS).ToString();

                    #region Contacto
                    CodClienteContacto = objServicioDiscrecional.COD_CLIENTE_CONTACTO;
                    // The contact code is kept in `CodClienteContacto` and shown in the box.
                    // `ColorClienteContacto` is called now and again at the very end of the
                    // method.
                    TxtCodContacto.Text = Convert.ToString(CodClienteContacto);
                    ColorClienteContacto();
                    #endregion Contacto
                    TxtAnotacionesInternas.Text = objServicioDiscrecional.NOTAS_INTERNAS;
                    // An amount of zero leaves the commission and driver editors untouched, so
                    // they show their existing value rather than 0.
                    if (objServicioDiscrecional.IMPORTE_COMISIONISTA != 0) TxtImporteComisionista.EditValue = objServicioDiscrecional.IMPORTE_COMISIONISTA;
                    if (objServicioDiscrecional.IMPORTE_CONDUCTOR != 0) TxtImporteConductor.EditValue = objServicioDiscrecional.IMPORTE_CONDUCTOR;

                    // Several flags are stored as "S"/"N" strings. Only an exact "S" checks the
                    // box, and any other value, including a lower-case "s", leaves it unchecked.
                    if (objServicioDiscrecional.IMPRIMIR_CARTEL == "S") ChkImprimirCartelDietario.Checked = true;
                    else ChkImprimirCartelDietario.Checked = false;

                    if (objServicioDiscrecional.INCLUIR_ITINERIO_FACT == "S") ChkIncluirItinerarioEnFactura.Checked = true;
                    else ChkIncluirItinerarioEnFactura.Checked = false;

                    ChkPendienteConfirmar.Checked = objServicioDiscrecional.AVISO_SERVICIO;
                    TxtAvisoAlFacturar.Text = objServicioDiscrecional.AVISO_AL_FACTURAR;
                    // One stored creation timestamp feeds both editors: the date editor shows its
                    // date part and the time editor its time part.
                    TxtFechaCreacion.DateTime = Convert.ToDateTime(objServicioDiscrecional.FECHA_HORA_CREACION);
                    TxtHoraCreacion.Time = Convert.ToDateTime(objServicioDiscrecional.FECHA_HORA_CREACION);
                    TxtParadasIntermedias.Text = objServicioDiscrecional.PARADAS_INTERMEDIAS;

                    #region Cliente
                    // The client is filled only when its code is above zero. A service with no
                    // client leaves the client boxes and the finder check as they were.
                    if (objServicioDiscrecional.COD_CLIENTE > 0)
                    {
                        TxtCodCliente.Text = objServicioDiscrecional.COD_CLIENTE.ToString();
                        TxtDesCliente.Text = objServicioDiscrecional.DESC_CLIENTE;
                        chkFinderActivado_OV.Checked = objServicioDiscrecional.FINDER_ACTIVADO_OV;
                    }
                    #endregion

                    #region Comisionista
                    // The ternary reduces to `LIQUIDADO_COMISIONISTA == "S"`. "S" gives 1, and 1
                    // is not equal to 0, so the box is checked.
                    ChkLiquidadoComisionista.Checked = (objServicioDiscrecional.LIQUIDADO_COMISIONISTA == "S" ? 1 : 0) != 0;
                    if (objServicioDiscrecional.COD_COMISIONISTA > 0)
                    {
                        TxtCodComisionista.Text = objServicioDiscrecional.COD_COMISIONISTA.ToString();
                        TxtDesComisionista.Text = objServicioDiscrecional.DESC_COMISIONISTA;
                    }
                    else
                    {
                        TxtCodComisionista.Text = string.Empty;
                        TxtDesComisionista.Text = string.Empty;
                    }
                    #endregion
                    #region Tipo Servicio
                    if (objServicioDiscrecional.COD_VEHICULO_TIPO > 0)
                    {
                        TxtCodVehiculoTipo.Text = objServicioDiscrecional.COD_VEHICULO_TIPO.ToString();
                        TxtDesVehiculoTipo.Text = objServicioDiscrecional.DESC_VEHICULO_TIPO;
                    }
                    else
                    {
                        TxtCodVehiculoTipo.Text = string.Empty;
                        TxtDesVehiculoTipo.Text = string.Empty;
                    }
                    #endregion
                    #region Servicio Tipo
                    // The service-type code is a string, so emptiness is tested by its length
                    // rather than by a number above zero.
                    if (objServicioDiscrecional.COD_SERVICIO_TIPO.Length > 0)
                    {
                        TxtCodTipoServicio.Text = objServicioDiscrecional.COD_SERVICIO_TIPO.ToString();
                        TxtDesTipoServicio.Text = objServicioDiscrecional.DESC_SERVICIO_TIPO;
                    }
                    else
                    {
                        TxtCodTipoServicio.Text = string.Empty;
                        TxtDesTipoServicio.Text = string.Empty;
                    }
                    #endregion

                    // An internal service hides the controls that depend on it (the argument is
                    // `false`) and checks the box. Any other value shows them again.
                    if (objServicioDiscrecional.SERVICIO_INTERNO == "S")
                    {
                        CambiarVisibilidadServicioInterno(false);
                        ChkServicioInterno.Checked = true;
                    }
                    else CambiarVisibilidadServicioInterno(true);
                    TxtEstado.Text = objServicioDiscrecional.ESTADO;
                    // The INE combo is reloaded with the record's own `COD_INE`, which replaces
                    // any default.
                    Utilidades.CargarComboValoresFijos(CmbINE, ImgListTotal, 0, objServicioDiscrecional.COD_INE.ToString(), "INE");

                    #region Factura
                    // A non-empty `COD_FACTURA` means the service is already invoiced. The client
                    // is locked, the invoice number is shown, and every button that changes billed
                    // amounts, discounts, concepts or the rate is disabled.
                    if (objServicioDiscrecional.COD_FACTURA.Length > 0)
                    {
                        Utilidades.BloquearTxt(TxtCodCliente);
                        FacturaCabecera objFacturaCabecera = new ConsultaFacturaCabecera().CargarFicha(objServicioDiscrecional.COD_FACTURA);
                        TxtFactura.Visible = true;
                        ImgFactura.Visible = true;
                        BtFacturar.Visible = false;

                        // Searching for the invoice is offered only when the invoice belongs to
                        // the active company and the user has the permission to see services of
                        // another company. Both conditions are required.
                        bool tieneAcceso = new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.VER_SERVICIOS_DE_OTRA_EMPRESA);
                        if ((Globals.Empresa_Activa == objFacturaCabecera.COD_EMPRESA) && (tieneAcceso))
                        {
                            BtBuscarFactura.Visible = true;
                        }

                        LbFactura.Visible = true;
                        TxtFactura.Text = objServicioDiscrecional.COD_FACTURA;
                        Utilidades.BloquearTxt(TxtFactura);
                        Utilidades.BloquearTxt(TxtCodCliente);
                        BtDescuento.Enabled = false;
                        BtImportarConceptos.Enabled = false;
                        BtNuevoImporteFactCliente.Enabled = false;
                        BtModificarImporteFactCliente.Enabled = false;
                        BtEliminarImporteFactCliente.Enabled = false;
                        BtTarifa.Enabled = false;
                        ChkNoFacturar.Enabled = false;
                    }
                    else
                    {
                        // With no invoice, every billing button is shown or enabled again, so a
                        // record reloaded through navigation does not keep the locked state of a
                        // previous one.
                        TxtFactura.Visible = false;
                        ImgFactura.Visible = false;
                        BtBuscarFactura.Visible = false;
                        BtFacturar.Visible = true;
                        BtConceptosAgrupados.Visible = true;
                        LbFactura.Visible = false;
                        BtDescuento.Enabled = true;
                        BtImportarConceptos.Enabled = true;
                        BtNuevoImporteFactCliente.Enabled = true;
                        BtModificarImporteFactCliente.Enabled = true;
                        BtEliminarImporteFactCliente.Enabled = true;
                        BtTarifa.Enabled = true;
                        ChkNoFacturar.Enabled = true;
                    }
                    #endregion
                    #region FacturaPro
                    // The provider invoice box is locked and filled only when a provider invoice
                    // exists.
                    if (objServicioDiscrecional.COD_FACTURA_PRO.Length > 0)
                    {
                        Utilidades.BloquearTxt(TxtFacturaPro);
                        TxtFacturaPro.Text = objServicioDiscrecional.COD_FACTURA_PRO;
                    }
                    // The three collaborator-billing buttons are enabled exactly when there is no
                    // provider invoice, for example a `COD_FACTURA_PRO` of length 0.
                    BtNuevoImporteFacturacionColaborador.Enabled = (objServicioDiscrecional.COD_FACTURA_PRO.Length <= 0);
                    BtEliminarImporteFacturacionColaborador.Enabled = (objServicioDiscrecional.COD_FACTURA_PRO.Length <= 0);
                    BtModificarImporteFacturacionColaborador.Enabled = (objServicioDiscrecional.COD_FACTURA_PRO.Length <= 0);
                    #endregion

                    // The billing tab is filled from the record's own code and series, not from
                    // `iUltimoIdInsertado`.
                    PestanaFacturacion(objServicioDiscrecional.COD_SERV_DISCRE, objServicioDiscrecional.SERIE_FACT);

                    #region Otros
                    if (objServicioDiscrecional.UNIFICAR_CONCEPTOS == "S") ChkUnificarConceptos.Checked = true;
                    else ChkUnificarConceptos.Checked = false;

                    ChkNoFacturar.Checked = objServicioDiscrecional.NO_FACTURAR;

                    // This line overrides the `BtFacturar` visibility set in the invoice region,
                    // and now depends on no-invoice. The next block hides it again whenever an
                    // invoice number is shown, together with the grouped-concepts button and the
                    // unify-concepts controls.
                    BtFacturar.Visible = (!ChkNoFacturar.Checked);
                    if (TxtFactura.Text.Length > 0)
                    {
                        BtFacturar.Visible = false;
                        BtConceptosAgrupados.Visible = false;
                        ChkUnificarConceptos.Visible = false;
                        TxtUnificarConceptosDescripcion.Visible = false;
                    }
                    #endregion

                    // The invoice header is loaded for whatever `TxtFactura` now holds. The user
                    // may see performance (`BtRendimiento`) unless that header's company is on the
                    // user's prohibited list.
                    FacturaCabecera objFacturaCabecera2 = new ConsultaFacturaCabecera().CargarFicha(TxtFactura.Text);
                    bool tieneAccesoEmpresa = !new ConsultaUsuarioEmpresaProhibida().Existe(Globals.LoggedUserID, objFacturaCabecera2.COD_EMPRESA);
                    BtRendimiento.Visible = tieneAccesoEmpresa;

                    #region Estado Anulado
                    // A cancelled service ("A") has its components disabled, except the
                    // cancellation panel, which is enabled, shown and brought to the front with
                    // the cancellation date and reason.
                    if (objServicioDiscrecional.ESTADO == "A")
                    {
                        HabilitarComponentes(false);
                        PnlAnulado.Enabled = true;
                        PnlAnulado.Visible = true;
                        PnlAnulado.BringToFront();
                        ConsultaServicioDiscrecionalAnulado objConsultaServicioDiscrecionalAnulado = new ConsultaServicioDiscrecionalAnulado();
                        ServicioDiscrecionalAnulado objServicioDiscrecionalAnulado = objConsultaServicioDiscrecionalAnulado.CargarFicha(iUltimoIdInsertado, sSerieFact);
                        TxtFechaAnulado.DateTime = objServicioDiscrecionalAnulado.FECHA;
                        TxtMotivoAnulado.Text = objServicioDiscrecionalAnulado.MOTIVO;
                    }
                    else
                    {
                        HabilitarComponentes(true);
                        PnlAnulado.Visible = false;
                    }
                    #endregion

                    #region Estado Cerrado
                    // A closed service ("C") shows the driver's actual times. Total kilometres is
                    // end minus start, for example 12500 − 12320 = 180. Hours is arrival minus
                    // departure rounded to two decimals, for example 08:00 to 13:45 gives "5.75h".
                    if (objServicioDiscrecional.ESTADO == "C")
                    {
                        ServicioDiscrecionalCierre objServicioDiscrecionalCierre = new ConsultaServicioDiscrecionalCierre().CargarFicha(iUltimoIdInsertado, sSerieFact);
                        TxtHoraPresentaConductor.Time = objServicioDiscrecionalCierre.HORA_PRESENTA;
                        TxtHoraSalidaConductor.Time = objServicioDiscrecionalCierre.HORA_SALIDA;
                        TxtHoraLlegadaConductor.Time = objServicioDiscrecionalCierre.HORA_LLEGADA;
                        TxtKmsTotal.Text = (objServicioDiscrecionalCierre.KMS_FIN - objServicioDiscrecionalCierre.KMS_INICIO).ToString();
                        LblHoraPresentacion.Text = Utilidades.HoraToString(objServicioDiscrecionalCierre.HORA_PRESENTA);
                        LblHoraSalida.Text = Utilidades.HoraToString(objServicioDiscrecionalCierre.HORA_SALIDA);
                        LblHoraLlegada.Text = Utilidades.HoraToString(objServicioDiscrecionalCierre.HORA_LLEGADA);
                        LblKmsTotal.Text = (objServicioDiscrecionalCierre.KMS_FIN - objServicioDiscrecionalCierre.KMS_INICIO).ToString();                 
                        TimeSpan diff = objServicioDiscrecionalCierre.HORA_LLEGADA - objServicioDiscrecionalCierre.HORA_SALIDA;
                        LblTiempoTotal.Text = $"{decimal.Round(Convert.ToDecimal(diff.TotalHours), 2)}h";
                        if (objServicioDiscrecionalCierre.NO_SHOW) ImgCierreNoShow.Visible = true;
                        else ImgCierreNoShow.Visible = false;
                    }
                    else
                    {
                        // Only closed services keep the no-show image, so it is hidden here along
                        // with the closing panel.
                        ImgCierreNoShow.Visible = false;
                        PnlCerrado.Visible = false;
                    }
                    #endregion

                    #region Encuesta cliente
                    EncuestaCliente encuesta = new ConsultaEncuestaCliente().CargarFicha(iUltimoIdInsertado, sSerieFact);
                    // The survey panel appears only when a survey with a positive code exists. The
                    // average picks an image index: up to 2 → 1, up to 4 → 2, up to 6 → 3, up to 8
                    // → 4, above 8 → 5. For example, 5.5 selects index 3.
                    if (encuesta.COD_ENCUESTA_CLIENTE > 0)
                    {
                        PnlEncuesta.Visible = true;
                        decimal media = new ConsultaEncuestaCliente().CalcularMedia(encuesta.COD_ENCUESTA_CLIENTE);
                        LblMedia.Text = Utilidades.ImporteToString(media);
                        LblMediaValoracion.Text = Utilidades.ImporteToString(media);
                        if (media <= 2) LblImgPuntuacion.Appearance.Image = ImgValoracionEncuestas.Images[1];
                        else if (media <= 4) LblImgPuntuacion.Appearance.Image = ImgValoracionEncuestas.Images[2];
                        else if (media <= 6) LblImgPuntuacion.Appearance.Image = ImgValoracionEncuestas.Images[3];
                        else if (media <= 8) LblImgPuntuacion.Appearance.Image = ImgValoracionEncuestas.Images[4];
                        else LblImgPuntuacion.Appearance.Image = ImgValoracionEncuestas.Images[5];
                    }
                    #endregion

                    #region TARIFAS
                    // Each stored rate code replaces the form field only when it is above zero.
                    // Otherwise the field keeps its previous value.
                    if (objServicioDiscrecional.TARIFA_COD_TARIFA > 0) _CodTarifa = objServicioDiscrecional.TARIFA_COD_TARIFA;
                    if (objServicioDiscrecional.TARIFA_COD_TARIFA_TIPO_SERVICIO > 0) _CodTarifaTipoServicio = objServicioDiscrecional.TARIFA_COD_TARIFA_TIPO_SERVICIO;
                    if (objServicioDiscrecional.TARIFA_COD_TARIFA_SERVICIO > 0) _CodTarifaServicio = objServicioDiscrecional.TARIFA_COD_TARIFA_SERVICIO;
                    if (objServicioDiscrecional.TARIFA_COD_VEHICULO_TIPO > 0) _CodVehiculoTipo = objServicioDiscrecional.TARIFA_COD_VEHICULO_TIPO;
                    #endregion

                    #region Anotaciones internas y paradas intermedias
                    // The internal-notes tab header turns red when there are internal notes or
                    // intermediate stops. The stops check uses the record value, not the text box.
                    if (TxtAnotacionesInternas.Text.Length > 0)
                    {
                        TabAnotacionesInternas.Appearance.Header.BackColor = Color.Red;
                        TabAnotacionesInternas.Appearance.Header.ForeColor = Color.Red;
                    }

                    if (objServicioDiscrecional.PARADAS_INTERMEDIAS.Length > 0)
                    {
                        TabAnotacionesInternas.Appearance.Header.BackColor = Color.Red;
                        TabAnotacionesInternas.Appearance.Header.ForeColor = Color.Red;
                    }
                    #endregion

                    #region Parte de conductores
                    // The buttons for transferring stops and sending the order appear only for
                    // companies with the drivers' report module. They are never hidden here.
                    if (new ConsultaModulosAcceso().TieneAcceso(MODULO.PARTE_CONDUCTORES, Globals.ID_COMPANY))
                    {
                        BtTraspasarAParadas.Visible = true;
                        BtEnviarOrden2.Visible = true;
                    }
                    #endregion
                    
                    BtRecibo.Visible = true;
                    // This sets the button from the company-access result computed above. The
                    // price-permission check further down may hide it again.
                    BtRendimiento.Visible = tieneAccesoEmpresa;

                    // The base combo is reloaded with the record's base, which replaces the
                    // main-base choice that applies only to new services.
                    Utilidades.CargarComboBase(CmbBase, ImgListTotal, 0, objServicioDiscrecional.COD_BASE);

                    #region Modificación vehículo
                    ConsultaServDiscreConductorCambioVehiculo objConsultaServDiscreConductorCambioVehiculo = new ConsultaServDiscreConductorCambioVehiculo();
                    // The vehicle-change tab appears only when a change record exists for this
                    // service. Old and new vehicles are shown by code and by the plate number read
                    // from each vehicle.
                    if (objConsultaServDiscreConductorCambioVehiculo.Existe(iUltimoIdInsertado, sSerieFact))
                    {
                        ServDiscreConductorCambioVehiculo cambioVehiculo = objConsultaServDiscreConductorCambioVehiculo.CargarFicha(iUltimoIdInsertado, sSerieFact);
                        TxtCodVehiculoAnterior.Text = cambioVehiculo.COD_VEHICULO_OLD.ToString();
                        TxtDescVehiculoAnterior.Text = new ConsultaVehiculo().CargarFicha(cambioVehiculo.COD_VEHICULO_OLD).MATRICULA;
                        TxtCodVehiculoNuevo.Text = cambioVehiculo.COD_VEHICULO_NEW.ToString();
                        TxtDescVehiculoNuevo.Text = new ConsultaVehiculo().CargarFicha(cambioVehiculo.COD_VEHICULO_NEW).MATRICULA;
                        TxtMotivo.Text = cambioVehiculo.MOTIVO;
                        TabCambioVehiculo.PageVisible = true;
                    }
                    #endregion

                    #region Cod asistente
                    // The assistant's code and name are taken from the assistant's own record, not
                    // from the service.
                    if (objServicioDiscrecional.COD_ASISTENTE > 0)
                    {
                        Asistente asistenteServicio = new ConsultaAsistente().CargarFicha(objServicioDiscrecional.COD_ASISTENTE);
                        TxtCodAsistente1.Text = asistenteServicio.COD_ASISTENTE.ToString();
                        TxtAsistente1Desc.Text = asistenteServicio.NOMBRE;
                    }
                    #endregion

                    if (objServicioDiscrecional.COD_CLIENTE_CONTACTO > 0)
                    {
                        CodClienteContacto = objServicioDiscrecional.COD_CLIENTE_CONTACTO;
                    }                   

                    PopularDropDownVisualizacion();
                    DrownDownVolcanoFinderVisualizacion();

                    // These restrictions run after every field and button has been set, so
                    // read-only mode and the hidden billing tabs override all the settings above.
                    if (SoloLectura) Utilidades.FormSoloLectura(this);
                    if (OcultarFacturacion) TabFacturacion.PageVisible = false; //Cuando se llama desde expediente
                    if (OcultarFacturacionColaborador) TabFacturacionColaborador.PageVisible = false; //Cuando se llama desde expediente

                    // `PestanaIncidencias` must run before the row count is read, because it fills
                    // `gvIncidencias`. One or more incidents shows the closing panel with
                    // incidents, and none shows the panel without.
                    PestanaIncidencias(iUltimoIdInsertado, sSerieFact);
                    #region Ocultar/Mostrar Cierre
                    if (gvIncidencias.RowCount > 0)
                    {
                        PnlCierreConIncidencias.Visible = true;
                        PnlCierreSinIncidencias.Visible = false;
                    }
                    else
                    {
                        PnlCierreConIncidencias.Visible = false;
                        PnlCierreSinIncidencias.Visible = true;
                    }
                    #endregion

                    Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, objServicioDiscrecional.COD_TIPO_SERVICIO_PARTE, "TIPO_SERVICIO_PARTE");
                    
                    // The collections tab is shown by default and hidden when the service is
                    // invoiced or has a file number.
                    TabGestionCobros.PageVisible = true;
                    if (TxtFactura.Text.Length > 0 || TxtNumExpediente.Text.Length > 0) TabGestionCobros.PageVisible = false; //Cuando el servicio ya esté facturado o pertenezca a un expediente no se podrá registrar cobros, aparecerá la pestaña de cobros del expediente.

                    #region RVTC
                    TabRVTC.PageVisible = new ConsultaModulosAcceso().TieneAcceso(MODULO.DISCRECIONAL_INFO_ADICIONAL_SERVICIO, Globals.ID_COMPANY);
                    #endregion

                    // Without permission to see traffic prices, all billing and collection tabs,
                    // the commission amount and performance are hidden. This runs last so it
                    // overrides the earlier visibility settings.
                    if (!Utilidades.PuedoVerPreciosTrafico())
                    {
                        TabFacturacion.PageVisible = false;
                        TabFacturacionColaborador.PageVisible = false;
                        TabGestionCobros.PageVisible = false;
                        LbImporteComisionista.Visible = false;
                        TxtImporteComisionista.Visible = false;
                        BtRendimiento.Visible = false;
                    }

                    ChkIncluirPasajerosEnFactura.Checked = objServicioDiscrecional.INCLUIR_PASAJEROS_EN_FACTURA;
                    // This replaces the "INSERT" default of `true` with the stored value.
                    ChkIncluirItinerarioEnReserva.Checked = objServicioDiscrecional.INCLUIR_ITINERARIO_EN_RESERVA;
                }
                // These four calls run in both modes once the permission check has passed.
                // `CheckAccesoModulos` is last, after the waiting form is closed.
                MostrarIconosLugaresGeolocalizados();
                ColorClienteContacto();
                Utilidades.CerrarWaitingForm();
                CheckAccesoModulos();
            }
        }
    }
}
