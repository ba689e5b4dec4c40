/*
 * Shows a grid of documents with code, description and category columns, filled from
 * ConsultaDocumento().ConsultaGrid() when the form loads. Opening, creating and deleting work on
 * the single selected row's COD_DOCUMENTO. Opening and creating both go through a modal
 * Frm_Documento built with "DOCUMENTO" and "EMD", and the grid refreshes once that dialog closes.
 */
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;

namespace Capa_Presentacion.Modulos.Comercial
{
    public class Frm_EmailDocumento_Grid : Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_EmailDocumento_Grid()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the translated title replaces the
            // "Frm_EmailDocumento" text set there.
            Text = Utilidades.Traducir("tPlantillasComerciales");
            // Only the second panel of the split container stays visible.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

            Load += new EventHandler(Frm_EmailDocumento_Grid_Load);
        }

        private void Frm_EmailDocumento_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;

            // The post-increment gives the columns positions 0, 1 and 2 in call order. The widths
            // 10, 100 and 50 are relative, because ColumnAutoWidth stretches the columns to fill
            // the grid.
            int c = 0;
            Utilidades.AnadirColumna(gvConsulta, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), c++, 10);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), c++, 100);
            Utilidades.AnadirColumna(gvConsulta, "DESC_CATEGORIA", Utilidades.Traducir("tCategoria"), c++, 50);

            Utilidades.DeshabilitarOrdenacion(gvConsulta);
        }

        protected override void CargarDatos()
        {
            gridControlConsulta.DataSource = new Capa_Negocio.ConsultaDocumento().ConsultaGrid();
        }

        protected override void Base_AbrirFicha()
        {
            int[] filasSeleccionadas = gvConsulta.GetSelectedRows();
            // Nothing happens unless exactly one valid row is selected. Zero rows or two or more
            // rows return without action.
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.InvalidRowHandle) return;
            int id = Convert.ToInt32(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_DOCUMENTO"));
            Frm_Documento frm = new Frm_Documento("DOCUMENTO", id, "EMD");
            frm.ShowDialog();
            // The grid refreshes whether or not the dialog saved anything.
            Refrescar();
        }

        protected override void Base_Nuevo()
        {
            // Leaving out the id makes the dialog create a new document rather than open an
            // existing one.
            Frm_Documento frm = new Frm_Documento("DOCUMENTO", "EMD");
            frm.ShowDialog();
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            int[] filasSeleccionadas = gvConsulta.GetSelectedRows();
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.InvalidRowHandle) return;
            int id = Convert.ToInt32(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_DOCUMENTO"));

            Capa_Negocio.Documento documento = new Capa_Negocio.Documento();
            documento.COD_DOCUMENTO = id;
            // Only -1 and 1 are handled. -1 shows the cannot-delete message, and 1 confirms the
            // deletion and refreshes. Any other return value leaves the screen unchanged with no
            // message.
            int valor_return = documento.Delete();
            if (valor_return == -1)
            {
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            }
            else if (valor_return == 1)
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
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Text = "Frm_EmailDocumento";
        }
    }
}
