/*
 * Lists records keyed by COD_SERV_AGREGACION in a read-only DevExpress grid with code, description
 * and client columns, and handles the create, open and delete actions declared by the base form
 * Frm_Grid_MantGenerales. Loading binds the grid to ConsultaServAgregacion.ConsultaGrid(). Create
 * and open show Frm_AgregacionRutas modally and then call Refrescar. Delete goes through
 * ServAgregacion.Delete(). Each action stores the affected key in _RegistroActual before
 * refreshing.
 */
namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Windows.Forms;
    using Utiles;
    using Capa_Presentacion.Base;
    using Capa_Negocio;
    using System.Runtime;


    public class Frm_AgregacionRutasGrid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_AgregacionRutasGrid()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario (this);

            // Quitamos la parte de las opciones con las que poder filtrar
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            // Key column name, the same field that Base_AbrirFicha and Base_Eliminar read from the
            // selected row.
            _columnaID = "COD_SERV_AGREGACION";
            this.Name = "Frm_AgregacionRutasGrid";
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; the waiting form is closed even when CargarDatos
        /// records an error instead of throwing.
        /// </summary>
        private void Frm_AgregacionRutasGrid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        // Metodo para inicializar las colummnas que se desean visualizar en el grid
        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(this.gvConsulta, "COD_SERV_AGREGACION", Utilidades.Traducir("tCodigo"), 0, 10);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 60);
            Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Utilidades.Traducir("tCliente"), 2, 30);
        }

        protected override void Base_Nuevo()
        {
            Frm_AgregacionRutas ficha = new Frm_AgregacionRutas();
            ficha.ShowDialog();
            // Runs only after the modal dialog closes, so the id is whatever the detail form last
            // inserted, kept in _RegistroActual before the grid reloads.
            this._RegistroActual = ficha.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaServAgregacion consulta = new ConsultaServAgregacion();
                this.gridControlConsulta.DataSource = consulta.ConsultaGrid();                
            }
            catch (Exception Ex)
            {
                // The exception is swallowed: its message, prefixed with sOrigenError, goes into
                // sErrorAlCargar and the grid keeps its previous DataSource.
                sErrorAlCargar = sOrigenError + Ex.Message;
            }        
        }

        protected override void Base_AbrirFicha()
        {
            // Acts only with exactly one row selected; zero or several selected rows do nothing.
            if (this.gridConsulta.SelectedRowsCount == 1) 
            {
                int[] selectedHandles = this.gridConsulta.GetSelectedRows();
                // ShowAutoFilterRow is on, so the selected handle can be the filter row, which
                // holds no record and is skipped.
                if (selectedHandles[0] != GridControl.AutoFilterRowHandle)
                {
                    this._RegistroActual = Convert.ToInt32(this.gridConsulta.GetRowCellValue(selectedHandles[0], "COD_SERV_AGREGACION"));

                    Frm_AgregacionRutas ficha = new Frm_AgregacionRutas(this._RegistroActual);
                    ficha.ShowDialog();
                    Refrescar();
                }
            }

        }

        protected override void Base_Eliminar()
        {
            // Capturamos el registro
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedHandles = this.gridConsulta.GetSelectedRows();
                int selectedRowHandle = selectedHandles[0];

                //Comprobamos que estuviera en algún registro
                if (selectedRowHandle != GridControl.AutoFilterRowHandle)
                {
                    int iPedido =Convert.ToInt32( this.gridConsulta.GetRowCellValue(selectedRowHandle, "COD_SERV_AGREGACION"));

                    // The key is stored before deleting, so it stays set even when the delete
                    // fails.
                    _RegistroActual = iPedido;
                    Int32 iResultado = 0;

                    ServAgregacion ServAgregacion            = new ServAgregacion();
                    ServAgregacion.COD_SERV_AGREGACION = iPedido;
                    iResultado = ServAgregacion.Delete();

                    // A result of -1 reports that the record can't be deleted, 1 confirms and
                    // reloads, and any other value gives no feedback.
                    if (iResultado == -1)
                        Mostrar_Mensaje_Imposible_Eliminar_Registro();
                    else if (iResultado == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();                        
                        Refrescar();
                    }
                }

            }  
        }
 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the grid to non-editable with no grouping and even-row shading, loads image lists
        /// from resources and attaches the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AgregacionRutasGrid));
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
            base.SuspendLayout();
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1529, 535);
            //  
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.InsertGalleryImage("addfile_16x16.png", "images/actions/addfile_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/addfile_16x16.png"), 0);
            this.ImgColumnas.Images.SetKeyName(0, "addfile_16x16.png");
            this.ImgColumnas.InsertGalleryImage("deletelist_16x16.png", "images/actions/deletelist_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist_16x16.png"), 1);
            this.ImgColumnas.Images.SetKeyName(1, "deletelist_16x16.png");
            this.ImgColumnas.InsertGalleryImage("today_16x16.png", "images/scheduling/today_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/today_16x16.png"), 2);
            this.ImgColumnas.Images.SetKeyName(2, "today_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 3);
            this.ImgColumnas.Images.SetKeyName(3, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 4);
            this.ImgColumnas.Images.SetKeyName(4, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 5);
            this.ImgColumnas.Images.SetKeyName(5, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 6);
            this.ImgColumnas.Images.SetKeyName(6, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 7);
            this.ImgColumnas.Images.SetKeyName(7, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 8);
            this.ImgColumnas.Images.SetKeyName(8, "add_16x16.png");
            // 
            // ImgFiltros
            // 
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            // 
            // Frm_AgregacionRutasGrid
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1529, 535);
            base.Location = new System.Drawing.Point(0, 0);
            base.Name = "Frm_AgregacionRutasGrid";
            base.Tag = "tAgregacionRutas";
            this.Text = "tAgregacionRutas";
            base.Load += new System.EventHandler(this.Frm_AgregacionRutasGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            base.ResumeLayout(false);

        }

    }
}
