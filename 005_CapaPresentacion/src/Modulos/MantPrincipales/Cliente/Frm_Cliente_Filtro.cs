/*
 * Holds the client filter dialog: its editors feed the Filtros dictionary, and nearly every edit
 * recounts the matching clients through ConsultaCliente.ContarClientes and shows the count in
 * lbNumRegistros. Each time the form becomes visible, Filtros is snapshotted into copiaFiltros;
 * Escape copies the snapshot back before closing, while the Mostrar button closes and keeps the
 * current Filtros for the caller. BloquearContarRegistros suppresses counting during bulk setup or
 * clearing, so the change events raised by loading combos and resetting controls do not each fire
 * a query. FormClosing sets estadoCierre to 1, and showing the form sets it back to 0.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Current filter set, keyed by column names such as "ESTADO". ContarRegistros rebuilds it
        /// from the controls, and the caller reads it after the form closes.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Snapshot of Filtros taken each time the form becomes visible. Escape restores it, so
        /// edits made during a cancelled showing don't reach Filtros.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// 0 while the form is shown and 1 once FormClosing has fired, whichever way the form was
        /// closed.
        /// </summary>
        public int estadoCierre = 0;


        //Variables privadas
        public int CodCliente = -1;
        /// <summary>
        /// Client name read in Load when CodCliente is fixed. LimpiarFiltros writes it back, so
        /// clearing keeps the client's code and name filled.
        /// </summary>
        private string NombreCliente = null;

        /// <summary>
        /// While true, ContarRegistros returns at once, without writing Filtros or querying.
        /// </summary>
        public bool BloquearContarRegistros = false;

        //Constructor usado por defecto
        public Frm_Cliente_Filtro()
        {
            // Must run first, because every Utilidades call below works on the controls it
            // creates.
            InitializeComponent();
            //El siguiente metodo pasa los textos de los controles al idioma correspondiente,
            //Se puede configurar en Utiles.Idioma, tambien los controles toman el nombre las propiedades 'Tag'
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Loading the combos and selecting "A" raise SelectedIndexChanged, whose handlers call
            // ContarRegistros. Blocking here avoids one query per change.
            BloquearContarRegistros = true;
            //Localizador de Clientes
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            // The account number box gets a numeric mask only in this constructor.
            Utilidades.AplicarMascaraNumerico(TxtNumeroCuentaContable, 20);
            //Textboxs desactivados por defecto
            Utilidades.BloquearTxt(TxtDescPais);
            //Cargar los datos del combogrupo
            Utilidades.CargarComboGrupoCliente(CboGrupo, ImgListTotal, 0, 0);
            //Combo Estado Activo/Desactivo
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tActivo"), "A");
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tInactivo"), "I");
            Utilidades.SeleccionarItemCombo(CboEstado, "A");
            Utilidades.ComboPermitirNulo(CboEstado);
            //Cargar los datos del comboo Empresas
            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, 0);
            //Combo Cuenta contable
            Utilidades.AnadirItemCombo(CboCuentaContable, Utilidades.Traducir("tSi"), "SI");
            Utilidades.AnadirItemCombo(CboCuentaContable, Utilidades.Traducir("tNo"), "NO");

            // LimpiarFiltros sees the flag already true, so it stays blocked and skips its count.
            // InicializarFiltros then reselects "A" after the clear, so the single count below is
            // the first one and uses the default estado.
            InicializarFiltros();
            BloquearContarRegistros = false;
            ContarRegistros();
        }

        //Constructor con CodCliente
        public Frm_Cliente_Filtro(int CodCliente)
        {
            // Unlike the default constructor, this one loads neither the empresa combo nor the
            // cuenta contable combo, and it skips InicializarFiltros. Load and LimpiarFiltros fill
            // the client fields from the stored CodCliente.
            InitializeComponent();
            //El siguiente metodo pasa los textos de los controles al idioma correspondiente,
            //Se puede configurar en Utiles.Idioma, tambien los controles toman el nombre las propiedades 'Tag'
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            BloquearContarRegistros = true;
            //Localizador de Clientes
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            //Textboxs desactivados por defecto
            Utilidades.BloquearTxt(TxtDescPais);
            //Cargar los datos del combogrupo
            Utilidades.CargarComboGrupoCliente(CboGrupo, ImgListTotal, 0, 0);
            //Combo Estado Activo/Desactivo
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tActivo"), "A");
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tInactivo"), "I");
            Utilidades.SeleccionarItemCombo(CboEstado, "A");
            Utilidades.ComboPermitirNulo(CboEstado);

            // Stored after setup, so the count below runs with TxtCodCliente still empty; Load
            // counts again once the fields are filled.
            this.CodCliente = CodCliente;

            BloquearContarRegistros = false;
            ContarRegistros();
        }

        
        //Inicialziar los filtros
        public void InicializarFiltros()
        {
            // LimpiarFiltros clears Filtros and sets CboEstado to -1, so the "A" selection and its
            // filter must be reapplied afterward.
            Filtros.Clear();
            //Valores por defecto en los controles
            LimpiarFiltros();

            Utilidades.SeleccionarItemCombo(CboEstado, "A");
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CboEstado.EditValue);
        }

        //load form
        private void Frm_Cliente_Filtro_Load(object sender, EventArgs e)
        {
            // -1 means no fixed client. Otherwise the code is shown, the name comes from
            // CargarFicha, and the name is kept in NombreCliente.
            if (CodCliente != -1)
            {
                TxtCodCliente.Text = CodCliente.ToString();
                this.TxtNombre.Text = new Capa_Negocio.ConsultaCliente().CargarFicha(CodCliente).NOMBRE;
                NombreCliente = TxtNombre.Text;
            }
            //Combo Oficina Virtual
            Utilidades.CargarComboBooleano(CboOficinaVirtual, ImgListTotal, 0, -1);
            // Recounts now that the oficina virtual combo and any fixed client fields are set.
            ContarRegistros();
        }

        //Servicio que actualiza el numero de registros
        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;
            // Each call writes every filter key from its control, so Filtros always matches the
            // controls as of the last count. How empty values are stored is left to AsignarFiltro.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", TxtCodCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE", TxtNombre.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NIF", TxtNIF.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE_GRUPO", CboGrupo.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_PAIS", TxtCodPais.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TELEFONO_1", TxtTelefono.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "POBLACION", TxtPoblacion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "E_MAIL", TxtEmail.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_POSTAL", TxtCodPostal.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ALTA_INI", TxtFechaAltaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ALTA_FIN", TxtFechaAltaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CboEstado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CON_CUENTA_CONTABLE", CboCuentaContable.EditValue);                        
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA_FACT", CboEmpresa.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "BOFICINA_VIRTUAL", CboOficinaVirtual.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CUENTA_CONTABLE", TxtNumeroCuentaContable.Text);
            
            // The count is only displayed; the caller receives Filtros itself.
            int fNumElementos = new Capa_Negocio.ConsultaCliente().ContarClientes(Filtros);
            lbNumRegistros.Text = Convert.ToString(fNumElementos);
        }

        //Servicio que limpia todos los valores de los filtros
        public void LimpiarFiltros()
        {
            // Saves the caller's blocking state so that a call made while blocked, such as the one
            // from InicializarFiltros in the constructor, stays blocked afterward. Every reset
            // below raises change events that would otherwise each trigger a count.
            bool bloqueado = BloquearContarRegistros;
            BloquearContarRegistros = true;
            Filtros.Clear();


            if (CodCliente != -1)
            {
                TxtCodCliente.Text = CodCliente.ToString();
                this.TxtNombre.Text = NombreCliente;
            }else
            {
                TxtCodCliente.Text = string.Empty;
                TxtNombre.Text = string.Empty;
            }

            TxtNIF.Text = string.Empty;
            // Index -1 leaves the combo with no selection. For CboEstado this means that, after
            // the clear button is used, the estado combo has no selection, whereas
            // InicializarFiltros reselects "A".
            CboGrupo.SelectedIndex = -1;
            TxtCodPais.Text = string.Empty;
            TxtDescPais.Text = string.Empty;
            TxtTelefono.Text = string.Empty;
            TxtPoblacion.Text = string.Empty;
            TxtCodPostal.Text = string.Empty;
            TxtFechaAltaIni.Text = string.Empty;
            TxtFechaAltaFin.Text = string.Empty;
            TxtEmail.Text = string.Empty;
            CboEstado.SelectedIndex = -1;
            CboCuentaContable.SelectedIndex = -1;
            CboEmpresa.SelectedIndex = -1;
            CboOficinaVirtual.SelectedIndex = -1;            
            TxtNumeroCuentaContable.Text = string.Empty;

            if (!bloqueado) BloquearContarRegistros = false;
            // One count after all resets; it does nothing if counting was already blocked on
            // entry.
            ContarRegistros();
        }

       
        /// <summary>
        /// Este evento controla, cuando se pulsa 'Esc' - Restaurar los filtros anteriores y cerrar
        /// </summary>
        private void Frm_Cliente_Filtro_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape discards the filter changes made since the form was shown. The controls are
            // not reset, so on the next showing they still display the edited values while Filtros
            // holds the older ones.
            if(e.KeyCode == Keys.Escape)
            {
                // Copies into a new dictionary so that later edits to Filtros cannot change
                // copiaFiltros.
                this.Filtros = new Dictionary<string, object>(copiaFiltros);
                this.Close();
            }
        }

        private void Frm_Cliente_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            // Runs both when the form is shown and when it is hidden.
            TxtNombre.Focus();
            if (this.Visible)
            {
                estadoCierre = 0;
                // A new snapshot is taken on every showing, so a reused form restores, on Escape,
                // the state it had at its latest showing.
                this.copiaFiltros = new Dictionary<string, object>(this.Filtros);
            }
        }


        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// Este evento cierra el formulario para aplicar los filtros
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Mostrar();
        }
        /// <summary>
        /// Closing the form is how the filters are applied; the caller then reads Filtros.
        /// </summary>
        private void Mostrar()
        {
            this.Close();
        }

        /// <summary>
        /// Checks the code when the field is left. A code that is found fills the description; an
        /// unknown code shows an alert, clears both fields and returns focus to the code. The count
        /// runs in every case.
        /// </summary>
        private void TxtCodPais_Leave(object sender, EventArgs e)
        {
            string fCodPais = TxtCodPais.Text;
            if (fCodPais != String.Empty)
            {
                ConsultaPais fConBancos = new ConsultaPais();
                if (fConBancos.Existe(fCodPais))
                {
                    GALLANEX_Pais fCarFicha = fConBancos.CargarFicha(fCodPais);
                    TxtDescPais.Text = fCarFicha.NOMBRE;

                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodPais.Text = string.Empty;
                    TxtDescPais.Text = string.Empty;
                    TxtCodPais.Focus();
                }
            }
            else TxtDescPais.Text = string.Empty;
            ContarRegistros();
        }


        //Servicio que llama a la ayuda de busqueda
        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            // Does not recount itself; the next ContarRegistros call picks up whatever TxtCodPais
            // then holds.
            Utilidades.FormBuscar(TxtCodPais, TxtDescPais, "PAIS");
        }
        
        private void TxtCodPais_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same country search as the button.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtCodPais, TxtDescPais, "PAIS");
        }
        /// <summary>
        /// Text fields recount when the field is left, not on every keystroke, so leaving a field
        /// costs one query.
        /// </summary>
        private void TxtNombre_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtNIF_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtTelefono_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtPoblacion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodPostal_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Fires on every close path, Escape and Mostrar alike, so estadoCierre alone does not tell
        /// which path was taken.
        /// </summary>
        private void Frm_Cliente_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.estadoCierre = 1;
        }

        /// <summary>
        /// The date editors recount on each value change, including the clearing done by
        /// LimpiarFiltros, which only counts if it is not blocked.
        /// </summary>
        private void TxtFechaAltaIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaAltaFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboCuentaContable_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Moves focus back to the first field after the clear button, so tabbing wraps to
        /// TxtNombre.
        /// </summary>
        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {
            TxtNombre.Focus();
        }

        private void TxtEmail_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboOficinaVirtual_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// As with the other text fields, the count is refreshed on leaving rather than while
        /// typing.
        /// </summary>
        private void TxtNumeroCuentaContable_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }
}
