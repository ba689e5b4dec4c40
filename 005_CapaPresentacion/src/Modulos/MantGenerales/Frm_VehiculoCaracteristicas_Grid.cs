/*
 * Shows vehicle characteristics (code and description) in a grid that builds on the shared
 * maintenance grid base. Data is loaded from the business layer when the form loads and again
 * after each modal dialog that may change it. The new and open-record actions show the
 * characteristic form as a dialog and then reload. Delete works on the single selected row. Export
 * and print both start from a DataTable taken from gvConsulta.
 */
using System;
using DevExpress.XtraEditors;


namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_VehiculoCaracteristicas_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        #region " Constructores "

        public Frm_VehiculoCaracteristicas_Grid()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            // Comma-separated pairs of field name and translation key, passed to the print routine
            // together with the grid rows.
            camposExportacion = "COD_CARACTERISTICA:tCodigo,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }

        #endregion
        #region " Métodos "

        private void Frm_VehiculoCaracteristicasGrid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_CARACTERISTICA", Utiles.Utilidades.Traducir("tCodigo"), 0, 5);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 1, 143);
        }

        protected override void Base_Nuevo()
        {
            var newForm = new Frm_VehiculoCaracteristica();
            newForm.ShowDialog();

            CargarDatos();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; with zero or several rows selected it
            // does nothing.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int registro;
                var listado = gridConsulta.GetSelectedRows();
                // The cast expects the cell to hold a boxed int; a null or other type throws here.
                var COD_CARACTERISTICA = (int)gridConsulta.GetRowCellValue(listado[0], "COD_CARACTERISTICA");

                _RegistroActual = COD_CARACTERISTICA;
                var caracteristica = new Capa_Negocio.VehiculoCaracteristicaMaestro();
                caracteristica.COD_CARACTERISTICA = COD_CARACTERISTICA;
                registro = caracteristica.Delete();
               
                // A result of -1 shows the cannot-delete message and 1 confirms the delete and
                // reloads; any other value leaves the grid as it is with no message.
                if (registro == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if(registro == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    CargarDatos();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                var listado = gridConsulta.GetSelectedRows();
                var COD_CARACTERISTICA = (int)gridConsulta.GetRowCellValue(listado[0], "COD_CARACTERISTICA");

                _RegistroActual = COD_CARACTERISTICA;
                var newForm = new Frm_VehiculoCaracteristica(COD_CARACTERISTICA);
                newForm.ShowDialog();

                // Reloads however the dialog was closed, so any changes saved in it appear in the
                // grid.
                CargarDatos();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                var consulta = new Capa_Negocio.ConsultaVehiculoCaracteristicaMaestro();
                gridControlConsulta.DataSource = consulta.CargarGrid();
            }
            catch (Exception ex)
            {
                // The error is not shown here; the grid keeps its previous data source and the
                // message is stored, prefixed with sOrigenError.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        protected override void Base_Exportar()
        {
            var dt = Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The export is built from this copied table in gridControlExport, not from the
            // on-screen grid.
            gridControlExport.DataSource = dt;
        }

        public void Imprimir()
        {
            var newFrm = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            newFrm.ShowDialog();
            // A cancelled annotations dialog ends printing before the waiting form is shown or any
            // rows are read.
            if (newFrm.cancelado)
                return;

            var anotaciones = newFrm.texto;
            Utiles.Utilidades.MostrarWaitingForm();

            var objImpresion = new Capa_Presentacion.Reports.Impresion();
            var dt = Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The report is titled with the form's Text and sorted by code ascending, with the
            // annotations text passed last.
            var ruta = objImpresion.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_CARACTERISTICA ASC", string.Empty,
                                                        string.Empty,
                                                       anotaciones);

            Utiles.Utilidades.CerrarWaitingForm();
            var frmReport = new Capa_Presentacion.Reports.Frm_Report(ruta);
            frmReport.ShowDialog();

        }
        #endregion
    }
}
