/*
 * Shows affiliated companies as a read-only paged grid. CargarDatos asks ConsultaEmpresaAfiliado
 * for the total count and for one page of rows, both with the same Filtros from the filter form.
 * The base form supplies the sort field, sort direction, offset and block size. This class only
 * resets the offset when the filter changes. Selecting a single row opens its view form with that
 * row's ID_COMPANY and COD_EMPRESA.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    /// <summary>
    /// Empresas afiliadas de todas las bases de datos (ConsultaEmpresaAfiliado) por páginas, con los
    /// filtros de Frm_EmpresaAfiliado_Filtro; cada una se ve en Frm_EmpresaAfiliado_Visualizacion.
    /// </summary>
    public class Frm_EmpresaAfiliado_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;
        private Frm_EmpresaAfiliado_Filtro FrmFiltro;

        public Frm_EmpresaAfiliado_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // The base form receives COD_EMPRESA as its ID column name.
            _columnaID = "COD_EMPRESA";
            // Only Panel2 is shown, so the grid takes the whole split container.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            Load += Frm_EmpresaAfiliado_Grid_Load;
        }

        private void Frm_EmpresaAfiliado_Grid_Load(object sender, EventArgs e)
        {
            // Las afiliadas son de otras empresas: sólo se consultan.
            panel.BtCrear.Visible = false;
            gvConsulta.Columns["BTN_ELIMINAR"].Visible = false;
            panel.BtFiltro.Visible = true;
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.LblNumRegistros.Visible = true;
            // The filter form must exist before CargarDatos runs, because CargarDatos reads its
            // Filtros.
            FrmFiltro = new Frm_EmpresaAfiliado_Filtro();
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            int indiceColumna = 0;
            // ID_COMPANY and COD_EMPRESA are added with zero width and no caption. Base_AbrirFicha
            // still reads both from the selected row.
            Utilidades.AnadirColumna(gvConsulta, "ID_COMPANY", string.Empty, indiceColumna++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_EMPRESA", string.Empty, indiceColumna++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), indiceColumna++, 250);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utilidades.Traducir("tPoblacion"), indiceColumna++, 150);
            Utilidades.AnadirColumna(gvConsulta, "PROVINCIAS", Utilidades.Traducir("tProvincias"), indiceColumna++, 200);
            Utilidades.AnadirColumna(gvConsulta, "FLOTA", Utilidades.Traducir("tFlota"), indiceColumna++, 60);
            Utilidades.AnadirColumna(gvConsulta, "CONTACTO_NOMBRE", Utilidades.Traducir("tContacto"), indiceColumna++, 150);
            Utilidades.AnadirColumna(gvConsulta, "CONTACTO_EMAIL", Utilidades.Traducir("tEmail"), indiceColumna++, 150);
        }

        protected override void CargarDatos()
        {
            ConsultaEmpresaAfiliado consulta = new ConsultaEmpresaAfiliado();
            // The count uses the same Filtros as the page query, so the total agrees with the rows
            // the paging buttons move through.
            iNumTotalRegistros = consulta.ContarEmpresasAfiliado(FrmFiltro.Filtros);
            // Only the block starting at iOffset is fetched. For example, with iOffset 50 and
            // iBloqueRegistros 25, the grid holds rows 51 to 75 of the ordered result.
            gridControl.DataSource = consulta.ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }

        protected override void MostrarFiltro()
        {
            // El filtro se oculta al cerrarlo y guarda sus Filtros para la siguiente vez.
            FrmFiltro.ShowDialog();
            // Paging returns to the first block, since the old offset may lie past the end of the
            // newly filtered result.
            iOffset = 0;
            CargarDatos();
        }

        protected override void Base_AbrirFicha()
        {
            int[] filas = gridConsulta.GetSelectedRows();
            // Nothing opens unless exactly one row is selected and that row is not the auto-filter
            // row.
            if (filas.Length != 1 || filas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            // Both hidden key values are converted to int for the view form. It opens modally, and
            // the grid is not reloaded afterwards.
            new Frm_EmpresaAfiliado_Visualizacion(Convert.ToInt32(gridConsulta.GetRowCellValue(filas[0], "ID_COMPANY")),
                Convert.ToInt32(gridConsulta.GetRowCellValue(filas[0], "COD_EMPRESA"))).ShowDialog();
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Frm_EmpresaAfiliado_Grid";
            this.Tag = "tAfiliados";
            this.Text = "tAfiliados";
            this.ResumeLayout(false);
        }
    }
}
