/*
 * Lists document categories in the shared maintenance grid, with an image column that shows an
 * icon for categories whose CATEGORIA_DRIVER flag is true. The constructor hooks
 * CustomUnboundColumnData, which gvConsulta raises to fetch the image while showing the rows that
 * ConsultaDocumentoCategoria.CargarGrid supplies on Load. Rows are DocumentoCategoria objects,
 * which delete and open cast back to read COD_CATEGORIA before storing it in _RegistroActual.
 * Export and print both start from the visible rows of gvConsulta.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_DocumentoCategoria_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        public Frm_DocumentoCategoria_Grid()
        {
            InitializeComponent();
            // Applied after InitializeComponent so the designer's controls and the
            // tTiposDocumentos Text already exist.
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            // _columnaID and the first pair in camposExportacion both name COD_CATEGORIA, the key
            // also used for the print sort in Imprimir.
            _columnaID = "COD_CATEGORIA";
            camposExportacion = "COD_CATEGORIA:tCodigo,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            // The print entry's last argument matches the name of the public Imprimir method
            // below.
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");

            // Hooked in the constructor, before Load binds any data, so the image column is served
            // from the first binding.
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
        }

        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only IMG_CATEGORIA_DRIVER is handled. The flag is read with
            // GetListSourceRowCellValue because the event gives a data source index, not a view
            // row handle. True puts the image keyed "20_cell_phone_16px.png" from ImgColumnas in
            // the cell; false leaves e.Value unset, so no image is assigned.
            if (e.Column.FieldName == "IMG_CATEGORIA_DRIVER")
            {
                bool categoriaDriver = Convert.ToBoolean(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CATEGORIA_DRIVER"));
                if (categoriaDriver)
                {
                    e.Value = ImgColumnas.Images["20_cell_phone_16px.png"];
                }
            }
        }

        void Frm_DocumentoCategoria_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // iPosicionCol++ hands out positions 0 to 3 in order, so a column inserted here shifts
            // the later ones without renumbering. CATEGORIA_DRIVER is added with false, unlike the
            // others, and feeds the image column.
            int iPosicionCol = 0;
            Utilidades.AnadirColumna(gvConsulta, "CATEGORIA_DRIVER", "CATEGORIA_DRIVER", iPosicionCol++, 0, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_CATEGORIA_DRIVER", Utilidades.Traducir("tVolcanoDriver"), iPosicionCol++, 20);
            Utilidades.AnadirColumna(gvConsulta, "COD_CATEGORIA", Utilidades.Traducir("tCodigo"), iPosicionCol++, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iPosicionCol++, 143);
        }
        protected override void Base_Nuevo()
        {

            Frm_DocumentoCategoria frm = new Frm_DocumentoCategoria();
            // The dialog's iUltimoIdInsertado becomes _RegistroActual once it closes, then the
            // grid reloads.
            frm.ShowDialog();
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();

        }
        protected override void Base_Eliminar()
        {
            // Only a single selected row is acted on; zero or several selected rows leave
            // everything as is.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int respuesta;
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                object selectedRow = gridConsulta.GetRow(selectedRowHandles[0]);
                // The bound rows are DocumentoCategoria objects, so the cast reads COD_CATEGORIA
                // directly.
                int iDC = ((DocumentoCategoria)selectedRow).COD_CATEGORIA;
                _RegistroActual = iDC;
                DocumentoCategoria DocumentoCategoria = new DocumentoCategoria();
                DocumentoCategoria.COD_CATEGORIA = iDC;
                // -1 shows the cannot-delete message; 1 shows the deleted message and reloads; any
                // other result gives no message and no reload.
                respuesta = DocumentoCategoria.Delete();
                if (respuesta == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (respuesta == 1)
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
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                object selectedRow = gridConsulta.GetRow(selectedRowHandles[0]);
                int iDC = ((DocumentoCategoria)selectedRow).COD_CATEGORIA;
                _RegistroActual = iDC;
                Frm_DocumentoCategoria Frm_DocumentoCategoria = new Frm_DocumentoCategoria(iDC);
                // Modal edit of the selected category; the reload follows whether the dialog saved
                // or was closed.
                Frm_DocumentoCategoria.ShowDialog();
                Refrescar();
            }
        }
        protected override void CargarDatos()
        {
            try
            {
                ConsultaDocumentoCategoria DocumentoCategoriaConsulta = new ConsultaDocumentoCategoria();
                gridControlConsulta.DataSource = DocumentoCategoriaConsulta.CargarGrid();
            }
            catch (Exception e)
            {
                // On failure the grid keeps its old data and sErrorAlCargar holds the type name
                // immediately followed by the exception message.
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }
        protected override void Base_Exportar()
        {
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Export binds a DataTable of the visible rows to gridControlExport rather than
            // exporting gvConsulta itself.
            gridControlExport.DataSource = dt;
        }
        public void Imprimir()
        {
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables frm = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // A cancelled annotation dialog ends printing before the waiting form appears.
            if (frm.cancelado) return;
            string sAnotaciones = frm.texto;
            Utilidades.MostrarWaitingForm();
            Reports.Impresion Pdf = new Reports.Impresion();

            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The report is sorted by COD_CATEGORIA ascending and titled with this.Text; the
            // waiting form closes before Frm_Report shows the returned file.
            string nombreFichero = Pdf.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_CATEGORIA ASC", "", "", sAnotaciones);
            Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report frmR = new Capa_Presentacion.Reports.Frm_Report(nombreFichero); frmR.ShowDialog();
        }
    }
}
