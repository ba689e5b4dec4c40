/*
 * Shows one row per screen layout returned by ConsultaGridCustomLayout, each with a tickable
 * SELECCIONADO cell. On confirmation, it calls Delete on a GridCustomLayout for every ticked
 * screen, keyed by the logged-in user and the row's NOMBRE_GRID. The constructor creates the grid
 * columns first, and the Load handler then binds the table. Their field names must match the
 * table's columns for the cells to show and be read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedModel;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_RestaurarColumnas : DevExpress.XtraEditors.XtraForm
    {
        public Frm_RestaurarColumnas()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            
            // Only SELECCIONADO is made editable below, so NOMBRE_GRID stays read-only while the
            // grid view itself is set non-editable.
            Utiles.Utilidades.AnadirColumnaCheckBox(this.GridLayouts, this.gvLayouts, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), true, false, 10, 20);
            Utiles.Utilidades.AnadirColumna(this.gvLayouts, "NOMBRE_GRID", Utiles.Utilidades.Traducir("tPantalla"), 20, 200);
            Utiles.Utilidades.ColumnasEditables(this.gvLayouts, new List<string> { "SELECCIONADO" });
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // GridView.RowCount counts only the rows left visible by the auto-filter row, so rows
            // hidden by a filter keep their current tick.
            for (int i = 0; i < this.gvLayouts.RowCount; i++)
            {
                this.gvLayouts.SetRowCellValue(i, "SELECCIONADO", this.checkEdit1.Checked);
            }
        }

        private void Frm_RestaurarColumnas_Load(object sender, EventArgs e)
        {
            this.LoadDatos();
        }

        private void LoadDatos()
        {
            ConsultaGridCustomLayout vConsulta = new ConsultaGridCustomLayout();
            System.Data.DataTable vTabla = vConsulta.ConsultaGrid();
            // The query result has no selection column, so one is added here for the checkbox
            // column to bind to.
            vTabla.Columns.Add("SELECCIONADO", typeof(bool));

            foreach(DataRow vFila in vTabla.Rows)
            {
                vFila["SELECCIONADO"] = true; 
            }
            // Marks the preset true values as unchanged, so the table starts with no pending
            // edits.
            vTabla.AcceptChanges();
            this.GridLayouts.DataSource = vTabla;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Like the select-all handler, this loop walks visible row handles, so rows filtered
            // out are neither read nor deleted.
            for (int i = 0; i < this.gvLayouts.RowCount; i++)
            {
                bool vSeleccionado = Convert.ToBoolean(this.gvLayouts.GetRowCellValue(i, "SELECCIONADO"));

                if (vSeleccionado)
                {
                    string vNombrePantalla = Convert.ToString(this.gvLayouts.GetRowCellValue(i, "NOMBRE_GRID"));
                    GridCustomLayout vLayout = new GridCustomLayout();

                    vLayout.COD_USUARIO = Globals.LoggedUserID;
                    vLayout.NOMBRE_GRID = vNombrePantalla;
                    vLayout.Delete();
                }
            }
            
            // Shown even when no row was ticked and nothing was deleted.
            UserControls.Uc_MessageBox.Alert("tAtencion", "MColumnasRestauradas", UserControls.Uc_MessageBox.Tipo.Info);
            this.Close();
        }
    }

}
