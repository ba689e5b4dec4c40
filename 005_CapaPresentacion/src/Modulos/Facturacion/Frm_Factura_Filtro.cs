/*
 * Drives an invoice filter dialog. Most control edits call ContarRegistros, which rebuilds the
 * public Filtros dictionary from every control and shows how many invoices match, so the owner can
 * read Filtros once the dialog closes. Each time the form becomes visible it snapshots Filtros.
 * Escape restores that snapshot and skips the closing recount, while any other close recounts
 * first. When the form is built for one client, CodCliente locks the client fields and each client
 * lookup handler returns early. The period combo turns a preset into start and end dates and saves
 * the choice in the user settings.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

#endregion

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_Filtro : XtraForm
    {
        /// <summary>
        /// True only while this form is the application's active window; ModificarFechaSegunAnyo
        /// uses it to decide whether the custom period must open the dialog.
        /// </summary>
        private bool IsActive => Form.ActiveForm == this;

        #region Variables Locales

        /// <summary>
        /// Read by the owner after closing; ContarRegistros overwrites its keys from the controls,
        /// and Escape replaces the whole dictionary with copiaFiltros.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Snapshot taken in VisibleChanged each time the form is shown, so Escape can return
        /// Filtros to its state before this session's edits.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Set to 0 in VisibleChanged and to 1 in FormClosing, so an owner can poll whether the
        /// dialog is still open.
        /// </summary>
        public int estadoCierre = 0; // 0 = abierto, 1 = cerrado
        /// <summary>
        /// Loaded once in the client constructor and written back to TxtDesCliente on load and on
        /// every clear, so the fixed client survives LimpiarFiltros.
        /// </summary>
        private string NombreCliente;
        /// <summary>
        /// Set only by Escape and reset in FormClosing, so it affects exactly one close.
        /// </summary>
        private bool cierreCancelado = false;

        /// <summary>
        /// While true, ContarRegistros returns at once, leaving both Filtros and the counter
        /// untouched; LimpiarFiltros sets it to avoid one database count per reset control.
        /// </summary>
        public bool BloquearContarRegistros = false;

        /// <summary>
        /// -1 means no fixed client; any other value keeps the client code and name in place
        /// through clears and makes the search, F3 and Leave handlers for the client code do
        /// nothing.
        /// </summary>
        private int CodCliente = -1;

        #endregion

        #region Constructores

        /// <summary>
        /// Order matters here: the controls must exist before InicializarFiltros resets them, and
        /// the closing ContarRegistros shows the count for the default period chosen by
        /// InicializarFiltros.
        /// </summary>
        public Frm_Factura_Filtro()
        {
            Frm_InicializarForm();
            InicializarFiltros();

            ContarRegistros();
        }

        /// <summary>
        /// Starts the dialog filtered to one client, whose name is looked up once and kept in
        /// NombreCliente.
        /// </summary>
        public Frm_Factura_Filtro(int CodCliente)
        {
            Frm_InicializarForm();

            // CodCliente and NombreCliente must be set before InicializarFiltros, because
            // LimpiarFiltros writes both back into the client fields and into the COD_CLIENTE
            // filter.
            this.CodCliente = CodCliente;
            NombreCliente = new ConsultaCliente().CargarFicha(this.CodCliente).NOMBRE;

            // The code box is locked so the user cannot change the fixed client; the lookup
            // handlers also return early because CodCliente is no longer -1.
            Utilidades.BloquearTxt(TxtCodCliente);
            TxtCodCliente.Text = Convert.ToString(this.CodCliente);
            TxtDesCliente.Text = NombreCliente;

            // No separate count follows, because InicializarFiltros calls LimpiarFiltros, which
            // ends with ContarRegistros.
            InicializarFiltros();
        }

        #endregion

        #region Frm_InicializarForm()

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first, because every
        /// later call here works on the controls it creates.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraImporte(TxtImporteMin);
            Utilidades.AplicarMascaraImporte(TxtImporteMax);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDesCliente);

            Utilidades.CargarComboBooleano(CmbBDudosoCobro, ImgListTotal, 0, -1);

            //carga combo
            Utilidades.CargarComboFiltroFechasFacturas(CboEjercicios, string.Empty);
            // The handler is attached here, before either constructor runs InicializarFiltros, so
            // the default period that InicializarFiltros selects can reach
            // ModificarFechaSegunAnyo.
            CboEjercicios.SelectedIndexChanged += CboEjercicios_SelectedIndexChanged;


            // The company name filter stays hidden, as the designer leaves it, unless the company
            // query returns more than one row; with zero or one row there is nothing to choose
            // between.
            var datos = new ConsultaEmpresa().ConsultaGrid();
            if (datos.Rows.Count > 1)
            {
                TxtNombreEmpresa.Visible = true;
                lblNombreEmpresa.Visible = true;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs when the form first loads. It repeats the fixed client's code and name, fills the
        /// sent, payment status and doubtful collection combos, then counts again so the label
        /// matches the loaded combos.
        /// </summary>
        private void Frm_Factura_Filtro_Load(object sender, EventArgs e)
        {
            if (CodCliente != -1)
            {
                TxtCodCliente.Text = CodCliente.ToString();
                TxtDesCliente.Text = NombreCliente;
            }

            Utilidades.CargarComboBooleano(CmbEnviado, ImgListTotal, 0, -1);
            Utilidades.CargarComboValoresFijos(CboPagado, ImgList, 0, string.Empty, "FACTESTADOPAGO");
            Utilidades.CargarComboBooleano(CmbBDudosoCobro, ImgListTotal, 0, -1);

            var mod = new ConsultaModulosAcceso();
            var Consulta = mod.CargarFicha(3, Globals.ID_COMPANY);

            // Counts once the combos are filled, so PAGADO, BDUDOSO_COBRO and FECHA_ENVIO reflect
            // the loaded lists.
            ContarRegistros();
        }

        #endregion

        #region InicializarFiltros()

        /// <summary>
        /// Resets the dialog to its starting state. It empties Filtros, clears the controls, seeds
        /// series, company and fixed client, then selects the saved default period. With no saved
        /// period it selects 12_MESES.
        /// </summary>
        public void InicializarFiltros()
        {
            // Clearing first drops every key left from an earlier session before the base keys are
            // added again.
            Filtros.Clear();
            LimpiarFiltros();

            //Inicializamos los filtros
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "SERIE_FACT", Globals.SerieFact_Activa);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            if (CodCliente != -1)
                Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", CodCliente);
            //End
            if (LogIn.Default.INDICE_CARGA_POR_DEFECTO_FACTURA != string.Empty)
            {
                // The saved value comes from GuardarItemCargaPorDefecto. A custom choice is saved
                // as an empty string, so it lands in the 12_MESES branch here.
                Utilidades.SeleccionarItemCombo(CboEjercicios, LogIn.Default.INDICE_CARGA_POR_DEFECTO_FACTURA);
            }
            else
            {
                Utilidades.SeleccionarItemCombo(CboEjercicios, "12_MESES");
            }
        }

        #endregion

        #region ContarRegistros()

        /// <summary>
        /// Copies every control into Filtros under fixed keys and asks the invoice query for the
        /// matching count, which it shows in lbNumRegistros. Because every key is rewritten on each
        /// call, Filtros always mirrors the controls after a count.
        /// </summary>
        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;

            //Inicializamos los filtros
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "SERIE_FACT", Globals.SerieFact_Activa);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MIN", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MAX", TxtFechaFin.DateTime);
            // This replaces the integer COD_CLIENTE set by InicializarFiltros and LimpiarFiltros
            // with the text in the box; for a fixed client that text is the same code.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", TxtCodCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_FACTURA", TxtCodFactura.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CLI_NOMBRE", TxtClienteNombre.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CLI_NIF", TxtNIF.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PAGADO", CboPagado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "BDUDOSO_COBRO", CmbBDudosoCobro.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TOTAL_MIN", TxtImporteMin.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TOTAL_MAX", TxtImporteMax.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "FECHA_ENVIO", CmbEnviado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_EMPRESA", TxtNombreEmpresa.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ANOTACIONES", TxtAnotaciones.Text);
            //End

            lbNumRegistros.Text = Convert.ToString(new ConsultaFacturaCabecera().ContarFacturas(Filtros));
        }

        #endregion

        #region LimpiarFiltros();

        /// <summary>
        /// Clears every filter control while counting is blocked, then counts once at the end
        /// instead of once for each control change.
        /// </summary>
        public void LimpiarFiltros()
        {
            // The previous value is kept so a caller that had already blocked counting stays
            // blocked after the clear.
            var estado = BloquearContarRegistros;
            BloquearContarRegistros = true;

            if (CodCliente != -1)
                Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", CodCliente);

            // Clearing the period combo does not change the dates; the date boxes are emptied
            // separately below.
            CboEjercicios.SelectedIndex = -1;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtCodFactura.Text = string.Empty;

            CboPagado.SelectedIndex = -1;
            CmbBDudosoCobro.SelectedIndex = -1;

            //si el formulario se abrió para un cliente concreto, se mantiene ese cliente
            //en lugar de limpiar el texto de buscar
            if (CodCliente != -1)
            {
                TxtCodCliente.Text = CodCliente.ToString();
                TxtDesCliente.Text = NombreCliente;
            }
            else
            {
                TxtCodCliente.Text = string.Empty;
                TxtDesCliente.Text = string.Empty;
            }

            TxtImporteMin.Text = string.Empty;
            TxtImporteMax.Text = string.Empty;
            TxtClienteNombre.Text = string.Empty;
            TxtNIF.Text = string.Empty;
            TxtNombreEmpresa.Text = string.Empty;
            // Focus goes to the start date, the first field, so the user can start typing again
            // after clearing.
            TxtFechaIni.Focus();
            CmbEnviado.SelectedIndex = -1;
            TxtAnotaciones.Text = string.Empty;

            // Only lifted if it was lifted on entry. Otherwise the following ContarRegistros also
            // returns at once and leaves the counter unchanged.
            if (!estado) BloquearContarRegistros = false;

            ContarRegistros();
        }

        #endregion

        #region BtMostrar_Click()

        /// <summary>
        /// Closing lets FormClosing recount, so Filtros matches the controls when the owner reads
        /// it. A form shown with ShowDialog is hidden rather than disposed on Close, so the same
        /// instance can be shown again.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region BtLimpiarFiltros_Click()

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        #endregion

        #region BtBuscarCliente_Click()

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            // A fixed client cannot be replaced through the search form.
            if (CodCliente != -1) return;
            // The search helper fills the code and name boxes; the count then picks up the new
            // COD_CLIENTE.
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);

            ContarRegistros();
        }

        #endregion

        #region TxtCodCliente_Leave()

        /// <summary>
        /// Checks a typed client code when the box loses focus. A code that is not an int,
        /// including one too long for int, or that the client query does not find, shows an error
        /// and empties both fields. An empty box just clears the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            //en el caso en el que el CodCliente es <> -1, no buscaremos nada, debido a que ya
            //sabemos el cliente 
            if (CodCliente != -1) return;

            if (TxtCodCliente.Text != string.Empty)
            {
                int cod_cliente;
                var con = new ConsultaCliente();

                // Because of the short-circuit, Existe is only called for text that parsed, for
                // example "12" but not "12a".
                if (int.TryParse(TxtCodCliente.Text, out cod_cliente) && con.Existe(cod_cliente))
                {
                    Cliente cli = con.CargarFicha(cod_cliente);
                    TxtDesCliente.Text = cli.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodCliente.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    // Focus is sent back so the user fixes the code before moving on; the count
                    // below still runs with the now empty code.
                    TxtCodCliente.Focus();
                }
            }
            else TxtDesCliente.Text = string.Empty;
            //end
            ContarRegistros();
        }

        #endregion

        #region TxtCodCliente_KeyDown()

        /// <summary>
        /// F3 in the client code box opens the same client search as the magnifier button.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            //en el caso en el que el CodCliente es <> -1, no buscaremos nada, debido a que ya
            //sabemos el cliente 
            if (CodCliente != -1) return;
            //End 

            if (e.KeyCode == Keys.F3)
            {
                //cliente
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                ContarRegistros();
                //end
            }
        }

        #endregion

        #region TxtCodFactura_Leave()

        private void TxtCodFactura_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region CboPagado_SelectedIndexChanged()

        private void CboPagado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region CmbBDudosoCobro_SelectedIndexChanged()

        private void CmbBDudosoCobro_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region TxtImporteMin_Leave()

        private void TxtImporteMin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region TxtImporteMax_Leave()

        private void TxtImporteMax_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region TxtCodRemesa_Leave()

        private void TxtCodRemesa_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region Frm_Factura_Filtro_KeyDown()

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler whichever control has
        /// focus.
        /// </summary>
        private void Frm_Factura_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // A new dictionary is built so later edits to Filtros do not also change
                // copiaFiltros.
                Filtros = new Dictionary<string, object>(copiaFiltros);
                // Stops FormClosing from recounting, which would rebuild Filtros from the controls
                // and undo this restore, because the controls still hold the edited values.
                cierreCancelado = true;
                Close();
            }
        }

        #endregion

        #region Frm_Factura_Filtro_VisibleChanged()

        private void Frm_Factura_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                //abierto
                estadoCierre = 0;
                // The snapshot is taken on every show, so Escape returns to the filters as they
                // were when this showing began, not to the first ones.
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtFechaIni.Focus();
            }
        }

        #endregion

        #region TxtFechaIni_Leave()

        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region TxtFechaFin_Leave()

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region TxtClienteNombre_Leave()

        private void TxtClienteNombre_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region BtLimpiarFiltros_Leave()

        /// <summary>
        /// Sends focus back to the start date when it leaves the clear button.
        /// </summary>
        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {
            TxtFechaIni.Focus();
        }

        #endregion

        #region CmbFacturaEPresentada_SelectedIndexChanged()

        private void CmbFacturaEPresentada_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region Frm_Factura_Filtro_FormClosing()

        /// <summary>
        /// Recount before closing so Filtros and the counter match the controls, except when the
        /// dialog was cancelled with Escape and Filtros was restored. estadoCierre = 1
        /// lets the owner tell that the dialog was closed.
        /// </summary>
        private void Frm_Factura_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!cierreCancelado) ContarRegistros();
            // Reset so that the next close of this reused form recounts unless Escape is pressed
            // again.
            cierreCancelado = false;
            estadoCierre = 1; //cerrado
        }

        #endregion

        #region CmbEnviado_EditValueChanged()

        private void CmbEnviado_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region TxtNombreEmpresa_Leave()

        private void TxtNombreEmpresa_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region TxtNIF_Leave()

        private void TxtNIF_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region TxtAnotaciones_Leave()

        private void TxtAnotaciones_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region ModificarFechaSegunAnyo()

        /// <summary>
        /// Turns the selected period preset into start and end dates, then counts. Any value not
        /// matched below, including the custom period while the form is active, leaves both dates
        /// at today.
        /// </summary>
        private void ModificarFechaSegunAnyo()
        {
            // No selection means nothing to derive, so the dates are kept and no count is made.
            if (CboEjercicios.SelectedIndex == -1) return;

            var indice_carga_por_defecto_factura = Convert.ToString(CboEjercicios.EditValue);

            // A custom period picked while the form is not the active window opens the form
            // modally so the dates can be typed; the count below runs once the dialog returns.
            if (!IsActive && indice_carga_por_defecto_factura == "PERSONALIZADO")
            {
                ShowDialog();
            }
            else
            {
                // Today is the fallback for both ends when no preset matches.
                var fecha_ini = DateTime.Today;
                var fecha_fin = DateTime.Today;

                if (indice_carga_por_defecto_factura == "ANO_ACTUAL")
                {
                    fecha_ini = new DateTime(DateTime.Today.Year, 1, 1); //dia 1 del año actual 
                    fecha_fin = new DateTime(DateTime.Today.Year, 12, 31); //31 de diciembre del año actual
                }
                else
                {
                    if (indice_carga_por_defecto_factura == "ANO_ANTERIOR")
                    {
                        fecha_ini = new DateTime(DateTime.Today.Year - 1, 1, 1); //dia 1 del año anterior 
                        fecha_fin = new DateTime(DateTime.Today.Year - 1 , 12, 31); //31 de diciembre del año anterior
                    }
                    else
                    {
                        if (indice_carga_por_defecto_factura == "12_MESES")
                        {
                            // Month and year are both taken from the date twelve months back, so
                            // the range starts on the 1st of that month. If today is the 15th, the
                            // range runs from the 1st of the same month last year to today.
                            var mes = DateTime.Today.AddMonths(-12).Month;
                            var anyo = DateTime.Today.AddMonths(-12).Year;

                            fecha_ini = new DateTime(anyo, mes, 1); //dia 1 del mes del año de hace 12 meses
                            fecha_fin = DateTime.Today;
                        }
                        else
                        {
                            if (indice_carga_por_defecto_factura == "7_DIAS")
                            {
                                // Subtracting 6 days, not 7, gives seven days counting today.
                                fecha_ini = DateTime.Today.AddDays(-6);
                                fecha_fin = DateTime.Today;
                            }
                            else
                            {
                                if (indice_carga_por_defecto_factura == "MES_ACTUAL")
                                {
                                    fecha_ini = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                                    // DaysInMonth gives the real last day, so February ends on the
                                    // 28th or the 29th depending on the year.
                                    fecha_fin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
                                }
                                else
                                {
                                    if (indice_carga_por_defecto_factura == "MES_ANTERIOR")
                                    {
                                        // Taking both parts from AddMonths(-1) handles January,
                                        // where the previous month is December of the year before.
                                        var mes = DateTime.Today.AddMonths(-1).Month;
                                        var anyo = DateTime.Today.AddMonths(-1).Year;

                                        fecha_ini = new DateTime(anyo, mes, 1); //dia 1 del mes del año de hace 1 mes
                                        fecha_fin = new DateTime(anyo, mes, DateTime.DaysInMonth(anyo, mes)); //ultimo dia del mes del año de hace un mes
                                    }
                                    else
                                    {
                                        if (indice_carga_por_defecto_factura == "1_TRIMESTRE")
                                        {
                                            fecha_ini = new DateTime(DateTime.Today.Year, 1, 1); //dia 1 del primer mes del año actual 
                                            fecha_fin = new DateTime(DateTime.Today.Year, 3, DateTime.DaysInMonth(DateTime.Today.Year, 3)); //ultimo dia del tercer mes del año actual
                                        }
                                        else
                                        {
                                            if (indice_carga_por_defecto_factura == "2_TRIMESTRE")
                                            {
                                                fecha_ini = new DateTime(DateTime.Today.Year, 4, 1); //dia 1 del cuarto mes del año actual 
                                                fecha_fin = new DateTime(DateTime.Today.Year, 6, DateTime.DaysInMonth(DateTime.Today.Year, 6)); //ultimo dia del mes número 6 del año actual
                                            }
                                            else
                                            {
                                                if (indice_carga_por_defecto_factura == "3_TRIMESTRE")
                                                {
                                                    fecha_ini = new DateTime(DateTime.Today.Year, 7, 1); //dia 1 del séptimo mes del año actual 
                                                    fecha_fin = new DateTime(DateTime.Today.Year, 9, DateTime.DaysInMonth(DateTime.Today.Year, 9)); //ultimo dia del noveno mes del año actual
                                                }
                                                else
                                                {
                                                    if (indice_carga_por_defecto_factura == "4_TRIMESTRE")
                                                    {
                                                        fecha_ini = new DateTime(DateTime.Today.Year, 10, 1); //dia 1 del décimo mes del año actual 
                                                        fecha_fin = new DateTime(DateTime.Today.Year, 12, DateTime.DaysInMonth(DateTime.Today.Year, 12)); //ultimo dia del doceavo mes del año actual
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Only this branch writes the dates; the custom branch leaves whatever the user
                // typed.
                TxtFechaIni.DateTime = fecha_ini;
                TxtFechaFin.DateTime = fecha_fin;
            }

            ContarRegistros();
        }

        #endregion

        #region GuardarItemCargaPorDefecto

        /// <summary>
        /// Saves the chosen period as the default that InicializarFiltros selects next time. The
        /// custom period is saved as an empty string, which InicializarFiltros turns into 12_MESES,
        /// and the combo is cleared.
        /// </summary>
        private void GuardarItemCargaPorDefecto()
        {
            var indice_carga_por_defecto_factura = Convert.ToString(CboEjercicios.EditValue);

            if (indice_carga_por_defecto_factura == "PERSONALIZADO")
            {
                CboEjercicios.SelectedIndex = -1;
                indice_carga_por_defecto_factura = string.Empty;
            }

            //SAVE
            LogIn.Default.INDICE_CARGA_POR_DEFECTO_FACTURA = indice_carga_por_defecto_factura;
            LogIn.Default.Save();
            //END
        }

        #endregion

        #region CboEjercicios_SelectedIndexChanged()

        /// <summary>
        /// Dates are set before the choice is saved, because saving a custom period clears the
        /// combo, and ModificarFechaSegunAnyo returns early when nothing is selected.
        /// </summary>
        private void CboEjercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModificarFechaSegunAnyo();
            GuardarItemCargaPorDefecto();
        }

        #endregion
    }
}
