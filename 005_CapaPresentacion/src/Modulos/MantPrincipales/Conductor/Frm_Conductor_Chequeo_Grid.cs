/*
 * Shows the master list of COD_LAVADO records in a grid, built on a shared grid form whose
 * overridden hooks it fills in. The constructor sets the key column, the export field map and a
 * utilities menu, and on Load the form hides the paging and filter controls and binds the full
 * query result. New and open both show Frm_Conductor_Chequeo modally, record the affected code in
 * _RegistroActual, then call Refrescar. Delete, export and print each work from the grid's rows:
 * delete uses the selected row, while export and print use only the visible rows.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_Chequeo_Grid : Base.Frm_Grid_MantGenerales
    {
        public Frm_Conductor_Chequeo_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            this._columnaID = "COD_LAVADO";
            // Each comma-separated entry is a column name and a translation key joined by a colon;
            // Imprimir passes this same string to the report.
            this.camposExportacion = "COD_LAVADO:tCodigo,DESCRIPCION:tDescripcion";

            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            this.AnadirGrupo("utilidades", "tUtilidades", 0);
            // The last argument matches a method name as a string, so renaming Imprimir means
            // changing "Imprimir" here too.
            this.AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");     
            this.AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");            

            this.Load += Frm_Conductor_Chequeo_Grid_Load;

            this.Text = Utilidades.Traducir("tChequeo");
        }

        private void Frm_Conductor_Chequeo_Grid_Load(object sender, EventArgs e)
        {
            // CargarDatos binds every row at once, so the paging buttons, filter buttons and
            // record-count label are hidden.
            panel.BtAnterior.Visible = false;
            panel.BtSiguiente.Visible = false;
            panel.BtFiltro.Visible = false;
            panel.BtLimpiarFiltro.Visible = false;
            panel.LblNumRegistros.Visible = false;

            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;

            Utilidades.AnadirColumna(gvConsulta, "COD_LAVADO", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 200);   
        }

        protected override void Base_Nuevo()
        {
            Frm_Conductor_Chequeo fem = new Frm_Conductor_Chequeo();
            fem.ShowDialog();
            // CodLavado is read after the dialog closes whatever way it closed, so a cancelled
            // dialog still sets _RegistroActual from it.
            _RegistroActual = fem.CodLavado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] rows = this.gridConsulta.GetSelectedRows();
                // The direct cast needs COD_LAVADO to hold a boxed int; a null or other type
                // throws InvalidCastException.
                int id = ((int)gridConsulta.GetRowCellValue(rows[0], "COD_LAVADO"));
                _RegistroActual = id;

				ConductorLavadoMaestro cc = new ConductorLavadoMaestro();
                cc.COD_LAVADO = id;
                int result = cc.Delete();

                // -1 means the delete was refused and +1 means it succeeded; any other result
                // shows no message and does not refresh.
                if (result == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (result == +1)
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
                int[] rows = gridConsulta.GetSelectedRows();
                // The auto-filter row has its own handle and holds no record, so no dialog opens
                // for it.
                if (rows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                int Id = ((int)gridConsulta.GetRowCellValue(rows[0], "COD_LAVADO"));

                _RegistroActual = Id;
                Frm_Conductor_Chequeo fem = new Frm_Conductor_Chequeo(Id);
                fem.ShowDialog();

                Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            ConsultaConductorLavadoMaestro con = new ConsultaConductorLavadoMaestro();
            gridControlConsulta.DataSource = con.ConsultaGrid();
        }

        protected override void Base_Exportar()
        {
            // Only rows passing the current filter, in their current order, are copied.
            DataTable tabla = Utilidades.RowsVisiblesToDataTable(this.gvConsulta);
            this.gridControlExport.DataSource = tabla;

        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables txtAnot = new Frm_AnotacionesImpDatatables();
            txtAnot.ShowDialog();
            if (txtAnot.cancelado)
                return;
            string txt = txtAnot.texto;

            Utilidades.MostrarWaitingForm();

            Impresion im = new Impresion();
            DataTable tabla = Utilidades.RowsVisiblesToDataTable(this.gvConsulta);

            // The rows are ordered by COD_LAVADO ascending under the translated form title, and
            // the annotation text is passed as the last argument.
            string path = im.ImpresionDataTable(tabla, this.Text, this.camposExportacion, "COD_LAVADO ASC", string.Empty, string.Empty, txt);

            Utilidades.CerrarWaitingForm();

            Frm_Report report = new Frm_Report(path);
            report.ShowDialog();
        }
    }
}
