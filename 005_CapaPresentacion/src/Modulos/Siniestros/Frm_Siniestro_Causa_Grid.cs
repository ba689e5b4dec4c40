/*
 * Lists claim-cause records in a grid form built on the shared maintenance grid base, filling it
 * from ConsultaSiniestroCausa's query when the form loads. The base class calls the overridden
 * hooks for column setup, loading, creating, opening and deleting. Creating and opening show the
 * edit dialog modally and then call Refrescar, so the grid reflects changes once the dialog
 * closes. Opening and deleting store the selected row's COD_SINIESTRO_CAUSA in _RegistroActual
 * first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;


using Capa_Presentacion.Utiles;
using Capa_Negocio;
using System.Drawing;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public class Frm_Siniestro_Causa_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_Siniestro_Causa_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.Load += new EventHandler(Frm_Siniestro_Causa_Grid_Load);
            this.Text = Utilidades.Traducir("tCausas");
            // The key column and the sort field and direction are set in the constructor, so they
            // are in place before the Load handler runs CargarDatos.
            _columnaID = "COD_SINIESTRO_CAUSA";
            campoOrden = "COD_SINIESTRO_CAUSA";
            dirOrden = "ASC";
            // Only Panel2 of the split container is shown.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // iVisual is post-incremented, so the code column gets position 0 and the description
            // gets position 1.
            int iVisual = 0;

            Utilidades.AnadirColumna(gvConsulta, "COD_SINIESTRO_CAUSA", Utilidades.Traducir("tCodigo"), iVisual++, 1);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iVisual++, 220);
        }

        private void Frm_Siniestro_Causa_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            // The waiting form is closed only after the data has been bound to the grid.
            Utilidades.CerrarWaitingForm();
        }

        protected override void CargarDatos()
        {
            ConsultaSiniestroCausa c = new ConsultaSiniestroCausa();
            DataTable dt = c.ConsultaGrid();
            gridControlConsulta.DataSource = dt;
        }

        protected override void Base_Nuevo()
        {
            Frm_Siniestro_Causa dialog = new Frm_Siniestro_Causa();
            dialog.ShowDialog();
            Refrescar();
        }

        protected override void Base_AbrirFicha()
        {
            int[] selectedRowHandles = gridConsulta.GetSelectedRows();
            // Opening needs exactly one selected row, and that row must not be the auto-filter
            // row, because that row holds no record.
            if (selectedRowHandles.Length != 1) return;
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int internalId = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_SINIESTRO_CAUSA"));
            _RegistroActual = internalId;

            Frm_Siniestro_Causa dialog = new Frm_Siniestro_Causa(internalId);
            dialog.ShowDialog();
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount != 1) return;

            int[] selectedRowHandles = gridConsulta.GetSelectedRows();
            if (selectedRowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int internalId = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_SINIESTRO_CAUSA"));
            _RegistroActual = internalId;

            SiniestroCausa o = new SiniestroCausa();
            o.COD_SINIESTRO_CAUSA = internalId;
            int res = o.Delete();

            // Delete returning -1 shows the cannot-delete message. Returning 1 confirms and
            // refreshes. Any other value shows no message and leaves the grid as it is.
            if (res == -1) { Mostrar_Mensaje_Imposible_Eliminar_Registro(); }
            else if (res == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();
                Refrescar();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_Siniestro_Causa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Frm_Siniestro_Causa";
            this.Text = "Frm_Siniestro_Causa";
            this.ResumeLayout(false);
        }
    }
}
