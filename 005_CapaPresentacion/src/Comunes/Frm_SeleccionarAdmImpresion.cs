/*
 * Lists one company's administrators in a read-only grid and lets the user pick one, storing that
 * person's ID in ID_PERSONA and closing. The constructor starts a waiting form and defines the
 * columns. Load fills the grid from ConsultaEmpresaAdministrador for COD_EMPRESA and closes the
 * waiting form. Accept and double-click share the selection logic, while Cancel just closes.
 */
using System;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_SeleccionarAdmImpresion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays 0 unless exactly one row is selected and confirmed before the form closes.
        /// </summary>
        public int ID_PERSONA = 0;

        int COD_EMPRESA;

        public Frm_SeleccionarAdmImpresion(int COD_EMPRESA_)
        {
            // Closed again at the end of the Load handler, once the grid has its data.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            COD_EMPRESA = COD_EMPRESA_;
            gvConsultaAdministrador.OptionsView.ShowAutoFilterRow = false;
            Utilidades.AnadirColumna(gvConsultaAdministrador, "ID_PERSONA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvConsultaAdministrador, "NOMBRE", Utilidades.Traducir("tNombre"), 0, 90);
            Utilidades.AnadirColumna(gvConsultaAdministrador, "NIF", Utilidades.Traducir("tNIF"), 1, 35);
            Utilidades.AnadirColumna(gvConsultaAdministrador, "CARGO", Utilidades.Traducir("tCargo"), 2, 35);
        }

        private void Frm_SeleccionarAdmImpresion_Load(object sender, EventArgs e)
        {
            ConsultaEmpresaAdministrador ObjectNegocio = new ConsultaEmpresaAdministrador();
            GridAdministradores.DataSource = ObjectNegocio.CargarGrid(COD_EMPRESA);
            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            SeleccionarAdministrador();
        }

        private void GridAdministradores_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarAdministrador();
        }

        private void SeleccionarAdministrador()
        {
            // With no row or several rows selected, nothing is stored and the form stays open.
            if (gvConsultaAdministrador.SelectedRowsCount == 1)
            {
                int[] SelectedRows = gvConsultaAdministrador.GetSelectedRows();
                // The cast needs each row from CargarGrid to be an EmpresaAdministrador.
                EmpresaAdministrador OrigenDatos = (EmpresaAdministrador)gvConsultaAdministrador.GetRow(SelectedRows[0]);
                ID_PERSONA = OrigenDatos.ID_PERSONA;
                this.Close();
            }
        }
    }
}
