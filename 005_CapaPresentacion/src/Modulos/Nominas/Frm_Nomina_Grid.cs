/*
 * Pages through payrolls in the grid supplied by Frm_Grid_MantGenerales, overriding its hooks for
 * columns, loading, filtering, opening, creating and deleting. FrmFiltro is created on Load, and
 * its filtros drive both the row count and the page query, with iOffset and iBloqueRegistros
 * choosing the page. CargarDatos therefore cannot run before Load. After every dialog the list is
 * refreshed.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;

namespace Capa_Presentacion.Modulos.Nominas
{
    /// <summary>
    /// Nóminas de la empresa activa (ConsultaNomina) por páginas, con los filtros de Frm_Nomina_Filtro;
    /// cada una se edita en Frm_Nomina.
    /// </summary>
    public class Frm_Nomina_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;
        private Frm_Nomina_Filtro FrmFiltro;

        public Frm_Nomina_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Key column name for the base grid, kept equal to the COD_NOMINA field that
            // CodigoSeleccionado reads.
            _columnaID = "COD_NOMINA";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            Load += Frm_Nomina_Grid_Load;
        }

        private void Frm_Nomina_Grid_Load(object sender, EventArgs e)
        {
            panel.BtFiltro.Visible = true;
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.LblNumRegistros.Visible = true;
            // Created before the first CargarDatos, which reads FrmFiltro.filtros; this single
            // instance is kept, so the filter values persist between openings.
            FrmFiltro = new Frm_Nomina_Filtro();
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            int indiceColumna = 0;
            Utilidades.AnadirColumna(gvConsulta, "COD_NOMINA", Utilidades.Traducir("tCodigo"), indiceColumna++, 60);
            Utilidades.AnadirColumna(gvConsulta, "CONDUCTOR", Utilidades.Traducir("tConductor"), indiceColumna++, 200);
            Utilidades.AnadirColumna(gvConsulta, "NIF", Utilidades.Traducir("tNif"), indiceColumna++, 90);
            Utilidades.AnadirColumna(gvConsulta, "ANO", Utilidades.Traducir("tAno"), indiceColumna++, 50);
            Utilidades.AnadirColumna(gvConsulta, "MES", Utilidades.Traducir("tMes"), indiceColumna++, 50);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indiceColumna++, 200);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_PUBLICACION", Utilidades.Traducir("tFechaPublicacion"), indiceColumna++, 90);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_LEIDO", Utilidades.Traducir("tLeido"), indiceColumna++, 90);
            Utilidades.AnadirColumnaImporte(gvConsulta, "COSTE_EMPRESA", Utilidades.Traducir("tCosteEmpresa"), indiceColumna++, 90, true);
        }

        protected override void CargarDatos()
        {
            ConsultaNomina consulta = new ConsultaNomina();
            // The count and the page use the same filtros, so the total shown agrees with the rows
            // being paged.
            iNumTotalRegistros = consulta.ContarRegistros(FrmFiltro.filtros);
            gridControl.DataSource = consulta.ConsultaGrid(FrmFiltro.filtros, iOffset, iBloqueRegistros);
        }

        protected override void MostrarFiltro()
        {
            // estadoCierre is reset to 0 before showing, so a value left by an earlier opening
            // cannot trigger a reload; only a 1 after closing reapplies the filter.
            FrmFiltro.ContarRegistros();
            FrmFiltro.estadoCierre = 0;
            FrmFiltro.ShowDialog();
            if (FrmFiltro.estadoCierre == 1)
            {
                // A new filter restarts paging at the first block.
                iOffset = 0;
                CargarDatos();
            }
        }

        /// <summary>
        /// Código de la única fila seleccionada, o -1 (ninguna, varias o la fila de filtro).
        /// </summary>
        private int CodigoSeleccionado()
        {
            int[] filas = gridConsulta.GetSelectedRows();
            // AutoFilterRowHandle is the grid's filter row, which holds no record.
            if (filas.Length != 1 || filas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return -1;
            return Convert.ToInt32(gridConsulta.GetRowCellValue(filas[0], "COD_NOMINA"));
        }

        protected override void Base_AbrirFicha()
        {
            int codigo = CodigoSeleccionado();
            if (codigo == -1) return;
            // Stored before the dialog opens, and Refrescar runs after it closes whether or not
            // anything was saved.
            _RegistroActual = codigo;
            new Frm_Nomina(codigo).ShowDialog();
            Refrescar();
        }

        protected override void Base_Nuevo()
        {
            Frm_Nomina frm = new Frm_Nomina();
            frm.ShowDialog();
            // Read only once the dialog has closed.
            _RegistroActual = frm.codNomina;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            int codigo = CodigoSeleccionado();
            if (codigo == -1) return;
            Nomina nomina = new Nomina();
            // The record to delete is identified by Globals.Empresa_Activa together with the
            // selected code.
            nomina.COD_EMPRESA = Globals.Empresa_Activa;
            nomina.COD_NOMINA = codigo;
            // -1 means the delete failed, and the list is then left as it is.
            if (nomina.Delete() == -1) Mostrar_Mensaje_Imposible_Eliminar_Registro();
            else Refrescar();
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
            this.Name = "Frm_Nomina_Grid";
            this.Tag = "tNominas";
            this.Text = "tNominas";
            this.ResumeLayout(false);
        }
    }
}
