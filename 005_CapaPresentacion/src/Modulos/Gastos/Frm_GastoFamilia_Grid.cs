/*
 * Fills the inherited consultation grid with the result of ConsultaGastoFamilia.CargarGrid and
 * implements the base form's new, open, delete, export and print hooks for it. The constructor
 * sets the key column, the export field list and the side utilities; the Load event then loads the
 * data. Every action that may change data opens a modal dialog, then sets _RegistroActual to the
 * affected code before calling Refrescar. The same camposExportacion string drives both export and
 * printing.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_GastoFamilia_Grid : Base.Frm_Grid_MantGenerales
    {
        #region Constructor/Init/End...
        public Frm_GastoFamilia_Grid()
        {
            // Control de diseño
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            // The same column name is read back from the selected row in Base_Eliminar and
            // CambioCodigo.
            _columnaID = "COD_GASTO_FAMILIA";
            // Inicializar los valores para exportar los datos
            camposExportacion = "COD_GASTO_FAMILIA:tCodigo," +
                                "DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            // Añadimos las utilidades propias del formulario
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The final argument equals the name of a public method of this form, CambioCodigo
            // here and Imprimir two lines below.
            AnadirUtilidad("UTILIDADES", "CambioCodigo", "tCambioCodigo", 0, "CambioCodigo");
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 1, "Imprimir");
        }

        private void Frm_GastoFamilia_Grid_Load(object sender, EventArgs e)
        {
            // Datos iniciales
            CargarDatos();

            // CargarDatos catches every exception, so the waiting form is closed even when loading
            // fails.
            Utilidades.CerrarWaitingForm();
        }
        #endregion


        #region Métodos Heredados/Sobreescritos...
        protected override void Base_Inicializar_gvConsulta()
        {
            // The fourth argument fixes display order, so the code column comes before the
            // description.
            Utilidades.AnadirColumna(gvConsulta, "COD_GASTO_FAMILIA", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }

        protected override void Base_Nuevo()
        {
            // Abrir formulario de alta
            Frm_GastoFamilia f = new Frm_GastoFamilia();

            // ShowDialog blocks until the add form closes, so iUltimoIdInsertado is read only
            // after the insert has had its chance to run.
            f.ShowDialog();

            // Después de hacer el alta, actualizamos con el código del registro insertado
            _RegistroActual = f.iUltimoIdInsertado;

            // Actualizar el grid
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; with none or several the method does
            // nothing.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] FilasSeleccionadas = gridConsulta.GetSelectedRows();
                int COD_GASTO_FAMILIA = (int)gridConsulta.GetRowCellValue(FilasSeleccionadas[0], "COD_GASTO_FAMILIA");

                // Para el registro actual
                _RegistroActual = COD_GASTO_FAMILIA;

                // Eliminar registro
                GastoFamilia f = new GastoFamilia();
                f.COD_GASTO_FAMILIA = COD_GASTO_FAMILIA;

                // A result of -1 shows the cannot-delete message and 1 shows the deleted message
                // and refreshes; any other value shows nothing and leaves the grid as it is.
                int retorno = f.Delete();
                if (retorno == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (retorno == 1)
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
                int[] FilasSeleccionadas = gridConsulta.GetSelectedRows();
                // Unlike Base_Eliminar, the code is read from the row object, which requires the
                // grid's rows to be GastoFamilia instances.
                int COD_GASTO_FAMILIA = ((GastoFamilia)gridConsulta.GetRow(FilasSeleccionadas[0])).COD_GASTO_FAMILIA;
                // Para el registro actual
                _RegistroActual = COD_GASTO_FAMILIA;

                // Abrir formulario de información
                Frm_GastoFamilia f = new Frm_GastoFamilia(COD_GASTO_FAMILIA);

                // The grid is refreshed after the detail form closes, whether or not anything was
                // saved.
                f.ShowDialog();

                // Actualizar el grid
                Refrescar();
            }
        }
        #endregion

        #region Métodos Privados...
        /// <summary>
        /// Método para cargar los datos
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaGastoFamilia _objConsultaGastoFamilia = new ConsultaGastoFamilia();
                gridControlConsulta.DataSource = _objConsultaGastoFamilia.CargarGrid();
            }
            catch (Exception ex)
            {
                // The error is stored rather than thrown, prefixed with the form's type name, and
                // the data source is left unchanged.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        #endregion


        #region Utilidades...
        public void CambioCodigo()
        {
            int[] selectedRowHandles = gvConsulta.GetSelectedRows();

            if (selectedRowHandles.Length != 1)
                return;
            if (selectedRowHandles[0] == Int32.MinValue + 2)
                return;

            // Una vez hemos comprobado que está seleccionada obtenemos su valor y pedimos el nuevo código
            int iGastoFamiliaOld = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRowHandles[0], "COD_GASTO_FAMILIA"));
            string sDescripcion = Convert.ToString(gvConsulta.GetRowCellValue(selectedRowHandles[0], "DESCRIPCION"));

            Frm_GastoFamilia_CambioCodigo f = new Frm_GastoFamilia_CambioCodigo(iGastoFamiliaOld, sDescripcion);

            f.ShowDialog();
            if (f.CambioRealizado)
            {
                // Runs only when the dialog reports a change; Convert.ToInt32 throws if the text
                // box does not hold an integer.
                _RegistroActual = Convert.ToInt32(f.TxtNuevoCodigo.Text);
                Refrescar();
            }
        }
        #endregion

        #region Exportar...
        /// <summary>
        /// Método para exportar a excel
        /// </summary>
        protected override void Base_Exportar()
        {
            // Only rows currently visible in gvConsulta, after any filtering, are copied into the
            // export table.
            var _newTable = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = _newTable;
        }
        #endregion

        #region Imprimir...
        /// <summary>
        /// Metodo para abrir el visualizador de informes.
        /// </summary>
        public void Imprimir()
        {
            Reports.Frm_AnotacionesImpDatatables f = new Reports.Frm_AnotacionesImpDatatables();
            f.ShowDialog();
            
            string sNotas;

            // A cancelled notes dialog returns before the waiting form is shown, so nothing needs
            // closing.
            if (f.cancelado == true)
            {
                return;
            }
            sNotas = f.texto;

            Utilidades.MostrarWaitingForm();

            Reports.Impresion _objImpresion = new Reports.Impresion();

            var _newTable = Utilidades.RowsVisiblesToDataTable(gvConsulta);

            // The report uses the visible rows, the form's caption as title and the
            // camposExportacion columns, and is sorted by code ascending; the notes text goes in
            // as the last argument.
            string sReport = _objImpresion.ImpresionDataTable(_newTable, this.Text, camposExportacion, "COD_GASTO_FAMILIA ASC", String.Empty, String.Empty, sNotas);

            // The waiting form is closed before the modal report viewer opens, so it does not stay
            // over the viewer.
            Utilidades.CerrarWaitingForm();

            Reports.Frm_Report f2 = new Reports.Frm_Report(sReport);
            f2.ShowDialog();
        }
        #endregion
    }
}
