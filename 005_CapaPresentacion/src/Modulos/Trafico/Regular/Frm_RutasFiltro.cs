/*
 * Route filter dialog: its controls are turned into a dictionary of named criteria, Filtros, and
 * the number of matching routes is shown live through ConsultaServicioRuta.ContarRutas. Almost
 * every change, leave and click handler ends in ContarRegistros, which rebuilds Filtros from all
 * the controls at once. The BloquearContarRegistros flag silences ContarRegistros during bulk
 * resets in the constructor and in LimpiarFiltros. Each time the form becomes visible it copies
 * Filtros into CopiaFiltros. Escape restores that copy, and any other close rebuilds Filtros from
 * the screen in FormClosing. Filtros and EstadoCierre are public and hold the result once the form
 * has closed.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_RutasFiltro : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbPeriodicidad;
        public DevExpress.XtraEditors.CheckEdit ChkD;
        public DevExpress.XtraEditors.CheckEdit ChkS;
        public DevExpress.XtraEditors.CheckEdit ChkV;
        public DevExpress.XtraEditors.CheckEdit ChkJ;
        public DevExpress.XtraEditors.CheckEdit ChkX;
        public DevExpress.XtraEditors.CheckEdit ChkM;
        public DevExpress.XtraEditors.CheckEdit ChkL;
        public DevExpress.XtraEditors.LabelControl labelControl22;
        public DevExpress.XtraEditors.LabelControl labelControl21;
        public DevExpress.XtraEditors.LabelControl labelControl20;
        public DevExpress.XtraEditors.LabelControl labelControl19;
        public DevExpress.XtraEditors.LabelControl labelControl18;
        public DevExpress.XtraEditors.LabelControl labelControl17;
        public DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbActiva;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbAsignadoABloque;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbFestivo;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreCliente;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtMatricula;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreConductor;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private LabelControl LblAppSchools;
        public ImageComboBoxEdit CmbVisibleAppSchools;
        public Uc_TextBox TxtCodigoHasta;
        /// <summary>
        /// Criteria keyed by fixed names such as "COD_CLIENTE" or "FECHA". The whole dictionary
        /// goes to ContarRutas and is public, so renaming a key changes what every reader of
        /// Filtros receives.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Copy of Filtros taken in VisibleChanged each time the form is shown. Escape copies it
        /// back so edits made during that showing are dropped. It is a new dictionary, but the
        /// values inside are shared with Filtros.
        /// </summary>
        public Dictionary<string, object> CopiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// 0 while the form is visible (reset in VisibleChanged). Mostrar sets it to 1, and
        /// FormClosing sets it to 1 on every close.
        /// </summary>
        public int EstadoCierre = 0;
        /// <summary>
        /// Kept apart from Filtros so that LimpiarFiltros can re-add the "ES_LINEA" entry after it
        /// clears the dictionary.
        /// </summary>
        public bool ES_LINEA_REGULAR = false;
        private bool formularioCargado = false;
        /// <summary>
        /// Set only by the Escape path, so that FormClosing does not overwrite the restored
        /// snapshot with the values still on screen.
        /// </summary>
        private bool filtrosRestaurados = false;
        public SimpleButton BtLineaRegular;
        public Uc_TextBox TxtDesLineaRegular;
        public Uc_TextBox TxtCodLineaRegular;
        public LabelControl LblLineaRegular;
        LabelControl labelControl13;
        public SimpleButton BtnServcicioTipo;
        public Uc_TextBox TxtServicioTipoDesc;
        public Uc_TextBox TxtCodServicioTipo;
        DevExpress.XtraEditors.PanelControl panelControl2;
        DevExpress.XtraEditors.LabelControl labelControl14;
        DevExpress.XtraEditors.LabelControl LblBase;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboBase;
        /// <summary>
        /// While true, ContarRegistros returns at once and neither refreshes Filtros nor queries
        /// the count. Bulk resets set it so that each control event they fire does not trigger its
        /// own database count.
        /// </summary>
        public bool BloquearContarRegistros = false;

        #region Constructores y destructores
        public Frm_RutasFiltro()
        {
            InitializeComponent();

            // Localises the captions. The designer fills Text and Tag with keys such as "tCodigo",
            // and these calls run right after InitializeComponent so that every control already
            // exists.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodigoHasta, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);

            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtServicioTipoDesc);

            // Blocks counting while the filters are reset and the periodicity combo is filled
            // below. Those steps change controls whose events would otherwise call ContarRegistros
            // before the form is shown.
            BloquearContarRegistros = true;

            // Runs while the block is on, so the ContarRegistros call inside LimpiarFiltros
            // returns without querying.
            InicializarFiltros();

            Utilidades.CargarComboValoresFijos(CmbPeriodicidad, imgList, 0, string.Empty, "PERIODICIDAD");

            // LINEA REGULAR NO DEBE SE USABLE EN ESTE FORMULARIO, SE USA EN MANTENIMIENTO LINEAS REGULARES
            Utilidades.BloquearTxt(TxtDesLineaRegular);
            Utilidades.AplicarMascaraNumerico(TxtCodLineaRegular, 20);


            Utilidades.AplicarMascaraFecha(TxtFecha);

            // Lifted only at the end, so the first real count happens later, in the Shown handler.
            BloquearContarRegistros = false;

        }
        #endregion

        #region El formulario
        /// <summary>
        /// Shows the Volcano-en-ruta and base filters only when the company has the matching
        /// module. The lookup combos are filled here rather than in the constructor, using the
        /// global company values.
        /// </summary>
        private void Frm_RutasFiltro_Load(object sender, EventArgs e)
        {
            // Hidden controls keep their values, and ContarRegistros still reads
            // CmbVisibleAppSchools and CboBase whatever their visibility.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.VOLCANO_EN_RUTA, Globals.ID_COMPANY))
            {
                LblAppSchools.Visible = true;
                CmbVisibleAppSchools.Visible = true;
            }
            else
            {
                LblAppSchools.Visible = false;
                CmbVisibleAppSchools.Visible = false;
            }

            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.EXISTE_BASE, Globals.ID_COMPANY))
            {
                LblBase.Visible = true;
                CboBase.Visible = true;
            }
            else
            {
                LblBase.Visible = false;
                CboBase.Visible = false;
            }


            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, 0);
            Utilidades.CargarComboBooleano(CmbAsignadoABloque, ImgListTotal, 0, -1);
            Utilidades.CargarComboBooleano(CmbActiva, ImgListTotal, 0, -1);
            Utilidades.CargarComboBooleano(CmbVisibleAppSchools, ImgListTotal, 0, -1);
            Utilidades.CargarComboEjerciciosEmpresa(CmbFestivo, string.Empty, Globals.Empresa_Activa);

            Utilidades.CargarComboBase(CboBase, ImgListTotal, 0, -1);
        }

        /// <summary>
        /// Performs the first count once the window is on screen, then closes the wait form.
        /// </summary>
        private void Frm_RutasFiltro_Shown(object sender, EventArgs e)
        {
            ContarRegistros();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// LimpiarFiltros already ends with a ContarRegistros call. The second call here only has
        /// an effect if the first one was blocked.
        /// </summary>
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Mostrar();
        }

        /// <summary>
        /// Escape throws away this showing's edits by restoring the snapshot. Return accepts the
        /// current values just as the Mostrar button does.
        /// </summary>
        private void Frm_RutasFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // A new dictionary is built from CopiaFiltros, so later edits to Filtros never
                // change the snapshot itself.
                Filtros = new Dictionary<string, object>(CopiaFiltros);
                filtrosRestaurados = true;
                this.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                Mostrar();
            }
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                ContarRegistros();
            }
        }

        /// <summary>
        /// Checks the typed client code and fills in the client name. For example, "12a" fails
        /// int.TryParse and a valid number that does not exist fails Existe; both raise the error
        /// alert, clear both boxes and send focus back. An empty code just clears the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            if (TxtCodCliente.Text != string.Empty)
            {
                int Codigo;
                ConsultaCliente ConsultaCliente = new ConsultaCliente();

                if (int.TryParse(TxtCodCliente.Text, out Codigo) && ConsultaCliente.Existe(Codigo))
                {
                    Cliente Ficha = ConsultaCliente.CargarFicha(Codigo);
                    TxtDesCliente.Text = Ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodCliente.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    TxtCodCliente.Focus();
                }
            }
            else
                TxtDesCliente.Text = string.Empty;

            // Runs on both branches, so a rejected code is recounted as an empty client filter.
            ContarRegistros();
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            ContarRegistros();
        }

        private void CmbPeriodicidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            Periodicidad();
            ContarRegistros();
        }

        /// <summary>
        /// Shared Leave handler of TxtCodigo, TxtDescripcion and TxtReferencia. When the upper code
        /// bound is empty it copies the lower one, so typing 42 in TxtCodigo alone turns into the
        /// range 42..42. Leaving the description or reference box does the same copy.
        /// </summary>
        private void GeneralLeave(object sender, EventArgs e)
        {
            if (TxtCodigoHasta.Text.Length == 0)
                TxtCodigoHasta.Text = TxtCodigo.Text;

            ContarRegistros();
        }

        private void CmbActiva_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Stores the flag in a field and writes "ES_LINEA" straight into Filtros. A later
        /// LimpiarFiltros or InicializarFiltros therefore keeps the choice.
        /// </summary>
        public void SetFiltroLinea(bool ES_LINEA)
        {
            ES_LINEA_REGULAR = ES_LINEA;
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ES_LINEA", ES_LINEA_REGULAR);
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Full reset used by the constructor. Unlike LimpiarFiltros, it ends with the date set to
        /// today and the "FECHA" entry recorded. Clearing first matters, because LimpiarFiltros
        /// empties the date box.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ES_LINEA", ES_LINEA_REGULAR);
            // Set after LimpiarFiltros on purpose: that method writes an empty TxtFecha.Text,
            // which would erase a date set earlier.
            TxtFecha.DateTime = DateTime.Today;
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA", TxtFecha.DateTime);
        }

        /// <summary>
        /// Empties Filtros and every filter control, keeping only the "ES_LINEA" entry. Counting is
        /// blocked for the whole reset and only a single count is allowed at the end, so resetting
        /// about twenty controls does not fire a query for each one.
        /// </summary>
        public void LimpiarFiltros()
        {
            // Saves the caller's block state. When the constructor calls this method through
            // InicializarFiltros, counting must stay blocked after it returns.
            bool prevBloquearRegistros = BloquearContarRegistros;
            BloquearContarRegistros = true;
            Filtros.Clear();
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ES_LINEA", ES_LINEA_REGULAR);
            BloquearContarRegistros = true;


            TxtCodigo.Text = string.Empty;
            TxtCodigoHasta.Text = string.Empty;

            TxtCodCliente.Text = string.Empty;
            TxtDesCliente.Text = string.Empty;

            TxtDescripcion.Text = string.Empty;
            TxtReferencia.Text = string.Empty;

            // An index of -1 leaves the combo with nothing selected. The Periodicidad method
            // returns early on -1, so the day check boxes are not overwritten by it; they are
            // unchecked explicitly below.
            CmbPeriodicidad.SelectedIndex = -1;
            CmbAsignadoABloque.SelectedIndex = -1;
            CmbEmpresa.SelectedIndex = -1;

            ChkL.Checked = false;
            ChkM.Checked = false;
            ChkX.Checked = false;
            ChkJ.Checked = false;
            ChkV.Checked = false;
            ChkS.Checked = false;
            ChkD.Checked = false;

            CmbActiva.SelectedIndex = -1;
            CmbFestivo.SelectedIndex = -1;

            TxtFecha.Text = string.Empty;

            TxtNombreCliente.Text = string.Empty;
            TxtMatricula.Text = string.Empty;
            TxtNombreConductor.Text = string.Empty;

            TxtCodLineaRegular.Text = string.Empty;
            TxtDesLineaRegular.Text = string.Empty;

            TxtCodServicioTipo.Text = string.Empty;
            TxtServicioTipoDesc.Text = string.Empty;

            CmbVisibleAppSchools.SelectedIndex = -1;

            CboBase.SelectedIndex = -1;

            // Unblocks only if counting was allowed on entry; otherwise the final ContarRegistros
            // call returns without a query.
            if (!prevBloquearRegistros)
                BloquearContarRegistros = false;
            ContarRegistros();
        }

        /// <summary>
        /// Rebuilds Filtros from every control and shows the count of matching routes. FormClosing
        /// also calls it, as the last step that brings Filtros in line with the screen, so a
        /// control left out here never reaches Filtros.
        /// </summary>
        public void ContarRegistros()
        {
            // When blocked, Filtros is not updated either, so it can be out of date until the next
            // call that is not blocked.
            if (BloquearContarRegistros)
                return;

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_SERV_RUTA_INI", TxtCodigo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_SERV_RUTA_FIN", TxtCodigoHasta.Text);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", TxtCodCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION", TxtDescripcion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "REFERENCIA", TxtReferencia.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CLIENTE_NOMBRE", TxtNombreCliente.Text);

            // Day boxes are recorded with the Booleano type, so an unchecked day is still written
            // as false rather than dropped.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "LUNES", ChkL.Checked);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "MARTES", ChkM.Checked);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "MIERCOLES", ChkX.Checked);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "JUEVES", ChkJ.Checked);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "VIERNES", ChkV.Checked);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "SABADO", ChkS.Checked);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "DOMINGO", ChkD.Checked);

            // Combos pass EditValue rather than text. After LimpiarFiltros sets the index to -1
            // the value handed over is whatever the editor holds with nothing selected.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ACTIVA", CmbActiva.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", CmbEmpresa.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ASIGNADO_A_BLOQUE", CmbAsignadoABloque.EditValue);

            // TxtFecha.DateTime is read even when the box is empty, for example right after
            // LimpiarFiltros.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA", TxtFecha.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ANY_CALENDARIO", CmbFestivo.EditValue);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_CONDUCTOR", TxtNombreConductor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "MATRICULA", TxtMatricula.Text);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "VISIBLE_VOLCANO_EN_RUTA", CmbVisibleAppSchools.EditValue);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_SERV_RUTA_LINEA_REGULAR", TxtCodLineaRegular.Text);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_SERVICIO_TIPO", TxtCodServicioTipo.Text);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_BASE", CboBase.EditValue);

            // A new query object is created for each count, and the count is written as plain
            // digits into the label.
            lbNumRegistros.Text = Convert.ToString(new Capa_Negocio.ConsultaServicioRuta().ContarRutas(Filtros));
        }

        /// <summary>
        /// Turns the periodicity code into a fixed set of ticked weekday boxes, then recounts. For
        /// example, "F" ticks ChkS and ChkD and locks all seven. "V" ticks none and leaves all
        /// seven editable. An unknown code clears and locks every day.
        /// </summary>
        private void Periodicidad()
        {
            // A cleared combo leaves the day boxes as they are. This also stops
            // EditValue.ToString() below from running with nothing selected.
            if (CmbPeriodicidad.SelectedIndex == -1)
                return;

            string[] controles = new string[] { };
            bool todos = false;

            switch (CmbPeriodicidad.EditValue.ToString())
            {
                case "T":
                    controles = new string[] { "ChkL", "ChkM", "ChkX", "ChkJ", "ChkV", "ChkS", "ChkD" };
                    break;
                case "L":
                    controles = new string[] { "ChkL", "ChkM", "ChkX", "ChkJ", "ChkV" };
                    break;
                case "F":
                    controles = new string[] { "ChkS", "ChkD" };
                    break;
                case "S":
                    controles = new string[] { "ChkS" };
                    break;
                case "D":
                    controles = new string[] { "ChkD" };
                    break;
                case "LS":
                    controles = new string[] { "ChkL", "ChkM", "ChkX", "ChkJ", "ChkV", "ChkS" };
                    break;
                case "LD":
                    controles = new string[] { "ChkL", "ChkM", "ChkX", "ChkJ", "ChkV", "ChkD" };
                    break;
                case "V":
                    // The only case that passes true, so "V" alone leaves the day boxes editable.
                    todos = true;
                    break;
                default:
                    break;
            }

            // The CmbPeriodicidad_SelectedIndexChanged handler also calls ContarRegistros after
            // this method returns, so one selection leads to more than one count.
            MarcarDiasPeriodicidad(controles, todos);
            ContarRegistros();
        }

        /// <summary>
        /// First unchecks all seven day boxes and sets ReadOnly to the opposite of b, then ticks
        /// the ones named in the array.
        /// </summary>
        private void MarcarDiasPeriodicidad(string[] array, bool b)
        {
            string[] dias = new string[] { "ChkL", "ChkM", "ChkX", "ChkJ", "ChkV", "ChkS", "ChkD" };

            for (int i = 0; i < dias.Length; i++)
            {
                // Searches only the form's direct children by control name, without recursion. The
                // day boxes are added straight to the form, so renaming one or moving it into a
                // panel leaves ctr empty and ctr[0] throws.
                Control[] ctr = Controls.Find(dias[i], false);
                CheckEdit Check = (CheckEdit)ctr[0];
                Check.Checked = false;
                Check.Properties.ReadOnly = !b;
            }

            for (int i = 0; i < array.Length; i++)
            {
                Control[] ctr = Controls.Find(array[i], false);
                CheckEdit Check = (CheckEdit)ctr[0];
                Check.Checked = true;
            }
        }

        /// <summary>
        /// Accepts the filters: marks the close as "show" and closes. FormClosing then rebuilds
        /// Filtros from the controls.
        /// </summary>
        private void Mostrar()
        {
            EstadoCierre = 1;
            this.Close();
        }

        /// <summary>
        /// Fires on hiding as well, so the work is limited to the moment the form becomes visible.
        /// </summary>
        private void Frm_RutasFiltro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                EstadoCierre = 0;
                // Takes the snapshot that Escape restores, so Escape returns to the filters as
                // they stood when this showing began.
                CopiaFiltros = new Dictionary<string, object>(Filtros);
                TxtCodigo.Focus();
            }
        }

        private void CmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbAsignadoABloque_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbFestivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        /// <summary>
        /// Sends focus back to the first code box after the clear button, so tabbing loops over the
        /// filter fields.
        /// </summary>
        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {
            TxtCodigo.Focus();
        }

        private void Frm_RutasFiltro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless Escape restored the snapshot, Filtros is rebuilt from the controls before
            // closing, so the caller reads the values on screen.
            if (!filtrosRestaurados)
                ContarRegistros();
            // Cleared on every close so that the next showing rebuilds Filtros again unless Escape
            // is pressed once more.
            filtrosRestaurados = false;
            EstadoCierre = 1;
        }

        private void CmbVisibleAppSchools_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodLineaRegular_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodLineaRegular, TxtDesLineaRegular, "SERV_RUTA_LINEA_REGULAR");
                ContarRegistros();
            }
        }

        /// <summary>
        /// Checks the regular-line code and fills in its description. Convert.ToInt32 is used here,
        /// not TryParse. A code that does not exist raises the error alert, clears both boxes and
        /// sends focus back; an empty code only clears the description.
        /// </summary>
        private void TxtCodLineaRegular_Leave(object sender, EventArgs e)
        {
            if (TxtCodLineaRegular.Text != string.Empty)
            {
                int _Codigo = Convert.ToInt32(TxtCodLineaRegular.Text);
                ConsultaServRutaLineaRegular ConsultaServRutaLineaRegular = new ConsultaServRutaLineaRegular();

                if (ConsultaServRutaLineaRegular.Existe(_Codigo))
                {
                    ServRutaLineaRegular _Ficha = ConsultaServRutaLineaRegular.CargarFicha(_Codigo);
                    TxtDesLineaRegular.Text = _Ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodLineaRegular.Text = string.Empty;
                    TxtDesLineaRegular.Text = string.Empty;
                    TxtCodLineaRegular.Focus();
                }
            }
            else
                TxtDesLineaRegular.Text = string.Empty;

            ContarRegistros();
        }

        /// <summary>
        /// Opens the regular-line search, which fills the code and description boxes. These
        /// controls are hidden by the designer.
        /// </summary>
        private void BtLineaRegular_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodLineaRegular, TxtDesLineaRegular, "SERV_RUTA_LINEA_REGULAR");
        }

        private void CmbServicioTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtnServcicioTipo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodServicioTipo, TxtServicioTipoDesc, "SERVICIO_TIPO");
            ContarRegistros();
        }

        private void TxtCodServicioTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodServicioTipo, TxtServicioTipoDesc, "SERVICIO_TIPO");
                ContarRegistros();
            }
        }

        /// <summary>
        /// Service-type codes are compared as text and never parsed as numbers. The box is taken
        /// from sender, while the fields cleared on error are named directly.
        /// </summary>
        private void TxtCodServicioTipo_Leave(object sender, EventArgs e)
        {
            TextEdit box = (TextEdit)sender;

            if (box.Text != "")
            {
                string _Codigo = box.Text;
                ConsultaServicioTipo ConsultaServicioTipo = new ConsultaServicioTipo();
                if (ConsultaServicioTipo.Existe(_Codigo))
                {
                    ServicioTipo _Ficha = ConsultaServicioTipo.CargarFicha(_Codigo);
                    TxtServicioTipoDesc.Text = _Ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodServicioTipo.Text = "";
                    TxtServicioTipoDesc.Text = "";
                    // Focus goes back to the box that was left, so the user has to correct or
                    // empty the code.
                    box.Focus();
                }
            }
            else
                TxtServicioTipoDesc.Text = "";

            // Recounts on every branch, including after a rejected code has been cleared.
            ContarRegistros();
        }

        private void TxtCodigoHasta_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtNombreCliente_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtMatricula_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtNombreConductor_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbEmpresa_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFecha_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbAsignadoABloque_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbFestivo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbVisibleAppSchools_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Every day box recounts on its own change. The unchecking and checking done in
        /// MarcarDiasPeriodicidad can therefore trigger counts too, unless counting is blocked.
        /// </summary>
        private void ChkL_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void ChkM_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void ChkX_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void ChkJ_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void ChkV_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void ChkS_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void ChkD_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// The base filter is read by ContarRegistros even when Load has hidden this combo.
        /// </summary>
        private void CboBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion
    }
}
