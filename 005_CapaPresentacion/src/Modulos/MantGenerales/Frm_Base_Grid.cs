/*
 * Shows the records of ConsultaBase.ConsultaGrid in a grid keyed by COD_BASE and lets the user
 * add, open, delete, export and print them through hooks that the Frm_Grid_MantGenerales base form
 * overrides here. The constructor sets the key column, the export field list and the utilities
 * menu, and the Load event then fills the grid through CargarDatos. Adding, opening and deleting
 * store the affected code in _RegistroActual and then call Refrescar. Exporting and printing both
 * use the table that RowsVisiblesToDataTable builds from gvConsulta.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Data;
namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_Base_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;



        public Frm_Base_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // The runtime type name is kept so CargarDatos can prefix load error messages with it.
            sOrigenError = base.GetType().ToString();
            this._columnaID = "COD_BASE";
            // Comma-separated pairs of column name and translation key; Imprimir passes this
            // string to the report builder.
            this.camposExportacion = "COD_BASE:tCodigo,DESCRIPCION:tDescripcion,BASE_POR_DEFECTO:tBasePrincipal";


            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos"); // 1 es exportar e imprimir
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir"); // 1 es exportar e imprimir

            // Data is loaded on Load, once the grid columns and layout set up here exist.
            this.Load += Frm_Base_Grid_Load;
            this.Text = Utilidades.Traducir("tBases");
        }

        #region Eventos

        private void Frm_Base_Grid_Load(object sender, System.EventArgs e)
        {
            CargarDatos();
        }

        #endregion Eventos

        #region Rutinas/Funciones

        /// <summary>
        /// Columns take positions 0 to 2 with widths 50, 200 and 70; only BASE_POR_DEFECTO passes
        /// the two extra true flags to AnadirColumna.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(this.gvConsulta, "COD_BASE", Utilidades.Traducir("tCodigo"), 0, 50);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 200);
            Utilidades.AnadirColumna(this.gvConsulta, "BASE_POR_DEFECTO", Utilidades.Traducir("tBasePrincipal"), 2, 70, true, true);
        }
        protected override void Base_Nuevo()
        {
            Capa_Presentacion.Modulos.MantGenerales.Frm_Base frm = new Capa_Presentacion.Modulos.MantGenerales.Frm_Base();
            frm.ShowDialog();

            // A CodBase of -1 after the dialog closes counts as nothing saved, so the grid is
            // refreshed and positioned on the new code only otherwise.
            if (frm.CodBase != -1)
            {
                this._RegistroActual = frm.CodBase;
                this.Refrescar();
            }
        }

        protected override void Base_Eliminar()
        {
            // Deletion runs only when exactly one row is selected; with none or several it
            // silently does nothing.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int retorno;
                int[] row = gridConsulta.GetSelectedRows();

                // The auto-filter row holds no record, so having it selected cancels the action.
                if (row[0] == GridControl.AutoFilterRowHandle)
                    return;

                int rowIndex = Convert.ToInt32(this.gvConsulta.GetRowCellValue(row[0], "COD_BASE"));

                this._RegistroActual = rowIndex;

                Capa_Negocio.Base Oclase = new Capa_Negocio.Base();
                Oclase.COD_BASE = rowIndex;
                retorno = Oclase.Delete();

                // Delete's result picks the outcome: -1 shows the cannot-delete message, 1 shows
                // the deleted message and refreshes, and any other value shows nothing.
                if (retorno == -1)
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (retorno == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] row = gridConsulta.GetSelectedRows();

                if (row[0] == GridControl.AutoFilterRowHandle)
                    return;

                _RegistroActual = Convert.ToInt32(this.gvConsulta.GetRowCellValue(row[0], "COD_BASE"));

                // The edit dialog opens on the selected code, and the grid is refreshed after it
                // closes whether or not anything changed.
                Capa_Presentacion.Modulos.MantGenerales.Frm_Base frm = new Capa_Presentacion.Modulos.MantGenerales.Frm_Base(Convert.ToInt32(this._RegistroActual));
                frm.ShowDialog();
                this.Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                Capa_Negocio.ConsultaBase Clase = new Capa_Negocio.ConsultaBase();
                gridControlConsulta.DataSource = Clase.ConsultaGrid();
            }
            catch (Exception Ex)
            {
                // Errors are not rethrown; the prefixed message is kept in sErrorAlCargar and the
                // grid keeps its previous DataSource.
                this.sErrorAlCargar = this.sOrigenError + Ex.Message;
            }
        }

        protected override void Base_Exportar()
        {
            // gridControlExport is bound to the table built from gvConsulta, not to a fresh query.
            DataTable dt = Capa_Presentacion.Utiles.Utilidades.RowsVisiblesToDataTable(this.gvConsulta);
            this.gridControlExport.DataSource = dt;
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables anotacionesForm = new Frm_AnotacionesImpDatatables();
            anotacionesForm.ShowDialog();

            // A cancelled annotation dialog stops printing before the waiting form is shown.
            if (anotacionesForm.cancelado)
                return;

            string text = anotacionesForm.texto;

            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();

            Impresion Clase = new Impresion();

            DataTable dt = Capa_Presentacion.Utiles.Utilidades.RowsVisiblesToDataTable(this.gvConsulta);

            // The report takes the form caption as title, camposExportacion as its columns,
            // ascending COD_BASE order and the annotation text; the returned name is what
            // Frm_Report opens.
            string nombrereport = Clase.ImpresionDataTable(dt, this.Text, this.camposExportacion, "COD_BASE" + " ASC", string.Empty, string.Empty, text);

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            Frm_Report frmp = new Frm_Report(nombrereport);
            frmp.ShowDialog();
        }

        #endregion Rutinas/Funciones

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_Base_Grid";
        }
    }
}
