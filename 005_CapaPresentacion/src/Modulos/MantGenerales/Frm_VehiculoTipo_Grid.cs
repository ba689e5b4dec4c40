/*
 * Lists vehicle types in a grid with a painted colour column and lets the user create, open,
 * delete, export and print them by overriding hooks of the base grid form. Data comes from
 * ConsultaVehiculoTipo into gridControlConsulta, and each row is read back as a VehiculoTipo to
 * get its code. Create, open and delete set _RegistroActual to the affected code before
 * refreshing. Export and print both work only from the rows currently visible in gvConsulta.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_VehiculoTipo_Grid : Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_VehiculoTipo_Grid()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_VEHICULO_TIPO";

            // Comma-separated pairs of field name and translation key; Imprimir passes the same
            // string to the report builder, so a field left out here is left out of the printout
            // too.
            camposExportacion = "COD_VEHICULO_TIPO:tCodigo,DESCRIPCION:tDescripcion";

            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            // GRUPOS Y UTILIDADES LATERAL
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }

        #region Métodos

        // CARGAMOS EVENTOS AL LLAMAR AL FORMULARIO
        private void Frm_VehiculoTipo_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        // CARGA LA CONFIGURACION DE LAS COLUMNAS DEL GRID PRINCIPAL

        protected override void Base_Inicializar_gvConsulta()
        {
            // COLOR is added as a hidden column with zero width so the raw ARGB integer stays
            // readable per row; COLOR_DISPLAY is the visible cell that gets painted with it.
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COLOR", String.Empty, 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_VEHICULO_TIPO", Utiles.Utilidades.Traducir("tCodigo"), 0, 5);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 1, 143);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COLOR_DISPLAY", Utiles.Utilidades.Traducir("tColor"), 2, 50, true, true);

            gvConsulta.RowCellStyle += new RowCellStyleEventHandler(gvConsulta_RowCellStyle);
        }

        private void gvConsulta_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only COLOR_DISPLAY cells are restyled, and only when COLOR is not DBNull; a row
            // without a colour keeps the default background.
            if (e.Column.FieldName == "COLOR_DISPLAY" && gvConsulta.GetRowCellValue(e.RowHandle, "COLOR") != DBNull.Value)
            {
                int colorArgb = Convert.ToInt32(gvConsulta.GetRowCellValue(e.RowHandle, "COLOR"));
                // The integer is taken as packed ARGB: for example -65536 is 0xFFFF0000, which
                // gives alpha 255 and red 255, so the cell is opaque red.
                System.Drawing.Color colorFondo = System.Drawing.Color.FromArgb(colorArgb);
                e.Appearance.BackColor = colorFondo;
            }
        }

        // NUEVO
        protected override void Base_Nuevo()
        {
            Frm_VehiculoTipo o = new Frm_VehiculoTipo();
            o.ShowDialog();
            // Read after the modal dialog has closed, so the refreshed grid can point at the newly
            // inserted record.
            _RegistroActual = o.iUltimoIdInsertado;
            Refrescar();
        }


        // ELIMINAR
        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; with no selection or several selected
            // rows nothing happens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int iFilaMarcada = gridConsulta.GetSelectedRows()[0];

                // The cast relies on CargarGrid returning VehiculoTipo objects as the grid rows.
                int iCod = ((VehiculoTipo)gridConsulta.GetRow(iFilaMarcada)).COD_VEHICULO_TIPO;

                _RegistroActual = iCod;
                VehiculoTipo o = new VehiculoTipo();

                o.COD_VEHICULO_TIPO = iCod;

                int resultado = o.Delete();

                // Delete returns -1 when the record cannot be removed and 1 when it was removed;
                // any other value shows no message and leaves the grid unrefreshed.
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
        }

        // ABRIR FICHA
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int iFilaMarcada = gridConsulta.GetSelectedRows()[0];

                int iCod = ((VehiculoTipo)gridConsulta.GetRow(iFilaMarcada)).COD_VEHICULO_TIPO;

                _RegistroActual = iCod;
                // The editor receives the code, and the grid is refreshed once the dialog closes,
                // whether or not anything was saved.
                Frm_VehiculoTipo o = new Frm_VehiculoTipo(iCod);
                o.ShowDialog();

                Refrescar();
            }
        }

        // CARGA LOS DATOS EN EL GRID

        protected override void CargarDatos()
        {
            try
            {
                ConsultaVehiculoTipo con = new ConsultaVehiculoTipo();

                gridControlConsulta.DataSource = con.CargarGrid();
            }
            catch (Exception e)
            {
                // The exception is not rethrown; the message is stored with the type name from the
                // constructor as a prefix, and the grid keeps its previous data source.
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }

        // EXPORTAR A EXCEL
        protected override void Base_Exportar()
        {
            // CARGAR DT CON ROWS VISIBLES

            DataTable dt = Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);

            // EXPORTAR CON IMPRESION
            gridControlExport.DataSource = dt;
        }

        // IMPRIMIR

        public void Imprimir()
        {
            // COMENTARIOS IMPRESION
            Reports.Frm_AnotacionesImpDatatables a = new Reports.Frm_AnotacionesImpDatatables();
            a.ShowDialog();
            // Cancelling the annotations dialog stops the print before the waiting form is shown.
            if (a.cancelado) return;
            string texto = a.texto;

            // CARGAR DT CON ROWS VISIBLES
            Utiles.Utilidades.MostrarWaitingForm();

            Reports.Impresion impresion = new Reports.Impresion();

            DataTable dt = Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);

            // The visible rows are sorted by code ascending and the form title is used as the
            // heading; the call returns the path of the generated report, which Frm_Report then
            // opens.
            string ruta = impresion.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_VEHICULO_TIPO ASC", string.Empty, string.Empty, texto);

            Utiles.Utilidades.CerrarWaitingForm();

            Reports.Frm_Report rep = new Reports.Frm_Report(ruta);
            rep.ShowDialog();
        }

        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoTipo_Grid));
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "house.png");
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
            this.splitContainerControl1.Size = new System.Drawing.Size(963, 491);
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
            // Frm_VehiculoTipo_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 491);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_VehiculoTipo_Grid";
            this.Tag = "tTiposVehiculos";
            this.Text = "tTiposVehiculos";
            this.Load += new System.EventHandler(this.Frm_VehiculoTipo_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
