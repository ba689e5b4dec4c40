using System;
using System.Windows.Forms;
using Capa_Presentacion.Base;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Formulario Frm_ProveedorGrupo_Grid.
    /// </summary>
    public class Frm_ProveedorGrupo_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Contenedor de componentes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public Frm_ProveedorGrupo_Grid()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.sOrigenError = this.GetType().ToString();

            this._columnaID = "COD_PROVEEDOR_GRUPO";
            this.camposExportacion = "COD_PROVEEDOR_GRUPO:tCodigo,DESCRIPCION:tDescripcion";

            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            this.AnadirGrupo("utilidades", "tUtilidades", 0);

            this.AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            this.AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }

        /// <summary>
        /// Evento durante la carga del formulario.
        /// </summary>
        private void Frm_ProveedorGrupo_Grid_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        /// <summary>
        /// Inicializar las columnas del grid principal.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(this.gvConsulta, "COD_PROVEEDOR_GRUPO", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }

        /// <summary>
        /// Este método se llama cuando se pulsa el botón Nuevo.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Modulos.MantGenerales.Frm_ProveedorGrupo Frm_ProveedorGrupo = new Modulos.MantGenerales.Frm_ProveedorGrupo();

            Frm_ProveedorGrupo.ShowDialog();
            this._RegistroActual = Frm_ProveedorGrupo.iUltimoIdInsertado;

            this.Refrescar();
        }

        /// <summary>
        /// Este método se llama cuando se pulsa el botón Eliminar.
        /// </summary>
        protected override void Base_Eliminar()
        {
            //Eliminar registro
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int iEliminar;
                int[] aSelected = this.gridConsulta.GetSelectedRows();
                int iId = ((Capa_Negocio.ProveedorGrupo)this.gridConsulta.GetRow(aSelected[0])).COD_PROVEEDOR_GRUPO;

                if (iId == 1)
                {
                    //Mostrar mensaje informativo.
                    Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarProveedorAutocares", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    //Indica fila a seleccionar al refrescar
                    this._RegistroActual = iId;

                    Capa_Negocio.ProveedorGrupo cProveedorGrupo = new Capa_Negocio.ProveedorGrupo();
                    cProveedorGrupo.COD_PROVEEDOR_GRUPO = iId;
                    iEliminar = cProveedorGrupo.Delete();

                    if (iEliminar == -1)
                    {
                        this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                    }
                    else if (iEliminar == 1)
                    {
                        this.Mostrar_Mensaje_Registro_Eliminado();
                        this.Refrescar();
                    }
                }
            }
        }

        /// <summary>
        /// Este método se llama cuando se pulsa el botón AbrirFicha (tecla Intro o doble click sobre una fila del grid de consulta).
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] aSelected = this.gridConsulta.GetSelectedRows();
                int iId = ((Capa_Negocio.ProveedorGrupo)this.gridConsulta.GetRow(aSelected[0])).COD_PROVEEDOR_GRUPO;
                this._RegistroActual = iId;

                Modulos.MantGenerales.Frm_ProveedorGrupo Frm_ProveedorGrupo = new Modulos.MantGenerales.Frm_ProveedorGrupo(iId);
                Frm_ProveedorGrupo.ShowDialog();

                this.Refrescar();
            }
        }

        /// <summary>
        /// Metodo para la carga del grid.
        /// </summary>
        protected override void CargarDatos()
        {
            ///INICIALIZAR DATOS
            try
            {
                ///CONSULTA DATOS GRID CONSULTA
                Capa_Negocio.ConsultaProveedorGrupo cProveedorGrupo = new Capa_Negocio.ConsultaProveedorGrupo();
                this.gridControlConsulta.DataSource = cProveedorGrupo.CargarGrid();
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Exportar a PDF, Excel, Html...
        /// </summary>
        protected override void Base_Exportar()
        {
            System.Data.DataTable dtgrid = Utilidades.RowsVisiblesToDataTable(this.gvConsulta);

            this.gridControlExport.DataSource = dtgrid;
        }

        public void Imprimir()
        {
            //Ventana donde se pondrá el texto
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables Frm_anotaciones = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            Frm_anotaciones.ShowDialog();

            //Cancelar
            if (Frm_anotaciones.cancelado)
                return;

            //Pasar el texto escrito
            string texto = Frm_anotaciones.texto;

            Utilidades.MostrarWaitingForm();

            //Sacar el informe
            Capa_Presentacion.Reports.Impresion cImpresion = new Capa_Presentacion.Reports.Impresion();

            System.Data.DataTable dtgrid = Utilidades.RowsVisiblesToDataTable(this.gvConsulta);

            string filename = cImpresion.ImpresionDataTable(dtgrid, this.Text, this.camposExportacion, "COD_PROVEEDOR_GRUPO ASC", string.Empty, string.Empty, texto);

            Utilidades.CerrarWaitingForm();

            Capa_Presentacion.Reports.Frm_Report Frm_reporte = new Capa_Presentacion.Reports.Frm_Report(filename);
            Frm_reporte.ShowDialog();
        }

        // <summary>
        // Libere los recursos que se estén utilizando.
        // </summary>
        // <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Modulos.MantGenerales.Frm_ProveedorGrupo_Grid));
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1033, 466);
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
            // ImgFiltros
            // 
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            // 
            // Frm_ProveedorGrupo_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 466);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_ProveedorGrupo_Grid";
            this.Tag = "tGrupoProveedores";
            this.Text = "tGrupoProveedores";
            this.Load += new System.EventHandler(this.Frm_ProveedorGrupo_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
