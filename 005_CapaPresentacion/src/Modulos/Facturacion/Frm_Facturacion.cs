/*
 * Drives the invoicing screen of the active company. The user sets invoice date, fiscal year,
 * invoice series and client, or a collaborator fixed by the supplier constructor, then ticks
 * service types with date ranges. A prefacturación run builds a remesa and shows a preview, after
 * which the invoices are generated and their print form opens. Field events call
 * ValidarPanelConfiguracion and the Switch* methods to enable panels and buttons, while Estado
 * enforces the order empty, PREFACTURACION, FACTURACION until LoadDatos resets it. CodRemesa, the
 * Codigos* selections and the FacturarDesde* flags are shared across steps. Load and FormClosing
 * take and release an invoicing lock, and each action first checks whether someone else holds it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Controls;
using Capa_Presentacion.Reports;
using DevExpress.Utils;
using DevExpress.Images;
using Capa_Presentacion.Modulos.Integraciones.B2BRouter;
using ValidarNifCifNie = Capa_Negocio.ValidarNifCifNie;
using static Capa_Negocio.Modulos;

namespace Capa_Presentacion.Modulos.Facturacion
{
    /// <summary>
    /// Programa que se encarga del sistema de facturación y colaboradores.
    /// </summary>
    public partial class Frm_Facturacion : DevExpress.XtraEditors.XtraForm
    {
        #region "INDIRECTOS"
            /// <summary>
            /// Either "CLIENTE" or "PROVEEDOR", fixed by the constructor used; almost every handler
            /// branches on it, and any other value makes those branches do nothing.
            /// </summary>
            private string Tipo;
            /// <summary>
            /// Collaborator code and range, set only by the supplier constructor; LoadDatos copies
            /// them into the client and date boxes, and PrefacturacionPRO receives them directly.
            /// </summary>
            private int CodProveedor;
            private DateTime FechaIniColaborador;
            private DateTime FechaFinColaborador;
            /// <summary>
            /// Selected discretionary service codes as handed back by Frm_SeleccionServicios; "*"
            /// marks that no explicit selection was made, and LoadDatos turns an empty value into
            /// "*".
            /// </summary>
            public string CodigosDiscre = string.Empty;
            /// <summary>
            /// Route selection in the same format as CodigosDiscre; public like it, so a caller can
            /// preset it before the form loads.
            /// </summary>
            public string CodigosRuta = string.Empty;
            /// <summary>
            /// Other-concept selection, also "*" when nothing was picked;
            /// FacturaDesdeOtrosConceptos stores a single code here.
            /// </summary>
            private string CodigosOtros = string.Empty;
            /// <summary>
            /// Remesa code created by each Prefacturacion run; the CIF check, invoice generation,
            /// preview and printing all read it, so it must be set by Prefacturacion before any of
            /// them runs.
            /// </summary>
            private string CodRemesa = "";
            /// <summary>
            /// Last client code handled by TxtCodCliente_Leave; a different code on the next Leave
            /// resets all three service types.
            /// </summary>
            private int TmpCodCliente = 0;
            /// <summary>
            /// Process step: empty before prefacturación, "PREFACTURACION" after a successful one,
            /// "FACTURACION" after invoices are generated; the action handlers refuse to run out of
            /// this order.
            /// </summary>
            private string Estado = string.Empty;
            /// <summary>
            /// Loaded only by FacturaDesdeDiscre; it must be set whenever FacturarDesdeDiscre is
            /// true, because SwitchPanelParametros and TxtCodCliente_Leave read its FECHA_SALIDA.
            /// </summary>
            private ServicioDiscrecional ServDiscre;
            /// <summary>
            /// When set, the form invoices just one service or concept: the client is locked and
            /// the matching checkbox is forced on with read-only dates.
            /// </summary>
            private bool FacturarDesdeDiscre = false;
            private bool FacturarDesdeOtrosConceptos = false;
            /// <summary>
            /// Concept loaded by FacturaDesdeOtrosConceptos; its FECHA feeds the other-concept date
            /// boxes while FacturarDesdeOtrosConceptos is true.
            /// </summary>
            private Capa_Negocio.OtrosConceptosFactura OtrosConceptos;
            /// <summary>
            /// Wall-clock times around GenerarFacturacion; their difference is handed to the print
            /// form as the process duration.
            /// </summary>
            private DateTime ProcesoInicio;
            private DateTime ProcesoFin;
        #endregion
        
        #region "INICIO FORM"
            /// <summary>
            /// Formulario se seguimiento de la facturacion.
            /// </summary>
            public Frm_Facturacion()
            {
                // Client mode: the client box is free and any client, or none, can be invoiced.
                InitForm();

                Tipo = "CLIENTE";
            }
            /// <summary>
            /// Collaborator mode: provider and period come in here and are applied to the controls
            /// later by LoadDatos during Load, since no control values are set at this point.
            /// </summary>
            public Frm_Facturacion(int CodProveedor, DateTime FechaIni, DateTime FechaFin)
            {
                InitForm();

                Tipo = "PROVEEDOR";
                this.CodProveedor = CodProveedor;
                this.FechaIniColaborador = FechaIni;
                this.FechaFinColaborador = FechaFin;
            }
            /// <summary>
            /// Shared setup for both constructors; InitializeComponent must run first because every
            /// following call works on the created controls.
            /// </summary>
            private void InitForm()
            {
                InitializeComponent();

                // Translates the form texts (the tags such as "tCliente") and applies the focus
                // style before the individual controls get their locks and masks.
                Utilidades.AplicarIdiomaFormulario(this);
                Utilidades.EstiloFocus(this);

               // Description and result boxes are locked, so they only show values that the code
               // writes into them.
               Utilidades.BloquearTxt(this.TxtDesSerieFactura);
               Utilidades.BloquearTxt(this.TxtDesCliente);
               Utilidades.BloquearTxt(this.TxtResultadoDiscrecional);
               Utilidades.BloquearTxt(this.TxtResultadoRutas);
               Utilidades.BloquearTxt(this.TxtResultadoOtrosConceptos);
               Utilidades.BloquearTxt(this.TxtResultadoTotal);
               Utilidades.AplicarMascaraFecha(this.TxtFechaFactura);
               Utilidades.AplicarMascaraFecha(this.TxtDiscreFechaIni);
               Utilidades.AplicarMascaraFecha(this.TxtDiscreFechaFin);
               Utilidades.AplicarMascaraFecha(this.TxtRutaFechaIni);
               Utilidades.AplicarMascaraFecha(this.TxtRutaFechaFin);
               Utilidades.AplicarMascaraFecha(this.TxtOtrosFechaIni);
               Utilidades.AplicarMascaraFecha(this.TxtOtrosFechaFin);
               // Numeric masks keep the series and client codes convertible by the Convert.ToInt32
               // calls in the Leave and process handlers.
               Utilidades.AplicarMascaraNumerico(this.TxtCodSerieFactura, 20);
               Utilidades.AplicarMascaraNumerico(this.TxtCodCliente, 20);
               Utilidades.AplicarMascaraImporte(this.TxtResultadoTotal);
            }
            /// <summary>
            /// Meant to be called after construction and before Load, so LoadDatos sees
            /// FacturarDesdeDiscre set and keeps the client it fills in here.
            /// </summary>
            public void FacturaDesdeDiscre(int CodServDiscre, string SerieFact)
            {
                FacturarDesdeDiscre = true;
                CodigosDiscre = CodServDiscre.ToString();
                // Loads the service by code and series letter; the client, dates and labels below
                // all come from this record.
                this.ServDiscre = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact);
                    
                TxtCodCliente.Text = this.ServDiscre.COD_CLIENTE.ToString();
                TxtDesCliente.Text = new ConsultaCliente().CargarFicha(this.ServDiscre.COD_CLIENTE).NOMBRE;

                // Warns right away if the service's client is invoiced from another company,
                // because the client box is locked and its Leave checks would otherwise be the
                // only place this shows.
                ComprobarEmpresaFacturacionCliente();
                // The client cannot be changed while invoicing a single service, so the search
                // button is hidden as well.
                Utilidades.BloquearTxt(this.TxtCodCliente);
                BtBuscarCliente.Visible = false;

                // Fills the info panel that replaces the service-type area, showing which service
                // is being invoiced.
                LblDescripcionServicio.Text = this.ServDiscre.DESCRIPCION;
                LblFechaServicio.Text = Utilidades.FechaToString(this.ServDiscre.FECHA_SALIDA);
                LblHoraServicio.Text = Utilidades.HoraToString(this.ServDiscre.HORA_SALIDA);
                PanelFacturarDesdeDiscre.Visible = true;
                this.TxtCodSerieFactura.Focus();
            }
            /// <summary>
            /// Same flow as FacturaDesdeDiscre for one other-concept line, but without the company
            /// check.
            /// </summary>
            public void FacturaDesdeOtrosConceptos(int CodOtrosConceptos, string SerieFact)
            {
                FacturarDesdeOtrosConceptos = true;
                CodigosOtros = CodOtrosConceptos.ToString();
                this.OtrosConceptos = new ConsultaOtrosConceptosFactura().CargarFicha(CodOtrosConceptos, SerieFact);

                TxtCodCliente.Text = this.OtrosConceptos.COD_CLIENTE.ToString();
                TxtDesCliente.Text = new ConsultaCliente().CargarFicha(this.OtrosConceptos.COD_CLIENTE).NOMBRE;
                Utilidades.BloquearTxt(this.TxtCodCliente);
                BtBuscarCliente.Visible = false;

                LblDescripcionServicio.Text = this.OtrosConceptos.DESCRIPCION;
                LblFechaServicio.Text = Utilidades.FechaToString(this.OtrosConceptos.FECHA);
                // A concept record has only a date, so the hour label is hidden rather than left
                // with its placeholder text.
                LblHoraServicio.Visible = false;
                PanelFacturarDesdeDiscre.Visible = true;
                this.TxtCodSerieFactura.Focus();
            }
            
            private void Frm_Facturacion_Load(object sender, EventArgs e)
            {
                // Entering invoicing takes its control when no other user holds it; FormClosing gives it back.
                Capa_Negocio.Facturacion _fact = new Capa_Negocio.Facturacion();
                // FacturacionOcupada is called with true here and with false everywhere else; the
                // lock is taken under this machine's name only when the call returns false.
                if (!_fact.FacturacionOcupada(true)) _fact.BloquearFacturacion(System.Environment.MachineName);

                // Resets all fields; this also triggers the date and check events wired to those
                // controls.
                LoadDatos();

                // The active company's record supplies its name and, after Cargar_Imagen, the
                // LOGOTIPO bytes.
                Empresa O = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
                O.Cargar_Imagen("LOGOTIPO");
                byte[] _bytes = new byte[0];
                _bytes = O.LOGOTIPO;
                this.LblNombreEmpresaActiva.Text = O.NOMBRE;

                // No logo stored leaves LOGOTIPO null and the picture box empty; otherwise the
                // image is scaled to the box's fixed size.
                if (_bytes != null)
                {
                    MemoryStream _ms = new MemoryStream(_bytes);
                    this.ImgLogo.Image = Utilidades.ResizeImage(Image.FromStream(_ms), this.ImgLogo.Size.Width, this.ImgLogo.Size.Height);
                }
            }
            /// <summary>
            /// Puts the form in its starting state; it runs on Load and again after each successful
            /// invoicing run, so it must restore everything a new run depends on, Estado included.
            /// </summary>
            private void LoadDatos()
            {
                // In single-service modes the client was already filled by FacturaDesde* and must
                // survive this reset.
                if ((!FacturarDesdeDiscre) && (!FacturarDesdeOtrosConceptos))
                {
                    TxtCodCliente.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                }
                    
                TxtCodSerieFactura.Text = string.Empty;
                TxtDesSerieFactura.Text = string.Empty;
                ChkDiscrecionales.Checked = false;
                ChkRutas.Checked = false;
                ChkOtrosConceptos.Checked = false;
                Estado = string.Empty;
    
                // Turns an empty selection into "*", so every later consumer sees a non-empty
                // value.
                if (CodigosDiscre == string.Empty) CodigosDiscre = "*";
                if (CodigosRuta == string.Empty) CodigosRuta = "*";
                if (CodigosOtros == string.Empty) CodigosOtros = "*";

                // Fills the year combo with the company's years and selects the current one; the
                // selection fires CboEjercicio_EditValueChanged.
                Utilidades.CargarComboEjerciciosEmpresa(CboEjercicio, new ConsultaEmpresa().ObtenerEjercicioEmpresa(Globals.Empresa_Activa).ToString(), Globals.Empresa_Activa);
                // Setting today's date fires Configuracion_EditValueChanged, which re-evaluates
                // which parts of the form are enabled.
                this.TxtFechaFactura.DateTime = DateTime.Today;

                Estado = string.Empty;

                // Disables the service-type panel until a series is validated; in single-service
                // modes it instead applies the forced selection.
                SwitchPanelParametros(false);
                BtSeleccionarDiscrecionales.Enabled = false;
                BtSeleccionarRutas.Enabled = false;
                BtSeleccionarOtrosConceptos.Enabled = false;

                LblDiscrecionales.Text = "";
                LblRutas.Text = "";
                LblOtros.Text = "";

                // In collaborator mode the client box shows the provider, and both discretionary
                // and route types are preset to the period given to the constructor.
                if (Tipo == "PROVEEDOR")
                {
                    LblClienteProveedor.Text = Utilidades.Traducir("tColaborador");

                    TxtCodCliente.Text = CodProveedor.ToString();
                    TxtDesCliente.Text = new ConsultaProveedor().CargarFicha(CodProveedor).NOMBRE;

                    // Checking fires the CheckedChanged handlers, which set month-to-date ranges;
                    // the lines below then overwrite those with the collaborator's period.
                    ChkDiscrecionales.Checked = true;
                    ChkRutas.Checked = true;
                    TxtDiscreFechaIni.DateTime = FechaIniColaborador;
                    TxtDiscreFechaFin.DateTime = FechaFinColaborador;
                    TxtRutaFechaIni.DateTime = FechaIniColaborador;
                    TxtRutaFechaFin.DateTime = FechaFinColaborador;
                    // Selection buttons stay off and their labels hidden, so the collaborator's
                    // whole period is invoiced with the codes already held.
                    BtSeleccionarDiscrecionales.Enabled = false;
                    BtSeleccionarRutas.Enabled = false;

                    LblDiscrecionales.Visible = false;
                    LblRutas.Visible = false;
                }
            }
            /// <summary>
            /// Closes the waiting form that the caller opened while this form was loading.
            /// </summary>
            private void Frm_Facturacion_Shown(object sender, EventArgs e)
            {
                Utilidades.CerrarWaitingForm();

                // Focus goes to the series box, the only required field left to fill when
                // invoicing a single service or concept.
                if (FacturarDesdeDiscre) this.TxtCodSerieFactura.Focus();
                if (FacturarDesdeOtrosConceptos) this.TxtCodSerieFactura.Focus();
            }
        #endregion

        #region "EVENTOS"
            /// <summary>
            /// Asks for confirmation when the chosen year differs from the company's active year;
            /// refusing puts the active year back.
            /// </summary>
            private void CboEjercicio_EditValueChanged(object sender, EventArgs e)
            {
                Empresa _empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

                if (_empresa.ANY_EJERCICIO != Convert.ToInt32(CboEjercicio.EditValue))
                {
                    if (!Uc_MessageBox.Confirm("tAtencion", "MAnoFacturacionDiferenteEjercicioActivoContinuar"))
                    {
                        // Reselecting raises this handler again with the active year, which passes
                        // the check and clears the series, so the series is empty in both cases.
                        Utilidades.SeleccionarItemCombo(CboEjercicio, Convert.ToString(_empresa.ANY_EJERCICIO));
                        return;
                    }
                }

                // A series code is only valid within its year, so any change of year drops it.
                TxtCodSerieFactura.Text = string.Empty;
                TxtDesSerieFactura.Text = string.Empty;
            }
            /// <summary>
            /// Validates the typed series against the selected year and fills its description; an
            /// empty box clears the description, which disables the processes.
            /// </summary>
            private void TxtCodSerieFactura_Leave(object sender, EventArgs e)
            {
                TextEdit _uc = (TextEdit)sender;
                
                if (_uc.Text != "")
                {
                    // The numeric mask limits the box to digits, so the conversion is expected to
                    // succeed.
                    int _CodSerieFactura = Convert.ToInt32(_uc.Text);
                    ConsultaEmpresaSerieFactura Cons = new ConsultaEmpresaSerieFactura();
                    int EjercicioActivo = 0;
                    // Without a selected year the check cannot run and the method leaves before
                    // ValidarPanelConfiguracion.
                    if (!string.IsNullOrEmpty(Convert.ToString(CboEjercicio.EditValue))) EjercicioActivo = Convert.ToInt32(CboEjercicio.EditValue);
                    else return;

                    // The series is looked up first to check it exists, then loaded with the
                    // active company and year to read its description.
                    if (Cons.Existe(_CodSerieFactura, Convert.ToInt32(CboEjercicio.EditValue), string.Empty))
                    {
                        EmpresaSerieFactura SerieFact = Cons.CargarFicha(Globals.Empresa_Activa, EjercicioActivo, _CodSerieFactura);

                        TxtDesSerieFactura.Text = SerieFact.DESCRIPCION;
                        // A found series triggers the later-dated invoices check and the
                        // monthly-series warning.
                        ComprobarFacturasConFechaPosterior();
                    }
                    else
                    {
                        // Unknown code: alert, clear both boxes and return focus, so the user
                        // cannot leave with an invalid series.
                        Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                        _uc.Text = "";
                        TxtDesSerieFactura.Text = "";
                        _uc.Focus();
                    }
                }
                else
                {
                    TxtDesSerieFactura.Text = "";
                }

                // Runs on every path that gets here, so panels and buttons follow whether a series
                // description is now present.
                ValidarPanelConfiguracion();
            }
            /// <summary>
            /// F3 opens the series search as an alternative to the button; both paths run the same
            /// three steps.
            /// </summary>
            private void TxtCodSerieFactura_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F3)
                {
                    BuscarSerieFactura();
                    ValidarPanelConfiguracion();
                    ComprobarFacturasConFechaPosterior();
                }
            }
            private void BtBuscarSerieFactura_Click(object sender, EventArgs e)
            {
                BuscarSerieFactura();
                ValidarPanelConfiguracion();
                ComprobarFacturasConFechaPosterior();
            }
            /// <summary>
            /// Opens the search filtered by the selected year and copies its sCodigo and
            /// sDescripcion into the two boxes, whatever the search form leaves in them.
            /// </summary>
            private void BuscarSerieFactura()
            {
                Frm_Buscar _Form = new Frm_Buscar("SERIE_FACTURA");
                _Form.iInt1 = Convert.ToInt32(CboEjercicio.EditValue);
                _Form.ShowDialog();
                TxtCodSerieFactura.Text = _Form.sCodigo;
                TxtDesSerieFactura.Text = _Form.sDescripcion;
            }

            /// <summary>
            /// Comprueba el campo TxtCodSerieFactura en el caso de tener independencia de series de facturación por meses y avisa si no coincide con el mes de la fecha de factura.
            /// </summary>
            private void ComprobarSeriesFacturacionPorMeses()
            {
                // Needs both a series code and a date; otherwise there is nothing to compare.
                if (TxtCodSerieFactura.Text.Length == 0 || TxtFechaFactura.Text.Length == 0) return;

                int SerieFactura = Convert.ToInt32(TxtCodSerieFactura.Text);

                Empresa _empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
                // With monthly series enabled, the series number is compared to the invoice month
                // (1 to 12): series 3 with a March date passes, series 3 with an April date warns;
                // the warning does not block.
                if (_empresa.SERIES_FACTURACION_POR_MESES && SerieFactura != TxtFechaFactura.DateTime.Month)
                {
                    Uc_MessageBox.Alert("tAtencion", "MEsPosibleQueHayaSeleccionadoUnaSerieDeFacturacionQueNoCorrespondeConLaSerieDelMesActual", Uc_MessageBox.Tipo.Warning);
                }
            }
            /// <summary>
            /// Lists invoices of the chosen series dated after the invoice date, so the user sees
            /// them before invoicing out of date order.
            /// </summary>
            private void ComprobarFacturasConFechaPosterior()
            {
                if (Convert.ToString(TxtFechaFactura.EditValue).Length > 0 && Convert.ToString(TxtCodSerieFactura.EditValue).Length > 0)
                {
                    DataTable dtFacturasConFechaPosterior = new ConsultaFacturaCabecera().ConsultaFacturacionFacturasConFechaPosterior(Globals.Empresa_Activa, Convert.ToInt32(TxtCodSerieFactura.Text), TxtFechaFactura.DateTime);

                    if (dtFacturasConFechaPosterior.Rows.Count > 0)
                    {
                        // The dialog only informs; the flow continues whatever the user does in
                        // it.
                        Frm_Facturacion_FacturasConFechaPosterior _Form = new Frm_Facturacion_FacturasConFechaPosterior(dtFacturasConFechaPosterior, TxtFechaFactura.DateTime);
                        _Form.ShowDialog();
                    }
                }

                // The monthly-series warning is checked even when the later-date query was
                // skipped.
                ComprobarSeriesFacturacionPorMeses();
            }

            /// <summary>
            /// Comprueba si el cliente introducido ha superado el limite de credito.
            /// </summary>
            private void ComprobarLimiteCreditoCliente()
            {
                // Looks the client up again by the code in the box and asks the credit check about
                // that client.
                if (TxtCodCliente.Text != string.Empty)
                {
                    int CodCliente = Convert.ToInt32(TxtCodCliente.Text);
                    Cliente o = new ConsultaCliente().CargarFicha(CodCliente);

                    if (new ConsultaCliente().HaSuperadoLimiteDeCredito(o.COD_CLIENTE))
                    {
                        // The user may open the pending-invoice grid for this client; declining
                        // just continues.
                        bool Mostrar = Uc_MessageBox.ConfirmWarning("tAtencion", "MElClienteHaSuperadoElLimiteDeCreditoDeseaVerLasFacturasPendientes");

                        if (Mostrar)
                        {
                            // The grid is prefilled with the client and today's date as its end
                            // date before it opens.
                            Frm_FacturaCobro_Grid Frm = new Frm_FacturaCobro_Grid();

                            Frm.TxtCodCliente.Text = o.COD_CLIENTE.ToString();
                            Frm.TxtFechaFin.DateTime = DateTime.Today;
                            Frm.TxtDesCliente.Text = o.NOMBRE;

                            Frm.ShowDialog();
                        }
                    }
                }
            }

            /// <summary>
            /// Validates the client or collaborator code against the table that matches Tipo and
            /// fills the name; it always reads TxtCodCliente instead of the sender.
            /// </summary>
            private void TxtCodCliente_Leave(object sender, EventArgs e)
            {
                TextEdit txt = TxtCodCliente;
                
                // Stays 0 for an empty box, so clearing a code counts as a change of client
                // further down.
                int _CodCliente = 0;

                if (txt.Text != string.Empty)
                {
                    _CodCliente = Convert.ToInt32(txt.Text);

                    // In client mode a found client also triggers the other-company and credit
                    // limit warnings.
                    if (Tipo == "CLIENTE")
                    {
                        ConsultaCliente OC = new ConsultaCliente();
                        if (OC.Existe(_CodCliente))
                        {
                            Cliente o = OC.CargarFicha(_CodCliente);
                            TxtDesCliente.Text = o.NOMBRE;

                            ComprobarEmpresaFacturacionCliente();
                            ComprobarLimiteCreditoCliente();
                        }
                        else
                        {
                            // Unknown code: alert, clear both boxes and refocus the box.
                            Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                            txt.Text = "";
                            TxtDesCliente.Text = "";
                            txt.Focus();
                        }
                    }
                    else if (Tipo == "PROVEEDOR")
                    {

                        // Collaborators are looked up only for their name; no company or credit
                        // checks apply.
                        ConsultaProveedor OC = new ConsultaProveedor();
                        if (OC.Existe(_CodCliente))
                        {
                            Proveedor o = OC.CargarFicha(_CodCliente);
                            TxtDesCliente.Text = o.NOMBRE;
                        }
                        else
                        {
                            Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                            txt.Text = "";
                            TxtDesCliente.Text = "";
                            txt.Focus();
                        }
                    }
                }
                else
                {
                    TxtDesCliente.Text = "";
                }

                // Example: TmpCodCliente is 0 and the user enters 15, so all three types are
                // unchecked, their dates cleared, and 15 is stored; leaving again with 15 changes
                // nothing.
                if (TmpCodCliente != _CodCliente)
                {
                    ChkDiscrecionales.Checked = false;
                    // Called directly, so the dates, labels and buttons are reset even when the
                    // box was already unchecked and no CheckedChanged fires.
                    DiscreCheckedChanged();

                    ChkRutas.Checked = false;
                    RutasCheckedChanged();

                    ChkOtrosConceptos.Checked = false;
                    OtrosCheckedChanged();

                    TmpCodCliente = _CodCliente;
                }

                // The reset above has just unchecked everything, so the forced single-service
                // state is applied again.
                if (FacturarDesdeDiscre)
                {
                   ChkDiscrecionales.Enabled = true;
                   ChkDiscrecionales.Checked = true;
                   TxtDiscreFechaIni.Properties.ReadOnly = true;
                   TxtDiscreFechaFin.Properties.ReadOnly = true;
                   // Both ends of the range are the service's departure date, which limits the run
                   // to that day.
                   TxtDiscreFechaIni.DateTime = ServDiscre.FECHA_SALIDA;
                   TxtDiscreFechaFin.DateTime = ServDiscre.FECHA_SALIDA;
                   LblDiscrecionales.Text = Utilidades.Traducir("tSeleccionados") + ": 1";
                   BtSeleccionarDiscrecionales.Enabled = false;

                    //Deshabilitar opciones
                   ChkRutas.Enabled = false;
                   ChkOtrosConceptos.Enabled = false;
                   TxtRutaFechaIni.Enabled = false;
                   TxtRutaFechaFin.Enabled = false;
                   TxtOtrosFechaIni.Enabled = false;
                   TxtOtrosFechaFin.Enabled = false;
                }

                // Same re-application for a single other-concept line, dated with the concept's
                // FECHA.
                if (FacturarDesdeOtrosConceptos)
                {
                    ChkOtrosConceptos.Enabled = true;
                    ChkOtrosConceptos.Checked = true;
                    TxtOtrosFechaIni.Properties.ReadOnly = true;
                    TxtOtrosFechaFin.Properties.ReadOnly = true;
                    TxtOtrosFechaIni.DateTime = OtrosConceptos.FECHA;
                    TxtOtrosFechaFin.DateTime = OtrosConceptos.FECHA;
                    LblOtros.Text = Utilidades.Traducir("tSeleccionados") + ": 1";
                    BtSeleccionarOtrosConceptos.Enabled = false;

                    //Deshabilitar opciones
                    ChkRutas.Enabled = false;
                    ChkDiscrecionales.Enabled = false;
                    TxtRutaFechaIni.Enabled = false;
                    TxtRutaFechaFin.Enabled = false;
                    TxtDiscreFechaIni.Enabled = false;
                    TxtDiscreFechaFin.Enabled = false;
                }
            }
            /// <summary>
            /// F3 opens the client or collaborator search; only the client path checks the billing
            /// company afterwards.
            /// </summary>
            private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F3)
                {
                    if (Tipo == "CLIENTE")
                    {
                        Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                        ComprobarEmpresaFacturacionCliente();
                    }
                    else if (Tipo == "PROVEEDOR") Utilidades.FormBuscar(TxtCodCliente, TxtDesCliente, "COLABORADOR");
                }
            }

            /// <summary>
            /// Comprueba si el cliente indicado se factura desde una empresa distinta a la activa y en ese caso muestra un aviso con la empresa correspondiente al cliente.
            /// </summary>
            private void ComprobarEmpresaFacturacionCliente()
            {
                // Warns when the client is billed from another company; COD_EMPRESA_FACT 0 counts
                // as not set. Example: value 2 with active company 1 shows company 2's name, while
                // value 1 or 0 shows nothing.
                if (TxtCodCliente.Text.Length > 0)
                {
                    int CodCliente = Convert.ToInt32(TxtCodCliente.Text);
                    Cliente o = new ConsultaCliente().CargarFicha(CodCliente);

                    if (o.COD_EMPRESA_FACT > 0 && o.COD_EMPRESA_FACT != Globals.Empresa_Activa)
                    {
                        Empresa E = new ConsultaEmpresa().CargarFicha(o.COD_EMPRESA_FACT);
                        Uc_MessageBox.Alert("tAtencion", "MElClienteSeFacturaDesdeOtraEmpresa", Uc_MessageBox.Tipo.Warning, E.NOMBRE);
                    }
                }
            }
            /// <summary>
            /// The search button runs both client warnings, the same as a valid Leave;
            /// collaborators get only the search.
            /// </summary>
            private void BtBuscarCliente_Click(object sender, EventArgs e)
            {
                if (Tipo == "CLIENTE")
                {
                    Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                    ComprobarEmpresaFacturacionCliente();
                    ComprobarLimiteCreditoCliente();
                }
                else if (Tipo == "PROVEEDOR") Utilidades.FormBuscar(TxtCodCliente, TxtDesCliente, "COLABORADOR");
            }

            /// <summary>
            /// Invoice date changes re-run the validation that enables the panels and process
            /// buttons.
            /// </summary>
            private void Configuracion_EditValueChanged(object sender, EventArgs e)
            {
                ValidarPanelConfiguracion();
            }
            /// <summary>
            /// Each selection button opens the selector for its type with that type's current date
            /// range.
            /// </summary>
            private void BtSeleccionarDiscrecionales_Click(object sender, EventArgs e)
            {
                AbrirFormularioSeleccionServicios("DISCRE", TxtDiscreFechaIni.DateTime, TxtDiscreFechaFin.DateTime);
            }
            private void BtSeleccionarRutas_Click(object sender, EventArgs e)
            {
                AbrirFormularioSeleccionServicios("RUTA", TxtRutaFechaIni.DateTime, TxtRutaFechaFin.DateTime);
            }
            private void BtSeleccionarOtrosConceptos_Click(object sender, EventArgs e)
            {
                AbrirFormularioSeleccionServicios("OTROS", TxtOtrosFechaIni.DateTime, TxtOtrosFechaFin.DateTime);
            }
            /// <summary>
            /// Editing a range end only re-evaluates whether the selection button may be enabled.
            /// </summary>
            private void FechaDiscre_EditValueChanged(object sender, EventArgs e)
            {
                SwitchBotonSeleccionDiscrecionales();
            }
            private void ChkDiscrecionales_CheckedChanged(object sender, EventArgs e)
            {
                DiscreCheckedChanged();
            }
            /// <summary>
            /// Checking sets a range from the first of the invoice month to the invoice date and
            /// shows "all selected"; unchecking clears dates and label.
            /// </summary>
            private void DiscreCheckedChanged()
            {
                if (ChkDiscrecionales.Checked)
                {
                    // Example: an invoice date on day 17 gives AddDays(-16), so the range starts
                    // on day 1 of the same month and ends on the invoice date.
                    TxtDiscreFechaFin.DateTime = TxtFechaFactura.DateTime;
                    TxtDiscreFechaIni.DateTime = TxtFechaFactura.DateTime.AddDays(-(TxtFechaFactura.DateTime.Day - 1)); // SALE BIEN
                    LblDiscrecionales.Text = Utilidades.Traducir("tSeleccionados") + ": " + Utilidades.Traducir("tTodos");
                }
                else
                {
                    // Clearing the dates also disables the selection button through the Switch
                    // call below.
                    TxtDiscreFechaFin.Text = "";
                    TxtDiscreFechaIni.Text = "";
                    // Only in normal client mode is the selection reset to "*"; collaborator mode
                    // and single-service mode keep their codes.
                    if ((Tipo == "CLIENTE")&&(!FacturarDesdeDiscre))CodigosDiscre = "*";
                    LblDiscrecionales.Text = "";
                }

                // Re-evaluated after both branches, since the check state and dates have changed.
                SwitchBotonSeleccionDiscrecionales();
            }
            /// <summary>
            /// The button needs a client, both dates and the checkbox, because the selector is
            /// filtered by all of them.
            /// </summary>
            private void SwitchBotonSeleccionDiscrecionales()
            {
                if (TxtCodCliente.Text != "" && TxtDiscreFechaIni.Text != "" && TxtDiscreFechaFin.Text != "" && ChkDiscrecionales.Checked)
                {
                    BtSeleccionarDiscrecionales.Enabled = true;
                }
                else
                {
                    BtSeleccionarDiscrecionales.Enabled = false;
                }
            }
            private void FechaRuta_EditValueChanged(object sender, EventArgs e)
            {
                SwitchBotonSeleccionRutas();
            }
            private void ChkRutas_CheckedChanged(object sender, EventArgs e)
            {
                RutasCheckedChanged();
            }
            /// <summary>
            /// Same month-to-date logic as the discretionary type, for routes.
            /// </summary>
            private void RutasCheckedChanged()
            {
                if (ChkRutas.Checked)
                {
                    TxtRutaFechaFin.DateTime = TxtFechaFactura.DateTime;
                    TxtRutaFechaIni.DateTime = TxtFechaFactura.DateTime.AddDays(-(TxtFechaFactura.DateTime.Day - 1));
                    LblRutas.Text = Utilidades.Traducir("tSeleccionados") + ": " + Utilidades.Traducir("tTodos");
                }
                else
                {
                    TxtRutaFechaFin.Text = "";
                    TxtRutaFechaIni.Text = "";
                    // Route codes are reset to "*" in every client-mode uncheck; the
                    // single-service flags are not checked here.
                    if (Tipo == "CLIENTE")CodigosRuta = "*";
                    LblRutas.Text = "";
                }

                SwitchBotonSeleccionRutas();
            }
            /// <summary>
            /// Same four conditions as for discretionary services, for the route selector.
            /// </summary>
            private void SwitchBotonSeleccionRutas()
            {
                if (TxtCodCliente.Text != "" && TxtRutaFechaIni.Text != "" && TxtRutaFechaFin.Text != "" && ChkRutas.Checked)
                {
                    BtSeleccionarRutas.Enabled = true;
                }
                else
                {
                    BtSeleccionarRutas.Enabled = false;
                }
            }
            private void FechaOtros_EditValueChanged(object sender, EventArgs e)
            {
                SwitchBotonSeleccionOtros();
            }
            private void ChkOtrosConceptos_CheckedChanged(object sender, EventArgs e)
            {
                OtrosCheckedChanged();
            }
            /// <summary>
            /// Same month-to-date logic for other concepts, keeping the single concept's code when
            /// invoicing from one concept.
            /// </summary>
            private void OtrosCheckedChanged()
            {
                if (ChkOtrosConceptos.Checked)
                {
                    TxtOtrosFechaFin.DateTime = TxtFechaFactura.DateTime;
                    TxtOtrosFechaIni.DateTime = TxtFechaFactura.DateTime.AddDays(-(TxtFechaFactura.DateTime.Day - 1));
                    LblOtros.Text = Utilidades.Traducir("tSeleccionados") + ": " + Utilidades.Traducir("tTodos");
                }
                else
                {
                    TxtOtrosFechaFin.Text = "";
                    TxtOtrosFechaIni.Text = "";
                    if ((Tipo == "CLIENTE") && (!FacturarDesdeOtrosConceptos)) CodigosOtros = "*"; 
                    LblOtros.Text = "";
                }

                SwitchBotonSeleccionOtros();
            }
            /// <summary>
            /// Same four conditions, for the other-concept selector.
            /// </summary>
            private void SwitchBotonSeleccionOtros()
            {
                if (TxtCodCliente.Text != "" && TxtOtrosFechaIni.Text != "" && TxtOtrosFechaFin.Text != "" && ChkOtrosConceptos.Checked)
                {
                    BtSeleccionarOtrosConceptos.Enabled = true;
                }
                else
                {
                    BtSeleccionarOtrosConceptos.Enabled = false;
                }
            }

            /// <summary>
            /// In the single-service modes the argument is ignored and the forced state is
            /// reapplied; otherwise the argument enables or disables all service-type inputs.
            /// </summary>
            private void SwitchPanelParametros(bool Visible)
            {
                if (FacturarDesdeDiscre)
                {
                    ChkDiscrecionales.Enabled = true;
                    ChkDiscrecionales.Checked = true;
                    TxtDiscreFechaIni.Properties.ReadOnly = true;
                    TxtDiscreFechaFin.Properties.ReadOnly = true;
                    // Read-only dates fixed to the service's departure date keep the run limited
                    // to that one service.
                    TxtDiscreFechaIni.DateTime = ServDiscre.FECHA_SALIDA;
                    TxtDiscreFechaFin.DateTime = ServDiscre.FECHA_SALIDA;
                    LblDiscrecionales.Text = Utilidades.Traducir("tSeleccionados") + ": 1";
                    BtSeleccionarDiscrecionales.Enabled = false;

                    //Deshabilitar opciones
                    ChkRutas.Enabled = false;
                    ChkOtrosConceptos.Enabled = false;
                    TxtRutaFechaIni.Enabled = false;
                    TxtRutaFechaFin.Enabled = false;
                    TxtOtrosFechaIni.Enabled = false;
                    TxtOtrosFechaFin.Enabled = false;
                }
                else if (FacturarDesdeOtrosConceptos)
                {
                    ChkOtrosConceptos.Enabled = true;
                    ChkOtrosConceptos.Checked = true;
                    TxtOtrosFechaIni.Properties.ReadOnly = true;
                    TxtOtrosFechaFin.Properties.ReadOnly = true;
                    TxtOtrosFechaIni.DateTime = OtrosConceptos.FECHA;
                    TxtOtrosFechaFin.DateTime = OtrosConceptos.FECHA;
                    LblOtros.Text = Utilidades.Traducir("tSeleccionados") + ": 1";
                    BtSeleccionarOtrosConceptos.Enabled = false;

                    //Deshabilitar opciones
                    ChkRutas.Enabled = false;
                    ChkDiscrecionales.Enabled = false;
                    TxtRutaFechaIni.Enabled = false;
                    TxtRutaFechaFin.Enabled = false;
                    TxtDiscreFechaIni.Enabled = false;
                    TxtDiscreFechaFin.Enabled = false;
                }
                else
                {
                    // Normal mode: checkboxes and date boxes follow the argument, while the
                    // selection buttons follow the Switch* methods.
                    ChkDiscrecionales.Enabled = Visible;
                    ChkRutas.Enabled = Visible;
                    ChkOtrosConceptos.Enabled = Visible;
                    TxtDiscreFechaIni.Enabled = Visible;
                    TxtDiscreFechaFin.Enabled = Visible;
                    TxtRutaFechaIni.Enabled = Visible;
                    TxtRutaFechaFin.Enabled = Visible;
                    TxtOtrosFechaIni.Enabled = Visible;
                    TxtOtrosFechaFin.Enabled = Visible;
                    BtRevisionGlobal.Enabled = Visible;
                }
            }
            /// <summary>
            /// In client mode the service-type panel is enabled only with date, year, series code
            /// and series description present; collaborator mode leaves the panel as LoadDatos set
            /// it.
            /// </summary>
            private void ValidarPanelConfiguracion()
            {
                if (Tipo == "CLIENTE")
                {
                    if (TxtFechaFactura.Text.Length > 0 && CboEjercicio.SelectedIndex != -1 && TxtCodSerieFactura.Text.Length > 0 && TxtDesSerieFactura.Text.Length > 0)
                    {
                        SwitchPanelParametros(true);
                    }
                    else
                    {
                        SwitchPanelParametros(false);
                    }
                }

                // The process buttons are re-evaluated in both modes.
                ValidarFormFacturacion();
            }
            /// <summary>
            /// The Tipo parameter hides the field of the same name and picks which selection is
            /// edited: "DISCRE", "RUTA" or anything else for other concepts.
            /// </summary>
            private void AbrirFormularioSeleccionServicios(string Tipo, DateTime FechaIni, DateTime FechaFin)
            {
                // On the no-client path the waiting form is closed before the alert is shown.
                Utilidades.MostrarWaitingForm();
                if (TxtCodCliente.Text.Length == 0)
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tError", "MDebeIndicarElCliente", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int CodCliente = Convert.ToInt32(TxtCodCliente.Text);

                    Frm_SeleccionServicios _Form = new Frm_SeleccionServicios(Tipo, FechaIni, FechaFin, CodCliente);

                    // The current codes go to the selector so it can start from the previous
                    // choice.
                    if (Tipo == "DISCRE") _Form.Codigos = CodigosDiscre;
                    else if (Tipo == "RUTA") _Form.Codigos = CodigosRuta;
                    else _Form.Codigos = CodigosOtros;

                    _Form.ShowDialog();

                    // The returned codes always replace the stored ones; the label shows the count
                    // only when the result is not "*", otherwise it keeps its previous text.
                    if (Tipo == "DISCRE")
                    {
                        CodigosDiscre = _Form.Codigos;
                        if (CodigosDiscre != "*") LblDiscrecionales.Text = Utilidades.Traducir("tSeleccionados") + ": " + _Form.Seleccionados;
                    }
                    else if (Tipo == "RUTA")
                    {
                        CodigosRuta = _Form.Codigos;
                        if (CodigosRuta != "*") LblRutas.Text = Utilidades.Traducir("tSeleccionados") + ": " + _Form.Seleccionados;
                    }
                    else
                    {
                        CodigosOtros = _Form.Codigos;
                        if (CodigosOtros != "*") LblOtros.Text = Utilidades.Traducir("tSeleccionados") + ": " + _Form.Seleccionados;
                    }
                }
            }
            /// <summary>
            /// Returns whether date, year, series code and series description are all present, and
            /// enables or disables the process buttons and options to match.
            /// </summary>
            private bool ValidarFormFacturacion()
            {
                if (TxtFechaFactura.Text.Length > 0 && CboEjercicio.SelectedIndex != -1 && TxtCodSerieFactura.Text.Length > 0 && TxtDesSerieFactura.Text.Length > 0)
                {
                    this.BtListadoDePrefacturacion.Enabled = true;
                    this.BtVistaPreviaPrefacturacion.Enabled = true;
                    this.ChkIncluirSolamenteServiciosCerrados.Enabled = true;
                    this.ChkDetalleEnServicios.Enabled = true;
                    this.BtGeneracionDeFacturas.Enabled = true;
                    this.BtImprimirFacturasProceso.Enabled = true;
                    return true;
                }
                else
                {
                    this.BtListadoDePrefacturacion.Enabled = false;
                    this.BtVistaPreviaPrefacturacion.Enabled = false;
                    this.ChkIncluirSolamenteServiciosCerrados.Enabled = false;
                    this.ChkDetalleEnServicios.Enabled = false;
                    this.BtGeneracionDeFacturas.Enabled = false;
                    this.BtImprimirFacturasProceso.Enabled = false;
                    return false;
                }
            }
            /// <summary>
            /// Runs prefacturación with its printed preview unless another user holds invoicing, in
            /// which case that user's name is shown.
            /// </summary>
            private void Prefacturacion_Click(object sender, EventArgs e)
            {
                if (new Capa_Negocio.Facturacion().FacturacionOcupada(false))
                {
                    DataTable _dt = new Capa_Negocio.Facturacion().FacturacionOcupadaNombreUsuario();

                    // The name is taken from the first cell when exactly one row comes back;
                    // otherwise the alert gets an empty name.
                    string _usuario = _dt.Rows.Count == 1 && Convert.ToString(_dt.Rows[0]).Length > 0 ? Convert.ToString(_dt.Rows[0][0]) : string.Empty;
                    Uc_MessageBox.Alert("tError", "MNoSePuedeCompletarLaAccionPorqueOtroUsuarioHaTomadoElControlDeLaFacturacion", Uc_MessageBox.Tipo.Error, _usuario);
                }
                else Prefacturacion(true);
            }
   
            /// <summary>
            /// Comprueba los clientes con facturas generadas para la remesa indicada y valida su CIF, NIF o NIE. Además avisa de los casos incorrectos.
            /// </summary>
            private bool ValidarCifClientes()
            {
                // Clientes de la remesa
                DataTable dtCliente = new ConsultaFacturaCabecera().ListaCodFacturaFromRemesa(CodRemesa, true);
                // Reduces the remesa's invoices to distinct clients on these five columns, so a
                // client with several invoices is checked once.
                dtCliente = new DataView(dtCliente).ToTable(true, new string[] { "COD_CLIENTE", "CLI_NIF", "CLI_NOMBRE", "CLI_PAIS", "DESCRIPCION_PAIS" } );

                // Lista de clientes a mostrar en el aviso
                List<DataRow> NotValidCif = new List<DataRow>();
                // The list collects rows to drop: Spanish clients whose NIF, CIF or NIE passes the
                // check for its detected type, and every foreign client. What remains are Spanish
                // clients with a failing or unrecognised id.
                foreach (DataRow item in dtCliente.Rows)
                {
                    string NifCif = Convert.ToString(item["CLI_NIF"]);
                    string codpaisISO3 = Convert.ToString(item["CLI_PAIS"]);

                    if (codpaisISO3 == "ESP")
                    {
                        ValidarNifCifNie.Tipo TipoNifCifNie = ValidarNifCifNie.GetTipo(NifCif);
                        if (TipoNifCifNie == ValidarNifCifNie.Tipo.CIF && ValidarNifCifNie.EsUnCifValido(NifCif)) NotValidCif.Add(item);
                        if (TipoNifCifNie == ValidarNifCifNie.Tipo.NIF && ValidarNifCifNie.EsUnNifValido(NifCif)) NotValidCif.Add(item);
                        if (TipoNifCifNie == ValidarNifCifNie.Tipo.NIE && ValidarNifCifNie.EsUnNieValido(NifCif)) NotValidCif.Add(item);
                    }
                    else // Caso de extranjero, no llegaría a este aviso
                    {
                        NotValidCif.Add(item); // Lo añadirá a borrar para que no muestre el aviso
                    }
                }

                // Elimina de la lista de clientes a mostrar en el aviso los que no se resuelven positivamente el check del CIF, NIF o NIE
                foreach (DataRow item in NotValidCif) item.Delete();
                // Delete only marks rows; AcceptChanges removes them, so Rows.Count counts only
                // the clients left for the warning.
                dtCliente.AcceptChanges();

                // The dialog's Continuar decides whether prefacturación goes on; with no flagged
                // clients it always continues.
                if (dtCliente.Rows.Count > 0)
                {
                    Frm_Facturacion_ClientesConCifNifNieIncorrecto Frm = new Frm_Facturacion_ClientesConCifNifNieIncorrecto(dtCliente);
                    Frm.ShowDialog();

                    return Frm.Continuar;
                }
                else
                    return true;
            }

            /// <summary>
            /// Always returns false, so the B2B address check in Prefacturacion never stops the
            /// process.
            /// </summary>
            private bool HayClientesSinDireccion()
            {
                return false;
            }
  
            /// <summary>
            /// After a preview, shows the clients the business layer reports as having no CIF;
            /// nothing is shown when the table is empty.
            /// </summary>
            private void ComprobarCifClientes()
            {
                DataTable dtClientesSinCif = new Capa_Negocio.Facturacion().PrefacturaClientesSinCif();
                if (dtClientesSinCif.Rows.Count == 0) return;

                Frm_Facturacion_ClientesSinCif Frm = new Frm_Facturacion_ClientesSinCif(dtClientesSinCif);
                Frm.ShowDialog();
            }

            /// <summary>
            /// Proceso de prefacturación.
            /// </summary>
            private bool Prefacturacion(bool MostrarImpresionDeLaPrefacturacion)
            {
                // When the closing-period check returns false, the run stops with a warning before
                // anything else happens.
                if (!new ConsultaEmpresaCierrePeriodo().FacturaEnPeriodoDeCierre(Globals.Empresa_Activa, TxtFechaFactura.DateTime))
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoSePuedeCrearUnaFacturaEnPeriodoDeCierre", Uc_MessageBox.Tipo.Warning);
                    return false;
                }

                // Also refreshes the process buttons; a missing date, year or series stops the
                // run.
                if (!ValidarFormFacturacion())
                {
                    Uc_MessageBox.Alert("tError", "MLaFechaFacturaEjercicioYSerieDebenEstarIndicados", Uc_MessageBox.Tipo.Info);
                    return false;
                }

                // Once invoices are generated (Estado "FACTURACION") a new prefacturación is
                // refused until LoadDatos clears Estado.
                if (!(Estado == string.Empty || Estado == "PREFACTURACION")) return false;

                // Discretionary services with notices in the range are listed first; the dialog
                // only informs and the run continues.
                if (ChkDiscrecionales.Checked)
                {
                    int? CodCliente = TxtCodCliente.Text.Length <= 0 ? (int?)null : Convert.ToInt32(TxtCodCliente.Text);
                    DateTime? FechaIni = TxtDiscreFechaIni.Text.Length <= 0 ? (DateTime?)null : TxtDiscreFechaIni.DateTime;
                    DateTime? FechaFin = TxtDiscreFechaFin.Text.Length <= 0 ? (DateTime?)null : TxtDiscreFechaFin.DateTime;
                    // Empty boxes become null, so the query is not filtered by client or date in
                    // that case.
                    DataTable dt = new ConsultaServicioDiscrecional().ServiciosConAvisos(CodCliente, FechaIni, FechaFin, CodigosDiscre);

                    if (dt.Rows.Count > 0)
                    {
                        Frm_Facturacion_AvisosAlFacturar Frm = new Frm_Facturacion_AvisosAlFacturar(dt);
                        Frm.ShowDialog();
                    }
                }

                // Shown for the long-running step; it is closed at the end of the method on the
                // successful path.
                Utilidades.MostrarWaitingForm("tCargandoPrefacturacion");

                Capa_Negocio.Facturacion _facturacion = new Capa_Negocio.Facturacion();

                // The year, series number and invoice date come from the form; the series letter
                // comes from the global active series.
                int _intEjercicio = Convert.ToInt32(CboEjercicio.EditValue);
                int _intSerieFactAgr = Convert.ToInt32(TxtCodSerieFactura.Text);
                string _strSerieFact = Globals.SerieFact_Activa;
                DateTime _dateFechaFactura = TxtFechaFactura.DateTime;

                if (Tipo == "CLIENTE")
                {
                    // An empty client box sends null, so prefacturación covers all clients.
                    int? _intCodCliente = TxtCodCliente.Text.Length <= 0 ? (int?)null : Convert.ToInt32(TxtCodCliente.Text);

                    bool _blnDiscre = ChkDiscrecionales.Checked;
                    DateTime? _dateDiscreIni = TxtDiscreFechaIni.Text.Length <= 0 ? (DateTime?)null : TxtDiscreFechaIni.DateTime;
                    DateTime? _dateDiscreFin = TxtDiscreFechaFin.Text.Length <= 0 ? (DateTime?)null : TxtDiscreFechaFin.DateTime;

                    bool _blnRutas = ChkRutas.Checked;
                    DateTime? _dateRutaIni = TxtRutaFechaIni.Text.Length <= 0 ? (DateTime?)null : TxtRutaFechaIni.DateTime;
                    DateTime? _dateRutaFin = TxtRutaFechaFin.Text.Length <= 0 ? (DateTime?)null : TxtRutaFechaFin.DateTime;

                    bool _blnOtros = ChkOtrosConceptos.Checked;
                    DateTime? _dateOtrosIni = TxtOtrosFechaIni.Text.Length <= 0 ? (DateTime?)null : TxtOtrosFechaIni.DateTime;
                    DateTime? _dateOtrosFin = TxtOtrosFechaFin.Text.Length <= 0 ? (DateTime?)null : TxtOtrosFechaFin.DateTime;

                    // A fresh remesa code for each run; the previous run's code is overwritten.
                    CodRemesa = Utilidades.GeneraNumRemesa();

                    // Sends each type's flag, range and codes ("*" included) plus the
                    // closed-services option and the new remesa.
                    bool _blnProceso = _facturacion.Prefacturacion(_intEjercicio, _intSerieFactAgr, _strSerieFact, _intCodCliente, _dateFechaFactura, _blnDiscre, _dateDiscreIni, _dateDiscreFin, CodigosDiscre,
                                                                    _blnRutas, _dateRutaIni, _dateRutaFin, CodigosRuta, _blnOtros, _dateOtrosIni, _dateOtrosFin, CodigosOtros, ChkIncluirSolamenteServiciosCerrados.Checked, CodRemesa);

                    if (_blnProceso)
                    {

                        // The user may cancel after seeing clients with invalid ids; that stops
                        // the run before any preview.
                        if (!ValidarCifClientes())
                           return false;

                        // The address check only applies when the company has access to the
                        // B2BRouter module.
                        if (new ConsultaModulosAcceso().TieneAcceso(MODULO.SERVIDOR_B2BROUTER, Globals.ID_COMPANY))
                        {
                           if (HayClientesSinDireccion())
                              return false;
                        }

                        // Invoices created under this remesa; their codes become the array passed
                        // to the report.
                        DataTable _dt = new ConsultaFacturaCabecera().ListaCodFacturaFromRemesa(CodRemesa, true);
                        int intCount = _dt.Rows.Count;
                        if (intCount > 0)
                        {
                            string[] arrFacturas = new string[intCount];

                            for (int i = 0; i < intCount; i++)
                            {
                                arrFacturas[i] = Convert.ToString(_dt.Rows[i]["COD_FACTURA"]);
                            }

                            // Only the button path prints; the quick preview calls this with false
                            // and shows its own form.
                            if (MostrarImpresionDeLaPrefacturacion)
                            {
                                Impresion _Imp = new Impresion();
                                // Builds the prefacturación listing for all invoices of the
                                // remesa; an empty result counts as a report failure.
                                string sURL = _Imp.Factura(arrFacturas, Globals.Empresa_Activa, Globals.SerieFact_Activa, "PREFACTURA", "LISTADO-PREIMPRESION", ChkDetalleEnServicios.Checked, false,false, true);
                                if (sURL != string.Empty)
                                {
                                    Frm_Report _Frm = new Frm_Report(sURL);
                                    _Frm.ShowDialog();

                                    // The missing-CIF list appears after the user closes the
                                    // report.
                                    ComprobarCifClientes();
                                }
                                else
                                {
                                    Uc_MessageBox.Alert("tError", "MErrorAlMostrarListado", Uc_MessageBox.Tipo.Error);
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // An empty remesa only informs; the method still goes on to set Estado
                            // to "PREFACTURACION" and return true.
                            Uc_MessageBox.Alert("tAtencion", "MNoHayNadaQueFacturar", Uc_MessageBox.Tipo.Info);
                        }
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEnElProcesoDePrefacturacion", Uc_MessageBox.Tipo.Error);
                        return false;
                    }
                }
                else if (Tipo == "PROVEEDOR")
                {
                    // Collaborator mode uses the period stored by the constructor instead of the
                    // date boxes, and only the discretionary and route codes.
                    CodRemesa = Utilidades.GeneraNumRemesa();

                    bool _blnProceso = _facturacion.PrefacturacionPRO(Globals.Empresa_Activa, _intEjercicio, _dateFechaFactura, _intSerieFactAgr, _strSerieFact,
                                        CodProveedor, FechaIniColaborador, FechaFinColaborador, CodRemesa, CodigosDiscre, CodigosRuta);

                    if (_blnProceso)
                    {
                        if (MostrarImpresionDeLaPrefacturacion)
                        {
                            // Collaborator invoices are listed from their own table and printed
                            // with the collaborator report type.
                            DataTable _dt = new ConsultaFacturaCabeceraPro().ListaCodFacturaFromRemesa(CodRemesa, true);
                            int intCount = _dt.Rows.Count;
                            if (intCount > 0)
                            {
                                string[] arrFacturas = new string[intCount];

                                for (int i = 0; i < intCount; i++)
                                {
                                    arrFacturas[i] = Convert.ToString(_dt.Rows[i]["COD_FACTURA"]);
                                }

                                Impresion _Imp = new Impresion();
                                string sURL = _Imp.Factura(arrFacturas, Globals.Empresa_Activa, Globals.SerieFact_Activa, "PREFACTURA-COLABORADOR", "LISTADO-PREIMPRESION", ChkDetalleEnServicios.Checked, false, false, true);
                                if (sURL != string.Empty)
                                {
                                    Frm_Report _Frm = new Frm_Report(sURL);
                                    _Frm.ShowDialog();
                                }
                                else
                                {
                                    Uc_MessageBox.Alert("tError", "MErrorAlMostrarListado", Uc_MessageBox.Tipo.Error);
                                    return false;
                                }
                            }
                            else
                            {
                                Uc_MessageBox.Alert("tAtencion", "MNoHayNadaQueFacturar", Uc_MessageBox.Tipo.Info);
                            }
                        }
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEnElProcesoDePrefacturacion", Uc_MessageBox.Tipo.Error);
                        return false;
                    }
                }

                // Reached only on the success paths; this state is what enables invoice
                // generation.
                Estado = "PREFACTURACION";
                Utilidades.CerrarWaitingForm();

                return true;
            }

            /// <summary>
            /// Proceso de facturación donde se comprobará que el usuario haya realizado el proceso de prefacturación, sino mostrará un aviso y no se realizará el proceso.
            /// </summary>
            private void Facturacion_Click(object sender, EventArgs e)
            {
                // Invoice generation requires a prior prefacturación and that no other user holds
                // invoicing.
                if (Estado != "PREFACTURACION")
                {
                    Uc_MessageBox.Alert("tError", "MRealiceElProcesoDePrefacturacion", Uc_MessageBox.Tipo.Info);
                }
                else
                {
                    if (new Capa_Negocio.Facturacion().FacturacionOcupada(false))
                    {
                        DataTable _dt = new Capa_Negocio.Facturacion().FacturacionOcupadaNombreUsuario();

                        string _usuario = _dt.Rows.Count == 1 && Convert.ToString(_dt.Rows[0]).Length > 0 ? Convert.ToString(_dt.Rows[0][0]) : string.Empty;
                        Uc_MessageBox.Alert("tError", "MNoSePuedeCompletarLaAccionPorqueOtroUsuarioHaTomadoElControlDeLaFacturacion", Uc_MessageBox.Tipo.Error, _usuario);
                    }
                    else
                    {
                        // The waiting form covers generation and is closed at the end of this
                        // branch.
                        Utilidades.MostrarWaitingForm("tGenerandoFacturas");

                        Capa_Negocio.Facturacion _facturacion = new Capa_Negocio.Facturacion();

                        if (Tipo == "CLIENTE")
                        {
                            // TicketBAI handling runs only when all four hold: B2BRouter module
                            // access, TicketBAI enabled for the company, its start date reached,
                            // and an API key configured for the company.
                            Empresa EmpActiva = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
                            bool mod_b2b = new ConsultaModulosAcceso().TieneAcceso(MODULO.SERVIDOR_B2BROUTER, Globals.ID_COMPANY);
                            bool b2b_tickebai_activo = EmpActiva.B2B_EMPRESA_TICKETBAI;
                            bool b2b_tickebai_fecha_ini = EmpActiva.TICKETBAI_FECHA_INICIO <= DateTime.Today;
                            bool b2b_apikey_ok = !String.IsNullOrEmpty(new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).B2B_APIKEY);
                            bool b2b_tickebai = mod_b2b && b2b_tickebai_activo && b2b_tickebai_fecha_ini && b2b_apikey_ok;

                            if(b2b_tickebai)
                            {
                                // With TicketBAI the user must define the operation date first;
                                // without it the run stops and Estado stays "PREFACTURACION".
                                Frm_Facturacion_IndicarFechaOperacion _form = new Frm_Facturacion_IndicarFechaOperacion();
                                _form.ShowDialog();

                                if (!_form.FechasDefinidas)
                                {
                                    Uc_MessageBox.Alert("tAtencion", "MParaPoderContinuarConLaCreacionDeFacturasDebeDefinirLaFechaDeOperacion", Uc_MessageBox.Tipo.Error);
                                    return;
                                }
                            }

                            // Only the generation call itself is timed.
                            ProcesoInicio = DateTime.Now;

                            // Called without parameters, so within this form the only link to the
                            // prefacturación run is Estado and CodRemesa.
                            bool _blnProceso = _facturacion.GenerarFacturacion();

                            ProcesoFin = DateTime.Now;

                            if (_blnProceso)
                            {
                                // Records the finished step and shows the remesa code.
                                Estado = "FACTURACION";
                                LbRemesa.Text = CodRemesa;

                                if(b2b_tickebai)
                                {
                                    // Starts the TicketBAI retrieval for this remesa as soon as
                                    // the dialog opens.
                                    Frm_B2BRouter_ObtenerTicketbaiMasivo _frmtbai = new Frm_B2BRouter_ObtenerTicketbaiMasivo();
                                    _frmtbai.CodRemesa = CodRemesa;
                                    _frmtbai.IniciarProcesoAlAbrir = true;
                                    _frmtbai.ShowDialog();
                                }

                                // Example: 90 seconds between the two timestamps passes a TimeSpan
                                // of 1 min 30 s to the print form.
                                ImprimirFacturasProceso(ProcesoFin - ProcesoInicio);

                                // Resets the form for a new run, including the client, series and
                                // Estado.
                                LoadDatos();
                            }
                            else
                            {
                                Uc_MessageBox.Alert("tError", "MErrorEnElProcesoDeFacturacion", Uc_MessageBox.Tipo.Error);
                            }
                        }
                        else if (Tipo == "PROVEEDOR")
                        {
                            // Collaborator generation is not timed and asks before printing.
                            bool _blnProceso = _facturacion.GenerarFacturacionPRO();

                            if (_blnProceso)
                            {
                                Estado = "FACTURACION";
                                LbRemesa.Text = CodRemesa;

                                // Printing is offered only when the user confirms the completion
                                // message; duration is passed as zero.
                                if (Uc_MessageBox.Confirm("tInformacion", "MProcesoDeFacturacionFinalizadoCorrectamente"))
                                {
                                    ImprimirFacturasProceso(TimeSpan.Zero);
                                }

                                LoadDatos();
                            }
                            else
                            {
                                Uc_MessageBox.Alert("tError", "MErrorEnElProcesoDeFacturacion", Uc_MessageBox.Tipo.Error);
                            }
                        }

                        Utilidades.CerrarWaitingForm();
                    }
                }
            }

            /// <summary>
            /// Comprueba si el usuario a realizado el proceso anterior de facturación, si es el caso abrirá el formulario de impresión de facturas del proceso en concreto.
            /// </summary>
            private void BtImprimirFacturasProceso_Click(object sender, EventArgs e)
            {
                // Direct print request: blocked while another user holds invoicing, otherwise
                // printed with no duration.
                if (new Capa_Negocio.Facturacion().FacturacionOcupada(false))
                {
                    DataTable _dt = new Capa_Negocio.Facturacion().FacturacionOcupadaNombreUsuario();

                    string _usuario = _dt.Rows.Count == 1 && Convert.ToString(_dt.Rows[0]).Length > 0 ? Convert.ToString(_dt.Rows[0][0]) : string.Empty;
                    Uc_MessageBox.Alert("tError", "MNoSePuedeCompletarLaAccionPorqueOtroUsuarioHaTomadoElControlDeLaFacturacion", Uc_MessageBox.Tipo.Error, _usuario);
                }
                else ImprimirFacturasProceso(TimeSpan.Zero);
            }

            /// <summary>
            /// Requires Estado "FACTURACION"; opens the print form for CodRemesa and prefills a
            /// mail address from the collaborator, or from the client when one is entered.
            /// </summary>
            private void ImprimirFacturasProceso(TimeSpan DuracionProceso)
            {
                if (Estado != "FACTURACION")
                {
                    Uc_MessageBox.Alert("tError", "MRealiceElProcesoDeFacturacion", Uc_MessageBox.Tipo.Info);
                }
                else
                {
                    Frm_Facturacion_ImprimirFacturasProceso _Form = new Frm_Facturacion_ImprimirFacturasProceso(CodRemesa, DuracionProceso);

                    // For collaborators the form is flagged as such and gets the provider's
                    // e-mail.
                    if (Tipo == "PROVEEDOR")
                    {
                        _Form.Colaborador = true;
                        _Form.MailCliente = new ConsultaProveedor().CargarFicha(CodProveedor).E_MAIL;
                    }
                    else if (TxtCodCliente.Text.Length > 0)
                    {
                        _Form.MailCliente = new ConsultaCliente().CargarFicha(Convert.ToInt32(TxtCodCliente.Text)).E_MAIL;
                    }

                    _Form.ShowDialog();
                }
            }

            private void PanelConfiguracion_Click(object sender, EventArgs e)
            {

            }
            private void TimerPanel_Tick(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Opens the global review listing with the discretionary and other-concept ranges;
            /// routes are not passed, and an unchecked type is sent as false with DateTime.MinValue
            /// dates.
            /// </summary>
            private void BtRevisionGlobal_Click(object sender, EventArgs e)
            {
                if (!ValidarFormFacturacion())
                {
                    Uc_MessageBox.Alert("tError", "MLaFechaFacturaEjercicioYSerieDebenEstarIndicados", Uc_MessageBox.Tipo.Info); 
                }
                else
                {
                    bool _blnDiscre = false;
                    DateTime _dateDiscreIni = DateTime.MinValue;
                    DateTime _dateDiscreFin = DateTime.MinValue;

                    bool _blnOtros = false;
                    DateTime _dateOtrosIni = DateTime.MinValue;
                    DateTime _dateOtrosFin = DateTime.MinValue;

                    if (ChkDiscrecionales.Checked)
                    {
                        _blnDiscre = true;
                        _dateDiscreIni = TxtDiscreFechaIni.DateTime;
                        _dateDiscreFin = TxtDiscreFechaFin.DateTime;
                    }
                    if (ChkOtrosConceptos.Checked)
                    {
                        _blnOtros = true;
                        _dateOtrosIni = TxtOtrosFechaIni.DateTime;
                        _dateOtrosFin = TxtOtrosFechaFin.DateTime;
                    }

                    Frm_Facturacion_ListadosControl _Form = new Frm_Facturacion_ListadosControl(_blnDiscre, _dateDiscreIni, _dateDiscreFin, _blnOtros, _dateOtrosIni, _dateOtrosFin);
                    _Form.Text = Utilidades.Traducir("tListadoDeServiciosRevisionGlobal");
                    _Form.ShowDialog();
                }
            }

            /// <summary>
            /// Same parameters as the global review, but the listing opens with its non-invoiceable
            /// option ticked and its own title.
            /// </summary>
            private void BtNoFacturables_Click(object sender, EventArgs e)
            {
                if (!ValidarFormFacturacion())
                {
                    Uc_MessageBox.Alert("tError", "MLaFechaFacturaEjercicioYSerieDebenEstarIndicados", Uc_MessageBox.Tipo.Info);
                }
                else
                {
                    bool _blnDiscre = false;
                    DateTime _dateDiscreIni = DateTime.MinValue;
                    DateTime _dateDiscreFin = DateTime.MinValue;

                    bool _blnOtros = false;
                    DateTime _dateOtrosIni = DateTime.MinValue;
                    DateTime _dateOtrosFin = DateTime.MinValue;

                    if (ChkDiscrecionales.Checked)
                    {
                        _blnDiscre = true;
                        _dateDiscreIni = TxtDiscreFechaIni.DateTime;
                        _dateDiscreFin = TxtDiscreFechaFin.DateTime;
                    }
                    if (ChkOtrosConceptos.Checked)
                    {
                        _blnOtros = true;
                        _dateOtrosIni = TxtOtrosFechaIni.DateTime;
                        _dateOtrosFin = TxtOtrosFechaFin.DateTime;
                    }

                    Frm_Facturacion_ListadosControl _Form = new Frm_Facturacion_ListadosControl(_blnDiscre, _dateDiscreIni, _dateDiscreFin, _blnOtros, _dateOtrosIni, _dateOtrosFin);
                    _Form.Text = Utilidades.Traducir("tListadoDeServiciosNoFacturables");
                    _Form.ChkNoFacturables.Checked = true;
                    _Form.ShowDialog();
                }
            }
        #endregion

        /// <summary>
        /// On closing the lock held under this machine's name is released when
        /// FacturacionOcupada(false) returns false.
        /// </summary>
        private void Frm_Facturacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            string _nombreMachine = System.Environment.MachineName;
            Capa_Negocio.Facturacion _fact = new Capa_Negocio.Facturacion();

            if (!_fact.FacturacionOcupada(false)) _fact.LiberarFacturacion(_nombreMachine);
        }

        /// <summary>
        /// Quick preview: runs prefacturación without its report, then opens the print form in
        /// preview mode for the new remesa.
        /// </summary>
        private void BtVistaPreviaPrefacturacion_Click(object sender, EventArgs e)
        {
            if (!(Estado == string.Empty || Estado == "PREFACTURACION")) return;

            if (new Capa_Negocio.Facturacion().FacturacionOcupada(false))
            {
                DataTable _dt = new Capa_Negocio.Facturacion().FacturacionOcupadaNombreUsuario();

                string _usuario = _dt.Rows.Count == 1 && Convert.ToString(_dt.Rows[0]).Length > 0 ? Convert.ToString(_dt.Rows[0][0]) : string.Empty;
                Uc_MessageBox.Alert("tError", "MNoSePuedeCompletarLaAccionPorqueOtroUsuarioHaTomadoElControlDeLaFacturacion", Uc_MessageBox.Tipo.Error, _usuario);
            }
            else
            {
                // The result is kept, so the preview form opens only after a successful run.
                bool _blnProceso = Prefacturacion(false);
                
                // Reads the remesa from the collaborator invoice table; the preview opens only
                // when it returns rows.
                DataTable _dt = new ConsultaFacturaCabeceraPro().ListaCodFacturaFromRemesa(CodRemesa, true);
                int intCount = _dt.Rows.Count;
                if (intCount > 0)
                {
                    if (_blnProceso)
                    {
                        Frm_Facturacion_ImprimirFacturasProceso Frm = new Frm_Facturacion_ImprimirFacturasProceso(CodRemesa, TimeSpan.Zero);
                        Frm.Tipo = "PREFACTURACION";
                        if (Tipo == "PROVEEDOR") Frm.Colaborador = true;
                        Frm.ShowDialog();
                        // Client mode follows the preview with the missing-CIF list, as the
                        // printed path does.
                        if (Tipo == "CLIENTE") ComprobarCifClientes();
                    }
                }
            }
        }

        /// <summary>
        /// Works only on a development machine: builds a T-SQL script that runs both invoicing
        /// stored procedures with the form's current values inside a transaction that is rolled
        /// back, and copies it to the clipboard.
        /// </summary>
        private void pictureEdit2_Click(object sender, EventArgs e)
        {
            if(!Utilidades.SoyMaquinaDesarrollo())
                return;

            if (!ValidarFormFacturacion())
            {
                Uc_MessageBox.Alert("tError", "MLaFechaFacturaEjercicioYSerieDebenEstarIndicados", Uc_MessageBox.Tipo.Info);
                return;
            }

            int _intEjercicio = Convert.ToInt32(CboEjercicio.EditValue);
            int _intSerieFactAgr = Convert.ToInt32(TxtCodSerieFactura.Text);
            // The series letter is fixed in the script, unlike Prefacturacion, which uses the
            // active series.
            string _strSerieFact = "A";

            // Empty values become the SQL literal NULL; filled ones are quoted, and dates are
            // formatted as yyyy-MM-dd.
            string _COD_CLIENTE = string.IsNullOrEmpty(TxtCodCliente.Text) ? "NULL" : TxtCodCliente.Text;
            string _FECHA_FACTURA = string.Format("'{0:yyyy-MM-dd}'", TxtFechaFactura.DateTime);

            string _DISCRE = ChkDiscrecionales.Checked ? "1" : "0";
            string _DISCRE_FECHA_INI = string.IsNullOrEmpty(TxtDiscreFechaIni.Text) ? "NULL" : "'" + TxtDiscreFechaIni.DateTime.ToString("yyyy-MM-dd") + "'";
            string _DISCRE_FECHA_FIN = string.IsNullOrEmpty(TxtDiscreFechaFin.Text) ? "NULL" : "'" + TxtDiscreFechaFin.DateTime.ToString("yyyy-MM-dd") + "'";
            // "*" or empty codes become NULL, so the procedure receives no code filter.
            string _DISCRE_CODS = (!string.IsNullOrEmpty(CodigosDiscre)) && CodigosDiscre != "*" ? "'" + CodigosDiscre + "'" : "NULL";

            string _RUTAS = ChkRutas.Checked ? "1" : "0";
            string _RUTAS_FECHA_INI = string.IsNullOrEmpty(TxtRutaFechaIni.Text) ? "NULL" : "'" + TxtRutaFechaIni.DateTime.ToString("yyyy-MM-dd") + "" +
                "'";
            string _RUTAS_FECHA_FIN = string.IsNullOrEmpty(TxtRutaFechaFin.Text) ? "NULL" : "'" + TxtRutaFechaFin.DateTime.ToString("yyyy-MM-dd") + "" +
                "'";
            string _RUTAS_CODS = (!string.IsNullOrEmpty(CodigosRuta)) && CodigosRuta != "*" ? "'" + CodigosRuta + "'" : "NULL";

            string _OTROS = ChkOtrosConceptos.Checked ? "1" : "0";
            string _OTROS_FECHA_INI = string.IsNullOrEmpty(TxtOtrosFechaIni.Text) ? "NULL" : "'" + TxtOtrosFechaIni.DateTime.ToString("yyyy-MM-dd") + "" +
                "'";
            string _OTROS_FECHA_FIN = string.IsNullOrEmpty(TxtOtrosFechaFin.Text) ? "NULL" : "'" + TxtOtrosFechaFin.DateTime.ToString("yyyy-MM-dd") + "" +
                "'";
            string _OTROS_CODS = (!string.IsNullOrEmpty(CodigosOtros)) && CodigosOtros != "*" ? "'" + CodigosOtros + "'" : "NULL";

            string _SOLO_SERVICIOS_CERRADOS = ChkIncluirSolamenteServiciosCerrados.Checked ? "1" : "0";

            // Remesa code of the form "A/" followed by year, month, day, hour and minute from the
            // current time.
            string _COD_REMESA = string.Format("A/{0:yyyyMMddHHmm}", DateTime.Now);

            // The company's date format is passed to the procedure as a quoted string.
            string _formatoFecha = "'" + new ConsultaConfig().CargarFicha(Globals.ID_COMPANY).sAppDateFormat + "'";

            // Declares one variable per procedure parameter, runs STORED_PREFACTURACION_2 with
            // them and then STORED_FACTURACION sharing @PROCESO_CORRECTO, and ends with ROLLBACK
            // TRANSACTION so nothing persists.
            string _script = "BEGIN TRANSACTION" +
                $"\r\n    DECLARE @ID_COMPANY INT = {Globals.ID_COMPANY} " +
                $"\r\n    DECLARE @COD_EMPRESA INT = {Globals.Empresa_Activa}" +
                $"\r\n    DECLARE @EJERCICIO INT = {_intEjercicio} " +
                $"\r\n    DECLARE @SERIE_AGRUPA INT = {_intSerieFactAgr} " +
                $"\r\n    DECLARE @SERIE_FACT NVARCHAR(1) = '" + _strSerieFact + "' \r\n" +
                $"    DECLARE @COD_CLIENTE INT = " + _COD_CLIENTE + " \r\n" +
                $"    DECLARE @FECHA_FACTURA DATE = " + _FECHA_FACTURA + " \r\n" +

                $"    DECLARE @FACTURAR_DISCRE BIT = " + _DISCRE + " \r\n" +
                $"    DECLARE @DISCRE_FECHA_INI DATE = " + _DISCRE_FECHA_INI + " \r\n" +
                $"    DECLARE @DISCRE_FECHA_FIN DATE = " + _DISCRE_FECHA_FIN + "\r\n" +
                $"    DECLARE @DISCRE_CODS NVARCHAR(MAX) = " + _DISCRE_CODS + "\r\n" +

                $"    DECLARE @FACTURAR_REITERA BIT = " + _RUTAS + " \r\n" +
                $"    DECLARE @REITERA_FECHA_INI DATE = " + _RUTAS_FECHA_INI + " \r\n" +
                $"    DECLARE @REITERA_FECHA_FIN DATE = " + _RUTAS_FECHA_FIN + " \r\n" +
                $"    DECLARE @RUTA_CODS NVARCHAR(MAX) = " + _RUTAS_CODS + " \r\n" +

                $"    DECLARE @FACTURAR_OTROS BIT = " + _OTROS + " \r\n" +
                $"    DECLARE @OTROS_FECHA_INI DATE = " + _OTROS_FECHA_INI + " \r\n" +
                $"    DECLARE @OTROS_FECHA_FIN DATE = " + _OTROS_FECHA_FIN + " \r\n" +
                $"    DECLARE @OTROS_CODS NVARCHAR(MAX) = " + _OTROS_CODS + " \r\n" +

                $"    DECLARE @SOLO_SERVICIOS_CERRADOS BIT = " + _SOLO_SERVICIOS_CERRADOS + " \r\n" +
                $"    DECLARE @COD_REMESA NVARCHAR(100) = '" + _COD_REMESA + "' \r\n" +

                $"    DECLARE @PROCESO_CORRECTO VARCHAR(1) \r\n" +
                $"    DECLARE @FORMATO_FECHA NVARCHAR(15) = " + _formatoFecha + " \r\n" +

                $"\r\n" +
                $"    EXEC STORED_PREFACTURACION_2 \r\n" +
                $"        @ID_COMPANY,\r\n" +
                $"        @COD_EMPRESA,\r\n" +
                $"        @EJERCICIO,\r\n" +
                $"        @SERIE_AGRUPA,\r\n" +
                $"        @SERIE_FACT,\r\n" +
                $"        @COD_CLIENTE,\r\n" +
                $"        @FECHA_FACTURA,\r\n" +
                $"        @FACTURAR_DISCRE,\r\n" +
                $"        @DISCRE_FECHA_INI,\r\n" +
                $"        @DISCRE_FECHA_FIN,\r\n" +
                $"        @DISCRE_CODS,\r\n" +
                $"        @FACTURAR_REITERA,\r\n" +
                $"        @REITERA_FECHA_INI,\r\n" +
                $"        @REITERA_FECHA_FIN,\r\n" +
                $"        @RUTA_CODS,\r\n" +
                $"        @FACTURAR_OTROS,\r\n" +
                $"        @OTROS_FECHA_INI,\r\n" +
                $"        @OTROS_FECHA_FIN,\r\n" +
                $"        @OTROS_CODS,\r\n" +
                $"        @SOLO_SERVICIOS_CERRADOS,\r\n" +
                $"        @COD_REMESA,\r\n" +
                $"        @FORMATO_FECHA,\r\n" +
                $"        @PROCESO_CORRECTO OUTPUT \r\n" +

                $"\r\n" +
                $"    EXEC STORED_FACTURACION \r\n" +
                $"        @ID_COMPANY, \r\n" +
                $"        999999, \r\n" +
                $"        'NOMBRE USUARIO',\r\n" +
                $"        'MAC EQUIPO',\r\n" +
                $"        'NOMBRE EQUIPO',\r\n" +
                $"        @PROCESO_CORRECTO OUTPUT\r\n" +
                $"\r\n" +
                $"ROLLBACK TRANSACTION";


            // The script is only placed on the clipboard; nothing is executed from here.
            System.Windows.Forms.Clipboard.SetText(_script);
            // Shows which database server the company uses, so the script can be run against it by
            // hand.
            string _servidor = new ConsultaServidor().CargarFicha(new ConsultaAuth().CargarFicha(Globals.ID_COMPANY).ID_SERVIDOR).DESCRIPCION;
            Uc_MessageBox.Alert("Script copiado al portapapeles", "Server: " + _servidor, Uc_MessageBox.Tipo.Info);
        }
    }
}
