using System;
using System.Windows.Forms;
using Capa_Presentacion.Base;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Formulario Frm_SeguroTipo_Grid.
    /// </summary>
    public class Frm_SeguroTipo_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Contenedor de componentes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public Frm_SeguroTipo_Grid()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.sOrigenError = this.GetType().ToString();

            this._columnaID = "COD_SEGURO_TIPO";
            this.camposExportacion = "COD_SEGURO_TIPO:tCodigo,NOMBRE:tNombre";

            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            this.AnadirGrupo("utilidades", "tUtilidades", 0);

            this.AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            this.AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }

        /// <summary>
        /// Evento durante la carga del formulario.
        /// </summary>
        private void Frm_SeguroTipo_Grid_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        /// <summary>
        /// Inicializar las columnas del grid principal.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(this.gvConsulta, "COD_SEGURO_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 143);
        }

        /// <summary>
        /// Este método se llama cuando se pulsa el botón Nuevo.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Modulos.MantGenerales.Frm_SeguroTipo Frm_SeguroTipo = new Modulos.MantGenerales.Frm_SeguroTipo();

            Frm_SeguroTipo.ShowDialog();
            this._RegistroActual = Frm_SeguroTipo.iUltimoIdInsertado;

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
                int iId = ((Capa_Negocio.SeguroTipo)this.gridConsulta.GetRow(aSelected[0])).COD_SEGURO_TIPO;

                //Indica fila a seleccionar al refrescar
                this._RegistroActual = iId;

                Capa_Negocio.SeguroTipo cSeguroTipo = new Capa_Negocio.SeguroTipo();
                cSeguroTipo.COD_SEGURO_TIPO = iId;
                iEliminar = cSeguroTipo.Delete();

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

        /// <summary>
        /// Este método se llama cuando se pulsa el botón AbrirFicha (tecla Intro o doble click sobre una fila del grid de consulta).
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] aSelected = this.gridConsulta.GetSelectedRows();
                int iId = ((Capa_Negocio.SeguroTipo)this.gridConsulta.GetRow(aSelected[0])).COD_SEGURO_TIPO;
                this._RegistroActual = iId;

                Modulos.MantGenerales.Frm_SeguroTipo Frm_SeguroTipo = new Modulos.MantGenerales.Frm_SeguroTipo(iId);
                Frm_SeguroTipo.ShowDialog();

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
                Capa_Negocio.ConsultaSeguroTipo cSeguroTipo = new Capa_Negocio.ConsultaSeguroTipo();
                this.gridControlConsulta.DataSource = cSeguroTipo.CargarGrid();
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

            string filename = cImpresion.ImpresionDataTable(dtgrid, this.Text, this.camposExportacion, "COD_SEGURO_TIPO ASC", string.Empty, string.Empty, texto);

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Modulos.MantGenerales.Frm_SeguroTipo_Grid));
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
            this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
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
            // Frm_SeguroTipo_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 491);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_SeguroTipo_Grid";
            this.Tag = "tTiposSeguro";
            this.Text = "tTiposSeguro";
            this.Load += new System.EventHandler(this.Frm_SeguroTipo_Grid_Load);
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
