using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_Filtro : DevExpress.XtraEditors.XtraForm
    {
        private int CodConductorTipo; // -1 -> No tiene en cuenta esta variable

        /// <summary>
        /// Inicializa los componentes y aplica la configuración del formulario para el filtrado de conductores.
        /// </summary>
        /// <remarks>
        /// Este método realiza las siguientes acciones:
        /// 1. Inicializa los componentes del formulario.
        /// 2. Aplica el idioma del formulario.
        /// 3. Aplica el estilo de enfoque del formulario.
        /// 4. Aplica una máscara numérica a los campos de texto TxtCodConductor y TxtCodProveedor con una longitud máxima de 20 caracteres.
        /// 5. Bloquea los campos de texto TxtCodCaracteristicas, TxtDescProveedor y TxtDesCaracteristicas.
        /// 6. Carga los valores fijos en los combos CmbTipo y CmbEstado con sus respectivos estilos de colores.
        /// 7. Carga las empresas en el combo CboEmpresa con las opciones predeterminadas.
        /// 8. Carga los valores booleanos en el combo CmbBDriver con las opciones predeterminadas.
        /// 9. Carga las bases en el combo CboBase con las opciones predeterminadas.
        /// 10. Bloquea el campo de texto TxtDescProveedor.
        /// </remarks>
        private void InitForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtCodCaracteristicas);
            Utilidades.AplicarMascaraNumerico(TxtCodProveedor, 20); //La clave externa es int32 en la BDAT
            Utilidades.BloquearTxt(TxtDescProveedor);
            Utilidades.BloquearTxt(TxtDesCaracteristicas);

            Utilidades.CargarComboValoresFijos(CmbTipo, imgList, 0, "P", "TIPCON1");
            Utilidades.CargarComboValoresFijos(CmbEstado, imgList, 0, "A", "ESTADO_CONDUCTOR");
            Utilidades.CargarComboEmpresas(CboEmpresa, imgList, 0, 0);
            Utilidades.CargarComboBooleano(CmbBDriver, imgList, 0, -1);
            Utilidades.CargarComboBase(CboBase, imgList, 0, -1);

            Utilidades.BloquearTxt(TxtDescProveedor);
        }

        /// <summary>
        /// The caller reads this after the window hides. Keys are the column names used below, plus
        /// COD_CONDUCTOR_TIPO when a type is fixed.
        /// </summary>
        public Dictionary<String, Object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// This holds the filters in force when the window was last shown, taken in VisibleChanged.
        /// </summary>
        public Dictionary<String, Object> copiaFiltros = new Dictionary<string, object>(); // Variable para almacenar la copia de los filtros utilizados anteriormente
        /// <summary>
        /// This is 0 while the window is shown and 1 after it has been hidden through closing.
        /// </summary>
        public int estadoCierre = 0;

        /// <summary>
        /// Inicializa una nueva instancia de la clase Frm_Conductor_Filtro.
        /// </summary>
        /// <remarks>
        /// Este constructor realiza las siguientes acciones:
        /// 1. Inicializa el formulario llamando al método InitForm.
        /// 2. Establece el tipo de conductor en -1, que indica que no se tiene en cuenta esta variable.
        /// 3. Inicializa los filtros para la búsqueda de conductores.
        /// 4. Cuenta el número total de conductores registrados.
        /// </remarks>
        public Frm_Conductor_Filtro()
        {
            // InitForm must run first, because InicializarFiltros and ContarRegistros read
            // controls that InitializeComponent creates.
            InitForm();
            CodConductorTipo = -1; //No tiene en cuenta esta variable
            InicializarFiltros();
            ContarRegistros();
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Frm_Conductor_Filtro con un tipo de conductor especificado.
        /// </summary>
        /// <param name="CodConductorTipo">El código del tipo de conductor; -1 indica que no se tiene en cuenta esta variable.</param>
        /// <remarks>
        /// Este constructor realiza las siguientes acciones:
        /// 1. Inicializa el formulario llamando al método InitForm.
        /// 2. Establece el tipo de conductor en el valor proporcionado.
        /// 3. Inicializa los filtros para la búsqueda de conductores.
        /// 4. Cuenta el número total de conductores registrados.
        /// </remarks>
        public Frm_Conductor_Filtro(int CodConductorTipo) // -1 -> No tiene en cuenta esta variable
        {
            InitForm();
            this.CodConductorTipo = CodConductorTipo;
            InicializarFiltros();
            ContarRegistros();
        }

        private void CboEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Evento que se llama cuando se carga el formulario de filtro de conductores.
        /// </summary>
        /// <param name="sender">El objeto que desencadenó el evento.</param>
        /// <param name="e">Los datos asociados a este evento.</param>
        /// <remarks>
        /// Este método verifica si el formulario tiene acceso al módulo ConductorDriver y, si es así, hace visibles los controles correspondientes. También verifica si el formulario tiene acceso al módulo Basez y, si es así, hace visibles los controles correspondientes. Finalmente, cuenta el número total de conductores registrados.
        /// </remarks>
        private void Frm_Conductor_Filtro_Load(object sender, EventArgs e)
        {
            ConsultaModulosAcceso consultaModulosAcceso = new ConsultaModulosAcceso();
            // Load runs once on the first show, and the window is never closed, so module access
            // is checked only once per instance.
            bool tieneAccesoDriver = consultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.ConductorDriver, Globals.ID_COMPANY);

            // The driver row starts hidden in the designer and is only ever shown here. Base is
            // set both ways.
            if (tieneAccesoDriver)
            {
                labelControl21.Visible = true;
                CmbBDriver.Visible = true;
            }
			
			bool tieneAccesoBase = (new ConsultaModulosAcceso()).TieneAcceso(Capa_Negocio.Modulos.MODULO.Basez, Globals.ID_COMPANY);

            if (tieneAccesoBase)
            {
                LblBase.Visible = true;
                CboBase.Visible = true;
            }
            else
            {
                LblBase.Visible = false;
                CboBase.Visible = false;
            }

            ContarRegistros();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// Limpia los filtros aplicados en el formulario.
        /// </summary>
        /// <remarks>
        /// Este método limpia los filtros aplicados en el formulario y restablece los valores de los controles a su estado inicial.
        /// </remarks>
        public void LimpiarFiltros()
        {
            // Limpio los filtros
            Filtros.Clear();
            // Clearing drops every key, so a driver type fixed through the constructor is added
            // back here. Without it, Limpiar would widen the search to all types.
            if (CodConductorTipo != -1) Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR_TIPO", CodConductorTipo);
            TxtCodConductor.Text = string.Empty;
            TxtNombre.Text = string.Empty;
            // Resetting a combo can raise its SelectedIndexChanged handler, which counts again
            // before the final count below.
            CmbEstado.SelectedIndex = -1;
            CmbTipo.SelectedIndex = -1;
            CboEmpresa.SelectedIndex = -1;
            TxtCodCaracteristicas.Text = string.Empty;
            TxtDesCaracteristicas.Text = string.Empty;
            CboBase.SelectedIndex = -1;
            TxtCodProveedor.Text = string.Empty;
            TxtDescProveedor.Text = string.Empty;
            TxtPoblacion.Text = string.Empty;
            CmbBDriver.SelectedIndex = -1;

            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Text fields only recount when focus leaves them, so the total does not change while
        /// typing.
        /// </summary>
        private void TxtNombre_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtBuscarCaracteristica_Click(object sender, EventArgs e)
        {
            BuscarCaracteristica();
            ContarRegistros();
        }

        /// <summary>
        /// Busca una característica en la base de datos y actualiza el valor en el control de texto "TxtCodCaracteristicas" y el campo de descripción en el control de texto "TxtDesCaracteristicas".
        /// </summary>
        /// <remarks>
        /// Este método busca una característica en la base de datos y actualiza el valor en el control de texto "TxtCodCaracteristicas" y el campo de descripción en el control de texto "TxtDesCaracteristicas".
        /// </remarks>
        private void BuscarCaracteristica()
        {
            Comunes.Frm_Buscar Frm = new Comunes.Frm_Buscar("CONDUCTOR_CARACTERISTICA_MAESTRO", true, false);
            // The lookup opens with the current code.
            Frm.sString1 = TxtCodCaracteristicas.Text;
            Frm.ShowDialog();

            // TxtCodCaracteristicas is hidden in the designer, so the code only arrives through
            // this lookup. The user sees just the description.
            TxtCodCaracteristicas.Text = Frm.sCodigo.ToString();
            TxtDesCaracteristicas.Text = Frm.sDescripcion.ToString();
        }

        private void Frm_Conductor_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding in FormClosing also raises VisibleChanged, so this guard limits the reset and
            // snapshot to showing.
            if (this.Visible == true)
            {
                estadoCierre = 0;
                // This snapshots the filters as they were when the window was shown. The
                // dictionary constructor copies the entries, so later edits to Filtros leave this
                // copy unchanged.
                copiaFiltros = new Dictionary<string, object>(Filtros); // Guarda una copia de los filtros utilizados anteriormente
                TxtNombre.Focus();
            }
        }

        private void Frm_Conductor_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            // This works from any control because KeyPreview is on. Close goes through
            // FormClosing, so Escape hides the window and keeps the filters as well.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Inicializa los filtros para buscar a los conductores.
        /// </summary>
        /// <remarks>
        /// Este método limpia los filtros existentes, asigna el código del tipo de conductor y luego establece los valores predeterminados en los controles de filtro.
        /// </remarks>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            // LimpiarFiltros runs a count with the combos empty before the defaults are chosen.
            // The count that matters is the one the constructor runs afterwards.
            LimpiarFiltros();
            if (CodConductorTipo != -1) Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR_TIPO", CodConductorTipo);

            // These are the same codes, "A" and "P", passed to CargarComboValoresFijos in
            // InitForm. They select the default status and type.
            Utilidades.SeleccionarItemCombo(CmbEstado, "A");
            Utilidades.SeleccionarItemCombo(CmbTipo, "P");

            //Asegurarme que quedan en el diccionario los filtros por defecto
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO", CmbTipo.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CmbEstado.EditValue);
        }

        /// <summary>
        /// Cuenta los conductores que cumplen los filtros.
        /// </summary>
        /// <remarks>
        /// Este método actualiza los filtros con los valores de los controles y muestra en la interfaz de usuario el número de conductores que los cumplen.
        /// </remarks>
        public void ContarRegistros()
        {
            // Each call rewrites every key from the current controls. Filtros therefore mirrors
            // the screen, and COD_CONDUCTOR_TIPO, which is not set here, survives. BDRIVER and
            // BASE are written even while their combos are hidden.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CmbEstado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO", CmbTipo.EditValue);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", CboEmpresa.EditValue);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE", TxtNombre.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CONDUCTOR_CARACTERISTICA", TxtCodCaracteristicas.Text);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "BDRIVER", CmbBDriver.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "BASE", CboBase.EditValue);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_PROVEEDOR", TxtCodProveedor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "POBLACION", TxtPoblacion.Text);

            // Every recount queries the driver count again with the whole dictionary.
            lbNumRegistros.Text = Convert.ToString((new ConsultaConductor()).ContarConductores(Filtros));
        }

        private void Frm_Conductor_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall || e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.TaskManagerClosing) return;
            //Evitar que cierre el formulario y lo reutilizo siempre
            e.Cancel = true;
            // Apart from application exit and shutdown, closing is cancelled and the window is only hidden, so the same instance and its
            // controls keep the last filters. Every close path ends here: BtMostrar, Escape and
            // the title-bar button.
            this.Visible = false;

            // Focus may still be in a text box whose Leave has not fired, so the filters are
            // rebuilt from the controls once more before the caller reads Filtros.
            ContarRegistros(); ;
            // This is set after hiding and the final recount, so a caller sees 1 only once Filtros
            // is final. Showing the window again resets it to 0.
            estadoCierre = 1;
        }

        private void CmbBDriver_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same supplier lookup as BtBuscarProveedor.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodProveedor, TxtDescProveedor, "COLABORADOR");
                ContarRegistros();
            }
        }

        /// <summary>
        /// Evento que se llama cuando se pierde el foco en el campo de texto del código de proveedor.
        /// </summary>
        /// <param name="sender">El objeto que desencadenó el evento.</param>
        /// <param name="e">Los datos asociados con este evento.</param>
        /// <remarks>
        /// Este método verifica si el campo de texto del código de proveedor contiene un valor válido. Luego, consulta la base de datos para obtener el nombre del proveedor correspondiente y actualiza el campo de texto del nombre del proveedor. Si no se encuentra ningún registro en la base de datos, se muestra un mensaje de error y se limpia el campo de texto del código de proveedor.
        /// </remarks>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            // This handler is only wired to TxtCodProveedor, so the cast relies on Uc_TextBox
            // being a TextEdit.
            TextEdit txtCodProveedorLocal = (TextEdit)sender;
            if (txtCodProveedorLocal.Text != "")
            {
                {
                    int CodColaborador;
                    // The field accepts up to 20 digits, but the code must fit an Int32. For
                    // example, 3000000000 is above 2147483647, so TryParse fails and it takes the
                    // not-found branch.
                    bool codigoValido = int.TryParse(txtCodProveedorLocal.Text, out CodColaborador);

                    ConsultaProveedor consultaProveedor = new ConsultaProveedor();

                    if (codigoValido && consultaProveedor.Existe(CodColaborador))
                    {
                        Capa_Negocio.Proveedor proveedor = consultaProveedor.CargarFicha(CodColaborador);
                        TxtDescProveedor.Text = proveedor.NOMBRE;
                    }
                    else
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                        txtCodProveedorLocal.Text = "";
                        TxtDescProveedor.Text = "";
                        // After an invalid code the box is emptied and focus goes back to it. The
                        // recount below still runs, now without a supplier filter.
                        txtCodProveedorLocal.Focus();
                    }
                }
            }
            else TxtDescProveedor.Text = "";

            ContarRegistros();
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtDescProveedor, "COLABORADOR");
            ContarRegistros();
        }

        private void TxtPoblacion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }
}
