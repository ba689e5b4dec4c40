/*
 * Lists expense concepts in a grid and fills in the maintenance hooks of the base grid form:
 * column setup, loading, new, open, delete and export. The new, open, delete and code-change
 * actions store the affected code in _RegistroActual before calling Refrescar, or before their
 * result check in the delete case. The utilities group adds three extra actions, code change,
 * export and print. Printing and export read only the rows the grid currently shows.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections;

namespace Capa_Presentacion.Modulos.Gastos
{
    public class Frm_GastoConcepto_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_GastoConcepto_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = GetType().ToString();
            // Key column, the same one read from the selected row by delete, open and code change.
            _columnaID = "COD_GASTO_CONCEPTO";
            // Pairs of column and label key for printing; CUENTA_CONTABLE is shown in the grid but
            // is not in this list.
            camposExportacion = "COD_GASTO_CONCEPTO:tCodigo,GRUPO_GASTOS:tGastoFamilia,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The last argument is an action name; CambioCodigo and Imprimir match public methods
            // of this form.
            AnadirUtilidad("UTILIDADES", "CambioCodigo", "tCambioCodigo", 0, "CambioCodigo");
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
        }

        private void Frm_GastoConcepto_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            // Runs after CargarDatos even when loading fails, because CargarDatos catches its own
            // exceptions.
            Utilidades.CerrarWaitingForm();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // Columns get positions 0 to 3 in the order they are added.
            int columna = 0;
            Utilidades.AnadirColumna(gvConsulta, "COD_GASTO_CONCEPTO", Utilidades.Traducir("tCodigo"), columna++, 50);
            Utilidades.AnadirColumna(gvConsulta, "GRUPO_GASTOS", Utilidades.Traducir("tGastoFamilia"), columna++, 150);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), columna++, 200);
            Utilidades.AnadirColumna(gvConsulta, "CUENTA_CONTABLE", Utilidades.Traducir("tCuentaContable"), columna++, 150);
        }

        protected override void Base_Nuevo()
        {
            Frm_GastoConcepto frm = new Frm_GastoConcepto();
            frm.ShowDialog();
            // Read after the dialog closes; Refrescar runs even if nothing was inserted.
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Acts only with exactly one selected row; no selection or a multiple selection does
            // nothing.
            if (gridConsulta.SelectedRowsCount != 1) return;
            int result;
            int[] numFilasSeleccionadas = gridConsulta.GetSelectedRows();
            int COD_GASTO_CONCEPTO = (int)gridConsulta.GetRowCellValue(numFilasSeleccionadas[0], "COD_GASTO_CONCEPTO");
            _RegistroActual = COD_GASTO_CONCEPTO;
            GastoConcepto gastoConcepto = new GastoConcepto();
            gastoConcepto.COD_GASTO_CONCEPTO = COD_GASTO_CONCEPTO;
            result = gastoConcepto.Delete();
            // -1 shows the cannot-delete message and 1 shows the deleted message and refreshes;
            // any other result shows nothing and leaves the grid as it was.
            if (result == -1)
            {
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            }
            else if (result == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();
                Refrescar();
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount != 1) return;
            int[] numFilasSeleccionadas = gridConsulta.GetSelectedRows();
            int COD_GASTO_CONCEPTO = (int)gridConsulta.GetRowCellValue(numFilasSeleccionadas[0], "COD_GASTO_CONCEPTO");
            _RegistroActual = COD_GASTO_CONCEPTO;
            Frm_GastoConcepto frmDetalle = new Frm_GastoConcepto(COD_GASTO_CONCEPTO);
            frmDetalle.ShowDialog();
            Refrescar();
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaGastoConcepto cons = new ConsultaGastoConcepto();
                var result = cons.ConsultaGridListado();
                gridControlConsulta.DataSource = result;
            }
            catch (Exception ex)
            {
                // On failure the data source keeps its previous value and only the message,
                // prefixed with the type name, is kept.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        public void CambioCodigo()
        {
            int[] selected = gvConsulta.GetSelectedRows();
            if (selected.Length != 1) return;
            // The auto-filter row can be selected because ShowAutoFilterRow is on, and it has no
            // record behind it.
            if (selected[0] == GridControl.AutoFilterRowHandle) return;
            int iIdSel = Convert.ToInt32(gvConsulta.GetRowCellValue(selected[0], "COD_GASTO_CONCEPTO"));
            string sDescSel = Convert.ToString(gvConsulta.GetRowCellValue(selected[0], "DESCRIPCION"));

            Frm_GastoConcepto_CambioCodigo frm = new Frm_GastoConcepto_CambioCodigo(iIdSel, sDescSel);
            frm.ShowDialog();
            if (frm.CambioRealizado)
            {
                // Runs only when the dialog reports a change; the new code is parsed from its text
                // box, so a non-numeric text would throw here.
                _RegistroActual = Convert.ToInt32(frm.TxtNuevoCodigo.Text);
                Refrescar();
            }
        }

        protected override void Base_Exportar()
        {
            // Uses the visible rows, so rows hidden by the auto-filter are not exported.
            gridControlExport.DataSource = Utilidades.RowsVisiblesToDataTable(gvConsulta);
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frmA = new Frm_AnotacionesImpDatatables();
            frmA.ShowDialog();
            // Returns before the waiting form opens, so nothing is left to close.
            if (frmA.cancelado) return;
            string texto = frmA.texto;

            Utilidades.MostrarWaitingForm();
            Impresion i = new Impresion();
            System.Data.DataTable dtDatos = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Rows are sorted by code ascending, and the form's Text is used as the title.
            string resultado = i.ImpresionDataTable(dtDatos, Text, camposExportacion, "COD_GASTO_CONCEPTO ASC", "", "", texto);
            Utilidades.CerrarWaitingForm();
            Frm_Report frm = new Frm_Report(resultado);
            frm.ShowDialog();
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
        /// Sets the grid view options, image keys and sizes, and connects the Load handler that
        /// fills the grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GastoConcepto_Grid));
            ((System.ComponentModel.ISupportInitialize)gvConsulta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImgListTotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ImgCollectionLateral).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ImgColumnas).BeginInit();
            SuspendLayout();
            // 
            // gvConsulta
            // 
            gvConsulta.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            gvConsulta.Appearance.EvenRow.Options.UseBackColor = true;
            gvConsulta.OptionsBehavior.Editable = false;
            gvConsulta.OptionsCustomization.AllowGroup = false;
            gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvConsulta.OptionsView.EnableAppearanceEvenRow = true;
            gvConsulta.OptionsView.ShowAutoFilterRow = true;
            gvConsulta.OptionsView.ShowGroupPanel = false;
            // 
            // ImgListTotal
            // 
            ImgListTotal.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgListTotal.ImageStream");
            ImgListTotal.Images.SetKeyName(0, "right_round.png");
            ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            // 
            // ImgCollectionLateral
            // 
            ImgCollectionLateral.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgCollectionLateral.ImageStream");
            ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
            ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
            ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
            ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
            ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Size = new System.Drawing.Size(1529, 535);
            // 
            // ImgColumnas
            // 
            ImgColumnas.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgColumnas.ImageStream");
            ImgColumnas.Images.SetKeyName(0, "bus.png");
            ImgColumnas.Images.SetKeyName(1, "user.png");
            ImgColumnas.Images.SetKeyName(2, "money.png");
            ImgColumnas.Images.SetKeyName(3, "document_index.png");
            ImgColumnas.Images.SetKeyName(4, "tick.png");
            ImgColumnas.Images.SetKeyName(5, "cross.png");
            ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            // 
            // Frm_GastoConcepto_Grid
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1529, 535);
            Location = new System.Drawing.Point(0, 0);
            Name = "Frm_GastoConcepto_Grid";
            Tag = "tGastoConcepto";
            Text = "tGastoConcepto";
            Load += new EventHandler(Frm_GastoConcepto_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)gvConsulta).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgListTotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgCollectionLateral).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ImgColumnas).EndInit();
            ResumeLayout(false);
        }
    }
}
