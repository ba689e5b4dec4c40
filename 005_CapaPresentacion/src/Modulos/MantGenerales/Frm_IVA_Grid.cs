/*
 * Shows a grid of VAT-code rows with five columns and lets the user create, open, delete, export
 * and print them. Data is loaded on Load through ConsultaIVA.ConsultaGrid and bound to
 * gridControlConsulta. New and open go through the modal Frm_IVA editor, while delete goes through
 * Capa_Negocio.IVA. Each of these stores the affected code in _RegistroActual before calling
 * Refrescar. Export and print both copy the rows visible in gvConsulta into a DataTable, and
 * printing uses the field map set in the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_IVA_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// When true, the Shown handler forces a normal 800x600 window centred on screen, so the
        /// flag must be set before the form is shown.
        /// </summary>
        public bool EsDialog = false;

        public Frm_IVA_Grid()
        {
            InitializeComponent();
            
            this.Tag = "tIVA";
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            
            this.sOrigenError = this.GetType().ToString();
            this._columnaID = "COD_IVA";
            // Comma-separated FIELD:translationKey pairs for the same five columns as the grid.
            // Imprimir passes this string to ImpresionDataTable to select and title the printed
            // columns.
            this.camposExportacion = "COD_IVA:tCodigo,NOMBRE:tNombre,POR_IVA:tSignoPorcentajeIVA,CUENTA_CONTABLE:tCuentaContableVentasRepercutido,CUENTA_CONTABLE_COMPRAS:tCuentaContableComprasSoportado";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                        // Both utilities below join the "utilidades" group through that key. Their
                        // last argument names an action, and "Imprimir" matches the public method
                        // at the end of this class.
                        this.AnadirGrupo("utilidades", "tUtilidades", 0);
            this.AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            this.AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
// Shown fires after Load, so by the time the dialog resize runs, the data has already been bound.
this.Shown += new EventHandler(Frm_IVA_Grid_Shown);
        }
        
                private void Frm_IVA_Grid_Shown(object sender, EventArgs e)
                {
                    if (EsDialog)
                    {
                        this.WindowState = FormWindowState.Normal;
                        this.Size = new System.Drawing.Size(800, 600);
                        this.CenterToScreen();
                    }
                }

private void Frm_IVA_Grid_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        /// <summary>
        /// Columns are placed at positions 0 to 4 through n++, so reordering these lines reorders
        /// the grid columns.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            int n = 0;

            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "COD_IVA", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), n++, 5);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Capa_Presentacion.Utiles.Utilidades.Traducir("tNombre"), n++, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "POR_IVA", Capa_Presentacion.Utiles.Utilidades.Traducir("tSignoPorcentajeIVA"), n++, 50);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "CUENTA_CONTABLE", Capa_Presentacion.Utiles.Utilidades.Traducir("tCuentaContableVentasRepercutido"), n++, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(this.gvConsulta, "CUENTA_CONTABLE_COMPRAS", Capa_Presentacion.Utiles.Utilidades.Traducir("tCuentaContableComprasSoportado"), n++, 100);
        }

        protected override void Base_Nuevo()
        {
            Frm_IVA frmIVA = new Frm_IVA();
            frmIVA.ShowDialog();

            // Whatever iCodIVA holds when the dialog closes is copied here, even if the user
            // closed without saving, and Refrescar then runs.
            this._RegistroActual = frmIVA.iCodIVA;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // The delete only proceeds with exactly one selected row. With zero or several rows
            // nothing happens and no message is shown.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int records;

                int[] filasSeleccionadas;
                filasSeleccionadas = this.gridConsulta.GetSelectedRows();

                int codigoIVA = Convert.ToInt32(this.gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_IVA"));
                this._RegistroActual = codigoIVA;

                Capa_Negocio.IVA iva = new Capa_Negocio.IVA();
                iva.COD_IVA = codigoIVA;

                // Lo tipico que nos devuelve delete() es el numero de registros afectados pero
                // en la clase de negocio lo he establecido en la transaccion que me de -1, 0 o 1
                // dependiendo del error, de incumplimiento de foreign key (-1), de excepcion (0) o delete correcto (1)
                records = iva.Delete();
                
                // A result of 0 matches neither branch, so no message appears and the grid is not
                // refreshed.
                if (records == -1)
                {
                    this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (records == 1)
                {
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }


            }


        }

        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas;
                filasSeleccionadas = this.gridConsulta.GetSelectedRows();

                // Controlar el caso de que no haya ninguna fila seleccionada o de que sea la fila de filtro
                if (filasSeleccionadas.Length == 0 || filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                int codigoIVA = Convert.ToInt32(this.gridConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_IVA"));
                this._RegistroActual = codigoIVA;

                // The constructor taking a code opens the existing record. Refrescar runs
                // afterwards whether or not anything was changed.
                Frm_IVA frmIVA = new Frm_IVA(codigoIVA);
                frmIVA.ShowDialog();

                this.Refrescar();    
            }

        }

        /// <summary>
        /// On failure, the exception text is prefixed with the type name from sOrigenError and
        /// stored in sErrorAlCargar. The exception is not rethrown and the grid keeps its previous
        /// DataSource.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                Capa_Negocio.ConsultaIVA consultaIVA = new Capa_Negocio.ConsultaIVA();
                this.gridControlConsulta.DataSource = consultaIVA.ConsultaGrid();
            }
            catch (Exception ex)
            {
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }

        }

        protected override void Base_Exportar()
        {
            // The export binds only the rows currently visible in gvConsulta, copied into a new
            // DataTable, to gridControlExport.
            DataTable table = Capa_Presentacion.Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);
            this.gridControlExport.DataSource = table;
        }

        public void Imprimir()
        {
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables frmAnotaciones = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();
            // Cancelling the notes dialog returns before the waiting form is opened, so there is
            // nothing to close.
            if (frmAnotaciones.cancelado) return;
            string anotaciones = frmAnotaciones.texto;
            
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            Capa_Presentacion.Reports.Impresion imp = new Capa_Presentacion.Reports.Impresion();

            DataTable table = Capa_Presentacion.Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The report is titled with the form's Text, limited to the camposExportacion columns,
            // sorted by COD_IVA ascending, and given the user's notes. It returns the file path
            // that is then opened in Frm_Report.
            String file = imp.ImpresionDataTable(table, this.Text, this.camposExportacion, "COD_IVA ASC", String.Empty, String.Empty, anotaciones);
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            Capa_Presentacion.Reports.Frm_Report frmReport = new Capa_Presentacion.Reports.Frm_Report(file);
            frmReport.ShowDialog();
        }
    }
}
