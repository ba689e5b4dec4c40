/*
 * Shows ObjetoPerdidoTipo records in a grid and lets the user add, open, delete, export and print
 * them. The constructor sets the key column, the export field list and the utility menu entries,
 * and Load then fills the grid through CargarDatos. Open and delete act on one selected row: they
 * read its COD_OBJETO_PERDIDO_TIPO code and store it in _RegistroActual, then open the edit form
 * or call Delete. Export and print both take the rows currently visible in gvConsulta, not the
 * full query result.
 */
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    public class Frm_ObjetoPerdidoTipo_Grid : Frm_Grid_MantGenerales
    {
        private IContainer components = null;
        public Frm_ObjetoPerdidoTipo_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.Load += new EventHandler(Frm_ObjetoPerdidoTipo_Grid_Load);
            this.Text = Utilidades.Traducir("tObjetosPerdidosTipo");
            // _columnaID names the column that holds each row's key; it is the same field that
            // Base_AbrirFicha and Base_Eliminar read, and the first column added in
            // Base_Inicializar_gvConsulta.
            _columnaID = "COD_OBJETO_PERDIDO_TIPO";
            // Comma-separated FIELD:key pairs, each pairing a data column with a translation key
            // for its header; Imprimir passes this string to the report, so printed columns follow
            // it.
            camposExportacion = "COD_OBJETO_PERDIDO_TIPO:tCodigo,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            // The last argument is the name "Imprimir", the same name as the public Imprimir
            // method below.
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            // Each call takes the next position from posicion++, so the call order is the on-screen
            // column order.
            int posicion = 0;
            Utilidades.AnadirColumna(gvConsulta, "COD_OBJETO_PERDIDO_TIPO", Utilidades.Traducir("tCodigo"), posicion++, 1);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), posicion++, 1);
        }
        private void Frm_ObjetoPerdidoTipo_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        protected override void CargarDatos()
        {
            Capa_Negocio.ConsultaObjetoPerdidoTipo consultaObjetoPerdidoTipo = new Capa_Negocio.ConsultaObjetoPerdidoTipo();
            // Rows come sorted by code ascending, and the returned table is bound directly as the
            // grid's data source, replacing the previous one.
            DataTable dataSource = consultaObjetoPerdidoTipo.ConsultaGrid("COD_OBJETO_PERDIDO_TIPO", "ASC");
            gridControlConsulta.DataSource = dataSource;
        }
        protected override void Base_Nuevo()
        {
            Frm_ObjetoPerdidoTipo frm_ObjetoPerdidoTipo = new Frm_ObjetoPerdidoTipo();
            frm_ObjetoPerdidoTipo.ShowDialog();
            Refrescar();
        }
        protected override void Base_AbrirFicha()
        {
            int[] selectedRows = gridConsulta.GetSelectedRows();
            // Acts only when exactly one row is selected; with no selection or several selected
            // rows the form is left unchanged.
            if (selectedRows.Length != 1)
            {
                return;
            }
            // The auto-filter row has a row handle but holds no record, so there would be no code
            // to open.
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            // Convert.ToInt32 turns the cell's boxed value into the record code for the edit
            // form's constructor; the parameterless constructor used in Base_Nuevo is the create
            // path.
            int codObjetoPerdidoTipo = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRows[0], "COD_OBJETO_PERDIDO_TIPO"));
            _RegistroActual = codObjetoPerdidoTipo;
            Frm_ObjetoPerdidoTipo frm_ObjetoPerdidoTipo = new Frm_ObjetoPerdidoTipo(codObjetoPerdidoTipo);
            frm_ObjetoPerdidoTipo.ShowDialog();
            // Runs only after ShowDialog returns, that is, once the modal edit form has been
            // closed.
            Refrescar();
        }
        protected override void Base_Eliminar()
        {
            // The same single-row rule as in Base_AbrirFicha applies, here checked through
            // SelectedRowsCount.
            if (gridConsulta.SelectedRowsCount != 1)
            {
                return;
            }
            int[] selectedRows = gridConsulta.GetSelectedRows();
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            int codObjetoPerdidoTipo = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRows[0], "COD_OBJETO_PERDIDO_TIPO"));
            _RegistroActual = codObjetoPerdidoTipo;
            Capa_Negocio.ObjetoPerdidoTipo objetoPerdidoTipo = new Capa_Negocio.ObjetoPerdidoTipo();
            objetoPerdidoTipo.COD_OBJETO_PERDIDO_TIPO = codObjetoPerdidoTipo;
            int resultado = objetoPerdidoTipo.Delete();
            // A result of -1 shows the cannot-delete message and 1 shows the deleted message and
            // refreshes; any other value shows nothing and leaves the grid as it is.
            if (resultado == -1)
            {
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            }
            else if (resultado == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();
                Refrescar();
            }
        }
        protected override void Base_Exportar()
        {
            // RowsVisiblesToDataTable takes the rows as currently filtered in gvConsulta, so the
            // export matches what is on screen.
            DataTable dataSource = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = dataSource;
        }
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frm_AnotacionesImpDatatables = new Frm_AnotacionesImpDatatables();
            frm_AnotacionesImpDatatables.ShowDialog();
            // Cancelling the annotations dialog returns before the waiting form is shown, so no
            // report is built.
            if (frm_AnotacionesImpDatatables.cancelado)
            {
                return;
            }
            string anotaciones = frm_AnotacionesImpDatatables.texto;
            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The translated window title becomes the report title, and rows are ordered by code
            // ascending.
            string nomFicheroImpresion = impresion.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_OBJETO_PERDIDO_TIPO ASC", string.Empty, string.Empty, anotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report frm_Report = new Frm_Report(nomFicheroImpresion);
            frm_Report.ShowDialog();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The Text set here is overwritten by the constructor, which sets the translated title
        /// after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_ObjetoPerdidoTipo_Grid";
        }
    }
}
