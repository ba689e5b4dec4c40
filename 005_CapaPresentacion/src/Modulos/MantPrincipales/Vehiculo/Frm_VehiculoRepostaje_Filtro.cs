/*
 * A filter dialog for refuelling records: each input control feeds a key in the shared Filtros
 * dictionary, and after almost every edit ContarRegistros rebuilds those keys and shows how many
 * records match. Vehicle, provider and driver codes can be typed, picked through a lookup form
 * (button or F3), or checked on leaving the box, which fills the read-only description beside
 * them. The caller reads estadoCierre after the form closes to know whether Mostrar was pressed.
 * BloquearContarRegistros lets a caller or LimpiarFiltros reset many controls without a count
 * query for each change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public class Frm_VehiculoRepostaje_Filtro : XtraForm
    {
        #region Variables
        /// <summary>
        /// Only ever cleared and refilled in place, never reassigned, so any holder of this
        /// reference sees the current criteria.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>(); //Diccionario de filtros que aplicaremos a la consulta de vehiculos
        /// <summary>
        /// Rebuilt from Filtros each time the form becomes visible, as a new dictionary with the
        /// same entries; nothing in this form reads it back, so it is left for the caller.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Reset to 0 whenever the form is shown; only BtMostrar_Click sets 1, so closing any other
        /// way leaves 0.
        /// </summary>
        public int estadoCierre = 0; // 0 Cerrar, 1 Mostrar
        /// <summary>
        /// While true, ContarRegistros returns at once and leaves both Filtros and the count label
        /// untouched.
        /// </summary>
        public bool BloquearContarRegistros = false; //Bloqueamos que se realicen consultas a la hora de inicializar filtros (aun no hay controles inicializados)
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must come first, because every following helper works on controls
        /// that it creates.
        /// </summary>
        public Frm_VehiculoRepostaje_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The code, litres and date boxes get input masks, each code and litres box with a
            // length of 20.
            Utilidades.AplicarMascaraFecha(this.TxtFechaIni);
            Utilidades.AplicarMascaraFecha(this.TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(this.TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(this.TxtCodProveedor, 20);
            Utilidades.AplicarMascaraNumerico(this.TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(this.TxtLitrosIni, 20);
            Utilidades.AplicarMascaraNumerico(this.TxtLitrosFin, 20);

            // The description boxes are locked because only the lookups and Leave handlers fill
            // them.
            Utilidades.BloquearTxt(this.TxtDesVehiculo);
            Utilidades.BloquearTxt(this.TxtDescProveedor);
            Utilidades.BloquearTxt(this.TxtDesConductor);

            // Each combo is loaded with ImgListTotal and image index 0; the two string arguments
            // pick the fixed value list.
            Utilidades.CargarComboValoresFijos(this.CboTipoRepostaje, ImgListTotal, 0, "G", "TIPO_REPOSTAJE"); //Tipo de repostaje
            Utilidades.CargarComboValoresFijos(this.CboTipoGasoil, ImgListTotal, 0, "I", "TIPO_GASOIL"); //Tipo de carburante
            Utilidades.CargarComboBooleano(this.CmbVerificado, ImgListTotal, 0, -1); //Verificado
            Utilidades.CargarComboDepositoGasoil(this.CboDeposito, ImgListTotal, 0, 0); //Deposito
            Utilidades.CargarComboEmpresas(this.CboEmpresa, ImgListTotal, 0, 0);
            Utilidades.CargarComboBooleano(this.CmbConDocumento, ImgListTotal, 0, -1); //Documento
        }

        /// <summary>
        /// The first count runs here, once the constructor has loaded every combo.
        /// </summary>
        private void Frm_VehiculoRepostaje_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion

        #region Botones y eventos
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// Empties the same dictionary object rather than creating a new one, so references held
        /// elsewhere stay valid, then resets the controls.
        /// </summary>
        public void InicializarFiltros() //Permite reiniciar los filtros manteniendo la referencia del diccionarie (si borro el filtro en la ficha del vehiculo tengo la referencia)
        {
            Filtros.Clear();
            LimpiarFiltros();
        }

        /// <summary>
        /// Resetting a control can raise its change or Leave-free index event, which would call
        /// ContarRegistros; counting is blocked during the resets and run once at the end. The
        /// earlier lock state is saved first: if a caller had already set BloquearContarRegistros
        /// to true, it stays true and the final ContarRegistros call does nothing.
        /// </summary>
        public void LimpiarFiltros()
        {
            bool Bloq = BloquearContarRegistros;
            BloquearContarRegistros = true;

            // Filtros is emptied here; the closing ContarRegistros call then refills it from the
            // now empty controls.
            Filtros.Clear();
            TxtCodVehiculo.Text = string.Empty;
            TxtDesVehiculo.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtCodProveedor.Text = string.Empty;
            TxtDescProveedor.Text = string.Empty;
            CboDeposito.SelectedIndex = -1;
            CboTipoGasoil.SelectedIndex = -1;
            CboTipoRepostaje.SelectedIndex = -1;
            CmbVerificado.SelectedIndex = -1;
            TxtMatricula.Text = string.Empty;
            TxtKms.Text = string.Empty;
            CboEmpresa.SelectedIndex = -1;            
            TxtCodConductor.Text = string.Empty;
            TxtDesConductor.Text = string.Empty;
            CmbConDocumento.SelectedIndex = -1;            
            TxtObservaciones.Text = string.Empty;
            TxtLitrosIni.Text = string.Empty;
            TxtLitrosFin.Text = string.Empty;

            if (!Bloq) BloquearContarRegistros = false; //Si ya estaba bloqueado previamente no forzaremos el desbloqueo
            ContarRegistros();
        }

        /// <summary>
        /// Marks the close as a request to show records before closing; the caller checks
        /// estadoCierre.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e) //Mostramos los registros
        {
            estadoCierre = 1;
            this.Close();
        }

        /// <summary>
        /// The lookup form writes code and description into the two boxes; the count is then
        /// refreshed for the new code.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e) //Abrimos el form --> Listado de vehiculos y seleccionamos 1
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            ContarRegistros();
        }

        private void BtBuscarProveedor(object sender, EventArgs e) //Abrimos el form --> Listado de proveedores y seleccionamos 1
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtDescProveedor, "PROVEEDOR");
            ContarRegistros();
        }

        /// <summary>
        /// F3 in the code box opens the same lookup as the search button.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e) //Vehiculo
        {
            if (e.KeyCode == Keys.F3) //Abrimos el form --> Listado de vehiculos y seleccionamos 1
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                ContarRegistros();
            }
        }

        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e) //Proveedor
        {
            if (e.KeyCode == Keys.F3) //Abrimos el form --> Listado de proveedores y seleccionamos 1
            {
                Utilidades.FormBuscar(TxtCodProveedor, TxtDescProveedor, "PROVEEDOR");
                ContarRegistros();
            }
        }
        #endregion

        #region Eventos leave --> El usuario puede escribir directamente en el TxtBox
        /// <summary>
        /// A typed code is checked on leaving the box: if the vehicle exists its MATRICULA fills
        /// the description; if not, an error is shown, both boxes are cleared and focus returns to
        /// the code box. An empty code clears the description. Every path ends in ContarRegistros.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            // The empty check keeps Convert.ToInt32 from running on an empty string.
            if (txt.Text != string.Empty)
            {
                int codVehiculo = Convert.ToInt32(txt.Text);
                ConsultaVehiculo clsCategorias = new ConsultaVehiculo();
                if (clsCategorias.Existe(codVehiculo))
                {
                    Capa_Negocio.Vehiculo clsCategoria = clsCategorias.CargarFicha(codVehiculo);
                    TxtDesVehiculo.Text = clsCategoria.MATRICULA;
                    ContarRegistros();
                }
                else
                {
                    // Clearing the code before the final ContarRegistros removes the vehicle from
                    // the criteria.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = string.Empty;
            ContarRegistros();
        }

        /// <summary>
        /// Same check as for vehicles, with the provider's NOMBRE as the description.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int codProveedor = Convert.ToInt32(txt.Text);
                ConsultaProveedor clsProveedors = new ConsultaProveedor();
                if (clsProveedors.Existe(codProveedor))
                {
                    Capa_Negocio.Proveedor clsProveedor = clsProveedors.CargarFicha(codProveedor);
                    TxtDescProveedor.Text = clsProveedor.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescProveedor.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDescProveedor.Text = string.Empty;
            ContarRegistros();
        }
        #endregion

        //Conductor
        #region Resto de eventos
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor); //Abrimos el form --> Listado de conductores y seleccionamos 1
            ContarRegistros();
        }

        /// <summary>
        /// Unlike the vehicle and provider F3 handlers, this one does not recount; the count is
        /// refreshed by TxtCodConductor_Leave when the box loses focus.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) //Abrimos el form --> Listado de conductores y seleccionamos 1
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }

        /// <summary>
        /// Same check as for vehicles, with the driver's NOMBRE as the description.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int codProvCli = Convert.ToInt32(txt.Text);
                ConsultaConductor clsConductor = new ConsultaConductor();
                if (clsConductor.Existe(codProvCli))
                {
                    TxtDesConductor.Text = clsConductor.CargarFicha(codProvCli).NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesConductor.Text = string.Empty;
            ContarRegistros();
        }

        /// <summary>
        /// Each date, combo and free-text change below only triggers a recount; the values are read
        /// inside ContarRegistros.
        /// </summary>
        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboTipoGasoil_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboTipoRepostaje_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboDeposito_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbVerificado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Runs on both show and hide, but acts only when the form becomes visible, so a form that
        /// is hidden and shown again starts each showing with estadoCierre 0 and a fresh
        /// copiaFiltros.
        /// </summary>
        private void Frm_VehiculoRepostaje_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                estadoCierre = 0; //0 Cerrar, 1 Mostrar
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtCodVehiculo.Focus();
            }
        }

        #endregion

        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Leave events of both TxtMatricula and TxtKms.
        /// </summary>
        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbConDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtObservaciones_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtMostrar_Leave(object sender, EventArgs e)
        {

        }

        private void TxtLitrosIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtLitrosFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Every filter key is rewritten from its control on each call, so the dictionary always
        /// reflects the whole form and not just the control that changed. Text boxes and combo
        /// values go in as Texto, the two dates as Fecha using the DateTime property rather than
        /// the text.
        /// </summary>
        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_VEHICULO", TxtCodVehiculo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_PROVEEDOR", TxtCodProveedor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_DEPOSITO_GASOIL", CboDeposito.EditValue);

            // No selection (index -1) gives an empty string; otherwise EditValue 1 gives "S" and
            // any other value gives "N". Example: EditValue 0 becomes "N".
            string verificado = string.Empty;
            if (CmbVerificado.SelectedIndex > -1) verificado = Convert.ToInt32(CmbVerificado.EditValue) == 1 ? "S" : "N";
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "VERIFICADO", verificado);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO_CARBURANTE", CboTipoGasoil.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO_REPOSTAJE", CboTipoRepostaje.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "MATRICULA", TxtMatricula.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "KMS", TxtKms.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", CboEmpresa.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.Text);
            // Same three-way mapping as VERIFICADO: no selection is empty, 1 is "S", anything else
            // is "N".
            string conDocumento = string.Empty;
            if (CmbConDocumento.SelectedIndex > -1) conDocumento = Convert.ToInt32(CmbConDocumento.EditValue) == 1 ? "S" : "N";
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "HAY_DOCUMENTO", conDocumento);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "OBSERVACIONES", TxtObservaciones.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "LITROS_INI", TxtLitrosIni.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "LITROS_FIN", TxtLitrosFin.Text);

            // Replaces the "0000" text set in the layout with the count returned for the current
            // Filtros.
            lbNumRegistros.Text = Convert.ToString(new ConsultaVehiculoRepostaje().ContarVehiculoRepostajes(Filtros));
        }

        #region Diseñador
        /// <summary>
        /// Holds components that need disposing with the form, such as ImgListTotal.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Disposes the components container, when there is one, before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its position, look and tab order, and wires the event
        /// handlers used above. Label and button Text and Tag values hold keys such as tVehiculo
        /// rather than display text. The description boxes have TabStop false and a LemonChiffon
        /// background, which sets them apart from the editable boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoRepostaje_Filtro));
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarProvedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CboDeposito = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoGasoil = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoRepostaje = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblkms = new DevExpress.XtraEditors.LabelControl();
            this.CmbVerificado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CmbConDocumento = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLitrosFin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLitrosIni = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtObservaciones = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMatricula = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDeposito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasoil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoRepostaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVerificado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbConDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitrosFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitrosIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(250, 476);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 38;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            this.BtLimpiarFiltros.Leave += new System.EventHandler(this.BtLimpiarFiltros_Leave);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(474, 509);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 40;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(250, 509);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 39;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(397, 476);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 37;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            this.BtMostrar.Leave += new System.EventHandler(this.BtMostrar_Leave);
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(544, 89);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 4;
            this.BtBuscarVehiculo.TabStop = false;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(86, 92);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(299, 167);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 11;
            this.TxtFechaFin.EditValueChanged += new System.EventHandler(this.TxtFechaFin_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(86, 170);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 9;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(193, 167);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 10;
            this.TxtFechaIni.EditValueChanged += new System.EventHandler(this.TxtFechaIni_EditValueChanged);
            // 
            // BtBuscarProvedor
            // 
            this.BtBuscarProvedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProvedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProvedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProvedor.ImageOptions.Image")));
            this.BtBuscarProvedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProvedor.Location = new System.Drawing.Point(544, 193);
            this.BtBuscarProvedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProvedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProvedor.Name = "BtBuscarProvedor";
            this.BtBuscarProvedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProvedor.TabIndex = 15;
            this.BtBuscarProvedor.TabStop = false;
            this.BtBuscarProvedor.Text = "simpleButton1";
            this.BtBuscarProvedor.Click += new System.EventHandler(this.BtBuscarProveedor);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(86, 196);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Tag = "tProveedor";
            this.labelControl1.Text = "tProveedor";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(86, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(192, 37);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Tag = "tFiltrarRepostajes";
            this.labelControl2.Text = "tFiltrarRepostajes";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(86, 274);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Tag = "tDeposito";
            this.labelControl3.Text = "tDeposito";
            // 
            // CboDeposito
            // 
            this.CboDeposito.Location = new System.Drawing.Point(193, 271);
            this.CboDeposito.Name = "CboDeposito";
            this.CboDeposito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboDeposito.Size = new System.Drawing.Size(345, 20);
            this.CboDeposito.TabIndex = 21;
            this.CboDeposito.SelectedIndexChanged += new System.EventHandler(this.CboDeposito_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(86, 248);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 13);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Tag = "tTipoGasoil";
            this.labelControl4.Text = "tTipoGasoil";
            // 
            // CboTipoGasoil
            // 
            this.CboTipoGasoil.Location = new System.Drawing.Point(193, 245);
            this.CboTipoGasoil.Name = "CboTipoGasoil";
            this.CboTipoGasoil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoGasoil.Size = new System.Drawing.Size(345, 20);
            this.CboTipoGasoil.TabIndex = 19;
            this.CboTipoGasoil.SelectedIndexChanged += new System.EventHandler(this.CboTipoGasoil_SelectedIndexChanged);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(86, 222);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(73, 13);
            this.labelControl21.TabIndex = 16;
            this.labelControl21.Tag = "tTipoRepostaje";
            this.labelControl21.Text = "tTipoRepostaje";
            // 
            // CboTipoRepostaje
            // 
            this.CboTipoRepostaje.Location = new System.Drawing.Point(193, 219);
            this.CboTipoRepostaje.Name = "CboTipoRepostaje";
            this.CboTipoRepostaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoRepostaje.Size = new System.Drawing.Size(100, 20);
            this.CboTipoRepostaje.TabIndex = 17;
            this.CboTipoRepostaje.SelectedIndexChanged += new System.EventHandler(this.CboTipoRepostaje_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(86, 118);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Tag = "tMatricula";
            this.labelControl5.Text = "tMatricula";
            // 
            // lblkms
            // 
            this.lblkms.Location = new System.Drawing.Point(86, 144);
            this.lblkms.Name = "lblkms";
            this.lblkms.Size = new System.Drawing.Size(23, 13);
            this.lblkms.TabIndex = 7;
            this.lblkms.Tag = "tKms";
            this.lblkms.Text = "tKms";
            // 
            // CmbVerificado
            // 
            this.CmbVerificado.Location = new System.Drawing.Point(193, 296);
            this.CmbVerificado.Name = "CmbVerificado";
            this.CmbVerificado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbVerificado.Size = new System.Drawing.Size(100, 20);
            this.CmbVerificado.TabIndex = 23;
            this.CmbVerificado.SelectedIndexChanged += new System.EventHandler(this.CmbVerificado_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(86, 299);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 13);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Tag = "tVerificado";
            this.labelControl7.Text = "tVerificado";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(544, 322);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 27;
            this.BtBuscarConductor.TabStop = false;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(86, 325);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 24;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(193, 348);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(345, 20);
            this.CboEmpresa.TabIndex = 29;
            this.CboEmpresa.SelectedIndexChanged += new System.EventHandler(this.CboEmpresa_SelectedIndexChanged);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(86, 351);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(45, 13);
            this.labelControl27.TabIndex = 28;
            this.labelControl27.Tag = "tEmpresa";
            this.labelControl27.Text = "tEmpresa";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(86, 405);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(77, 13);
            this.labelControl8.TabIndex = 32;
            this.labelControl8.Tag = "tConDocumento";
            this.labelControl8.Text = "tConDocumento";
            // 
            // CmbConDocumento
            // 
            this.CmbConDocumento.Location = new System.Drawing.Point(193, 400);
            this.CmbConDocumento.Name = "CmbConDocumento";
            this.CmbConDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbConDocumento.Size = new System.Drawing.Size(100, 20);
            this.CmbConDocumento.TabIndex = 33;
            this.CmbConDocumento.SelectedIndexChanged += new System.EventHandler(this.CmbConDocumento_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(86, 377);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(32, 13);
            this.labelControl10.TabIndex = 30;
            this.labelControl10.Tag = "tNotas";
            this.labelControl10.Text = "tNotas";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 549);
            this.panelControl2.TabIndex = 550;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 683;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(86, 429);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(30, 13);
            this.labelControl11.TabIndex = 34;
            this.labelControl11.Tag = "tLitros";
            this.labelControl11.Text = "tLitros";
            // 
            // TxtLitrosFin
            // 
            this.TxtLitrosFin.Activar = true;
            this.TxtLitrosFin.EnterMoveNextControl = true;
            this.TxtLitrosFin.Location = new System.Drawing.Point(333, 426);
            this.TxtLitrosFin.Name = "TxtLitrosFin";
            this.TxtLitrosFin.Properties.AllowFocused = false;
            this.TxtLitrosFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLitrosFin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLitrosFin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLitrosFin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLitrosFin.Size = new System.Drawing.Size(134, 20);
            this.TxtLitrosFin.TabIndex = 36;
            this.TxtLitrosFin.Leave += new System.EventHandler(this.TxtLitrosFin_Leave);
            // 
            // TxtLitrosIni
            // 
            this.TxtLitrosIni.Activar = true;
            this.TxtLitrosIni.EnterMoveNextControl = true;
            this.TxtLitrosIni.Location = new System.Drawing.Point(193, 426);
            this.TxtLitrosIni.Name = "TxtLitrosIni";
            this.TxtLitrosIni.Properties.AllowFocused = false;
            this.TxtLitrosIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLitrosIni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLitrosIni.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLitrosIni.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLitrosIni.Size = new System.Drawing.Size(134, 20);
            this.TxtLitrosIni.TabIndex = 35;
            this.TxtLitrosIni.Leave += new System.EventHandler(this.TxtLitrosIni_Leave);
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Activar = true;
            this.TxtObservaciones.EnterMoveNextControl = true;
            this.TxtObservaciones.Location = new System.Drawing.Point(193, 374);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Properties.AllowFocused = false;
            this.TxtObservaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtObservaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtObservaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtObservaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtObservaciones.Size = new System.Drawing.Size(345, 20);
            this.TxtObservaciones.TabIndex = 31;
            this.TxtObservaciones.Leave += new System.EventHandler(this.TxtObservaciones_Leave);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(299, 322);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(239, 20);
            this.TxtDesConductor.TabIndex = 26;
            this.TxtDesConductor.TabStop = false;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(193, 322);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 25;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtKms
            // 
            this.TxtKms.Activar = true;
            this.TxtKms.EnterMoveNextControl = true;
            this.TxtKms.Location = new System.Drawing.Point(193, 141);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.AllowFocused = false;
            this.TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKms.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKms.Size = new System.Drawing.Size(345, 20);
            this.TxtKms.TabIndex = 8;
            this.TxtKms.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // TxtMatricula
            // 
            this.TxtMatricula.Activar = true;
            this.TxtMatricula.EnterMoveNextControl = true;
            this.TxtMatricula.Location = new System.Drawing.Point(193, 115);
            this.TxtMatricula.Name = "TxtMatricula";
            this.TxtMatricula.Properties.AllowFocused = false;
            this.TxtMatricula.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMatricula.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMatricula.Size = new System.Drawing.Size(345, 20);
            this.TxtMatricula.TabIndex = 6;
            this.TxtMatricula.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // TxtDescProveedor
            // 
            this.TxtDescProveedor.Activar = true;
            this.TxtDescProveedor.EnterMoveNextControl = true;
            this.TxtDescProveedor.Location = new System.Drawing.Point(299, 193);
            this.TxtDescProveedor.Name = "TxtDescProveedor";
            this.TxtDescProveedor.Properties.AllowFocused = false;
            this.TxtDescProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescProveedor.Size = new System.Drawing.Size(239, 20);
            this.TxtDescProveedor.TabIndex = 14;
            this.TxtDescProveedor.TabStop = false;
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(193, 193);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodProveedor.TabIndex = 13;
            this.TxtCodProveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodProveedor_KeyDown);
            this.TxtCodProveedor.Leave += new System.EventHandler(this.TxtCodProveedor_Leave);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(299, 89);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(239, 20);
            this.TxtDesVehiculo.TabIndex = 3;
            this.TxtDesVehiculo.TabStop = false;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(193, 89);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 2;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // Frm_VehiculoRepostaje_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 549);
            this.Controls.Add(this.TxtLitrosFin);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtLitrosIni);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtObservaciones);
            this.Controls.Add(this.CmbConDocumento);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.CmbVerificado);
            this.Controls.Add(this.lblkms);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtMatricula);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CboDeposito);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.CboTipoGasoil);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.CboTipoRepostaje);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtBuscarProvedor);
            this.Controls.Add(this.TxtDescProveedor);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodProveedor);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_VehiculoRepostaje_Filtro";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFiltrarRepostajes";
            this.Text = "tFiltrarRepostajes";
            this.Load += new System.EventHandler(this.Frm_VehiculoRepostaje_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_VehiculoRepostaje_Filtro_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDeposito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasoil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoRepostaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbVerificado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbConDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitrosFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitrosIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The buttons and labels stay private; the filter input controls further down are public.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProvedor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Public, so code outside this form can read or set this filter control directly.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescProveedor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboDeposito;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipoGasoil;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipoRepostaje;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMatricula;
        private DevExpress.XtraEditors.LabelControl lblkms;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKms;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbVerificado;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// Passed to every combo loader in the constructor; the layout code loads it from resources
        /// and names its image 0.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbConDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtObservaciones;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtLitrosIni;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtLitrosFin;
        #endregion
    }
}
