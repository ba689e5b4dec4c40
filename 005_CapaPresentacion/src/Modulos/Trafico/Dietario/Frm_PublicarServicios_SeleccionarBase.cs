/*
 * Shows a dialog listing the drivers who will receive published services for a given day,
 * optionally filtered by base, and returns the ticked driver codes. The constructor sets up the
 * base combo only when the company has access to the base module. LoadDatos runs on Load and on
 * each base change, and rebuilds the grid from a fresh query with every row ticked. Accept copies
 * the ticked COD_CONDUCTOR values into ListConductores for the caller to read after the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Negocio.Procesos;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_PublicarServicios_SeleccionarBase : XtraForm
    {
        private DateTime DiaDietario;
        /// <summary>
        /// Filled only by the accept button, so it stays empty when the dialog is cancelled or
        /// closed.
        /// </summary>
        public List<int> ListConductores = new List<int>();

        public Frm_PublicarServicios_SeleccionarBase(DateTime DiaDietario)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.DiaDietario = DiaDietario;

            bool TieneAccesoBase = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TABLA_BASE_OPERATIVO, Globals.ID_COMPANY);
            if (TieneAccesoBase)
            {
                Utilidades.CargarComboBase(CmbBase, imgList, 0, 0);
                Utilidades.AnadirImageItemCombo(CmbBase, "-- " + Utilidades.Traducir("tTodos") + " --", "-1", 0);

                // Selects the last combo item. The handler is attached after this, so setting the
                // index here does not trigger a reload before the Load event.
                CmbBase.SelectedIndex = CmbBase.Properties.Items.Count - 1;

                CmbBase.SelectedIndexChanged += CmbBase_SelectedIndexChanged;
            }
            // Hiding the combo makes LoadDatos fall back to base -1 for all drivers.
            labelControl1.Visible = TieneAccesoBase;
            CmbBase.Visible = TieneAccesoBase;
        }

        private void CmbBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void Frm_PublicarServicios_SeleccionarBase_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            int COD_BASE = -1; // Todos
            if (CmbBase.Visible)
                COD_BASE = Convert.ToInt32(CmbBase.EditValue);

            // Columns are cleared first because LoadDatos runs again on every base change and
            // would otherwise add duplicate columns.
            gvConductores.Columns.Clear();

            Utilidades.AnadirColumnaCheckBox(GridConductores, gvConductores, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 0, 20);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tConductor"), 20, 300);
            Utilidades.AnadirColumna(gvConductores, "NUM_SERVICIOS", Utilidades.Traducir("tServicios"), 30, 70);

            Utilidades.ColumnasEditables(gvConductores, new List<string>() { "SELECCIONADO" });

            DataTable dt = EnvioPartes.ObtenerConductoresALosQueSeVaAPublicarServicios(DiaDietario, COD_BASE);
            // Every row starts ticked (1), which matches ChkTodos starting checked.
            dt.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow row in dt.Rows)
                row["SELECCIONADO"] = 1; // Todos seleccionados por defecto

            GridConductores.DataSource = dt;
        }

        private void BtConductorCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtConductorAceptar_Click(object sender, EventArgs e)
        {
            ListConductores.Clear();

            // Commits any pending checkbox edit to the DataTable so that Select sees the latest
            // ticks.
            gvConductores.CloseEditor();
            gvConductores.UpdateCurrentRow();

            DataTable dtDatos = GridConductores.DataSource as DataTable;

            DataRow[] rowDatos = dtDatos.Select("SELECCIONADO = 1");

            foreach (DataRow row in rowDatos)
                ListConductores.Add(Convert.ToInt32(row["COD_CONDUCTOR"]));

            Close();
        }

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Row handles 0 to RowCount-1 cover only the rows the view currently shows, so rows
            // hidden by the auto-filter keep their value.
            for (int i = 0; i < gvConductores.RowCount; i++)
            {
                int CheckValue = ChkTodos.Checked ? 1 : 0;
                gvConductores.SetRowCellValue(i, "SELECCIONADO", CheckValue);
            }

            gvConductores.CloseEditor();
            gvConductores.UpdateCurrentRow();
        }
    }
}
