/*
 * Shows lost-object claims in a grid form built on Base.Frm_Grid_MantGenerales, overriding its
 * hooks for loading, creating, opening, deleting and exporting rows. On Load, CargarDatos fetches
 * the table through ConsultaObjetoPerdidoReclamacion, adds a translated ESTADO_DISPLAY column and
 * binds it to gridControlConsulta. Base_Inicializar_gvConsulta defines the columns, and
 * GvConsulta_CustomUnboundColumnData supplies the icons for the three image columns. Creating or
 * opening a record shows Frm_ObjetoPerdidoReclamacion modally and then calls Refrescar, while
 * export and print both work from the rows currently visible in gvConsulta.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using Capa_Presentacion.Base;

namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    public class Frm_ObjetoPerdidoReclamacion_Grid : Base.Frm_Grid_MantGenerales
    {
        #region Delaraciones
        private System.ComponentModel.IContainer components = null;
		#endregion
        #region constructor
        public Frm_ObjetoPerdidoReclamacion_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.Load += new System.EventHandler(this.Frm_ObjetoPerdidoReclamacion_Grid_Load);
            this.Text = Utilidades.Traducir("tObjetosPerdidosReclamacion");
            // The claim code serves as both the row key and the initial ascending sort column.
            _columnaID = "COD_OBJETO_PERDIDO_RECLAMACION";
            campoOrden = "COD_OBJETO_PERDIDO_RECLAMACION";
            dirOrden = "ASC";
            // Id de los campos que aparecen en las exportaciones a archivo
            camposExportacion = "FECHA_HORA:tFechaHora,COD_OBJETO_PERDIDO_RECLAMACION:tCodigo,DESCRIPCION:tDescripcion,NOMBRE:tNombre,MOVIL:tMovil,MAIL:tMail,ESTADO:tEstado";
            //Anadir utilidades
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            // The last argument of each utility is a method name, and "Imprimir" matches the
            // public Imprimir method of this form.
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }
        #endregion
    
    #region "Inicializar grid"
    protected override void Base_Inicializar_gvConsulta()
    {
        // Añadimos las columnas que queremos mostrar en el select principal        
        int pos = 0;
        Utilidades.AnadirColumna(gvConsulta, "COD_OBJETO_PERDIDO_RECLAMACION", Utilidades.Traducir("tCodigo"), pos++, 1);
        Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), pos++, 1);
        Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), pos++, 1);
        Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_MOVIL", Utilidades.Traducir("tLiteralVacio"), pos++, 20);
        Utilidades.AnadirColumna(gvConsulta, "MOVIL", Utilidades.Traducir("tMovil"), pos++, 1);
        Utilidades.AnadirColumna(gvConsulta, "MAIL", Utilidades.Traducir("tMail"), pos++, 1);
        Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ESTADO", Utilidades.Traducir("tLiteralVacio"), pos++, 20);
        // ESTADO keeps the raw code that the image handler reads, and it is added with an extra
        // false argument, while ESTADO_DISPLAY carries the translated text.
        Utilidades.AnadirColumna(gvConsulta, "ESTADO", Utilidades.Traducir("tEstado"), pos++, 1, false);
        Utilidades.AnadirColumna(gvConsulta, "ESTADO_DISPLAY", Utilidades.Traducir("tEstado"), pos++, 1);
        Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_FECHA_HORA", Utilidades.Traducir("tLiteralVacio"), pos++, 20);
        Utilidades.AnadirColumnaFechaYHora(gvConsulta, "FECHA_HORA", Utilidades.Traducir("tFechaHora"), pos++, 1);
        // Evento para la columna no ligada a BBDD
        gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
    }

        /// <summary>
        /// IMG_MOVIL and IMG_FECHA_HORA always get the same icon, while IMG_ESTADO depends on the
        /// row's ESTADO value read from the list source.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (e.Column.FieldName == "IMG_MOVIL")
            {
                e.Value = imgObjetoPerdido.Images["movil.png"];
            }
            if (e.Column.FieldName == "IMG_ESTADO")
            {
                string valorEstado = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                // Convert.ToString turns a null or DBNull value into an empty string, and the
                // length check keeps Substring from failing on it. For example, "A" gives the
                // cancel icon, "C" gives the ok icon, and anything else leaves the cell without an
                // image.
                string estado = valorEstado.Length > 0 ? valorEstado.Substring(0, 1) : string.Empty;
                if (estado == "A")
                    e.Value = imgObjetoPerdido.Images["cancel.png"];
                else
                    if (estado == "C") e.Value = imgObjetoPerdido.Images["ok.png"];
            }
            if (e.Column.FieldName == "IMG_FECHA_HORA")
            {
                e.Value = imgObjetoPerdido.Images["calendario.png"];
            }
        }
        #endregion

        private void Frm_ObjetoPerdidoReclamacion_Grid_Load(object sender, EventArgs e)
        {
            // The waiting form is closed only after the grid has been bound.
            CargarDatos();
            Utilidades.CerrarWaitingForm();
            
        }
        #region "Eventos"
        protected override void CargarDatos()
        {
            ConsultaObjetoPerdidoReclamacion cp = new ConsultaObjetoPerdidoReclamacion();
            // The sort is passed as literals rather than through campoOrden and dirOrden, which
            // the constructor sets to the same values.
            DataTable dt = cp.ConsultaGrid("COD_OBJETO_PERDIDO_RECLAMACION", "ASC");
            dt.Columns.Add("ESTADO_DISPLAY", typeof(string));
            // "A" maps to tNoResuelto, "C" maps to tResuelto, and any other value, including null,
            // gets an empty text.
            foreach (DataRow dr in dt.Rows)
            {
                string estado = Convert.ToString(dr["ESTADO"]);
                if (estado == "A")
                    dr["ESTADO_DISPLAY"] = Utilidades.Traducir("tNoResuelto");
                else
                    if (estado == "C")
                        dr["ESTADO_DISPLAY"] = Utilidades.Traducir("tResuelto");
                    else
                    dr["ESTADO_DISPLAY"] = string.Empty;
            }
            // This marks the filled-in display values as unchanged, so the bound table starts with
            // no pending modifications.
            dt.AcceptChanges();
            gridControlConsulta.DataSource = dt;
        }

        protected override void Base_Nuevo()
        {
            Frm_ObjetoPerdidoReclamacion frmMant = new Frm_ObjetoPerdidoReclamacion();
            frmMant.ShowDialog();
            Refrescar();
        }
        protected override void Base_AbrirFicha()
        { 
            int[] selectedRowHandles = gridConsulta.GetSelectedRows();
            // The record opens only when exactly one row is selected. With zero or several rows
            // selected, nothing happens.
            if (selectedRowHandles.Length != 1)
                    return;
            if (selectedRowHandles[0] == GridControl.InvalidRowHandle)
                return;
            int registro = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_OBJETO_PERDIDO_RECLAMACION"));
            // The code is stored in _RegistroActual before the dialog opens, and Refrescar runs
            // after the dialog closes.
            _RegistroActual = registro;
            Frm_ObjetoPerdidoReclamacion frmMant = new Frm_ObjetoPerdidoReclamacion(registro);
            frmMant.ShowDialog();
            Refrescar();
        }
        protected override void Base_Eliminar()
        {
            // Deletion acts only on a single selected row, like Base_AbrirFicha.
            if (gridConsulta.SelectedRowsCount != 1)
                return;
            int[] selectedRowHandles = gridConsulta.GetSelectedRows();
            if (selectedRowHandles[0] == GridControl.InvalidRowHandle)
                return;
            int registro = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRowHandles[0], "COD_OBJETO_PERDIDO_RECLAMACION"));
            _RegistroActual = registro;
            ObjetoPerdidoReclamacion op = new ObjetoPerdidoReclamacion();            
                op.COD_OBJETO_PERDIDO_RECLAMACION = registro;
                int res = op.Delete();
                // -1 shows the cannot-delete message, and 1 shows the deleted message and
                // refreshes. Any other result gives no message and no refresh.
                if (res == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else
                    if (res == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        Refrescar();
                    }
        }
        protected override void Base_Exportar()
        {
            // Only rows that pass the current grid filter are copied, and the copy is bound to the
            // hidden export grid.
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Se tiene que asignar al gridcontrol que se va a exportar (invisible)
            gridControlExport.DataSource = dt;
        }
        #endregion

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // If the user cancels the footer dialog, printing stops before the waiting form is
            // shown.
            if (frm.cancelado) return;
            string textoRodape = frm.texto;
            Utilidades.MostrarWaitingForm();
            Impresion imp = new Impresion();
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Rows are ordered by date and then by code, using the same field list as export. The
            // returned file name is then opened in Frm_Report.
            string fichero = imp.ImpresionDataTable(dt, Utilidades.Traducir("tListadoReclamacionObjetosPerdidos"), camposExportacion, "FECHA_HORA ASC,COD_OBJETO_PERDIDO_RECLAMACION ASC",
               string.Empty, string.Empty, textoRodape);
            Utilidades.CerrarWaitingForm();
            Frm_Report frmrpt = new Frm_Report(fichero);
            frmrpt.ShowDialog();                                 
        }

        protected override void Dispose(bool disposing)
        {
            // The base class disposes the rest, so base.Dispose must still run when components is
            // null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup only. The constructor later replaces this Text with the translated title.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_ObjetoPerdidoReclamacion_Grid";
        }
    }
}
