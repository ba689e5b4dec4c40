/*
 * Lists diet families in a grid and routes create, open and delete actions either to the
 * Frm_DietaFamilia detail form or to the DietaFamilia entity. The constructor builds the layout,
 * applies translations, names the key column and shows only the second split panel. The Load event
 * then fills the grid through CargarDatos. Each action stores the key it touched in
 * _RegistroActual before calling Refrescar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Dietas
{
    /// <summary>
    /// Grid/listado de familias de dieta
    /// </summary>
    public class Frm_DietaFamilia_Grid : Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_DietaFamilia_Grid()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            // Must match the field name of the first grid column added in
            // Base_Inicializar_gvConsulta.
            _columnaID = "COD_DIETA_FAMILIA";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void Frm_DietaFamilia_Grid_Load(object sender, System.EventArgs e)
        {
            CargarDatos();
            // This runs even when loading fails, because CargarDatos catches its own exceptions.
            Utiles.Utilidades.CerrarWaitingForm();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_DIETA_FAMILIA", Utiles.Utilidades.Traducir("tCodigo"), 0, 5);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 1, 143);
        }

        protected override void Base_Nuevo()
        {
            Frm_DietaFamilia fFicha = new Frm_DietaFamilia();
            fFicha.ShowDialog();
            // Whatever the dialog reports as the last inserted id becomes the current record, even
            // if the user cancelled.
            _RegistroActual = fFicha.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Deletion happens only with exactly one selected row; zero or several selected rows
            // do nothing.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                // Each grid row is cast to DietaFamilia, so the grid's data source must hold that
                // type.
                int idEliminar = ((DietaFamilia)gridConsulta.GetRow(selectedRows[0])).COD_DIETA_FAMILIA;
                _RegistroActual = idEliminar;
                int resultado;

                DietaFamilia x = new DietaFamilia();
                x.COD_DIETA_FAMILIA = idEliminar;
                resultado = x.Delete();

                // A result of -1 means the record cannot be deleted and 1 means it was deleted;
                // any other value shows no message and skips the refresh.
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
                int[] selectedRows = gridConsulta.GetSelectedRows();
                int idModificar = ((DietaFamilia)gridConsulta.GetRow(selectedRows[0])).COD_DIETA_FAMILIA;
                _RegistroActual = idModificar;
                Frm_DietaFamilia fFichaDietaFamilia = new Frm_DietaFamilia(idModificar);
                fFichaDietaFamilia.ShowDialog();
                // The grid refreshes after the dialog closes, whether or not anything was saved.
                Refrescar();
            }
        }

        protected override void Base_Exportar()
        {
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaDietaFamilia x = new ConsultaDietaFamilia();
                gridControlConsulta.DataSource = x.CargarGrid();
            }
            catch (Exception vError)
            {
                // The error is not rethrown. Its message, prefixed with the type name set in the
                // constructor, is kept in sErrorAlCargar, and the grid keeps its previous data
                // source.
                sErrorAlCargar = sOrigenError + vError.Message;
            }
        }

        #region Código generado por el Diseñador de Windows Forms
        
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DietaFamilia_Grid));
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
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
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "ESTADO_VERDE.png");
            this.ImgEstados.Images.SetKeyName(1, "ESTADO_NEGRO.png");
            this.ImgEstados.Images.SetKeyName(2, "ESTADO_AMARILLO.png");
            this.ImgEstados.Images.SetKeyName(3, "ESTADO_AZUL.png");
            this.ImgEstados.Images.SetKeyName(4, "ESTADO_ROJO.png");
            this.ImgEstados.Images.SetKeyName(5, "add.png");
            this.ImgEstados.Images.SetKeyName(6, "AdvancedGridEditing.Icon.png");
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1289, 778);
            // 
            // Frm_DietaFamilia_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1289, 778);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DietaFamilia_Grid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDietaFamilia";
            this.Text = "tDietaFamilia";
            this.Load += new System.EventHandler(this.Frm_DietaFamilia_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
