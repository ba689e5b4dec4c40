/*
 * Shows plantilla material records in a grid, built on the shared maintenance grid form, and fills
 * in that base form's hooks for loading, column setup, creating, deleting, opening and exporting.
 * Data loads when the form's Load event fires. The create, open and delete actions set
 * _RegistroActual to the affected id and then call Refrescar. Export and print both use only the
 * rows currently visible in gvConsulta, so any active grid filter narrows what they output.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Base;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_PlantillasMaterial_Grid : Frm_Grid_MantGenerales
    {
        public Frm_PlantillasMaterial_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            _columnaID = "ID_PLANTILLA_MATERIAL";
            // Comma-separated pairs of a column name and a translation key, separated by a colon;
            // Imprimir passes this string to ImpresionDataTable to choose and caption the printed
            // columns.
            camposExportacion = "ID_PLANTILLA_MATERIAL:tCodigo,DESCRIPCION:tDescripcion,NOTAS:tNotas";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            AnadirGrupo("utilidades", "tUtilidades", 0);
            // The last argument is a method name string; the second entry matches the public
            // Imprimir method below.
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
            // Loading is attached to Load instead of running in the constructor, so the grid fills
            // when the form is loaded, not when it is constructed.
            this.Load += Frm_PlantillasMaterial_Load;
            this.Text = Utilidades.Traducir("tPlantillaMaterial");
        }

        private void Frm_PlantillasMaterial_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaPlantillaMaterial Consulta = new ConsultaPlantillaMaterial();
                gridControlConsulta.DataSource = Consulta.ConsultaGrid();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; its message is stored with the form's type name
                // as a prefix, and the grid keeps its previous data source.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "ID_PLANTILLA_MATERIAL", Utilidades.Traducir("tCodigo"), 1, 50, false, false);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 10, 120);
            Utilidades.AnadirColumna(gvConsulta, "NOTAS", Utilidades.Traducir("tNotas"), 20, 250);
        }

        protected override void Base_Nuevo()
        {
            Frm_PlantillaMaterial Ficha = new Frm_PlantillaMaterial();
            Ficha.ShowDialog();
            // A value of -1 is treated as no new record, so the grid is not refreshed in that
            // case.
            if(Ficha.IdPlantilla != -1)
            {
                _RegistroActual = Ficha.IdPlantilla;
                this.Refrescar();
            }
        }

        protected override void Base_Eliminar()
        {
            // Nothing happens unless exactly one row is selected; zero or several selected rows
            // are ignored.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int iResultado;
                int[] iFilasSeleccionadas = this.gridConsulta.GetSelectedRows();
                // The auto-filter row is not a data row and has no id, so the method returns
                // without deleting.
                if (iFilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) { return; }
                else
                {
                    int IdPlantillaMaterial = Convert.ToInt32(gvConsulta.GetRowCellValue(iFilasSeleccionadas[0], "ID_PLANTILLA_MATERIAL"));
                    _RegistroActual = IdPlantillaMaterial;
                    PlantillaMaterial PlantillaMaterial = new PlantillaMaterial();
                    PlantillaMaterial.ID_PLANTILLA_MATERIAL = IdPlantillaMaterial;
                    iResultado = PlantillaMaterial.Delete();
                    // A result of -1 shows the cannot-delete message and 1 shows the deleted
                    // message and refreshes; any other value does nothing.
                    if (iResultado == -1) { Mostrar_Mensaje_Imposible_Eliminar_Registro(); }
                    else if (iResultado == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        this.Refrescar();
                    }
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] iFilasSeleccionadas = this.gridConsulta.GetSelectedRows();
                if (iFilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) { return; }
                else
                {
                    _RegistroActual = Convert.ToInt32(gvConsulta.GetRowCellValue(iFilasSeleccionadas[0], "ID_PLANTILLA_MATERIAL"));
                    Frm_PlantillaMaterial Ficha = new Frm_PlantillaMaterial(Convert.ToInt32(_RegistroActual));
                    Ficha.ShowDialog();
                    // Refreshes after every close of the detail form, whether or not anything was
                    // changed.
                    this.Refrescar();
                }
            }
        }

        protected override void Base_Exportar()
        {
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Places the visible rows in the separate export grid rather than in the grid on
            // screen.
            gridControlExport.DataSource = dt;
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables Anotacion = new Frm_AnotacionesImpDatatables();
            Anotacion.ShowDialog();
            // Cancelling the annotation dialog stops the method before the waiting form is shown.
            if (Anotacion.cancelado) { return; }
            string strimpresion = Anotacion.texto;
            Utilidades.MostrarWaitingForm();
            Reports.Impresion impresion = new Impresion();
            DataTable dtimprimir = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Rows are sorted by id ascending. The annotation text is the last argument, and the
            // returned string is passed to Frm_Report.
            string resultado = impresion.ImpresionDataTable(dtimprimir, this.Text, camposExportacion, "ID_PLANTILLA_MATERIAL ASC", "", "", strimpresion);
            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report informe = new Reports.Frm_Report(resultado);
            informe.ShowDialog();
        }
    }
}
