/*
 * Collects claim search criteria from text boxes, two date editors and a state combo into the
 * shared Filtros dictionary, and shows how many records match by passing it to
 * ConsultaReclamacion.Contar. The count is refreshed when a field loses focus, after a lookup
 * search, or after the fields are cleared. BloquearContarRegistros suppresses counting while many
 * fields change at once: the constructor and LimpiarFiltros set it, reset the fields, then restore
 * it so only one count runs. Showing the form sets estadoCierre to 0 and copies Filtros into
 * copiaFiltros, and closing it sets estadoCierre to 1. Claim type and company codes are checked on
 * leave, which either fills their read-only description boxes or clears the code after an error
 * alert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Reclamaciones
{
    public class Frm_Reclamacion_Filtro : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboEstado;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDni;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTelefono;
        private DevExpress.XtraEditors.SimpleButton BtBuscarReclamacionTipo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesReclamacionTipo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodReclamacionTipo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEmpresa;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtEmpresaDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtLibro;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Rebuilt under fixed keys by ContarRegistros. It is public, so it can be read from
        /// outside the form once the dialog has closed.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Snapshot of Filtros taken each time the form becomes visible. The Dictionary copy
        /// constructor copies the entries, so later counts do not change this copy.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Set to 0 when the form is shown and to 1 in FormClosing.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// When true, ContarRegistros returns at once and leaves both Filtros and the count label
        /// untouched.
        /// </summary>
        public bool BloquearContarRegistros = false;
        private System.ComponentModel.IContainer components = null;

        public Frm_Reclamacion_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            BloquearContarRegistros = true;
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodReclamacionTipo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodEmpresa, 20);
            Utilidades.BloquearTxt(TxtEmpresaDesc);
            Utilidades.BloquearTxt(TxtDesReclamacionTipo);
            Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, "", "VEHICULO_REV_VISUAL");
            // Because the flag is true here, LimpiarFiltros keeps it true, so its own
            // ContarRegistros call does nothing.
            InicializarFiltros();
            BloquearContarRegistros = false;
            ContarRegistros();
        }
        private void Frm_Reclamacion_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        public void InicializarFiltros()
        {
            // Empties the dictionary before the fields are cleared, so no key from an earlier use
            // survives.
            Filtros.Clear();
            LimpiarFiltros();
        }
        public void LimpiarFiltros()
        {
            bool DesbloquearContarRegistrosFinal = BloquearContarRegistros;
            BloquearContarRegistros = true;
            TxtCodigo.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            CboEstado.SelectedIndex = -1;
            TxtNombre.Text = string.Empty;
            TxtDni.Text = string.Empty;
            TxtMail.Text = string.Empty;
            TxtTelefono.Text = string.Empty;
            TxtCodReclamacionTipo.Text = string.Empty;
            TxtDesReclamacionTipo.Text = string.Empty;
            TxtCodEmpresa.Text = string.Empty;
            TxtEmpresaDesc.Text = string.Empty;
            TxtLibro.Text = string.Empty;
            if (!DesbloquearContarRegistrosFinal) BloquearContarRegistros = false;
            ContarRegistros();
        }
        public void ContarRegistros()
        {
            // Guard used by every refresh path, including the leave and search handlers.
            if (BloquearContarRegistros) return;

            // All eleven keys are reassigned on each unblocked count, taken from the current field
            // values.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_RECLAMACION", TxtCodigo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_SALIDA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_SALIDA_FIN", TxtFechaFin.DateTime);
            // Convert.ToString returns an empty string for a null EditValue, for example after
            // SelectedIndex is set to -1.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", Convert.ToString(CboEstado.EditValue));
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE", TxtNombre.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DNI", TxtDni.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "MAIL", TxtMail.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TELEFONO", TxtTelefono.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_RECLAMACION_TIPO", TxtCodReclamacionTipo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", TxtCodEmpresa.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "LIBRO", TxtLibro.Text);
            // Queries the business layer with the assembled filters and shows the returned count
            // as text.
            lbNumRegistros.Text = Convert.ToString(new ConsultaReclamacion().Contar(Filtros));
        }
        private void Frm_Reclamacion_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both show and hide, and only showing resets the state. This
            // means each reopening starts a new snapshot.
            if (this.Visible)
            {
                estadoCierre = 0;
                copiaFiltros = new Dictionary<string, object>(Filtros);
                // Puts the cursor on the start date each time the dialog appears.
                TxtFechaIni.Focus();
            }
        }
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which sets estadoCierre to 1. The criteria stay in
            // Filtros.
            this.Close();
        }
        /// <summary>
        /// Also wired to the Leave events of both date editors, the state combo, and the name, DNI,
        /// mail and phone boxes, so leaving any of them recounts.
        /// </summary>
        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        private void TxtCodReclamacionTipo_Leave(object sender, EventArgs e)
        {
            // The cast requires the sender to be a Uc_TextBox; only TxtCodReclamacionTipo is wired
            // to this handler.
            Uc_TextBox txt = (Uc_TextBox)sender;
            if (txt.Text != string.Empty)
            {
                int id = Convert.ToInt32(txt.Text);
                ConsultaReclamacionTipo consulta = new ConsultaReclamacionTipo();
                // Existence is checked first, so CargarFicha only runs for an id that exists.
                if (consulta.Existe(id))
                {
                    ReclamacionTipo f = consulta.CargarFicha(id);
                    TxtDesReclamacionTipo.Text = f.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesReclamacionTipo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesReclamacionTipo.Text = string.Empty;
            // Runs in every branch, so any change to the code refreshes the total.
            ContarRegistros();
        }
        private void TxtCodReclamacionTipo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the code box opens the same search as the button beside it.
            if (e.KeyCode == Keys.F3) BuscarReclamacionTipo();
        }
        private void BtBuscarReclamacionTipo_Click(object sender, EventArgs e)
        {
            BuscarReclamacionTipo();
        }
        private void BuscarReclamacionTipo()
        {
            // The search is given both the code box and the description box. The count then
            // refreshes because the code may have changed.
            Utilidades.FormBuscar(TxtCodReclamacionTipo, TxtDesReclamacionTipo, "RECLAMACION_TIPO");
            ContarRegistros();
        }
        private void Frm_Reclamacion_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, both BtMostrar and the window's own close, so a closed
            // form always reads 1.
            estadoCierre = 1;
        }
        private void TxtCodEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) BuscarEmpresa();
        }
        private void TxtCodEmpresa_Leave(object sender, EventArgs e)
        {
            // Same check as the claim type handler, but against companies, and it fills the
            // description from NOMBRE.
            Uc_TextBox txt = (Uc_TextBox)sender;
            if (txt.Text != string.Empty)
            {
                int id = Convert.ToInt32(txt.Text);
                ConsultaEmpresa consulta = new ConsultaEmpresa();
                if (consulta.Existe(id))
                {
                    Empresa f = consulta.CargarFicha(id);
                    TxtEmpresaDesc.Text = f.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtEmpresaDesc.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtEmpresaDesc.Text = string.Empty;
            ContarRegistros();
        }
        private void BtBuscarEmpresa_Click(object sender, EventArgs e)
        {
            BuscarEmpresa();
        }
        private void BuscarEmpresa()
        {
            Utilidades.FormBuscar(TxtCodEmpresa, TxtEmpresaDesc, "EMPRESA");
            ContarRegistros();
        }
        /// <summary>
        /// Has its own handler but does the same as TxtCodigo_Leave.
        /// </summary>
        private void TxtLibro_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        /// <summary>
        /// The components container owns ImgListTotal, which was created with it, so disposing the
        /// container also releases the images.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls, sets their positions and tab order, and wires all event handlers.
        /// The constructor calls the Utilidades setup only after this method, so every control must
        /// exist before that setup runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Reclamacion_Filtro));
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.CboEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarReclamacionTipo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtDesReclamacionTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodReclamacionTipo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDni = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEmpresaDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLibro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesReclamacionTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodReclamacionTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLibro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(96, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(37, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Tag = "tCodigo";
            this.labelControl4.Text = "tCodigo";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(312, 102);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 2;
            this.TxtFechaFin.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(96, 105);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(206, 102);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 1;
            this.TxtFechaIni.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(94, 356);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 14;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(100, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(174, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tReclamaciones";
            this.labelControl1.Text = "tReclamaciones";
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(318, 389);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 29;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(94, 389);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 30;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(241, 356);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 13;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // CboEstado
            // 
            this.CboEstado.Location = new System.Drawing.Point(206, 128);
            this.CboEstado.Name = "CboEstado";
            this.CboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstado.Size = new System.Drawing.Size(206, 20);
            this.CboEstado.TabIndex = 3;
            this.CboEstado.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(96, 131);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(37, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Tag = "tEstado";
            this.labelControl9.Text = "tEstado";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(96, 157);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Tag = "tNombre";
            this.labelControl2.Text = "tNombre";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(96, 183);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(22, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Tag = "tDNI";
            this.labelControl3.Text = "tDNI";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(96, 209);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(22, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Tag = "tMail";
            this.labelControl5.Text = "tMail";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(96, 235);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(46, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Tag = "tTelefono";
            this.labelControl7.Text = "tTelefono";
            // 
            // BtBuscarReclamacionTipo
            // 
            this.BtBuscarReclamacionTipo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarReclamacionTipo.Appearance.Options.UseBackColor = true;
            this.BtBuscarReclamacionTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarReclamacionTipo.ImageOptions.Image")));
            this.BtBuscarReclamacionTipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarReclamacionTipo.Location = new System.Drawing.Point(709, 258);
            this.BtBuscarReclamacionTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarReclamacionTipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarReclamacionTipo.Name = "BtBuscarReclamacionTipo";
            this.BtBuscarReclamacionTipo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarReclamacionTipo.TabIndex = 9;
            this.BtBuscarReclamacionTipo.TabStop = false;
            this.BtBuscarReclamacionTipo.Text = "31";
            this.BtBuscarReclamacionTipo.Click += new System.EventHandler(this.BtBuscarReclamacionTipo_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(96, 261);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(24, 13);
            this.labelControl16.TabIndex = 17;
            this.labelControl16.Tag = "tTipo";
            this.labelControl16.Text = "tTipo";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "tags.png");
            // 
            // TxtDesReclamacionTipo
            // 
            this.TxtDesReclamacionTipo.Activar = true;
            this.TxtDesReclamacionTipo.Enabled = false;
            this.TxtDesReclamacionTipo.EnterMoveNextControl = true;
            this.TxtDesReclamacionTipo.Location = new System.Drawing.Point(312, 258);
            this.TxtDesReclamacionTipo.Name = "TxtDesReclamacionTipo";
            this.TxtDesReclamacionTipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesReclamacionTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesReclamacionTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesReclamacionTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesReclamacionTipo.Size = new System.Drawing.Size(392, 20);
            this.TxtDesReclamacionTipo.TabIndex = 19;
            this.TxtDesReclamacionTipo.TabStop = false;
            // 
            // TxtCodReclamacionTipo
            // 
            this.TxtCodReclamacionTipo.Activar = true;
            this.TxtCodReclamacionTipo.EnterMoveNextControl = true;
            this.TxtCodReclamacionTipo.Location = new System.Drawing.Point(206, 258);
            this.TxtCodReclamacionTipo.Name = "TxtCodReclamacionTipo";
            this.TxtCodReclamacionTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodReclamacionTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodReclamacionTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodReclamacionTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodReclamacionTipo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodReclamacionTipo.TabIndex = 8;
            this.TxtCodReclamacionTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodReclamacionTipo_KeyDown);
            this.TxtCodReclamacionTipo.Leave += new System.EventHandler(this.TxtCodReclamacionTipo_Leave);
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.Activar = true;
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(206, 232);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.AllowFocused = false;
            this.TxtTelefono.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono.Size = new System.Drawing.Size(498, 20);
            this.TxtTelefono.TabIndex = 7;
            this.TxtTelefono.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // TxtMail
            // 
            this.TxtMail.Activar = true;
            this.TxtMail.EnterMoveNextControl = true;
            this.TxtMail.Location = new System.Drawing.Point(206, 206);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.AllowFocused = false;
            this.TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMail.Size = new System.Drawing.Size(498, 20);
            this.TxtMail.TabIndex = 6;
            this.TxtMail.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // TxtDni
            // 
            this.TxtDni.Activar = true;
            this.TxtDni.EnterMoveNextControl = true;
            this.TxtDni.Location = new System.Drawing.Point(206, 180);
            this.TxtDni.Name = "TxtDni";
            this.TxtDni.Properties.AllowFocused = false;
            this.TxtDni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDni.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDni.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDni.Size = new System.Drawing.Size(498, 20);
            this.TxtDni.TabIndex = 5;
            this.TxtDni.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(206, 154);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.AllowFocused = false;
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Size = new System.Drawing.Size(498, 20);
            this.TxtNombre.TabIndex = 4;
            this.TxtNombre.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(206, 76);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.AllowFocused = false;
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
            this.TxtCodigo.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(96, 287);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(45, 13);
            this.labelControl27.TabIndex = 21;
            this.labelControl27.Tag = "tEmpresa";
            this.labelControl27.Text = "tEmpresa";
            // 
            // BtBuscarEmpresa
            // 
            this.BtBuscarEmpresa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEmpresa.Appearance.Options.UseBackColor = true;
            this.BtBuscarEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEmpresa.ImageOptions.Image")));
            this.BtBuscarEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarEmpresa.Location = new System.Drawing.Point(709, 284);
            this.BtBuscarEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEmpresa.Name = "BtBuscarEmpresa";
            this.BtBuscarEmpresa.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarEmpresa.TabIndex = 11;
            this.BtBuscarEmpresa.TabStop = false;
            this.BtBuscarEmpresa.Text = "31";
            this.BtBuscarEmpresa.Click += new System.EventHandler(this.BtBuscarEmpresa_Click);
            // 
            // TxtEmpresaDesc
            // 
            this.TxtEmpresaDesc.Activar = true;
            this.TxtEmpresaDesc.Enabled = false;
            this.TxtEmpresaDesc.EnterMoveNextControl = true;
            this.TxtEmpresaDesc.Location = new System.Drawing.Point(312, 284);
            this.TxtEmpresaDesc.Name = "TxtEmpresaDesc";
            this.TxtEmpresaDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtEmpresaDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresaDesc.Size = new System.Drawing.Size(392, 20);
            this.TxtEmpresaDesc.TabIndex = 23;
            this.TxtEmpresaDesc.TabStop = false;
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Activar = true;
            this.TxtCodEmpresa.EnterMoveNextControl = true;
            this.TxtCodEmpresa.Location = new System.Drawing.Point(206, 284);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresa.Size = new System.Drawing.Size(100, 20);
            this.TxtCodEmpresa.TabIndex = 10;
            this.TxtCodEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEmpresa_KeyDown);
            this.TxtCodEmpresa.Leave += new System.EventHandler(this.TxtCodEmpresa_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(96, 313);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(27, 13);
            this.labelControl8.TabIndex = 25;
            this.labelControl8.Tag = "tLibro";
            this.labelControl8.Text = "tLibro";
            // 
            // TxtLibro
            // 
            this.TxtLibro.Activar = true;
            this.TxtLibro.EnterMoveNextControl = true;
            this.TxtLibro.Location = new System.Drawing.Point(206, 310);
            this.TxtLibro.Name = "TxtLibro";
            this.TxtLibro.Properties.AllowFocused = false;
            this.TxtLibro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLibro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLibro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLibro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLibro.Size = new System.Drawing.Size(498, 20);
            this.TxtLibro.TabIndex = 12;
            this.TxtLibro.Leave += new System.EventHandler(this.TxtLibro_Leave);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 435);
            this.panelControl2.TabIndex = 548;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.Appearance.Image")));
            this.labelControl10.Appearance.Options.UseImage = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(1, -6);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(64, 64);
            this.labelControl10.TabIndex = 683;
            // 
            // Frm_Reclamacion_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 435);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtLibro);
            this.Controls.Add(this.BtBuscarEmpresa);
            this.Controls.Add(this.TxtEmpresaDesc);
            this.Controls.Add(this.TxtCodEmpresa);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.BtBuscarReclamacionTipo);
            this.Controls.Add(this.TxtDesReclamacionTipo);
            this.Controls.Add(this.TxtCodReclamacionTipo);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtTelefono);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDni);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.CboEstado);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Name = "Frm_Reclamacion_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tReclamaciones";
            this.Text = "tReclamaciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Reclamacion_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Reclamacion_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Reclamacion_Filtro_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesReclamacionTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodReclamacionTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLibro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
