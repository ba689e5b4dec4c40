/*
 * Filter dialog for discretionary traffic services. Each constructor first calls InitForm to
 * create and configure the editors, then seeds the Filtros dictionary through InicializarFiltros,
 * shows a fixed client if one was given, and calls ContarRegistros. The client, vehicle and driver
 * code boxes are checked on Leave against their query classes and filled with a read-only
 * description; F3 or the search buttons open lookup forms instead. Most edits and combo changes
 * call ContarRegistros again, and LimpiarFiltros resets every editor except a client fixed by the
 * constructor.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalFiltro : DevExpress.XtraEditors.XtraForm
    {
        #region controles

        private LabelControl labelControl1;
        private LabelControl labelControl15;
        private LabelControl labelControl25;
        private LabelControl labelControl9;
        private LabelControl labelControl29;
        public Uc_TextBox TxtDescripcion;
        private LabelControl labelControl8;
        public Uc_TextBox TxtReferencia;
        private LabelControl labelControl2;
        public Uc_TextBox TxtCodigo;
        private LabelControl labelControl3;
        public Uc_TextBox TxtVuelo;
        private LabelControl LblVuelo;
        public Uc_TextBox TxtResponsable;
        private LabelControl LblResponsable;
        public Uc_TextBox TxtGrupo;
        private LabelControl LblGrupo;
        private SimpleButton BtBuscarCliente;
        private SimpleButton BtBuscarVehiculo;
        private SimpleButton BtBuscarConductor;
        private LabelControl labelControl4;
        private SimpleButton BtMostrar;
        private LabelControl labelControl6;
        private LabelControl lbNumRegistros;
        /// <summary>
        /// Image list passed to every combo loader in InitForm, always with image index 0.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgListTotal;
        public Uc_TextBox TxtCodFactura;
        private LabelControl labelControl10;
        public Uc_TextBox TxtLugarSalida;
        private LabelControl labelControl11;
        public Uc_TextBox TxtLugarRegreso;
        private LabelControl labelControl12;
        public Uc_TextBox TxtPoblacionRegreso;
        private LabelControl labelControl13;
        public Uc_TextBox TxtPoblacionSalida;
        private LabelControl labelControl14;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private LabelControl labelControl7;
        private SimpleButton BtLimpiarFiltros;
        private LabelControl labelControl5;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        public Uc_TextBox TxtCodPresupuesto;
        private LabelControl labelControl18;
        public Uc_TextBox TxtNumExpediente;
        private LabelControl labelControl22;
        public DateEdit TxtFechaFin;
        public DateEdit TxtFechaIni;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        public Uc_TextBox TxtDesCliente;
        public Uc_TextBox TxtCodCliente;
        public Uc_TextBox TxtDesVehiculo;
        public Uc_TextBox TxtCodVehiculo;
        public Uc_TextBox TxtDesConductor;
        public Uc_TextBox TxtCodConductor;
        public TextEdit TxtImporteIni;
        public TextEdit TxtImporteFin;
        public ImageComboBoxEdit CboFacturado;
        public ImageComboBoxEdit CboCerrado;
        public ImageComboBoxEdit CboTipoServicio;
        public ImageComboBoxEdit CmbBImporte;
        public ImageComboBoxEdit CmbBAvisoServicio;
        public ImageComboBoxEdit CmbBIncidencias;
        public ImageComboBoxEdit CmbBAnulado;
        public Uc_TextBox TxtNombreCliente;
        public ImageComboBoxEdit CboEjercicios;
        private ImageComboBoxEdit CboGrupo;
        private LabelControl labelControl26;
        public ImageComboBoxEdit CboEmpresa;
        private LabelControl labelControl27;
        private SimpleButton BtAsistente1;
        private Uc_TextBox TxtAsistente1Desc;
        private Uc_TextBox TxtCodAsistente1;
        private LabelControl labelControl46;
        public ImageComboBoxEdit CmbBServicioInterno;
        private LabelControl labelControl28;
        public Uc_TextBox TxtDescripcionExpediente;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        public Uc_TextBox TxtNotasInternas;
        private SimpleButton BtBuscarEstadoServicio;
        public Uc_TextBox TxtDesEstadoServicio;
        private LabelControl labelControl32;
        public Uc_TextBox TxtCodEstadoServicio;
        /// <summary>
        /// Shows the state colour through its BackColor rather than its text, which is why
        /// LimpiarFiltros resets it to white.
        /// </summary>
        public Uc_TextBox TxtColorEstado;
        private LabelControl labelControl33;
        public ImageComboBoxEdit CboNoFacturar;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        public ImageComboBoxEdit CmbAsignado;
        private LabelControl labelControl34;
        private SimpleButton BtBase;
        private LabelControl lblBase;
        public Uc_TextBox TxtDescBase;
        public Uc_TextBox TxtCodBase;
        public Uc_TextBox TxtPlazasDesde;
        private LabelControl labelControl35;
        public Uc_TextBox TxtPlazasHasta;
        private PanelControl panelControl2;
        private LabelControl labelControl36;
        public ImageComboBoxEdit CboPendienteRevisionAltaOV;
        private LabelControl LbRevisadoNuevoServicioOficinaVirtual;
        private LabelControl labelControl37;
        public Uc_TextBox TxtItinerario;
        private LabelControl labelControl38;
        public ImageComboBoxEdit CboTipoVehiculo;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region métodos

        /// <summary>
        /// Must run before anything touches a control, because InitializeComponent creates them;
        /// both constructors call it first.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();

            // Language and focus styling are applied only after InitializeComponent, so they reach
            // every control it created.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Description boxes are read-only because the Leave handlers and lookup forms fill
            // them from the code box beside them.
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtAsistente1Desc);

            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);

            // int.TryParse in the Leave handlers still rejects values outside the int range, such
            // as a code with all 20 digits filled in.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodBase, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodAsistente1, 20);

            // The amount masks matter because TxtImporteIni_Leave passes the text straight to
            // Convert.ToDecimal, which throws on text that is not a number.
            Utilidades.AplicarMascaraImporte(TxtImporteFin);
            Utilidades.AplicarMascaraImporte(TxtImporteIni);

            Utilidades.AplicarMascaraNumerico(TxtCodEstadoServicio, 20);

            Utilidades.AplicarMascaraNumerico(TxtPlazasHasta, 20);
            Utilidades.AplicarMascaraNumerico(TxtPlazasDesde, 20);

            Utilidades.BloquearTxt(TxtDesEstadoServicio);

            Utilidades.BloquearTxt(TxtDescBase);

            //tipo de servicios de trafico
            CboTipoServicio.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tTodos"), 0));
            ((ComboBoxItem)(CboTipoServicio.Properties.Items[0])).Value = "T";
            Utilidades.CargarComboTipoServicio(CboTipoServicio, ImgListTotal, 0, string.Empty);

            CboTipoVehiculo.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tTodos"), 0));
            ((ComboBoxItem)(CboTipoVehiculo.Properties.Items[0])).Value = "T";
            // Same pattern as the service type combo: "T" sits at index 0 and the vehicle types
            // follow.
            Utilidades.CargarComboTipoVehiculo(CboTipoVehiculo, ImgListTotal, 0, -1);

            // Both combos load fixed value lists, told apart only by the keys "SERVFACTURADO" and
            // "SERVCERRADO".
            Utilidades.CargarComboValoresFijos(CboFacturado, ImgListTotal, 0, string.Empty, "SERVFACTURADO");
            Utilidades.CargarComboValoresFijos(CboCerrado, ImgListTotal, 0, string.Empty, "SERVCERRADO");

            // Yes/no combos get the same arguments; LimpiarFiltros later puts each one back to
            // index -1.
            Utilidades.CargarComboBooleano(CmbBImporte, ImgListTotal, 0, -1);
            Utilidades.CargarComboBooleano(CmbBIncidencias, ImgListTotal, 0, -1);
            Utilidades.CargarComboBooleano(CmbBAvisoServicio, ImgListTotal, 0, -1);
            Utilidades.CargarComboBooleano(CmbBAnulado, ImgListTotal, 0, -1);
            Utilidades.CargarComboBooleano(CmbBServicioInterno, ImgListTotal, 0, -1);

            Utilidades.CargarComboGrupoCliente(CboGrupo, ImgListTotal, 0, -1);

            // Fills the year list and passes the current year as text.
            Utilidades.CargarComboAnyosDiscres(CboEjercicios, Convert.ToString(DateTime.Now.Year));
            // The stored default index is applied only when it is not negative, so a setting of -1
            // leaves the loader's selection in place.
            if (LogIn.Default.INDICE_CARGA_POR_DEFECTO_DISCRE > -1)
            {
                CboEjercicios.SelectedIndex = LogIn.Default.INDICE_CARGA_POR_DEFECTO_DISCRE;
            }
            // The handler is attached after the default index is set, so that first assignment
            // does not raise it; the same assignment in InicializarFiltros can raise it.
            CboEjercicios.SelectedIndexChanged += CboEjercicios_SelectedIndexChanged;

            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, -1);

            Utilidades.CargarComboBooleano(CboNoFacturar, ImgListTotal, 0, -1);

            // Items are added in the order S, N, T, giving indexes 0, 1 and 2.
            Utilidades.AnadirImageItemCombo(CmbAsignado, Utilidades.Traducir("tSi"), "S", 0);
            Utilidades.AnadirImageItemCombo(CmbAsignado, Utilidades.Traducir("tNo"), "N", 0);
            Utilidades.AnadirImageItemCombo(CmbAsignado, Utilidades.Traducir("tTodos"), "T", 0);
            // Starts with no choice; the handler is attached on the next line, so this reset does
            // not call ContarRegistros.
            CmbAsignado.SelectedIndex = -1;
            CmbAsignado.SelectedIndexChanged += CmbAsignado_SelectedIndexChanged;

            Utilidades.CargarComboBooleano(CboPendienteRevisionAltaOV, ImgListTotal, 0, -1);
        }

        /// <summary>
        /// Also runs when LimpiarFiltros sets the index back to -1, as long as an option had been
        /// selected.
        /// </summary>
        private void CmbAsignado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion

        #region variables

        /// <summary>
        /// Keyed by filter name; InicializarFiltros clears it and adds "SerieFact".
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        public Dictionary<string, object> CopiaFiltros = new Dictionary<string, object>();
        public int EstadoCierre = 0;

        /// <summary>
        /// -1 means no fixed client. Any other value makes the client code handlers return at once,
        /// and LimpiarFiltros restores this client instead of clearing it.
        /// </summary>
        private int CodCliente = -1;
        /// <summary>
        /// Kept so that LimpiarFiltros can restore the client name without another lookup.
        /// </summary>
        private string NombreCliente = null;
        public bool LargoRecorrido = false;
        public bool BloquearContarRegistros = false;
        #endregion

        #region constructores

        /// <summary>
        /// Order matters: InitForm creates the controls, InicializarFiltros selects the default
        /// year, AsignarValoresInicio fills the client boxes, and ContarRegistros runs last.
        /// </summary>
        public Frm_DiscrecionalFiltro()
        {
            InitForm();
            BtMostrar.Visible = true;
            InicializarFiltros();
            AsignarValoresInicio();
            ContarRegistros();
        }

        /// <summary>
        /// The field is set before AsignarValoresInicio and the client handlers read it.
        /// TxtCodCliente is locked, so the client cannot be changed from this form.
        /// </summary>
        public Frm_DiscrecionalFiltro(int CodCliente)
        {
            InitForm();
            this.CodCliente = CodCliente;
            // CargarFicha is called for the given code and its NOMBRE is used, with no prior
            // Existe check as the Leave handler does.
            this.NombreCliente = new ConsultaCliente().CargarFicha(this.CodCliente).NOMBRE;
            this.Filtros.Add("CodCliente", this.CodCliente);
            Utilidades.BloquearTxt(TxtCodCliente);
            BtMostrar.Visible = true;
            InicializarFiltros();
            AsignarValoresInicio();
            ContarRegistros();
        }

        /// <summary>
        /// The base code, description, button and label are shown only when the company has access
        /// to the BASES module, and the form is enlarged to 767 by 702 to fit them.
        /// </summary>
        private void Frm_DiscrecionalFiltro_Load(object sender, EventArgs e)
        {
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.BASES, Globals.ID_COMPANY))
            {
                this.TxtCodBase.Visible = true;
                this.TxtDescBase.Visible = true;
                this.BtBase.Visible = true;
                this.lblBase.Visible = true;
                this.Size = new Size(767, 702);
            }
        }

        /// <summary>
        /// Counts again once the form is visible, on top of the count each constructor already
        /// made.
        /// </summary>
        private void Frm_DiscrecionalFiltro_Shown(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Fills the client boxes only for a fixed client. With CodCliente at -1 they keep whatever
        /// InitForm left.
        /// </summary>
        private void AsignarValoresInicio()
        {
            if (!CodCliente.Equals(-1))
            {
                TxtCodCliente.Text = CodCliente.ToString();
                TxtDesCliente.Text = NombreCliente;
            }
        }


        #endregion

        #region eventos

        /// <summary>
        /// Clear comes first because Dictionary.Add throws on a duplicate key, so a second call
        /// would fail on "SerieFact" without it.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            Filtros.Add("SerieFact", Globals.SerieFact_Activa);

            if (LogIn.Default.INDICE_CARGA_POR_DEFECTO_DISCRE > -1)
            {
                // The year selection handler is attached by now, so this can raise
                // CboEjercicios_SelectedIndexChanged if the index changes.
                CboEjercicios.SelectedIndex = LogIn.Default.INDICE_CARGA_POR_DEFECTO_DISCRE;
            }
        }

        /// <summary>
        /// Resets each editor to empty, -1 or white and calls ContarRegistros once at the end.
        /// Handlers on the combos being reset, such as CmbAsignado and the yes/no combos, may also
        /// call it along the way.
        /// </summary>
        public void LimpiarFiltros()
        {
            // Set to -1 here, not to the stored default index that InicializarFiltros applies.
            CboEjercicios.SelectedIndex = -1;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            lbNumRegistros.Text = string.Empty;

            BtMostrar.Visible = true;
            TxtCodigo.Text = string.Empty;
            // A fixed client survives the reset: its code and stored name are written back in
            // place of empty text.
            if (!CodCliente.Equals(-1))
            {
                TxtCodCliente.Text = CodCliente.ToString();
                TxtDesCliente.Text = NombreCliente;
            }
            else
            {
                TxtCodCliente.Text = string.Empty;
                TxtDesCliente.Text = string.Empty;
            }
            TxtNombreCliente.Text = string.Empty;
            TxtReferencia.Text = string.Empty;
            TxtGrupo.Text = string.Empty;
            TxtVuelo.Text = string.Empty;
            TxtDescripcion.Text = string.Empty;
            TxtResponsable.Text = string.Empty;
            CboTipoServicio.SelectedIndex = -1;
            TxtCodVehiculo.Text = string.Empty;
            TxtNumExpediente.Text = string.Empty;
            TxtCodPresupuesto.Text = string.Empty;
            TxtDesVehiculo.Text = string.Empty;
            TxtCodConductor.Text = string.Empty;
            TxtDesConductor.Text = string.Empty;
            // The amount boxes get null rather than string.Empty, unlike the text boxes around
            // them.
            TxtImporteFin.Text = null;
            TxtImporteIni.Text = null;
            CboFacturado.SelectedIndex = -1;
            TxtCodFactura.Text = string.Empty;
            CboCerrado.SelectedIndex = -1;
            TxtLugarSalida.Text = string.Empty;
            TxtLugarRegreso.Text = string.Empty;
            TxtPoblacionSalida.Text = string.Empty;
            TxtPoblacionRegreso.Text = string.Empty;
            CmbBImporte.SelectedIndex = -1;
            CmbBIncidencias.SelectedIndex = -1;
            CmbBAvisoServicio.SelectedIndex = -1;
            CmbBAnulado.SelectedIndex = -1;
            CmbBServicioInterno.SelectedIndex = -1;
            CboGrupo.SelectedIndex = -1;
            CboEmpresa.SelectedIndex = -1;
            CboPendienteRevisionAltaOV.SelectedIndex = -1;
            TxtCodAsistente1.Text = string.Empty;
            TxtAsistente1Desc.Text = string.Empty;
            CboTipoVehiculo.SelectedIndex = -1;
            TxtDescripcionExpediente.Text = string.Empty;
            TxtNotasInternas.Text = string.Empty;
            TxtCodEstadoServicio.Text = string.Empty;
            TxtDesEstadoServicio.Text = string.Empty;
            TxtColorEstado.BackColor = Color.White;
            CboNoFacturar.SelectedIndex = -1;
            // Fires CmbAsignado_SelectedIndexChanged if an option was selected, so ContarRegistros
            // may run before the call at the end.
            CmbAsignado.SelectedIndex = -1;
            TxtCodBase.Text = string.Empty;
            TxtDescBase.Text = string.Empty;
            TxtPlazasHasta.Text = string.Empty;
            TxtPlazasDesde.Text = string.Empty;
            TxtItinerario.Text = string.Empty;

            ContarRegistros();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// Skipped for a fixed client. Empty text just clears the description. Any other text must
        /// parse as an int and exist as a client; otherwise an error is shown, both boxes are
        /// cleared and focus returns here.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            if (!CodCliente.Equals(-1))
                return;
            TextEdit x = (TextEdit)sender;
            if (!x.Text.Equals(string.Empty))
            {
                int Codigo;
                // && short-circuits, so text like "abc" fails TryParse and Existe is never called.
                if (int.TryParse(x.Text, out Codigo) && new ConsultaCliente().Existe(Codigo))
                {
                    Cliente c = new ConsultaCliente().CargarFicha(Codigo);
                    TxtDesCliente.Text = c.NOMBRE;
                    // A client chosen by code replaces any free-text client name, so the two never
                    // apply together.
                    TxtNombreCliente.Text = string.Empty;

                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    x.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    // Focus goes back so the user must fix or empty the code before moving on.
                    x.Focus();
                }
            }
            else TxtDesCliente.Text = string.Empty;
        }

        /// <summary>
        /// Also ignored for a fixed client. F3 opens the client search on the sender and fills the
        /// description box.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (!CodCliente.Equals(-1))
                return;

            if (e.KeyCode == Keys.F3)
            {
                //en caso de buscar algún cliente por  el codigo, tenemos que eliminar lo de por nombre del cliente
                Utilidades.FormBuscarCliente((TextEdit)sender, TxtDesCliente);
                // Clears the free-text name only when the search left a code in place, so a
                // cancelled search with an empty code keeps the typed name.
                if (TxtCodCliente.Text.Length > 0) TxtNombreCliente.Text = string.Empty;
            }
        }

        /// <summary>
        /// The free-text name is cleared before the search, and ContarRegistros runs whether or not
        /// a client was picked.
        /// </summary>
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            if (!CodCliente.Equals(-1))
                return;

            TxtNombreCliente.Text = string.Empty;
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            ContarRegistros();
        }

        /// <summary>
        /// Same pattern as the client code, minus the fixed-client guard; a valid code shows the
        /// vehicle's MATRICULA. For example, "12" on an existing vehicle fills the plate, while
        /// "x12" raises the error and empties the box.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit x = (TextEdit)sender;
            if (!x.Text.Equals(string.Empty))
            {
                int Codigo;
                if (int.TryParse(x.Text, out Codigo) && new ConsultaVehiculo().Existe(Codigo))
                {
                    Vehiculo c = new ConsultaVehiculo().CargarFicha(Codigo);
                    TxtDesVehiculo.Text = c.MATRICULA;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    x.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    x.Focus();
                }
            }
            else TxtDesVehiculo.Text = string.Empty;
        }

        /// <summary>
        /// F3 fills the vehicle code and description but does not call ContarRegistros here; the
        /// button handler does.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            }
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            ContarRegistros();
        }

        /// <summary>
        /// Same check as the vehicle code, but the description shows the driver's NOMBRE.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit x = (TextEdit)sender;
            if (!x.Text.Equals(string.Empty))
            {
                int Codigo;
                if (int.TryParse(x.Text, out Codigo) && new ConsultaConductor().Existe(Codigo))
                {
                    Conductor c = new ConsultaConductor().CargarFicha(Codigo);
                    TxtDesConductor.Text = c.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    x.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    x.Focus();
                }
            }
            else TxtDesConductor.Text = string.Empty;
        }

        /// <summary>
        /// F3 runs the driver search without calling ContarRegistros; the search button handler
        /// below does call it.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        /// <summary>
        /// Only the start date recounts on leaving; the end date box has no handler here.
        /// </summary>
        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtNumExpediente_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Ignores the change to index -1, so clearing the combo, as LimpiarFiltros does, does not
        /// count from here.
        /// </summary>
        private void CboTipoServicio_EditValueChanged(object sender, EventArgs e)
        {
            ImageComboBoxEdit x = (ImageComboBoxEdit)sender;
            if (x.SelectedIndex != -1) ContarRegistros();
        }

        /// <summary>
        /// Counts only when both bounds are filled and neither is zero. For example, 100 and an
        /// empty upper bound returns early, 0 and 500 does nothing, and 100 and 500 calls
        /// ContarRegistros. Convert.ToDecimal reads the text in the current culture.
        /// </summary>
        private void TxtImporteIni_Leave(object sender, EventArgs e)
        {
            if (TxtImporteIni.Text.Equals(string.Empty) || TxtImporteFin.Text.Equals(string.Empty))
                return;

            if (Convert.ToDecimal(TxtImporteIni.Text) != 0 && Convert.ToDecimal(TxtImporteFin.Text) != 0)
            {
                ContarRegistros();
            }
        }

        private void TxtPoblacionRegreso_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Runs on every value change, including the reset to -1 in LimpiarFiltros.
        /// </summary>
        private void CmbBImporte_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Same as the other yes/no combos: any change calls ContarRegistros.
        /// </summary>
        private void CmbBIncidencias_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbBAvisoServicio_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Like the other yes/no combos, the reset in LimpiarFiltros also triggers this count.
        /// </summary>
        private void CmbBAnulado_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion
    }
}
