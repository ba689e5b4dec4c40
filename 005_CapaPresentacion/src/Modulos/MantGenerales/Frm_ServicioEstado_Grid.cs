/*
 * Lists service states in a grid, tints each row's color cell from a stored integer, and sends the
 * new, open, delete, export and print actions to the edit form, the business classes and the
 * report classes. The constructor sets the key column and the export field map, and adds the
 * utility actions. The Load event then calls CargarDatos to fill the grid. After an edit dialog
 * closes or a delete succeeds, _RegistroActual is set to the affected code before Refrescar
 * reloads the data. Export and print both build their table from the rows currently visible in
 * gvConsulta.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Drawing;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ServicioEstado_Grid : Base.Frm_Grid_MantGenerales
    {
        public Frm_ServicioEstado_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            _columnaID = "COD_SERVICIO_ESTADO";
            // Each entry pairs a data column with the translation key used for its heading;
            // Imprimir passes this map to the report generator.
            camposExportacion = "COD_SERVICIO_ESTADO:tCodigo,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            // The utilities group holds two actions, and the last argument of each names the
            // method to run as a string.
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
            this.Text = Utilidades.Traducir("tEtiquetas");
            this.Load += Frm_ServicioEstado_Grid_Load;
        }

        private void Frm_ServicioEstado_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // Zero-width column that carries the raw color integer, so gvConsulta_RowCellStyle can
            // read it for every row.
            Utilidades.AnadirColumna(gvConsulta, "COLOR", "", 0, 0,false);
            Utilidades.AnadirColumna(gvConsulta, "COD_SERVICIO_ESTADO", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20,500);
            Utilidades.AnadirColumna(gvConsulta, "COLOR_DISPLAY", Utilidades.Traducir("tColor"), 30, 50,true, true);


            // The handler is attached every time this override runs.
            gvConsulta.RowCellStyle += new RowCellStyleEventHandler(gvConsulta_RowCellStyle);
        }


        private void gvConsulta_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            // Verificar si la columna actual es la que queremos cambiar
            if (e.Column.FieldName == "COLOR_DISPLAY")
            {
                // Rows whose COLOR is DBNull keep the default background.
                if (gvConsulta.GetRowCellValue(e.RowHandle, "COLOR")!=DBNull.Value)
                {
                    // Obtener el valor de la columna "COLOR"
                    int color = Convert.ToInt32(gvConsulta.GetRowCellValue(e.RowHandle, "COLOR"));


                    // The integer is read as packed ARGB: -16776961 (0xFF0000FF) gives opaque
                    // blue, while 255 (0x000000FF) has alpha 0 and gives a fully transparent blue.
                    Color colorObjeto = Color.FromArgb(color);

                    // Cambiar el color de fondo de la celda
                    e.Appearance.BackColor = colorObjeto;
                }

            }

        }

        protected override void Base_Nuevo()
        {
            Frm_ServicioEstado f = new Frm_ServicioEstado();
            f.ShowDialog();
            // Stores the code reported by the closed dialog as the current record before the grid
            // reloads.
            _RegistroActual = f.CodServicioEstado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row with a valid handle is selected.
            if (gridConsulta.SelectedRowsCount == 1 && gridConsulta.GetSelectedRows()[0] != GridControl.InvalidRowHandle)
            {
                int result;
                int[] id = gridConsulta.GetSelectedRows();
                int codServicioEstado = Convert.ToInt32(gvConsulta.GetRowCellValue(id[0], "COD_SERVICIO_ESTADO"));
                _RegistroActual = codServicioEstado;
                ServicioEstado o = new ServicioEstado();
                o.COD_SERVICIO_ESTADO = codServicioEstado;

                // A result of -1 shows the cannot-delete message, and 1 shows the deleted message
                // and reloads; any other value does nothing.
                result = o.Delete();
                if (result == -1) Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (result == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1 && gvConsulta.GetSelectedRows()[0] != GridControl.InvalidRowHandle)
            {

                int[] id = gridConsulta.GetSelectedRows();
                int codServicioEstado = Convert.ToInt32(gvConsulta.GetRowCellValue(id[0], "COD_SERVICIO_ESTADO"));
                _RegistroActual = codServicioEstado;
                Frm_ServicioEstado f = new Frm_ServicioEstado(codServicioEstado);
                f.ShowDialog();
                Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            // Any exception is caught here, so the grid keeps whatever DataSource it already had.
            try
            {
                ConsultaServicioEstado o = new ConsultaServicioEstado();
                gridControlConsulta.DataSource = o.ConsultaGrid();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses only the visible rows, so the current filter and sort order carry into the export.
        /// </summary>
        protected override void Base_Exportar()
        {
            // Convertir los datos en un DataTable
            DataTable dataTable = Utilidades.RowsVisiblesToDataTable(gvConsulta);

            // Configurar el DataSource del gridControlExport
            gridControlExport.DataSource = dataTable;

        }

        /// <summary>
        /// Cancelling the annotations dialog returns before any report is built. Otherwise the
        /// visible rows, ordered by code ascending, are rendered with the annotations to a PDF, and
        /// its path opens in the report viewer.
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frm_Anotaciones = new Frm_AnotacionesImpDatatables();
            frm_Anotaciones.ShowDialog();
            if (frm_Anotaciones.cancelado) return;

            var anotaciones = frm_Anotaciones.texto;

            // Convertir los datos en un DataTable
            Utilidades.MostrarWaitingForm();
            Reports.Impresion impresion = new Reports.Impresion();
            DataTable dataTable = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            string pdfpath = impresion.ImpresionDataTable(dataTable, this.Text, camposExportacion, "COD_SERVICIO_ESTADO ASC", string.Empty, string.Empty, anotaciones);
            Utiles.Utilidades.CerrarWaitingForm();

            Reports.Frm_Report frm_Report = new Reports.Frm_Report(pdfpath);
            frm_Report.ShowDialog();
        }



    }
}
