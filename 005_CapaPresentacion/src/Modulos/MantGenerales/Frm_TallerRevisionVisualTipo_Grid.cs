/*
 * Lists the visual-inspection types in a grid with code and description columns, and opens a
 * detail dialog to create or edit one. The constructor shows a waiting form, sets the ID column,
 * the export field map and two utility actions, then hooks Load so that CargarDatos fills the grid
 * and closes that waiting form. Creating, opening and deleting an entry each store its code in
 * _RegistroActual before Refrescar reloads the grid. Printing asks for an annotation, renders the
 * visible rows to a file and shows that file in a report viewer.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Taller;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_TallerRevisionVisualTipo_Grid : Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;
        public Frm_TallerRevisionVisualTipo_Grid()
        {
            Utilidades.MostrarWaitingForm();

            InitializeComponent();
            this.Tag = "tRevisionesVisuales";
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_REVISION_TIPO";
            // Comma-separated pairs of field name and translation key, joined by a colon; Imprimir
            // passes this same string as the list of fields to print.
            camposExportacion = "COD_REVISION_TIPO:tCodigo,DESCRIPCION:tDescripcion";

            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            // UTILIDADES
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");

            this.Load += new System.EventHandler(this.Frm_TallerRevisionVisualTipo_Grid_Load);

        }
        private void Frm_TallerRevisionVisualTipo_Grid_Load(object sender, EventArgs e)
        {
           
            // The grid is loaded here rather than in the constructor, and CargarDatos also closes
            // the waiting form that the constructor opened.
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_REVISION_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }
        protected override void Base_Nuevo()
        {
            Modulos.Taller.Frm_TallerRevisionVisualTipo frm = new Taller.Frm_TallerRevisionVisualTipo();
            frm.ShowDialog();
            // The dialog's last inserted id is kept in _RegistroActual before the grid is
            // refreshed.
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();
        }


        protected override void Base_Eliminar()
        {
            // Nothing happens unless exactly one row is selected.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // The cast requires the bound rows to be TallerRevisionVisualTipo objects, as
                // produced by CargarGrid.
                int iCodigo = ((TallerRevisionVisualTipo)gridConsulta.GetRow(selectedRowHandles[0])).COD_REVISION_TIPO;
                _RegistroActual = iCodigo;
                TallerRevisionVisualTipo tipo = new TallerRevisionVisualTipo();
                tipo.COD_REVISION_TIPO = iCodigo;

                // A result of -1 shows the cannot-delete message, and 1 shows the deleted message
                // and refreshes; any other value does neither.
                int iRes = tipo.Delete();
                if (iRes == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else
                {
                    if (iRes == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        Refrescar();
                    }
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                _RegistroActual = ((TallerRevisionVisualTipo)gridConsulta.GetRow(selectedRowHandles[0])).COD_REVISION_TIPO;
                Modulos.Taller.Frm_TallerRevisionVisualTipo frm = new Modulos.Taller.Frm_TallerRevisionVisualTipo(Convert.ToInt32(_RegistroActual));
                frm.ShowDialog();
                Refrescar();
            }
        }
        /// <summary>
        /// The waiting form is closed on both paths. On failure the type name plus the exception
        /// message goes into sErrorAlCargar, and the grid keeps its previous data source.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaTallerRevisionVisualTipo consulta = new ConsultaTallerRevisionVisualTipo();

                gridControlConsulta.DataSource = consulta.CargarGrid();

                Utilidades.CerrarWaitingForm();
            }
            catch (Exception ex)
            {

                sErrorAlCargar = sOrigenError + ex.Message;
                Utilidades.CerrarWaitingForm();
            }
        }

        protected override void Base_Exportar()
        {
            // Only the rows that pass the grid's current filtering are exported.
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = dt;
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frmAnot = new Frm_AnotacionesImpDatatables();
            frmAnot.ShowDialog();
            // Cancelling returns before the waiting form is shown, so there is nothing to close.
            if (frmAnot.cancelado)
                return;
            string anot = frmAnot.texto;

            Utilidades.MostrarWaitingForm();
            Impresion impDatatable = new Impresion();
            DataTable dtDatos = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The title is the form's caption, the rows are ordered by code ascending, no grouping
            // field is given, and the annotation is passed in last.
            string filePath = impDatatable.ImpresionDataTable(dtDatos, this.Text, camposExportacion, "COD_REVISION_TIPO ASC", string.Empty, string.Empty, anot);
            Utilidades.CerrarWaitingForm();
            Frm_Report frmInforme = new Frm_Report(filePath);
            frmInforme.ShowDialog();

        }

        #region Código generado por el Diseñador

       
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_TallerRevisionVisualTipo_Grid";

        }

        #endregion
    }
}
