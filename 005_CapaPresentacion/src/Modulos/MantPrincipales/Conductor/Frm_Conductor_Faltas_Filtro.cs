/*
 * Filter dialog for driver fault records. The user sets a date range, driver, fault type,
 * severity, notes and corrective measures, and after most edits ContarRegistros writes every field
 * into Filtros and shows the record count the business layer returns for it. Code fields take F3
 * or a search button to pick from a lookup form, and on leaving they are checked against the
 * database to fill their locked description box. Becoming visible snapshots Filtros into
 * CopiaFiltros and sets EstadoCierre to 0; Mostrar or any close sets it to 1.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public class Frm_Conductor_Faltas_Filtro : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.SimpleButton BtBuscarFaltaTipo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.Utils.ImageCollection imgList;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        public UserControls.Uc_TextBox TxtDesConductor;
        public UserControls.Uc_TextBox TxtCodConductor;
        public UserControls.Uc_TextBox TxtDesFaltaTipo;
        public UserControls.Uc_TextBox TxtCodFaltaTipo;
        public UserControls.Uc_TextBox TxtNotas;
        public UserControls.Uc_TextBox TxtMedidasCorrectivas;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboGravedad;
        /// <summary>
        /// Rewritten in full by ContarRegistros, one key per field, and read by the caller after
        /// the dialog closes.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// New dictionary built from Filtros each time the form becomes visible, so later writes to
        /// Filtros do not change it.
        /// </summary>
        public Dictionary<string, object> CopiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// 0 while the dialog is visible, 1 once Mostrar runs or the form closes.
        /// </summary>
        public int EstadoCierre = 0;
        private bool formularioCargado = false;
        private System.ComponentModel.IContainer components = null;

        public Frm_Conductor_Faltas_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraEntero(TxtCodConductor);
            // Eight digits top out at 99,999,999, well under Int32's 2,147,483,647, so
            // Convert.ToInt32 in the Leave handler cannot overflow on a full field.
            TxtCodConductor.Properties.MaxLength = 8;
            Utilidades.AplicarMascaraEntero(TxtCodFaltaTipo);
            TxtCodFaltaTipo.Properties.MaxLength = 8;
            // Description boxes are locked because they are filled only from lookups or the Leave
            // check on the code fields.
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesFaltaTipo);
        }

        private void Frm_Conductor_Faltas_Filtro_Load(object sender, EventArgs e)
        {
            // The severity combo is filled from the fixed values under "FALTA_GRAVEDAD" before the
            // first count, so that count already sees the combo's starting state.
            Utilidades.CargarComboValoresFijos(CboGravedad, imgList, 0, string.Empty, "FALTA_GRAVEDAD");
            ContarRegistros();
        }

        /// <summary>
        /// Closes the shared waiting form once this dialog is on screen.
        /// </summary>
        private void Frm_Conductor_Faltas_Filtro_Shown(object sender, EventArgs e) => Utilidades.CerrarWaitingForm();

        /// <summary>
        /// Empties the dictionary, then the controls. No recount runs, so lbNumRegistros keeps its
        /// old number until the next ContarRegistros.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
        }

        /// <summary>
        /// Resets only the controls; Filtros keeps its old entries until ContarRegistros writes
        /// them again.
        /// </summary>
        private void LimpiarFiltros()
        {
            TxtFechaIni.Text = TxtFechaFin.Text = string.Empty;
            TxtCodConductor.Text = TxtDesConductor.Text = string.Empty;
            TxtCodFaltaTipo.Text = TxtDesFaltaTipo.Text = string.Empty;
            TxtNotas.Text = TxtMedidasCorrectivas.Text = string.Empty;
            CboGravedad.SelectedIndex = -1;
        }

        /// <summary>
        /// Each field goes to AsignarFiltro under a fixed key, tagged Fecha or Texto for how its
        /// value is handled. A new ConsultaConductorFalta then counts matches for the whole
        /// dictionary. Nearly every edit calls this, so each change costs one count query.
        /// </summary>
        public void ContarRegistros()
        {
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_FALTA_TIPO", TxtCodFaltaTipo.Text);
            // Both the driver code and the shown name are stored, so a filled name travels with
            // its code.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_CONDUCTOR", TxtDesConductor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_FALTA_TIPO", TxtDesFaltaTipo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOTAS", TxtNotas.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "MEDIDAS_CORRECTIVAS", TxtMedidasCorrectivas.Text);
            // Severity passes EditValue (an object) rather than Text.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "GRAVEDAD", CboGravedad.EditValue);
            lbNumRegistros.Text = Convert.ToString(new ConsultaConductorFalta().ContarRegistros(Filtros));
        }

        /// <summary>
        /// Close raises FormClosing, which recounts, so Filtros matches the fields when the caller
        /// reads it.
        /// </summary>
        private void Mostrar()
        {
            EstadoCierre = 1;
            Close();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
            ContarRegistros();
        }

        private void Frm_Siniestro_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every show, not just the first, so each opening starts with EstadoCierre 0
            // and a fresh snapshot.
            if (Visible)
            {
                EstadoCierre = 0;
                CopiaFiltros = new Dictionary<string, object>(Filtros);
                TxtCodConductor.Focus();
            }
        }

        private void BtMostrar_Click(object sender, EventArgs e) => Mostrar();

        /// <summary>
        /// Recounting here picks up text typed into Notas or Medidas without leaving the box.
        /// EstadoCierre becomes 1 however the form is closed.
        /// </summary>
        private void Frm_Conductor_Faltas_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            ContarRegistros();
            EstadoCierre = 1;
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // The lookup form fills both code and name; the recount then applies the chosen
                // driver.
                Utilidades.FormBuscarPersonal(TxtCodConductor, TxtDesConductor);
                ContarRegistros();
            }
        }

        /// <summary>
        /// A filled code is parsed and looked up. If found, the name is shown; if not, an error is
        /// shown, both boxes are cleared and focus returns. For example, code 42 with no matching
        /// driver leaves both boxes empty. The recount at the end runs on every path, so a rejected
        /// code is dropped from Filtros.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            // Depends on the handler being attached only to TextEdit-based controls.
            TextEdit textBox = (TextEdit)sender;

            if (textBox.Text != string.Empty)
            {
                int Cod = Convert.ToInt32(textBox.Text);
                ConsultaConductor registro = new ConsultaConductor();

                if (registro.Existe(Cod))
                {
                    Capa_Negocio.Conductor Ficha = registro.CargarFicha(Cod);
                    TxtDesConductor.Text = Ficha.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    textBox.Text = TxtDesConductor.Text = string.Empty;
                    textBox.Focus();
                }
            }
            else
                TxtDesConductor.Text = string.Empty;

            ContarRegistros();
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarPersonal(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        private void TxtCodFaltaTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarFaltaTipo(TxtCodFaltaTipo, TxtDesFaltaTipo);
                ContarRegistros();
            }
        }

        /// <summary>
        /// Same check as the driver code, using the fault-type query and its DESCRIPCION.
        /// </summary>
        private void TxtCodFaltaTipo_Leave(object sender, EventArgs e)
        {
            TextEdit textBox = (TextEdit)sender;

            if (textBox.Text != string.Empty)
            {
                int Cod = Convert.ToInt32(textBox.Text);
                ConsultaFaltaTipo registro = new ConsultaFaltaTipo();

                if (registro.Existe(Cod))
                {
                    FaltaTipo Ficha = registro.CargarFicha(Cod);
                    TxtDesFaltaTipo.Text = Ficha.DESCRIPCION;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    textBox.Text = TxtDesFaltaTipo.Text = string.Empty;
                    textBox.Focus();
                }
            }
            else
                TxtDesFaltaTipo.Text = string.Empty;

            ContarRegistros();
        }

        private void BtBuscarFaltaTipo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarFaltaTipo(TxtCodFaltaTipo, TxtDesFaltaTipo);
            ContarRegistros();
        }

        /// <summary>
        /// The combo and date pickers recount on each value change; notes and corrective measures
        /// recount only on Leave, so typing there does not query per keystroke.
        /// </summary>
        private void CboGravedad_SelectedIndexChanged(object sender, EventArgs e) => ContarRegistros();

        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e) => ContarRegistros();

        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e) => ContarRegistros();

        private void TxtNotas_Leave(object sender, EventArgs e) => ContarRegistros();

        private void TxtMedidasCorrectivas_Leave(object sender, EventArgs e) => ContarRegistros();

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires every handler above, including VisibleChanged to
        /// Frm_Siniestro_Filtro_VisibleChanged, and sets TabStop false on both description boxes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_Faltas_Filtro));
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            BtBuscarFaltaTipo = new DevExpress.XtraEditors.SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            CboGravedad = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            imgList = new DevExpress.Utils.ImageCollection(components);
            TxtMedidasCorrectivas = new UserControls.Uc_TextBox();
            TxtNotas = new UserControls.Uc_TextBox();
            TxtDesFaltaTipo = new UserControls.Uc_TextBox();
            TxtCodFaltaTipo = new UserControls.Uc_TextBox();
            TxtDesConductor = new UserControls.Uc_TextBox();
            TxtCodConductor = new UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CboGravedad.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMedidasCorrectivas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesFaltaTipo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodFaltaTipo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodConductor.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl2
            // 
            panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(labelControl16);
            panelControl2.Dock = DockStyle.Left;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(70, 317);
            panelControl2.TabIndex = 1;
            // 
            // labelControl16
            // 
            labelControl16.Appearance.Image = (System.Drawing.Image)resources.GetObject("labelControl16.Appearance.Image");
            labelControl16.Appearance.Options.UseImage = true;
            labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            labelControl16.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelControl16.ImageOptions.Image");
            labelControl16.Location = new System.Drawing.Point(1, -6);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(64, 64);
            labelControl16.TabIndex = 0;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(86, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(200, 37);
            labelControl1.TabIndex = 2;
            labelControl1.Tag = "tLocalizadorFaltas";
            labelControl1.Text = "tLocalizadorFaltas";
            // 
            // TxtFechaFin
            // 
            TxtFechaFin.EditValue = null;
            TxtFechaFin.Location = new System.Drawing.Point(302, 62);
            TxtFechaFin.Name = "TxtFechaFin";
            TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            TxtFechaFin.Properties.Mask.BeepOnError = true;
            TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            TxtFechaFin.TabIndex = 7;
            TxtFechaFin.EditValueChanged += new EventHandler(TxtFechaFin_EditValueChanged);
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(86, 65);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(40, 13);
            labelControl15.TabIndex = 5;
            labelControl15.Tag = "tPeriodo";
            labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            TxtFechaIni.EditValue = null;
            TxtFechaIni.Location = new System.Drawing.Point(196, 62);
            TxtFechaIni.Name = "TxtFechaIni";
            TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            TxtFechaIni.Properties.Mask.BeepOnError = true;
            TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            TxtFechaIni.TabIndex = 6;
            TxtFechaIni.EditValueChanged += new EventHandler(TxtFechaIni_EditValueChanged);
            // 
            // BtBuscarConductor
            // 
            BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            BtBuscarConductor.Appearance.Options.UseBackColor = true;
            BtBuscarConductor.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarConductor.ImageOptions.Image");
            BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtBuscarConductor.Location = new System.Drawing.Point(486, 88);
            BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscarConductor.Name = "BtBuscarConductor";
            BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            BtBuscarConductor.TabIndex = 24;
            BtBuscarConductor.Text = "simpleButton1";
            BtBuscarConductor.Click += new EventHandler(BtBuscarConductor_Click);
            // 
            // labelControl29
            // 
            labelControl29.Location = new System.Drawing.Point(86, 91);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(45, 13);
            labelControl29.TabIndex = 21;
            labelControl29.Tag = "tPersonal";
            labelControl29.Text = "tPersonal";
            // 
            // BtBuscarFaltaTipo
            // 
            BtBuscarFaltaTipo.Appearance.BackColor = System.Drawing.Color.White;
            BtBuscarFaltaTipo.Appearance.Options.UseBackColor = true;
            BtBuscarFaltaTipo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtBuscarFaltaTipo.ImageOptions.Image");
            BtBuscarFaltaTipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtBuscarFaltaTipo.Location = new System.Drawing.Point(486, 114);
            BtBuscarFaltaTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtBuscarFaltaTipo.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscarFaltaTipo.Name = "BtBuscarFaltaTipo";
            BtBuscarFaltaTipo.Size = new System.Drawing.Size(20, 20);
            BtBuscarFaltaTipo.TabIndex = 28;
            BtBuscarFaltaTipo.Text = "simpleButton1";
            BtBuscarFaltaTipo.Click += new EventHandler(BtBuscarFaltaTipo_Click);
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(86, 117);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(48, 13);
            labelControl2.TabIndex = 25;
            labelControl2.Tag = "tFaltaTipo";
            labelControl2.Text = "tFaltaTipo";
            // 
            // labelControl42
            // 
            labelControl42.Location = new System.Drawing.Point(86, 143);
            labelControl42.Name = "labelControl42";
            labelControl42.Size = new System.Drawing.Size(51, 13);
            labelControl42.TabIndex = 29;
            labelControl42.Tag = "tGravedad";
            labelControl42.Text = "tGravedad";
            // 
            // CboGravedad
            // 
            CboGravedad.Location = new System.Drawing.Point(196, 140);
            CboGravedad.Name = "CboGravedad";
            CboGravedad.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            CboGravedad.Properties.Appearance.Options.UseBackColor = true;
            CboGravedad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CboGravedad.Size = new System.Drawing.Size(285, 20);
            CboGravedad.TabIndex = 30;
            CboGravedad.Tag = "";
            CboGravedad.SelectedIndexChanged += new EventHandler(CboGravedad_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(86, 169);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(32, 13);
            labelControl4.TabIndex = 31;
            labelControl4.Tag = "tNotas";
            labelControl4.Text = "tNotas";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(86, 195);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(98, 13);
            labelControl5.TabIndex = 33;
            labelControl5.Tag = "tMedidasCorrectivas";
            labelControl5.Text = "tMedidasCorrectivas";
            // 
            // BtLimpiarFiltros
            // 
            BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            BtLimpiarFiltros.Appearance.Options.UseFont = true;
            BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            BtLimpiarFiltros.Location = new System.Drawing.Point(86, 233);
            BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            BtLimpiarFiltros.TabIndex = 36;
            BtLimpiarFiltros.Tag = "tLimpiar";
            BtLimpiarFiltros.Text = "tLimpiar";
            BtLimpiarFiltros.Click += new EventHandler(BtLimpiarFiltros_Click);
            // 
            // lbNumRegistros
            // 
            lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            lbNumRegistros.Appearance.Options.UseFont = true;
            lbNumRegistros.Appearance.Options.UseForeColor = true;
            lbNumRegistros.Location = new System.Drawing.Point(310, 266);
            lbNumRegistros.Name = "lbNumRegistros";
            lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            lbNumRegistros.TabIndex = 38;
            lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Appearance.Options.UseForeColor = true;
            labelControl6.Location = new System.Drawing.Point(86, 266);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(165, 37);
            labelControl6.TabIndex = 37;
            labelControl6.Tag = "tNumRegistros";
            labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            BtMostrar.Appearance.Options.UseBackColor = true;
            BtMostrar.Appearance.Options.UseFont = true;
            BtMostrar.Appearance.Options.UseForeColor = true;
            BtMostrar.Location = new System.Drawing.Point(233, 233);
            BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtMostrar.Name = "BtMostrar";
            BtMostrar.Size = new System.Drawing.Size(141, 27);
            BtMostrar.TabIndex = 35;
            BtMostrar.Tag = "tMostrar";
            BtMostrar.Text = "tMostrar";
            BtMostrar.Click += new EventHandler(BtMostrar_Click);
            // 
            // imgList
            // 
            imgList.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imgList.ImageStream");
            imgList.Images.SetKeyName(0, "bullet_go.png");
            imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // TxtMedidasCorrectivas
            // 
            TxtMedidasCorrectivas.Activar = true;
            TxtMedidasCorrectivas.EnterMoveNextControl = true;
            TxtMedidasCorrectivas.Location = new System.Drawing.Point(196, 192);
            TxtMedidasCorrectivas.Name = "TxtMedidasCorrectivas";
            TxtMedidasCorrectivas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtMedidasCorrectivas.Properties.Appearance.Options.UseBackColor = true;
            TxtMedidasCorrectivas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtMedidasCorrectivas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtMedidasCorrectivas.Properties.Mask.BeepOnError = true;
            TxtMedidasCorrectivas.Properties.MaxLength = 200;
            TxtMedidasCorrectivas.Size = new System.Drawing.Size(545, 20);
            TxtMedidasCorrectivas.TabIndex = 34;
            TxtMedidasCorrectivas.Leave += new EventHandler(TxtMedidasCorrectivas_Leave);
            // 
            // TxtNotas
            // 
            TxtNotas.Activar = true;
            TxtNotas.EnterMoveNextControl = true;
            TxtNotas.Location = new System.Drawing.Point(196, 166);
            TxtNotas.Name = "TxtNotas";
            TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNotas.Properties.Mask.BeepOnError = true;
            TxtNotas.Properties.MaxLength = 200;
            TxtNotas.Size = new System.Drawing.Size(545, 20);
            TxtNotas.TabIndex = 32;
            TxtNotas.Leave += new EventHandler(TxtNotas_Leave);
            // 
            // TxtDesFaltaTipo
            // 
            TxtDesFaltaTipo.Activar = true;
            TxtDesFaltaTipo.EnterMoveNextControl = true;
            TxtDesFaltaTipo.Location = new System.Drawing.Point(302, 114);
            TxtDesFaltaTipo.Name = "TxtDesFaltaTipo";
            TxtDesFaltaTipo.Properties.AllowFocused = false;
            TxtDesFaltaTipo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDesFaltaTipo.Properties.Appearance.Options.UseBackColor = true;
            TxtDesFaltaTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDesFaltaTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDesFaltaTipo.Size = new System.Drawing.Size(179, 20);
            TxtDesFaltaTipo.TabIndex = 27;
            TxtDesFaltaTipo.TabStop = false;
            // 
            // TxtCodFaltaTipo
            // 
            TxtCodFaltaTipo.Activar = true;
            TxtCodFaltaTipo.EnterMoveNextControl = true;
            TxtCodFaltaTipo.Location = new System.Drawing.Point(196, 114);
            TxtCodFaltaTipo.Name = "TxtCodFaltaTipo";
            TxtCodFaltaTipo.Properties.AllowFocused = false;
            TxtCodFaltaTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodFaltaTipo.Properties.Appearance.Options.UseBackColor = true;
            TxtCodFaltaTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodFaltaTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodFaltaTipo.Size = new System.Drawing.Size(100, 20);
            TxtCodFaltaTipo.TabIndex = 26;
            TxtCodFaltaTipo.KeyDown += new KeyEventHandler(TxtCodFaltaTipo_KeyDown);
            TxtCodFaltaTipo.Leave += new EventHandler(TxtCodFaltaTipo_Leave);
            // 
            // TxtDesConductor
            // 
            TxtDesConductor.Activar = true;
            TxtDesConductor.EnterMoveNextControl = true;
            TxtDesConductor.Location = new System.Drawing.Point(302, 88);
            TxtDesConductor.Name = "TxtDesConductor";
            TxtDesConductor.Properties.AllowFocused = false;
            TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDesConductor.Size = new System.Drawing.Size(179, 20);
            TxtDesConductor.TabIndex = 23;
            TxtDesConductor.TabStop = false;
            // 
            // TxtCodConductor
            // 
            TxtCodConductor.Activar = true;
            TxtCodConductor.EnterMoveNextControl = true;
            TxtCodConductor.Location = new System.Drawing.Point(196, 88);
            TxtCodConductor.Name = "TxtCodConductor";
            TxtCodConductor.Properties.AllowFocused = false;
            TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            TxtCodConductor.TabIndex = 22;
            TxtCodConductor.KeyDown += new KeyEventHandler(TxtCodConductor_KeyDown);
            TxtCodConductor.Leave += new EventHandler(TxtCodConductor_Leave);
            // 
            // Frm_Conductor_Faltas_Filtro
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(753, 317);
            Controls.Add(BtLimpiarFiltros);
            Controls.Add(lbNumRegistros);
            Controls.Add(labelControl6);
            Controls.Add(BtMostrar);
            Controls.Add(TxtMedidasCorrectivas);
            Controls.Add(labelControl5);
            Controls.Add(TxtNotas);
            Controls.Add(labelControl4);
            Controls.Add(labelControl42);
            Controls.Add(CboGravedad);
            Controls.Add(BtBuscarFaltaTipo);
            Controls.Add(TxtDesFaltaTipo);
            Controls.Add(labelControl2);
            Controls.Add(TxtCodFaltaTipo);
            Controls.Add(BtBuscarConductor);
            Controls.Add(TxtDesConductor);
            Controls.Add(labelControl29);
            Controls.Add(TxtCodConductor);
            Controls.Add(TxtFechaFin);
            Controls.Add(labelControl15);
            Controls.Add(TxtFechaIni);
            Controls.Add(labelControl1);
            Controls.Add(panelControl2);
            Name = "Frm_Conductor_Faltas_Filtro";
            Tag = "tLocalizadorFaltas";
            Text = "tLocalizadorFaltas";
            FormClosing += new FormClosingEventHandler(Frm_Conductor_Faltas_Filtro_FormClosing);
            Load += new EventHandler(Frm_Conductor_Faltas_Filtro_Load);
            Shown += new EventHandler(Frm_Conductor_Faltas_Filtro_Shown);
            VisibleChanged += new EventHandler(Frm_Siniestro_Filtro_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaFin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaIni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CboGravedad.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgList).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMedidasCorrectivas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtNotas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesFaltaTipo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodFaltaTipo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodConductor.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
