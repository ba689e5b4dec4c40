/*
 * Lets the user filter workshop operations by description and shows how many records match. Each
 * count rebuilds Filtros from the text box and passes it to ConsultaTallerOperacion.Contar. The
 * show button sets estadoCierre to 1 before closing. Each time the form becomes visible,
 * estadoCierre goes back to 0 and Filtros is copied into copiaFiltros.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerOperacion_Filtro : DevExpress.XtraEditors.XtraForm
    {
        public Frm_TallerOperacion_Filtro()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        // ************************************** EVENTOS DEL FORMULARIO Y CONTROLES ****************************************
        private void Frm_TallerOperacion_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Closing any other way leaves estadoCierre at 0, so a caller can tell the show button
            // was used.
            estadoCierre = 1;
            this.Close();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        public void LimpiarFiltros()
        {
            // Counting is blocked while the text is cleared. The flag is reset only if it was
            // unset before, so a caller that had blocked counting keeps it blocked and the final
            // ContarRegistros returns at once.
            bool bloquearAnterior = BloquearContarRegistros;
            BloquearContarRegistros = true;

            Filtros.Clear();

			TxtDescripcion.Text = string.Empty;

            if (!bloquearAnterior) BloquearContarRegistros = false;
            ContarRegistros();
        }

        public void InicializarFiltro()
        {
            Filtros.Clear();
            LimpiarFiltros();
        }

        // ************************************** METODOS ****************************************
        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;

            // Cleared first so only the filter built from the current text remains.
            Filtros.Clear();

		    Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION", TxtDescripcion.Text);

            lbNumRegistros.Text = Convert.ToString(new ConsultaTallerOperacion().Contar(Filtros));
        }
        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        private void Frm_TallerOperacion_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                estadoCierre = 0;
                // The copy holds the entries present when the form is shown, so later counts do
                // not change it.
                copiaFiltros = new Dictionary<string, object>(Filtros);

                TxtDescripcion.Focus();
            }
        }
    }
}
