/*
 * Shows the wash-vehicle master records in a grid and lets the user create, edit, delete, export
 * and print them. CargarDatos fills the grid from ConsultaVehiculoLavadoMaestro when the form
 * loads. It reloads after each detail dialog closes and after each successful delete, so the grid
 * reflects changes made elsewhere. New and edit both open Frm_VehiculoLavado, without and with a
 * record code. Deletes go through VehiculoLavadoMaestro. Export and print both work from the rows
 * currently shown in gvConsulta.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_VehiculoLavado_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructores

        public Frm_VehiculoLavado_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            // Comma-separated field:translation-key pairs; Imprimir passes this string to
            // ImpresionDataTable to choose and label the printed columns.
            camposExportacion = "COD_LAVADO:tCodigo,DESCRIPCION:tDescripcion";

            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            // The last argument, "Imprimir", matches the name of the public Imprimir method below.
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");


        }
        #endregion

        #region Eventos

        #region Funciones de botones
        private void Frm_VehiculoLavado_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_LAVADO", Utilidades.Traducir("tCodigo"), 1, 50);
           Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tMatricula"), 2, 143);
        }


        protected override void Base_Nuevo()
        {
            Frm_VehiculoLavado Ficha = new Frm_VehiculoLavado();
            Ficha.ShowDialog();
            CargarDatos();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; with none or several selected, nothing
            // happens and no message appears.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int codBorrado;
                int[] rowHandles = gridConsulta.GetSelectedRows();
                int valor = (int)this.gridConsulta.GetRowCellValue(rowHandles[0], "COD_LAVADO");
                _RegistroActual = valor;
                VehiculoLavadoMaestro Eliminar = new VehiculoLavadoMaestro();
                Eliminar.COD_LAVADO = valor;

                codBorrado = Eliminar.Delete();

                // Delete's result picks the outcome: -1 shows the cannot-delete message, and 1
                // confirms and reloads. Any other value shows nothing and leaves the grid as it
                // was.
                if (codBorrado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (codBorrado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    CargarDatos();
                }


            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rowHandles = gridConsulta.GetSelectedRows();
                int valor = (int)this.gridConsulta.GetRowCellValue(rowHandles[0], "COD_LAVADO");
                _RegistroActual = valor;
                // Passing the code opens the existing record, unlike the parameterless constructor
                // in Base_Nuevo. The grid reloads after the dialog closes whether or not anything
                // was saved.
                Frm_VehiculoLavado Ficha = new Frm_VehiculoLavado(valor);
                Ficha.ShowDialog();
                CargarDatos();
            }
        }
        #endregion

        #endregion

        #region Métodos

        #region Datos
        protected override void CargarDatos()
        {
            try
            {
                ConsultaVehiculoLavadoMaestro Consulta = new ConsultaVehiculoLavadoMaestro();
                gridControlConsulta.DataSource = Consulta.ConsultaGrid();
            }
            catch (Exception e)
            {
                // Load errors are not rethrown; the message is stored with the sOrigenError
                // prefix, and the grid keeps its previous data source.
                sErrorAlCargar = sOrigenError + e.Message;
            }

        }
        #endregion

        protected override void Base_Exportar()
        {
            DataTable DataSource = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Export uses the separate gridControlExport bound to a copy of the shown rows, so
            // gvConsulta itself is left untouched.
            gridControlExport.DataSource = DataSource;
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables Frm_Anotaciones = new Frm_AnotacionesImpDatatables();
            Frm_Anotaciones.ShowDialog();

            // Cancelling the annotations dialog returns before the waiting form opens, so nothing
            // needs closing.
            if (Frm_Anotaciones.cancelado) return;

            string anotaciones = Frm_Anotaciones.texto;

            Utilidades.MostrarWaitingForm();
            Impresion Imprimir = new Impresion();

            DataTable DataSource = Utilidades.RowsVisiblesToDataTable(gvConsulta);

            // Rows are ordered by COD_LAVADO ascending. The returned path is the file that
            // Frm_Report opens.
            string sourcePath = Imprimir.ImpresionDataTable(DataSource, this.Text, camposExportacion, "COD_LAVADO ASC", string.Empty, string.Empty, anotaciones);
            // The waiting form is closed before the modal report dialog opens, so it does not stay
            // on screen behind it.
            Utilidades.CerrarWaitingForm();
            Frm_Report FichaReport = new Frm_Report(sourcePath);
            FichaReport.ShowDialog();
        }


        #endregion

        #region Componentes

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoLavado_Grid));
            ((global::System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1546, 552);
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
            // Frm_VehiculoLavado_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1546, 552);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_VehiculoLavado_Grid";
            this.Tag = "tLavados";
            this.Text = "tLavados";
            this.Load += new System.EventHandler(this.Frm_VehiculoLavado_Grid_Load);
            ((global::System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
