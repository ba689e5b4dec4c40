/*
 * Lists workshop articles in a paged DevExpress grid built on the shared maintenance grid form.
 * The constructor sets the key column, the default sort, the filterable columns, the export field
 * map and the utility actions, and Load creates the filter form and loads the first page.
 * CargarDatos asks ConsultaTallerArticulo for the filtered count and one page of rows, using
 * formFiltro.Filtros, campoOrden/dirOrden and iOffset/iBloqueRegistros. Filter changes reset
 * iOffset to 0, reload, and copy the filter texts back into the grid's auto-filter row. New, open,
 * delete and code-change actions open dialogs, then set _RegistroActual and call Refrescar.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing.Printing;
using DevExpress.Pdf;
using DevExpress.Utils;

namespace Capa_Presentacion.Modulos.Taller
{
    public class Frm_TallerArticulo_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Holds the filter values that CargarDatos, Imprimir and Base_Exportar read. It stays null
        /// until Load runs, so CargarDatos cannot run before then.
        /// </summary>
        public Frm_TallerArticulo_Filtro formFiltro;
        private System.ComponentModel.IContainer components = null;
        public Frm_TallerArticulo_Grid()
        {
            // The waiting form opened here is closed only at the end of Load, after the first data
            // load.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);


            sOrigenError = this.GetType().ToString();
            // The same COD_ARTICULO column is read by the tooltip, delete, open and code-change
            // handlers.
            _columnaID = "COD_ARTICULO";
            // Default sort passed to ConsultaGrid by both CargarDatos and Imprimir.
            campoOrden = "TIPO";
            dirOrden = "DESC";

            camposOrden.Add("COD_ARTICULO");
            camposOrden.Add("ARTICULO");
            camposOrden.Add("FAMILIA");
            camposOrden.Add("REFERENCIA");

            // These four columns are the ones Base_AsignarFiltros maps to filter-form text boxes
            // and Base_RecuperarFiltros writes back.
            ColumnasFiltrables = new List<string>() { "COD_ARTICULO", "REFERENCIA", "ARTICULO", "FAMILIA" };


            // Comma-separated pairs of data column and translation key for the header.
            // COSTE_MEDIO, VALOR_TOTAL_EXISTENTE and UBICACION are exported but not shown as grid
            // columns.
            camposExportacion = "FAMILIA:tFamiliaArticulos"
                                + ",UBICACION:tUbicacion"
                                + ",COD_ARTICULO:tCodigo"
                                + ",REFERENCIA:tReferencia"
                                + ",ARTICULO:tDescripcion"
                                + ",STOCK_REAL:tUnidadesAlmacen"
                                + ",COSTE_MEDIO:tCosteMedio"
                                + ",VALOR_TOTAL_EXISTENTE:tValorTotalExistente";
            AnadirGrupo( "UTILIDADES", "tUtilidades",  0);

            // The last argument names a public method. Imprimir and CambioCodigo are defined below
            // in this form.
            AnadirUtilidad( "UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad( "UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad( "UTILIDADES", "CambioCodigo", "tCambioCodigo", 0, "CambioCodigo");

            sCodAyuda = "taller";
        }

        private void Frm_TallerArticulo_Grid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;

            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            // The Clear Filter handler is attached here in Load, not in the designer code.
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;

            // Created before CargarDatos because that call dereferences formFiltro.Filtros.
            formFiltro = new Frm_TallerArticulo_Filtro();
   
            CargarDatos();
            Utilidades.CerrarWaitingForm();

        }
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Offset goes back to 0 so the reload starts at the first page. Then the filters are
            // cleared and recounted, the grid is reloaded, and the now-empty texts are pushed into
            // the auto-filter row.
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;

            Utilidades.AnadirColumna(gvConsulta, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 1, 10);
            Utilidades.AnadirColumna(gvConsulta, "REFERENCIA", Utilidades.Traducir("tReferencia"), 1, 50);
            Utilidades.AnadirColumna(gvConsulta, "ARTICULO", Utilidades.Traducir("tDescripcion"), 1, 150);
            Utilidades.AnadirColumna(gvConsulta, "FAMILIA", Utilidades.Traducir("tFamiliaArticulos"), 0, 90);
            Utilidades.AnadirColumnaImporte(gvConsulta, "STOCK_REAL", Utilidades.Traducir("tUnidadesAlmacen"), 3, 50);

            // Grid sorting is off because row order comes from the query through
            // campoOrden/dirOrden. Sorting on the client would only reorder the current page.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);

            ToolTipGrid.GetActiveObjectInfo += ToolTipGrid_GetActiveObjectInfo;

        }
        private void ToolTipGrid_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only the main grid gets article tooltips. Events from other controls leave e.Info
            // unset.
            if (e.SelectedControl != this.gridControl) return;


            GridHitInfo hitInfo = this.gvConsulta.CalcHitInfo(e.ControlMousePosition);

            // Group rows, headers and the auto-filter row get no tooltip.
            if (!hitInfo.InRow || !this.gvConsulta.IsDataRow(hitInfo.RowHandle)) return;

            int id = Convert.ToInt32(this.gvConsulta.GetRowCellValue(hitInfo.RowHandle, "COD_ARTICULO"));
            // The full record is loaded from the business layer each time a tooltip is requested
            // for a row.
            Capa_Negocio.TallerArticulo articulo = new Capa_Negocio.ConsultaTallerArticulo().CargarFicha(id);


            SuperToolTipSetupArgs setupArgs = new SuperToolTipSetupArgs();
            setupArgs.Title.Text = articulo.DESCRIPCION;


            ToolTipItem toolTipItem = new ToolTipItem();
            Image img = null;
            
            byte[] bytesImg = new byte[0];
            bytesImg = articulo.IMAGEN;

            // When IMAGEN is null, img stays null and the tooltip shows only the title.
            if (bytesImg != null)
            {
                MemoryStream ms = new MemoryStream(bytesImg);

                if (ms != null) img = Image.FromStream(ms);

            }

            if (img != null)
            {
                // Scales the image to fit within 150x150 while keeping its proportions.
                img = Utilidades.ResizeImageManteniendoAspectRatio(img, 150, 150);
            }

            toolTipItem.Image = img;


            // The Object key joins the hit-test name and the row handle, for example "RowCell" +
            // "12". The controller then treats each row as a separate object and rebuilds the
            // tooltip when the pointer moves to another row.
            e.Info = new ToolTipControlInfo {
                Object = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString(),
                ToolTipType = ToolTipType.SuperTip,
                SuperTip = new SuperToolTip()
            };
            e.Info.SuperTip.Setup(setupArgs);

            e.Info.SuperTip.Items.Add(toolTipItem);


        }


        protected override void Base_Nuevo()
        {
            Frm_TallerArticulo formSiguiente = new Frm_TallerArticulo();
            formSiguiente.ShowDialog();

            // The id is above zero only when the dialog inserted a record. Closing without saving
            // leaves the grid untouched.
            if (formSiguiente.iUltimoIdInsertado > 0)
            {
                _RegistroActual = formSiguiente.iUltimoIdInsertado;
                Refrescar();
            } 

        }
        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected. Multi-selection or no selection does
            // nothing.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rows = gridConsulta.GetSelectedRows();
                // The direct (int) cast needs the cell value to be a boxed int.
                int id = (int)gridConsulta.GetRowCellValue((Int32)rows[0], "COD_ARTICULO");

                _RegistroActual = id;

                Capa_Negocio.TallerArticulo objClase = new Capa_Negocio.TallerArticulo();
                objClase.COD_ARTICULO = id;
                int resultado = objClase.Delete();

                // Delete returns -1 when the record cannot be removed and 1 on success. Any other
                // result shows nothing and does not refresh.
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
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rows = gridConsulta.GetSelectedRows();
                int registroActual = (int)gridConsulta.GetRowCellValue((Int32)rows[0], "COD_ARTICULO");

                _RegistroActual = registroActual;

          

                Frm_TallerArticulo formSiguiente = new Frm_TallerArticulo(registroActual);
                formSiguiente.ShowDialog();

                // Refreshes after the dialog closes whether or not anything was saved.
                Refrescar();
            }
        }
        protected override void CargarDatos()
        {
            Capa_Negocio.ConsultaTallerArticulo objClase = new Capa_Negocio.ConsultaTallerArticulo();
            // The count and the page use the same Filtros, so iNumTotalRegistros describes the
            // whole filtered set. The page holds iBloqueRegistros rows starting at iOffset.
            iNumTotalRegistros = objClase.Contar(formFiltro.Filtros);
            gridControlConsulta.DataSource = objClase.ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

        }

        public void Abrir_Frm_TallerArticuloFamilia_Grid()
        {

            // An already open family grid under the same MDI parent is activated instead of
            // opening a second one.
            if (!Utilidades.FormAbierto("Frm_TallerArticuloFamilia_Grid", this.MdiParent))
            {
                Frm_TallerArticuloFamilia_Grid formSiguiente = new Frm_TallerArticuloFamilia_Grid();
                formSiguiente.MdiParent = this.MdiParent;
                formSiguiente.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_TallerArticuloFamilia_Grid", this.MdiParent);
            }
            



        }

        protected override void Base_AsignarFiltros(string Columna, Object Valor)
        {
            if (Columna == "COD_ARTICULO")
            {
                // A null value clears the code filter. A non-integer such as "12a" raises a format
                // alert and leaves the previous text, while "12" is copied in.
                if (Valor == null) formFiltro.TxtCodigo.Text = string.Empty;
                else
                {
                    int iAux = 0;
                    if (int.TryParse(System.Convert.ToString(Valor), out iAux))  formFiltro.TxtCodigo.Text = System.Convert.ToString(Valor);
                    else Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
            }
            else if (Columna == "REFERENCIA")
            {
                formFiltro.TxtReferencia.Text = System.Convert.ToString(Valor);
            }
            else if (Columna == "ARTICULO")
            {
                formFiltro.TxtDescripcion.Text = System.Convert.ToString(Valor);
            }
            else if (Columna == "FAMILIA")
            {
                formFiltro.TxtDesFamilia.Text = System.Convert.ToString(Valor);
            }

            // Recounts after every call, including for columns not handled above.
            formFiltro.ContarRegistros();
        }
        protected override void Base_RecuperarFiltros()
        {

            // AutoFilterRowHandle is the grid's special handle for its filter row. Writing the
            // texts there keeps that row in step with the filter form.
            int fila = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            gvConsulta.SetRowCellValue(fila, "COD_ARTICULO", formFiltro.TxtCodigo.Text);
            gvConsulta.SetRowCellValue(fila, "REFERENCIA", formFiltro.TxtReferencia.Text);
            gvConsulta.SetRowCellValue(fila, "ARTICULO", formFiltro.TxtDescripcion.Text);
            gvConsulta.SetRowCellValue(fila, "FAMILIA", formFiltro.TxtDesFamilia.Text);
          

        }

        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            // estadoCierre == 1 is treated as acceptance. Any other close leaves the offset and
            // data unchanged.
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }
      
        private void Frm_TallerArticulo_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        public void Imprimir()
        {
            Capa_Presentacion.Reports.Impresion objImpresion = new Capa_Presentacion.Reports.Impresion();

            // Printing ignores paging: it fetches every filtered row from offset 0 up to
            // Int32.MaxValue in the current sort order.
            DataTable dt = new Capa_Negocio.ConsultaTallerArticulo().ConsultaGrid(this.formFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue);
            string campos = "COD_ARTICULO:tCodigo"
                            + ",REFERENCIA:tReferencia"
                            + ",ARTICULO:tDescripcion"
                            + ",FAMILIA:tFamiliaArticulos"
                            + ",STOCK_REAL:tUnidadesAlmacen";

            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables form = new Reports.Frm_AnotacionesImpDatatables();
            form.ShowDialog();
            // Cancelling the annotations dialog stops before any report is built.
            if (form.cancelado) return;

            string textoAnotaciones = form.texto;

            // The report groups rows by FAMILIA and orders them by family, then code. It returns a
            // file path that Frm_Report then opens.
            string rutaArchivo = objImpresion.ImpresionDataTable(dt,
                                                                  Utilidades.Traducir("tArticulos"),
                                                                  campos, "FAMILIA ASC, COD_ARTICULO ASC", "FAMILIA", string.Empty, textoAnotaciones);

            Capa_Presentacion.Reports.Frm_Report formSiguiente = new Capa_Presentacion.Reports.Frm_Report(rutaArchivo);
            formSiguiente.ShowDialog();
        }
        protected override void Base_Exportar()
        {
            try
            {
                // Exports every filtered row, ordered by family description and code, with an
                // extra true argument not used by CargarDatos. A failure is stored in
                // sErrorAlCargar, prefixed with sOrigenError, instead of being thrown.
                gridControlExport.DataSource = new Capa_Negocio.ConsultaTallerArticulo().ConsultaGrid(this.formFiltro.Filtros, "TF.DESCRIPCION ASC, COD_ARTICULO ", "ASC", 0, Int32.MaxValue, true);
            }
            catch (Exception objEx) { this.sErrorAlCargar = sOrigenError + objEx.Message; }

        }

        


        #region CabioCodigo Articulo
        public void CambioCodigo()
        {
            int[] rows = gvConsulta.GetSelectedRows();

            // Needs exactly one selected row that is not the auto-filter row, whose handle
            // GetSelectedRows can return.
            if (rows.Length != 1) return;
            if (rows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int id = Convert.ToInt32(this.gvConsulta.GetRowCellValue((Int32)rows[0], "COD_ARTICULO"));
            string descripcion = Convert.ToString(this.gvConsulta.GetRowCellValue((Int32)rows[0], "ARTICULO"));

            Frm_TallerArticulo_CambioCodigo formCambioCodigo = new Frm_TallerArticulo_CambioCodigo(id, descripcion);
            formCambioCodigo.ShowDialog();

            if (formCambioCodigo.CambioRealizado)
            {
                // The new code is read back from the dialog's text box so Refrescar can return to
                // the renamed article. Convert.ToInt32 throws if that text is not an integer.
                _RegistroActual = System.Convert.ToInt32(formCambioCodigo.TxtNuevoCodigo.Text);
                Refrescar();
            }


        }

        #endregion





        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerArticulo_Grid));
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
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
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
            this.splitContainerControl1.Size = new System.Drawing.Size(972, 474);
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
            // Frm_TallerArticulo_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 474);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_TallerArticulo_Grid";
            this.Tag = "tFicheroArticulo";
            this.Text = "tFicheroArticulo";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_TallerArticulo_Grid_KeyDown);
            this.Load += new System.EventHandler(this.Frm_TallerArticulo_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion





    }
}
