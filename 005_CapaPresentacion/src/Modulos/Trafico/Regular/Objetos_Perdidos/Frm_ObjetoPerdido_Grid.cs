/*
 * Shows ObjetoPerdido records in a grid, with the newest FECHA first, and offers add, open,
 * delete, export and print actions. The constructor sets the key column, the sort fields, the
 * export list and the utility menu. Base_Inicializar_gvConsulta builds the columns and hooks the
 * handler that fills two icon columns, and Load binds the data and closes the waiting form. Delete
 * first loads the record and refuses when its COD_OBJETO_PERDIDO_RECLAMACION is above zero;
 * otherwise it calls Delete. Export and print read only the rows visible in gvConsulta.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    public class Frm_ObjetoPerdido_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// This is the filter set passed to ConsultaGrid; nothing in this class adds entries, so
        /// every load runs with an empty dictionary.
        /// </summary>
        private Dictionary<string, object> v_filtros = new Dictionary<string, object>();
        private IContainer components = null;
        public Frm_ObjetoPerdido_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.Load += new EventHandler(Frm_ObjetoPerdido_Grid_Load);
            this.Text = Utilidades.Traducir("tObjetosPerdidos");
            _columnaID = "COD_OBJETO_PERDIDO";
            // campoOrden and dirOrden say code ascending, but CargarDatos passes its own order to
            // the query, FECHA descending.
            campoOrden = "COD_OBJETO_PERDIDO";
            dirOrden = "ASC";
            // These are the printed columns as FIELD:translation-key pairs, in report order;
            // NOTAS, FECHA_ENTREGA and the two icon columns appear on screen but are not listed
            // here.
            camposExportacion = "FECHA:tFecha,COD_OBJETO_PERDIDO:tCodigo,TIPO_DESCRIPCION:tDescripcion,CONDUCTOR_NOMBRE:tConductor,ESTADO_DESC:tEstado";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            // Each indiceColumna++ gives a column the next position, so the call order is the
            // on-screen order: code first and FECHA_ENTREGA last.
            int indiceColumna = 0;
            Utilidades.AnadirColumna(gvConsulta, "COD_OBJETO_PERDIDO", Utilidades.Traducir("tCodigo"), indiceColumna++, 1);
            Utilidades.AnadirColumna(gvConsulta, "TIPO_DESCRIPCION", Utilidades.Traducir("tTipo"), indiceColumna++, 220, defaultcolumn: true, visInCustomization: true);
            Utilidades.AnadirColumna(gvConsulta, "NOTAS", Utilidades.Traducir("tNotas"), indiceColumna++, 1);
            Utilidades.AnadirColumna(gvConsulta, "CONDUCTOR_NOMBRE", Utilidades.Traducir("tConductor"), indiceColumna++, 200, defaultcolumn: true, visInCustomization: true);
            // This image column and IMG_FECHA get their per-cell values from
            // GvConsulta_CustomUnboundColumnData, which is hooked at the end of this method.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ESTADO", Utilidades.Traducir("tLiteralVacio"), indiceColumna++, 20);
            Utilidades.AnadirColumna(gvConsulta, "ESTADO_DESC", Utilidades.Traducir("tEstado"), indiceColumna++, 200, defaultcolumn: true, visInCustomization: true);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_FECHA", Utilidades.Traducir("tLiteralVacio"), indiceColumna++, 20);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), indiceColumna++, 1);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_ENTREGA", Utilidades.Traducir("tFechaEntrega"), indiceColumna++, 1);
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
        }
        /// <summary>
        /// Every row gets the same icon in each image column, looked up by key in imgObjetoPerdido;
        /// the row's own values play no part, and other columns are left untouched.
        /// </summary>
        void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                e.Value = imgObjetoPerdido.Images["task.png"];
            }
            if (e.Column.FieldName == "IMG_FECHA")
            {
                e.Value = imgObjetoPerdido.Images["calendario.png"];
            }
        }
        private void Frm_ObjetoPerdido_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            // Closes a waiting form once the data is bound; this class does not open one at load.
            Utilidades.CerrarWaitingForm();
        }
        protected override void CargarDatos()
        {
            ConsultaObjetoPerdido consultaObjetoPerdido = new ConsultaObjetoPerdido();
            // Newest records come first, ordered by OB.FECHA descending.
            DataTable dataSource = consultaObjetoPerdido.ConsultaGrid(v_filtros, "OB.FECHA", "DESC");
            gridControlConsulta.DataSource = dataSource;
        }
        protected override void Base_Nuevo()
        {
            Frm_ObjetoPerdido frm_ObjetoPerdido = new Frm_ObjetoPerdido();
            frm_ObjetoPerdido.ShowDialog();
            Refrescar();
        }
        protected override void Base_AbrirFicha()
        {
            int[] selectedRows = gridConsulta.GetSelectedRows();
            if (selectedRows.Length != 1)
            {
                return;
            }
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            // The row's COD_OBJETO_PERDIDO is passed to the edit form, while the parameterless
            // constructor in Base_Nuevo creates a new record instead.
            int codObjetoPerdido = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRows[0], "COD_OBJETO_PERDIDO"));
            _RegistroActual = codObjetoPerdido;
            Frm_ObjetoPerdido frm_ObjetoPerdido = new Frm_ObjetoPerdido(codObjetoPerdido);
            frm_ObjetoPerdido.ShowDialog();
            Refrescar();
        }
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount != 1)
            {
                return;
            }
            int[] selectedRows = gridConsulta.GetSelectedRows();
            // The auto-filter row holds no record, so it is skipped.
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            int codObjetoPerdido = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRows[0], "COD_OBJETO_PERDIDO"));
            _RegistroActual = codObjetoPerdido;
            ObjetoPerdido objetoPerdido = new ObjetoPerdido();
            objetoPerdido.COD_OBJETO_PERDIDO = codObjetoPerdido;
            ConsultaObjetoPerdido consultaObjetoPerdido = new ConsultaObjetoPerdido();
            // Loads the full record only to read COD_OBJETO_PERDIDO_RECLAMACION; a value of 7, for
            // example, stops here with the cannot-delete message, while 0 lets Delete run.
            int codReclamacion = consultaObjetoPerdido.CargarFicha(objetoPerdido.COD_OBJETO_PERDIDO).COD_OBJETO_PERDIDO_RECLAMACION;
            if (codReclamacion > 0)
            {
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
                return;
            }
            int resultado = objetoPerdido.Delete();
            // A result of -1 shows the cannot-delete message and 1 confirms and refreshes; any
            // other value changes nothing on screen.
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
            DataTable dataSource = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Only the rows left visible by the grid's current filtering are copied to the export
            // grid.
            gridControlExport.DataSource = dataSource;
        }
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frm_AnotacionesImpDatatables = new Frm_AnotacionesImpDatatables();
            frm_AnotacionesImpDatatables.ShowDialog();
            if (frm_AnotacionesImpDatatables.cancelado)
            {
                return;
            }
            string anotaciones = frm_AnotacionesImpDatatables.texto;
            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The report gets its own translated title rather than the window title, and an order
            // of FECHA, then TIPO_DESCRIPCION, then code, all ascending, unlike the descending
            // date order on screen.
            string nomFicheroImpresion = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tListadoObjetosPerdidos"), camposExportacion, "FECHA ASC,TIPO_DESCRIPCION ASC,COD_OBJETO_PERDIDO ASC", string.Empty, string.Empty, anotaciones);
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
        /// The constructor replaces this Text with the translated title after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_ObjetoPerdido_Grid";
        }
    }
}
