/*
 * Lets a touch-screen user pick one vehicle from a grid and returns the choice through public
 * fields. The constructor shows the waiting form, applies the language, sets a numeric mask and
 * adds the grid columns. Load fills the grid with vehicles filtered by TIPO "P" and ESTADO "A",
 * and Shown closes the waiting form. Typed text drives the grid's find filter, the arrow buttons
 * move the focused row, and Aceptar copies the chosen row's code and registration before closing.
 * Callers read CodVehiculo and Matricula after the form closes.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_SeleccionVehiculo : DevExpress.XtraEditors.XtraForm
    {
        Touch_BotonesTactiles ControladorTactil;

        /// <summary>
        /// These keep -1 and an empty string when the form closes through Volver or without a valid
        /// single selection, which tells the caller that nothing was chosen.
        /// </summary>
        public int CodVehiculo = -1;
        public string Matricula = string.Empty;

        public Frm_Touch_SeleccionVehiculo()
        {
            InitializeComponent();

            // The waiting form stays up until the Shown handler closes it, so it also covers the
            // vehicle query in Load.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.AplicarMascaraNumerico(TxtBuscar, 20);

            TxtBuscar.Tag = "FOCUSEABLE";

            ControladorTactil = new Touch_BotonesTactiles(this);

            // This overrides the designer setting and hides the auto-filter row. Searching goes
            // through FindFilterText instead.
            gvVehiculos.OptionsView.ShowAutoFilterRow = false;
            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 0, 70);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), 20, 100);
            Utilidades.AnadirColumna(gvVehiculos, "MARCA", Utilidades.Traducir("tMarca"), 30, 80);
            Utilidades.AnadirColumna(gvVehiculos, "MODELO", Utilidades.Traducir("tModelo"), 40, 80);
        }

        private void Frm_Touch_SeleccionVehiculo_Load(object sender, EventArgs e)
        {
            Dictionary<string, object> filtros = new Dictionary<string, object>();
            filtros.Add("TIPO", "P");
            filtros.Add("ESTADO", "A");
            ConsultaVehiculo consulta = new ConsultaVehiculo();
            DataTable dt = consulta.ConsultaGrid(filtros);
            GridVehiculos.DataSource = dt;
        }

        private void BtVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            int[] rows = gvVehiculos.GetSelectedRows();
            // Exactly one selected row is required. With zero or several, the form stays open and
            // the output fields are unchanged.
            if (rows.Length != 1)
                return;

            if (rows[0] == GridControl.InvalidRowHandle)
                return;

            int codVehiculo = Convert.ToInt32(gvVehiculos.GetRowCellValue(rows[0], "COD_VEHICULO"));
            string matricula = Convert.ToString(gvVehiculos.GetRowCellValue(rows[0], "MATRICULA"));
            CodVehiculo = codVehiculo;
            Matricula = matricula;
            this.Close();
        }

        private void BtBuscarPorCodigo_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one search-mode button unchecks the other. Both may still be unchecked at
            // once.
            if (BtBuscarPorCodigo.Checked)
                BtBuscarPorMatricula.Checked = false;
        }

        private void BtBuscarPorMatricula_CheckedChanged(object sender, EventArgs e)
        {
            if (BtBuscarPorMatricula.Checked)
                BtBuscarPorCodigo.Checked = false;
        }

        private void BtRowAnterior_Click(object sender, EventArgs e)
        {
            // Stops at handle 0 so the focus never moves above the first row.
            if (gvVehiculos.FocusedRowHandle == 0)
                return;

            gvVehiculos.FocusedRowHandle--;
            gvVehiculos.Focus();
        }

        private void BtRowSiguiente_Click(object sender, EventArgs e)
        {
            // Stops at the last handle, RowCount - 1. For example, with 5 rows, the focus never
            // goes past handle 4.
            if (gvVehiculos.FocusedRowHandle == (gvVehiculos.RowCount - 1))
                return;

            gvVehiculos.FocusedRowHandle++;
            gvVehiculos.Focus();
        }

        private void TxtBuscar_EditValueChanged(object sender, EventArgs e)
        {
            // An empty search also clears any active column filter, not just the find text.
            if (TxtBuscar.Text.Length == 0)
                gvVehiculos.ActiveFilter.Clear();
            gvVehiculos.FindFilterText = TxtBuscar.Text;
        }

        private void Frm_Touch_SeleccionVehiculo_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }
    }
}
