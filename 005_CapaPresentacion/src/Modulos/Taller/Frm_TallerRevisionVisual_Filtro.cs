/*
 * Filter dialog for visual-inspection records. It collects vehicle, driver, breakdown-origin code,
 * state, date range, urgent flag and notes into the public Filtros dictionary. Nearly every edit
 * calls ContarRegistros, which rebuilds Filtros from the controls and shows the matching row count
 * from ConsultaVehiculoRevisionVisual.Contar. Each time the form becomes visible it resets
 * EstadoCierre to 0 and snapshots Filtros into CopiaFiltros. BtMostrar sets EstadoCierre to 1
 * before closing, and BloquearContarRegistros stops counting while many controls change at once.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerRevisionVisual_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled only by ContarRegistros under fixed keys such as COD_VEHICULO and FECHA_INI, and
        /// emptied by LimpiarFiltros.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Shallow copy of Filtros taken each time the form becomes visible, holding the filter
        /// state the dialog was opened with.
        /// </summary>
        public Dictionary<string, object> CopiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Only BtMostrar_Click sets 1. Every time the form is shown the value goes back to 0, so
        /// any other way of closing leaves 0.
        /// </summary>
        public int EstadoCierre = 0; //0: close; 1:formulario principal
        /// <summary>
        /// When true, ContarRegistros returns before touching Filtros or running the count query.
        /// </summary>
        public bool BloquearContarRegistros = false;

        public Frm_TallerRevisionVisual_Filtro()
        {
            InitializeComponent();

            // Language and focus styling walk the controls, so they must run after
            // InitializeComponent has created them.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDescOrigenAveria);

            // The state combo must be loaded before InicializarFiltros, which sets its
            // SelectedIndex to -1.
            Utilidades.CargarComboValoresFijos(CmbEstado, ImgList, 0, string.Empty, "TALLERREVVISESTADO");

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            BtMostrar.Visible = true;

            // InicializarFiltros already ends with a count through LimpiarFiltros, so Filtros and
            // the count label are filled before the call below.
            InicializarFiltros();
            AsignarValoresInicio();
            ContarRegistros();
        }

        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
        }

        void AsignarValoresInicio()
        {

        }

        /// <summary>
        /// Every key is rewritten from the current control values on each call, so Filtros always
        /// mirrors the screen after a count.
        /// </summary>
        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_VEHICULO", TxtCodVehiculo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "URGENTE", ChkUrgente.Checked);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_TALLER_ORIGEN_AVERIA", TxtCodOrigenAveria.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CmbEstado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOTAS", TxtNotas.Text);

            // The count is shown as plain digits, replacing the designer placeholder "0000".
            lbNumRegistros.Text = Convert.ToString((new ConsultaVehiculoRevisionVisual()).Contar(Filtros));
        }

        public void LimpiarFiltros()
        {
            // Setting controls below raises CheckedChanged and SelectedIndexChanged, whose
            // handlers call ContarRegistros. Blocking avoids a query per control. The saved flag
            // keeps a caller's own block in place.
            bool c = BloquearContarRegistros;
            BloquearContarRegistros = true;

            Filtros.Clear();

            TxtCodConductor.Text = string.Empty;
            TxtCodVehiculo.Text = string.Empty;
            TxtDesConductor.Text = string.Empty;
            TxtDesVehiculo.Text = string.Empty;
            ChkUrgente.Checked = false;
            TxtCodOrigenAveria.Text = string.Empty;
            TxtDescOrigenAveria.Text = string.Empty;
            CmbEstado.SelectedIndex = -1;
            TxtNotas.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;

            // Restored only if it was false before, so when the caller had blocked counting, the
            // count below also does nothing.
            if(!c) BloquearContarRegistros = false;

            ContarRegistros();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Marks this close as a request to show results rather than a plain cancel.
            EstadoCierre = 1;
            this.Close();
        }

        private void Frm_TallerRevisionVisual_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                EstadoCierre = 0;

                // The copy constructor copies the entries, so later changes to Filtros do not
                // alter this snapshot.
                CopiaFiltros = new Dictionary<string, object>(Filtros);

                // Focus starts on the vehicle code each time the dialog is shown.
                TxtCodVehiculo.Focus();
            }
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            // The search form may have filled the code and description boxes, so the count is
            // refreshed at once.
            ContarRegistros();
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                ContarRegistros();
            }
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit me = (DevExpress.XtraEditors.TextEdit)sender;
            if (me.Text!=string.Empty)
            {
                // Text that does not parse as an Int32 is treated as an unknown code.
                int pCodigo;
                // "0045" parses to 45 and is looked up, while "12A" fails to parse and goes to the
                // not-found alert.
                bool pValido = int.TryParse(me.Text, out pCodigo);
                ConsultaVehiculo cTabla = new ConsultaVehiculo();
                if (pValido && cTabla.Existe(pCodigo))
                {
                    Vehiculo cLinea = cTabla.CargarFicha(pCodigo);
                    // The vehicle's plate is shown as its description.
                    TxtDesVehiculo.Text = cLinea.MATRICULA; 
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    // The code is cleared before focus returns, so leaving again sees an empty box
                    // and only clears the description.
                    me.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    me.Focus();
                }
            }
            else {
                TxtDesVehiculo.Text = string.Empty;
            }
            // Runs on every path, so a found code is counted twice, once above and once here.
            ContarRegistros();
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
                ContarRegistros();
            }
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit me = (DevExpress.XtraEditors.TextEdit)sender;
            if (me.Text != string.Empty)
            {
                // Text that does not parse as an Int32 is treated as an unknown code.
                int pCodigo;
                // An out-of-range number such as "99999999999" also fails TryParse and counts as
                // not found.
                bool pValido = int.TryParse(me.Text, out pCodigo);
                ConsultaConductor cTabla = new ConsultaConductor();
                if (pValido && cTabla.Existe(pCodigo))
                {
                    Conductor cLinea = cTabla.CargarFicha(pCodigo);
                    // The driver's name is shown as the description.
                    TxtDesConductor.Text = cLinea.NOMBRE;  
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    me.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    me.Focus();
                }
            }
            else
            {
                TxtDesConductor.Text = string.Empty;
            }
            ContarRegistros();
        }

        private void ChkUrgente_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CodOrigenAveria_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit me = (DevExpress.XtraEditors.TextEdit)sender;
            if (me.Text != string.Empty)
            {
                // Origin codes are looked up as text with no parse, limited to three characters by
                // the designer MaxLength.
                string pCodigo = me.Text;
                ConsultaTallerOrigenAveria cTabla = new ConsultaTallerOrigenAveria();
                if (cTabla.Existe(pCodigo))
                {
                    TallerOrigenAveria cLinea = cTabla.CargarFicha(pCodigo);
                    TxtDescOrigenAveria.Text = cLinea.DESCRIPCION; 
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    me.Text = string.Empty;
                    TxtDescOrigenAveria.Text = string.Empty;
                    me.Focus();
                }
            }
            else
            {
                TxtDescOrigenAveria.Text = string.Empty;
            }
            ContarRegistros();
        }

        private void BtBuscarOrigenAveria_Click(object sender, EventArgs e)
        {
            // Generic search keyed by table name fills both the code and description boxes.
            Utilidades.FormBuscar(TxtCodOrigenAveria, TxtDescOrigenAveria, "TALLER_ORIGEN_AVERIA");
            ContarRegistros();
        }

        private void TxtCodOrigenAveria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodOrigenAveria, TxtDescOrigenAveria, "TALLER_ORIGEN_AVERIA");
                ContarRegistros();
            }
        }

        private void CmbEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Dates count on leaving the editor rather than on every keystroke or calendar change.
        /// </summary>
        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Notes count on leaving the box too, so typing does not run a query per key.
        /// </summary>
        private void TxtNotas_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_TallerRevisionVisual_Filtro_Load(object sender, EventArgs e)
        {

        }
    }
}
