/*
 * Collects expense search criteria from text boxes, date editors and combos, and after almost
 * every edit rebuilds the public Filtros dictionary and shows how many expenses match, counted by
 * ConsultaGasto. Code boxes for concept, vehicle, provider and driver are checked against their
 * own queries when focus leaves them, which fills the read-only description box beside each one.
 * The period combo CboEjercicios fills the invoice date range and saves the chosen period to the
 * login settings as the default for later loads. Each time the form is shown it resets
 * estadoCierre to 0 and copies Filtros into copiaFiltros; FormClosing sets estadoCierre to 1.
 * BloquearContarRegistros lets bulk resets suspend counting.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Capa_Presentacion.Utiles;
using Capa_Negocio;

#endregion

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_Filtro : XtraForm
    {
        /// <summary>
        /// True only while this form is the application's active form; ModificarFechaSegunAnyo uses
        /// it to decide whether choosing "PERSONALIZADO" should open the form as a dialog.
        /// </summary>
        private bool IsActive => Form.ActiveForm == this;

        #region VARIABLES
        /// <summary>
        /// Rewritten by ContarRegistros from the current control values on every count; emptied by
        /// LimpiarFiltros and InicializarFiltros.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Copied from Filtros whenever the form becomes visible, so the filters as they stood on
        /// opening are kept apart from edits made afterwards.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// 0 while the form is shown (set in VisibleChanged), 1 once FormClosing has run, whether
        /// closed by BtMostrar, Escape or the window frame.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// When true, ContarRegistros returns at once without touching Filtros or the count label;
        /// LimpiarFiltros sets it while it blanks the controls, because each blanked control would
        /// otherwise fire its own change handler and query the database.
        /// </summary>
        public bool BloquearContarRegistros = false;
        #endregion

        /// <summary>
        /// The order matters: controls must exist before InicializarFiltros, which clears them and
        /// selects the default period; that selection fills the invoice dates through the combo
        /// handler before the last count runs.
        /// </summary>
        public Frm_Gasto_Filtro()
        {
            Frm_InicializarForm();

            InicializarFiltros();
            ContarRegistros();
        }

        private void Frm_InicializarForm()
        {
            // Must run first; every later step uses controls created here.
            InitializeComponent();

            // Aplicamos el idioma y el estilo
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Asignamos las mascaras numericas
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            // The code boxes get a 20-digit numeric mask; their Leave handlers convert the text
            // with Convert.ToInt32.
            Utilidades.AplicarMascaraNumerico(TxtCodConcepto, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodProveedor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);

            // Bloqueamos los textbox para que los campos solo se puedan rellenar con valores de las ventanas modales
            Utilidades.BloquearTxt(TxtDescConcepto);
            // Description boxes are filled only by lookups or by the code boxes' Leave handlers,
            // never typed into.
            Utilidades.BloquearTxt(TxtDescProveedor);
            Utilidades.BloquearTxt(TxtDescVehiculo);

            // Asignamos la mascara para campos tipo importe
            Utilidades.AplicarMascaraImporte(TxtImporteMin);
            Utilidades.AplicarMascaraImporte(TxtImporteMax);

            // Ponemos la mascara para las fechas
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraFecha(TxtFechaIniGasto);
            Utilidades.AplicarMascaraFecha(TxtFechaFinGasto);

            // Asiganmos mascaras y bloqueamos los campos para los conductores
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDesConductor);

            // Cargamos los combobox con items predeterminados
            Utilidades.CargarComboFiltroFechasFacturas(CboEjercicios, "");
            // Subscribed only after the combo is loaded, so loading its items cannot run
            // ModificarFechaSegunAnyo or save a default period.
            CboEjercicios.SelectedIndexChanged += new System.EventHandler(this.CboEjercicios_SelectedIndexChanged);
            Utilidades.CargarComboValoresFijos(CboTipoGasto, ImgLista, 0, "", "TIPO_GASTO");

            // Cargamos el combobox de la tabulacion de vinculacion de los gastos
            CmbGastoVinculadoA.Properties.SmallImages = ImgLista;
            // Each item gets a translated caption and a one-letter code; the combo's EditValue is
            // what ContarRegistros sends as GASTO_VINCULADO_A.
            Utilidades.AnadirImageItemCombo(CmbGastoVinculadoA, Utilidades.Traducir("tEmpresa"), "E", 0);
            Utilidades.AnadirImageItemCombo(CmbGastoVinculadoA, Utilidades.Traducir("tVehiculo"), "V", 0);
            Utilidades.AnadirImageItemCombo(CmbGastoVinculadoA, Utilidades.Traducir("tConductor"), "C", 0);
            Utilidades.AnadirImageItemCombo(CmbGastoVinculadoA, Utilidades.Traducir("tDiscrecional"), "D", 0);
            Utilidades.ComboPermitirNulo(CmbGastoVinculadoA);

            Utilidades.CargarComboValoresFijos(CboPagado, ImgLista, 0, "", "FACTESTADOPAGO");

            Utilidades.CargarComboBooleano(CboTraspasableContabilidad, ImgLista, 0, -1);
            Utilidades.CargarComboBooleano(CmbContabilizado, ImgLista, 0, -1);
        }

        /// <summary>
        /// The constructor has already counted once; this counts again when the form loads.
        /// </summary>
        private void Frm_Gasto_Filtro_Load(object sender, EventArgs e)
        {
            //Contamos el total de registros
            ContarRegistros();
        }

        #region METODOS

        /// <summary>
        /// Every key is written again on each call from the live control values, so Filtros always
        /// mirrors the screen; the company key always comes from Globals.Empresa_Activa. Combos
        /// contribute their EditValue, date editors their DateTime, text boxes their Text, and the
        /// resulting count is written into lbNumRegistros. Dates, combos and the lookup boxes call
        /// this on change, free-text boxes on Leave.
        /// </summary>
        public void ContarRegistros() 
        {
            // Leaves both Filtros and the displayed count as they were.
            if (BloquearContarRegistros) return;

            //FILTROS DE BUSQUEDA
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            // Concept is filtered by both its code and the description loaded next to it.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_GASTO_CONCEPTO", TxtCodConcepto.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DES_GASTO_CONCEPTO", TxtDescConcepto.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FACTURA_FECHA_MIN", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FACTURA_FECHA_MAX", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_PROVEEDOR", TxtCodProveedor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PROVEEDOR", TxtDescProveedor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_VEHICULO", TxtCodVehiculo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TOTAL_MIN", TxtImporteMin.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TOTAL_MAX", TxtImporteMax.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION", TxtDescripcion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO_GASTO", CboTipoGasto.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "GASTO_VINCULADO_A", CmbGastoVinculadoA.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PAGADO", CboPagado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_GASTO", TxtCodigo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "GASTO_FECHA_MIN", TxtFechaIniGasto.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "GASTO_FECHA_MAX", TxtFechaFinGasto.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOTAS", TxtNotas.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "FACTURA_NUM", TxtFactura.Text);
            // The vehicle description box holds the plate loaded by the vehicle lookup, so it
            // becomes the MATRICULA filter.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "MATRICULA", TxtDescVehiculo.Text);
            // Only the driver code is sent; the driver name in TxtDesConductor is not a filter.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR_GASTO", TxtCodConductor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TRASPASABLE_CONTABILIDAD", CboTraspasableContabilidad.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CONTABILIZADO", CmbContabilizado.EditValue);

            //BUSCAMOS EL NUMERO DE REGISTROS EN LA BASE DE DATOS
            lbNumRegistros.Text = Convert.ToString(new ConsultaGasto().Contar(Filtros));
        }

        /// <summary>
        /// Showing results only closes the dialog; what stays on the public fields is Filtros as
        /// built by the last ContarRegistros.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The flag is saved and restored rather than simply reset, so a caller that already set
        /// BloquearContarRegistros keeps it set; in that case the final ContarRegistros below also
        /// does nothing.
        /// </summary>
        public void LimpiarFiltros() 
        {
            // Deshabilitamos el conteo
            bool estadoLocal = BloquearContarRegistros;
            BloquearContarRegistros = true;

            Filtros.Clear();
            // When a period was selected, this fires CboEjercicios_SelectedIndexChanged:
            // ModificarFechaSegunAnyo returns early on -1, but GuardarItemCargaPorDefecto still
            // runs and saves the empty selection as the default period.
            CboEjercicios.SelectedIndex = -1;
            TxtCodigo.Text = string.Empty;
            TxtCodConcepto.Text = string.Empty;
            TxtDescConcepto.Text = string.Empty;
            // Blanking the date editors fires their EditValueChanged handlers, which the flag
            // above turns into no-ops.
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtCodProveedor.Text = string.Empty;
            TxtDescProveedor.Text = string.Empty;
            TxtCodVehiculo.Text = string.Empty;
            TxtDescVehiculo.Text = string.Empty;
            TxtImporteMin.Text = string.Empty;
            TxtImporteMax.Text = string.Empty;
            TxtDescripcion.Text = string.Empty;
            CboTipoGasto.SelectedIndex = -1;
            CmbGastoVinculadoA.SelectedIndex = -1;
            CboPagado.SelectedIndex = -1;
            TxtNotas.Text = string.Empty;
            TxtFechaIniGasto.Text = string.Empty;
            TxtFechaFinGasto.Text = string.Empty;
            TxtFactura.Text = string.Empty;
            TxtCodConductor.Text = string.Empty;
            TxtDesConductor.Text = string.Empty;
            CboTraspasableContabilidad.SelectedIndex = -1;
            CmbContabilizado.SelectedIndex = -1;

            // Volvemos al estado anterior
            if (!estadoLocal)
                BloquearContarRegistros = false;

            // One count for the now-empty filters, instead of one per cleared control.
            ContarRegistros();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// After clearing everything, selects the saved default period, or "12_MESES" when the
        /// setting is empty; if the selection changes the combo, its handler fills the invoice
        /// dates, recounts and saves the choice again.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();

            LimpiarFiltros();

            if (Inicio.LogIn.Default.INDICE_CARGA_POR_DEFECTO_GASTO != string.Empty)
            {
                Utilidades.SeleccionarItemCombo(CboEjercicios, Inicio.LogIn.Default.INDICE_CARGA_POR_DEFECTO_GASTO);
            }
            else
            {
                Utilidades.SeleccionarItemCombo(CboEjercicios, "12_MESES");
            }
        }
        #endregion

        #region EVENTOS

        /// <summary>
        /// The form has KeyPreview set, so Escape reaches here even while an editor has focus, and
        /// closes the form just like BtMostrar.
        /// </summary>
        private void Frm_Gasto_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Runs only when the form becomes visible; hiding it changes nothing. Focus goes to the
        /// concept code, the first lookup field.
        /// </summary>
        private void Frm_Gasto_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                estadoCierre = 0;
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtCodConcepto.Focus();
            }
        }

        /// <summary>
        /// ContarRegistros runs afterwards so the count reflects whatever the lookup put into the
        /// code and description boxes.
        /// </summary>
        private void BtBuscarConcepto_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_GASTO");
            ContarRegistros();
        }

        /// <summary>
        /// F3 in the code box opens the same lookup as the button.
        /// </summary>
        private void TxtCodConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_GASTO");
                ContarRegistros();
            }
        }

        /// <summary>
        /// A code that exists loads its description and recounts; an unknown code shows an alert,
        /// clears both boxes and puts focus back so the user must correct it; an empty box just
        /// clears the description. The final ContarRegistros runs on every path, including after
        /// the alert.
        /// </summary>
        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            if (TxtCodConcepto.Text.Length > 0)
            {
                int codigo = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaGastoConcepto consulta = new ConsultaGastoConcepto();

                if (consulta.Existe(codigo))
                {
                    TxtDescConcepto.Text = consulta.CargarFicha(codigo).DESCRIPCION;
                    ContarRegistros();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro",
                    UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCodConcepto.Text = string.Empty;
                    TxtDescConcepto.Text = string.Empty;
                    TxtCodConcepto.Focus();
                }
            }
            else
                TxtDescConcepto.Text = string.Empty;

            ContarRegistros();
        }

        /// <summary>
        /// Same pattern as the concept lookup, using the vehicle-specific search window.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDescVehiculo);
            ContarRegistros();
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDescVehiculo);
                ContarRegistros();
            }
        }
        /// <summary>
        /// Same validation as the concept code, except the description box receives the vehicle's
        /// MATRICULA, which ContarRegistros then sends as the plate filter.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            if (TxtCodVehiculo.Text.Length > 0)
            {
                int codigo = Convert.ToInt32(TxtCodVehiculo.Text);
                ConsultaVehiculo consulta = new ConsultaVehiculo();

                if (consulta.Existe(codigo))
                {
                    TxtDescVehiculo.Text = consulta.CargarFicha(codigo).MATRICULA;
                    ContarRegistros();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro",
                    UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCodVehiculo.Text = string.Empty;
                    TxtDescVehiculo.Text = string.Empty;
                    TxtCodVehiculo.Focus();
                }
            }
            else
                TxtDescVehiculo.Text = string.Empty;

            ContarRegistros();
        }

        /// <summary>
        /// Same pattern for providers, using the generic lookup with "PROVEEDOR".
        /// </summary>
        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtDescProveedor, "PROVEEDOR");
            ContarRegistros();
        }

        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodProveedor, TxtDescProveedor, "PROVEEDOR");
                ContarRegistros();
            }
        }
        /// <summary>
        /// Same validation as the concept code; the provider's NOMBRE fills the description box and
        /// is sent as the PROVEEDOR filter.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            if (TxtCodProveedor.Text.Length > 0)
            {
                int codigo = Convert.ToInt32(TxtCodProveedor.Text);
                ConsultaProveedor consulta = new ConsultaProveedor();

                if (consulta.Existe(codigo))
                {
                    TxtDescProveedor.Text = consulta.CargarFicha(codigo).NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro",
                    UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCodProveedor.Text = string.Empty;
                    TxtDescProveedor.Text = string.Empty;
                    TxtCodProveedor.Focus();
                }
            }
            else
                TxtDescProveedor.Text = string.Empty;

            ContarRegistros();
        }

        /// <summary>
        /// Free-text and amount boxes recount only when focus leaves them, so one count runs per
        /// edit rather than per keystroke.
        /// </summary>
        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtImporteMin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtImporteMax_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Date editors recount on every value change, including changes made by
        /// ModificarFechaSegunAnyo.
        /// </summary>
        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboTipoGasto_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void ChkVinculadoAVehiculo_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbGastoVinculadoA_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboPagado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Sets the flag that VisibleChanged resets to 0 the next time the form is shown.
        /// </summary>
        private void Frm_Gasto_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            estadoCierre = 1;
        }

        private void TxtFechaIniGasto_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFinGasto_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtNotas_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFactura_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Drivers have their own lookup helper, reached by F3 here or by BtBuscarConductor.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
                ContarRegistros();
            }
        }

        /// <summary>
        /// Reads the box through sender, which is TxtCodConductor, the only control wired to this
        /// handler; otherwise the same validation as the other code boxes, with the driver's NOMBRE
        /// going into TxtDesConductor.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txtCodigoConductor = (TextEdit)sender;

            if (txtCodigoConductor.Text != string.Empty)
            {
                int codigo = Convert.ToInt32(txtCodigoConductor.Text);
                ConsultaConductor consulta = new ConsultaConductor();

                if (consulta.Existe(codigo))
                {
                    Conductor conductor = consulta.CargarFicha(codigo);

                    TxtDesConductor.Text = conductor.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro",
                    UserControls.Uc_MessageBox.Tipo.Error);
                    txtCodigoConductor.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    txtCodigoConductor.Focus();
                }
            }
            else
                TxtDesConductor.Text = string.Empty;

            ContarRegistros();
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        private void CboTraspasableContabilidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Turns the chosen period into invoice dates (TxtFechaIni/TxtFechaFin only; the expense
        /// date range is untouched). No selection returns without counting. A value matching none
        /// of the branches, including "PERSONALIZADO" chosen while the form is active, leaves both
        /// dates at today.
        /// </summary>
        private void ModificarFechaSegunAnyo()
        {
            if (CboEjercicios.SelectedIndex == -1)
                return;

            string seleccionadoFecha = Convert.ToString(CboEjercicios.EditValue);

            // Choosing a custom period while this form is not the active one opens it as a modal
            // dialog, so the dates can be entered by hand.
            if (!this.IsActive && seleccionadoFecha == "PERSONALIZADO")
            {
                this.ShowDialog();
            }
            else
            {
                DateTime fechaIni = DateTime.Today;
                DateTime fechaFin = DateTime.Today;

                #region COMPARACIONES

                if (seleccionadoFecha == "ANO_ACTUAL")
                {
                    fechaIni = new DateTime(DateTime.Today.Year, 1, 1);
                    fechaFin = new DateTime(DateTime.Today.Year, 12, 31);
                }
                else if (seleccionadoFecha == "ANO_ANTERIOR")
                {
                    fechaIni = new DateTime(DateTime.Today.Year - 1, 1, 1);
                    fechaFin = new DateTime(DateTime.Today.Year - 1, 12, 31);
                }
                else if (seleccionadoFecha == "12_MESES")
                {
                    // For "12_MESES" the start snaps to the first of the month a year back: if
                    // today is the 15th, the range runs from the 1st of this month last year
                    // through today.
                    DateTime va12Meses = DateTime.Today.AddMonths(-12);
                    fechaIni = new DateTime(va12Meses.Year, va12Meses.Month, 1);
                    fechaFin = DateTime.Today;
                }
                else if (seleccionadoFecha == "7_DIAS")
                {
                    // Subtracting 6, not 7, gives seven days counting today.
                    fechaIni = DateTime.Today.AddDays(-6);
                    fechaFin = DateTime.Today;
                }
                else if (seleccionadoFecha == "MES_ACTUAL")
                {
                    fechaIni = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    fechaFin = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
                }
                else if (seleccionadoFecha == "MES_ANTERIOR")
                {
                    // AddMonths keeps the year right in January, giving December of the previous
                    // year; only its year and month are used, so clamping of day 31 does not
                    // matter.
                    DateTime mesAnterior = DateTime.Today.AddMonths(-1);
                    fechaIni = new DateTime(mesAnterior.Year, mesAnterior.Month, 1);
                    fechaFin = new DateTime(mesAnterior.Year, mesAnterior.Month, DateTime.DaysInMonth(mesAnterior.Year, mesAnterior.Month));
                }
                else if (seleccionadoFecha == "1_TRIMESTRE")
                {
                    fechaIni = new DateTime(DateTime.Today.Year, 1, 1);
                    // DaysInMonth gives the true last day of the quarter: 31 for March and
                    // December, 30 for June and September.
                    fechaFin = new DateTime(DateTime.Today.Year, 3, DateTime.DaysInMonth(DateTime.Today.Year, 3));
                }
                else if (seleccionadoFecha == "2_TRIMESTRE")
                {
                    fechaIni = new DateTime(DateTime.Today.Year, 4, 1);
                    fechaFin = new DateTime(DateTime.Today.Year, 6, DateTime.DaysInMonth(DateTime.Today.Year, 6));
                }
                else if (seleccionadoFecha == "3_TRIMESTRE")
                {
                    fechaIni = new DateTime(DateTime.Today.Year, 7, 1);
                    fechaFin = new DateTime(DateTime.Today.Year, 9, DateTime.DaysInMonth(DateTime.Today.Year, 9));
                }
                else if (seleccionadoFecha == "4_TRIMESTRE")
                {
                    fechaIni = new DateTime(DateTime.Today.Year, 10, 1);
                    fechaFin = new DateTime(DateTime.Today.Year, 12, DateTime.DaysInMonth(DateTime.Today.Year, 12));
                }
                
                #endregion

                #region APLICAR

                // Each assignment also fires the date editor's EditValueChanged, which counts as
                // well, before the count below runs.
                TxtFechaIni.DateTime = fechaIni;
                TxtFechaFin.DateTime = fechaFin;

                #endregion
            }
            ContarRegistros();
        }

        /// <summary>
        /// Stores the chosen period in the login settings so InicializarFiltros can preselect it
        /// next time.
        /// </summary>
        private void GuardarItemCargaPorDefecto()
        {
            // Cogemos opcion selecccionada
            string seleccionadoEjerc = Convert.ToString(CboEjercicios.EditValue);

            // Caso especial, si es personalizado resetamos
            if (seleccionadoEjerc == "PERSONALIZADO")
            {
                // A custom period is never kept as the default: the combo is cleared and an empty
                // string is saved. Clearing it re-enters CboEjercicios_SelectedIndexChanged, which
                // returns early in ModificarFechaSegunAnyo and saves the empty value once more.
                CboEjercicios.SelectedIndex = -1;
                seleccionadoEjerc = string.Empty;
            }

            // Guardamos en settings de login (para compartir en app)
            Inicio.LogIn.Default.INDICE_CARGA_POR_DEFECTO_GASTO = seleccionadoEjerc;
            // Persists the settings at once, on every period change.
            Inicio.LogIn.Default.Save();
        }

        #endregion

        /// <summary>
        /// Dates are applied before the choice is saved, because saving a custom period clears the
        /// combo and would leave no value to apply.
        /// </summary>
        private void CboEjercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModificarFechaSegunAnyo();
            GuardarItemCargaPorDefecto();
        }

        private void CmbContabilizado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }
}
