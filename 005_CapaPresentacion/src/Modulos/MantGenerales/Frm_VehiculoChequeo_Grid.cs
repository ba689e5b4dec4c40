/*
 * Shows the vehicle check records in a grid form derived from the shared maintenance grid base,
 * loading them through ConsultaVehiculoChequeo when the form loads. The Base_ overrides supply
 * this form's new, open, delete and export actions. Open and delete read ID_CHEQUEO from the
 * single selected row, store it in _RegistroActual, and then refresh; new does so only after the
 * dialog reports a saved id. An unbound image column turns the hidden ACTIVO flag into an active
 * or inactive icon. Export and print both use only the rows currently visible in gvConsulta.
 */
using Capa_Negocio;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_VehiculoChequeo_Grid : Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_VehiculoChequeo_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.Text = Utilidades.Traducir("tVehiculoChequeo");
            _columnaID = "ID_CHEQUEO";
            // Comma-separated field:translation-key pairs; the same string sets the columns and
            // headings of the printed report in Imprimir.
            camposExportacion = "ID_CHEQUEO:tCodigo,DESCRIPCION:tDescripcion,ORDEN:tOrden";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
            // Without this subscription the unbound IMG_ACTIVO column would have no values to
            // draw.
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
        }
        private void Frm_VehiculoChequeo_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            int pIndice = 0;
            // pIndice++ places the five columns at consecutive positions 0 to 4 in the order
            // added.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ACTIVO", Utilidades.Traducir("tActivo"), pIndice++, 20);
            // ACTIVO stays in the grid so the image handler can read it for each row.
            Utilidades.AnadirColumna(gvConsulta, "ACTIVO", string.Empty, pIndice++, 20, false);
            Utilidades.AnadirColumna(gvConsulta, "ID_CHEQUEO", Utilidades.Traducir("tCodigo"), pIndice++, 50);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), pIndice++, 200);
            Utilidades.AnadirColumna(gvConsulta, "ORDEN", Utilidades.Traducir("tOrden"), pIndice++, 80, true, true);
        }
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ACTIVO")
            {
                // Reads by list source index, so each row finds its own ACTIVO value even after
                // the grid is sorted or filtered.
                var activo = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACTIVO");
                string img = "3_icons8_cancel_16px.png";
                // A DBNull or false ACTIVO gives the cancel icon; only a true value gives the ok
                // icon.
                if (activo != DBNull.Value && Convert.ToBoolean(activo)) img = "2_icons8_ok_16px.png";
                e.Value = ImgColumnas.Images[img];
            }
        }
        protected override void CargarDatos()
        {
            try
            {
                ConsultaVehiculoChequeo query = new ConsultaVehiculoChequeo();
                gridControlConsulta.DataSource = query.ConsultaGrid();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        protected override void Base_Nuevo()
        {
            Frm_VehiculoChequeo frm_VehiculoChequeo = new Frm_VehiculoChequeo();
            frm_VehiculoChequeo.ShowDialog();
            // The grid refreshes and the new id becomes the current record only when the dialog
            // reports an id other than -1; otherwise nothing changes.
            if (frm_VehiculoChequeo.IdChequeo != -1)
            {
                this._RegistroActual = frm_VehiculoChequeo.IdChequeo;
                Refrescar();
            }
        }
        protected override void Base_Eliminar()
        {
            // Runs only when exactly one row is selected; with none or several selected it does
            // nothing.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int resul = 0;
                int[] rowHandles = gridConsulta.GetSelectedRows();
                // Guards against a selection that does not point to a real row before its
                // ID_CHEQUEO is read.
                if (rowHandles[0] == GridControl.InvalidRowHandle)
                    return;
                int idChequeo = Convert.ToInt32(gvConsulta.GetRowCellValue(rowHandles[0], "ID_CHEQUEO"));
                _RegistroActual = idChequeo;
                VehiculoChequeo negocio = new VehiculoChequeo();
                negocio.ID_CHEQUEO = idChequeo;
                resul = negocio.Delete();
                // A result of -1 shows the cannot-delete message, 1 shows the deleted message and
                // refreshes, and any other value leaves the grid as it is.
                if (resul == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (resul == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rowHandles = gridConsulta.GetSelectedRows();
                if (rowHandles[0] == GridControl.InvalidRowHandle)
                    return;
                _RegistroActual = Convert.ToInt32(gvConsulta.GetRowCellValue(rowHandles[0], "ID_CHEQUEO"));
                Frm_VehiculoChequeo frm_VehiculoChequeo = new Frm_VehiculoChequeo(Convert.ToInt32(_RegistroActual));
                frm_VehiculoChequeo.ShowDialog();
                // Refreshes however the dialog was closed, so any saved edits appear in the grid.
                Refrescar();
            }
        }
        protected override void Base_Exportar()
        {
            System.Data.DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Binds a DataTable of the visible rows to the separate export grid.
            gridControlExport.DataSource = dt;
        }
        public void Imprimir()
        {
            Reports.Frm_AnotacionesImpDatatables frm = new Reports.Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // If the annotations dialog is cancelled, no report is built or shown.
            if (frm.cancelado)
                return;
            string anotaciones = frm.texto;
            string report = "";
            Utilidades.MostrarWaitingForm();
            Reports.Impresion impresion = new Reports.Impresion();
            System.Data.DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The report lists the visible rows sorted by ID_CHEQUEO ascending, with the entered
            // annotations and the form title.
            report = impresion.ImpresionDataTable(dt, this.Text, camposExportacion, "ID_CHEQUEO ASC", String.Empty, String.Empty, anotaciones);
            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report frmreport = new Reports.Frm_Report(report);
            frmreport.ShowDialog();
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
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(546, 409);
            this.Name = "Frm_VehiculoChequeo_Grid";
            this.Text = "Frm_VehiculoChequeo_Grid";
            this.Load += new EventHandler(this.Frm_VehiculoChequeo_Grid_Load);
            this.ResumeLayout(false);
        }
    }
}
