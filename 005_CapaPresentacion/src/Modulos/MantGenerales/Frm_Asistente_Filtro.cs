/*
 * Collects assistant search filters (code, name and state) into the public Filtros dictionary and
 * keeps a live count of matching records on screen. Changing the code box or the state combo, or
 * leaving the name box, calls ContarRegistros, which writes the three values into Filtros and
 * queries the count; BloquearContarRegistros suppresses this while several boxes are set at once.
 * Each time the form becomes visible it snapshots the boxes and Filtros. The show button sets
 * estadoCierre to 1 and closes; Escape restores the snapshot and closes with estadoCierre left at
 * 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.Data;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Asistente_Filtro : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos

        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// 1 after closing through the show button; reset to 0 each time the form is shown.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// While true, ContarRegistros returns at once, so Filtros and the count label are left
        /// untouched.
        /// </summary>
        public bool BloquearContarRegistros = false;
        private string copiaCodCliente = string.Empty;
        private string copiaNombre = string.Empty;
        /// <summary>
        /// -1 means no state selected; it is restored as is on Escape.
        /// </summary>
        private int copiaIndiceEstado = -1;

        #endregion Atributos

        #region Constructor

        public Frm_Asistente_Filtro()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tActivo"), "A");
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tInactivo"), "I");
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tReserva"), "R");
            CboEstado.SelectedIndex = 0;

            // Runs after the combo is set to its first item, so the first count already includes
            // that state.
            ContarRegistros();
        }

        #endregion Constructor

        #region Metodos

        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;

            // Called from every change handler, so Filtros always mirrors the boxes as of the last
            // unblocked change.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_ASISTENTE", TxtCodCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE", TxtNombre.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CboEstado.EditValue);

            ConsultaAsistente consulta = new ConsultaAsistente();
            int numRegistros = consulta.ContarAsistentes(Filtros);
            lbNumRegistros.Text = Convert.ToString(numRegistros);
        }

        public void LimpiarFiltros()
        {
            bool filtroContarRegistrosTemporal = BloquearContarRegistros;
            // Resetting each box fires its change handler; blocking avoids one database count per
            // box and leaves a single count at the end.
            BloquearContarRegistros = true;

            Filtros.Clear();

            TxtCodCliente.Text = string.Empty;
            TxtNombre.Text = string.Empty;
            CboEstado.SelectedIndex = -1;

            // The flag ends as it was before the call; if the caller had blocked counting, the
            // final ContarRegistros does nothing.
            if(!filtroContarRegistrosTemporal) BloquearContarRegistros = false;
            ContarRegistros();
        }

        public void InicializarFiltros()
        {
            // Se limpian los filtros y se seleccionan los valores por defecto
            Filtros.Clear();
            LimpiarFiltros();
            Utilidades.SeleccionarItemCombo(CboEstado, "A");
        }

        void Mostrar()
        {
            // Set before Close so the value is already 1 when the form closes.
            estadoCierre = 1;
            this.Close();
        }
        
        #endregion Metodos

        #region Eventos

        #region Eventos Clic

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Mostrar();
        }

        #endregion Eventos Clic

        private void Frm_Asistente_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Puts back the boxes and filters copied when the form was shown. estadoCierre
                // stays 0, so the caller can tell the dialog was cancelled.
                bool filtroContarRegistrosTemporal = BloquearContarRegistros;
                // Blocked so the restored boxes' change handlers do not rewrite Filtros, which is
                // replaced wholesale just below.
                BloquearContarRegistros = true;
                TxtCodCliente.Text = copiaCodCliente;
                TxtNombre.Text = copiaNombre;
                CboEstado.SelectedIndex = copiaIndiceEstado;
                BloquearContarRegistros = filtroContarRegistrosTemporal;
                Filtros = new Dictionary<string, object>(copiaFiltros);
                this.Close();
            }
        }

        private void Frm_Asistente_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide; only showing takes the snapshot.
            TxtNombre.Focus();

            if (Visible)
            {
                estadoCierre = 0;
                copiaFiltros = new Dictionary<string, object>(Filtros);
                copiaCodCliente = TxtCodCliente.Text;
                copiaNombre = TxtNombre.Text;
                copiaIndiceEstado = CboEstado.SelectedIndex;
            }
        }

        #region Eventos Cambio

        /// <summary>
        /// Counts on leaving the box rather than on each keystroke, unlike the code box.
        /// </summary>
        private void TxtNombre_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodCliente_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #endregion Eventos Cambio

        #endregion Eventos
    }
}
