/*
 * Shows TallerOperacion records in a paged DevExpress grid, with filtering, create, edit, delete,
 * export and print. Every query goes through ConsultaTallerOperacion using formFiltro.Filtros, so
 * the filter form must exist before any load, export or print. The DESCRIPCION cell of the grid's
 * auto filter row is kept in step with the filter form's TxtDescripcion. Base_AsignarFiltros
 * copies grid input into the form, and Base_RecuperarFiltros writes the form's value back into the
 * row. Record changes go through modal Frm_TallerOperacion dialogs or TallerOperacion.Delete, each
 * followed by Refrescar.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.Pdf.Native;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Taller
{
    public class Frm_TallerOperacion_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Stays null until the Load handler creates it, so nothing that reads its Filtros may run
        /// before the form loads.
        /// </summary>
        public Frm_TallerOperacion_Filtro formFiltro;
        /// <summary>
        /// Holds the two images for the R column: index 0 when OPERACION_VISUAL is "S", index 1 for
        /// any other value.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgVisualOManual;
        private System.ComponentModel.IContainer components = null;

        public Frm_TallerOperacion_Grid()
        {
            // The waiting form opened here is closed only at the end of the Load handler, after
            // the first data load.
            Utilidades.MostrarWaitingForm();

            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_TALLER_OPERACION";
            // The default order is TIPO descending; campoOrden and dirOrden are passed on to every
            // ConsultaGrid call.
            campoOrden = "TIPO";
            dirOrden = "DESC";
            camposOrden.Add("COD_TALLER_OPERACION");
            camposOrden.Add("DESCRIPCION");
            // DESCRIPCION is the only column that Base_AsignarFiltros maps to the filter form, so
            // it is the only one listed here.
            this.ColumnasFiltrables = new System.Collections.Generic.List<string>()
            {
                "DESCRIPCION"
            };
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;

            sCodAyuda = "taller";
            // Comma-separated pairs of data column and text key, split by a colon; Imprimir also
            // passes this string to the report.
            camposExportacion = "COD_TALLER_OPERACION:tCodigo,OPERACION_VISUAL:tTallerRevisionVisual,DESCRIPCION:tDescripcion,TIEMPO_HORA:tHoras,TIEMPO_MIN:tMinutos";

            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("utilidades", "Exportar", "tExportar", 0, "ExportarDatos");

        }

        private void Frm_TallerOperacion_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;
            // The filter form must be created before CargarDatos, which reads its Filtros.
            formFiltro = new Frm_TallerOperacion_Filtro();

            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Returns to the first page, so that a cleared filter never starts at an offset past
            // the end of the new result.
            iOffset = 0;
            formFiltro.InicializarFiltro();
            formFiltro.ContarRegistros();
            CargarDatos();
            // Writes the now-cleared description back into the auto filter row.
            Base_RecuperarFiltros();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvConsulta, "COD_TALLER_OPERACION", Utilidades.Traducir("tCodigo"), 0, 89);
            // The R column's image is derived from this field in
            // GvConsulta_CustomUnboundColumnData.
            Utilidades.AnadirColumna(gvConsulta, "OPERACION_VISUAL", Utilidades.Traducir("tT"), 1, 1, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "R", Utilidades.Traducir("tRColumna"), 1, 25);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 800);
            Utilidades.AnadirColumna(gvConsulta, "TIEMPO_HORA", Utilidades.Traducir("tHoras"), 1, 89);
            Utilidades.AnadirColumna(gvConsulta, "TIEMPO_MIN", Utilidades.Traducir("tMinutos"), 1, 89);
        }

        protected override void Base_Nuevo()
        {
            Frm_TallerOperacion Frm_Ficha = new Frm_TallerOperacion();

            Frm_Ficha.ShowDialog();
            _RegistroActual = Frm_Ficha.iUltimoIdInsertado;

            this.Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; with none or several selected, nothing
            // happens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int estado = 0;

                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();

                // With the auto filter row focused there is no record to delete.
                if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
                // The key is read as text and parsed, so a non-numeric value throws here.
                int codRegistro = int.Parse(gridConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_TALLER_OPERACION").ToString());
                _RegistroActual = codRegistro;

                TallerOperacion NE = new TallerOperacion();
                NE.COD_TALLER_OPERACION = codRegistro;

                estado = NE.Delete();
                // Delete returns -1 when the record cannot be removed and 1 on success; for any
                // other result no message is shown and the grid is not refreshed.
                if (estado == -1)
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (estado == 1)
                {
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();

                if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                int codRegistro = int.Parse(gridConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_TALLER_OPERACION").ToString());
                _RegistroActual = codRegistro;
                Frm_TallerOperacion Frm_Ficha = new Frm_TallerOperacion(codRegistro);
                Frm_Ficha.ShowDialog();

                this.Refrescar();
            }
        }
        protected override void Base_Exportar()
        {
            ConsultaTallerOperacion C = new ConsultaTallerOperacion();
            // Uses Int32.MaxValue as the block size, so the export holds every matching row from
            // the current offset onward, not just one page. For example, with offset 50 and 120
            // matches, it exports rows 51 to 120.
            gridControlExport.DataSource = C.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, Int32.MaxValue);
        }

        protected override void CargarDatos()
        {
            ConsultaTallerOperacion C = new ConsultaTallerOperacion();
            // The total count is taken with the same filters, while the grid receives only
            // iBloqueRegistros rows starting at iOffset.
            iNumTotalRegistros = C.Contar(formFiltro.Filtros);
            gridControlConsulta.DataSource = C.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the image column named colR is filled here; the value is read from the bound
            // data row, not from a grid cell.
            if (e.Column.Name == "colR")
            {
                var osPasado = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "OPERACION_VISUAL");
                if (osPasado.ToString() == "S")
                    e.Value = ImgVisualOManual.Images[0];
                else
                    e.Value = ImgVisualOManual.Images[1];
            }
        }
        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            // The grid reloads from the first page only when the dialog closes with estadoCierre
            // 1; any other close leaves the current data as it is.
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        private void Frm_TallerOperacion_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        protected override void Base_RecuperarFiltros()
        {
            int nFila = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            // Shows the applied description filter in the grid's auto filter row.
            gvConsulta.SetRowCellValue(nFila, "DESCRIPCION", formFiltro.TxtDescripcion.Text);
        }

        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            string sValor = Convert.ToString(Valor);

            // Any column other than DESCRIPCION is ignored, but the record count is still
            // recalculated.
            if (Columna == "DESCRIPCION") formFiltro.TxtDescripcion.Text = Convert.ToString(Valor);

            formFiltro.ContarRegistros();
        }

        public void Imprimir()
        {

            // Recuperamos el texto para incluir en informes
            Frm_AnotacionesImpDatatables Frm_Datos = new Frm_AnotacionesImpDatatables();
            Frm_Datos.ShowDialog();
            // Cancelling stops before the waiting form opens, so nothing needs closing.
            if (Frm_Datos.cancelado) return;
            string sTextoTitulo = Frm_Datos.texto;

            Utilidades.MostrarWaitingForm();
            Reports.Impresion I = new Impresion();

            ConsultaTallerOperacion aux = new ConsultaTallerOperacion();
            // Like the export, this fetches all rows from the current offset, not just the visible
            // page.
            DataTable dt = aux.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, Int32.MaxValue);
            // Passes its own sort, COD_TALLER_OPERACION ascending, and the returned string is what
            // Frm_Report displays.
            String impreso = I.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_TALLER_OPERACION ASC", string.Empty, string.Empty, sTextoTitulo);
            Utilidades.CerrarWaitingForm();
            Frm_Report Frm_Informe = new Frm_Report(impreso);
            Frm_Informe.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_TallerOperacion_Grid));
            this.ImgVisualOManual = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVisualOManual)).BeginInit();
            this.SuspendLayout();
            // 
            // gvConsulta
            // 
            this.gvConsulta.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.gvConsulta.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvConsulta.OptionsBehavior.Editable = false;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.EnableAppearanceEvenRow = true;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "page_add.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "page_edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "page_delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "page_find.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "page_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(5, "printer.png");
            this.ImgCollectionLateral.Images.SetKeyName(6, "export_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(7, "door_in.png");
            this.ImgCollectionLateral.Images.SetKeyName(8, "caution_board.png");
            this.ImgCollectionLateral.Images.SetKeyName(9, "folder_star.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(1529, 535);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "tick.png");
            this.ImgColumnas.Images.SetKeyName(5, "cross.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            // 
            // ImgVisualOManual
            // 
            this.ImgVisualOManual.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgVisualOManual.ImageStream")));
            this.ImgVisualOManual.Images.SetKeyName(0, "1391705683_eye.png");
            this.ImgVisualOManual.Images.SetKeyName(1, "1391705781_screwdriver.png");
            // 
            // Frm_TallerOperacion_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1529, 535);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_TallerOperacion_Grid";
            this.Tag = "tTallerOperacion";
            this.Text = "tTallerOperacion";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_TallerOperacion_Grid_KeyDown);
            this.Load += new System.EventHandler(this.Frm_TallerOperacion_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVisualOManual)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
