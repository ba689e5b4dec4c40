/*
 * Shows origin and destination places in a maintenance grid built on Frm_Grid_MantGenerales, with
 * export and print utilities. When the form loads, CargarDatos fills the grid from
 * ConsultaServicioOrigenDestino. Base_Inicializar_gvConsulta defines the columns, including
 * coordinate and municipality columns that GvConsulta_CustomUnboundColumnData reads to choose the
 * icon columns' images. Opening, creating and deleting records work on the single selected row,
 * store its ID in _RegistroActual and then call Refrescar. Export and print both use only the rows
 * currently visible in gvConsulta.
 */
using Capa_Negocio;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Base;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_ServicioOrigenDestino_Grid : Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public Frm_ServicioOrigenDestino_Grid()
        {
            // InitializeComponent runs first, so Text and Tag already hold the key
            // tDestinosHabituales when AplicarIdiomaFormulario is called.
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);

            // The type name is later put in front of any load error message in CargarDatos.
            sOrigenError = this.GetType().ToString();
            _columnaID = "ID_REGISTRO";
            // Pairs of field name and translation key, separated by commas; Imprimir passes this
            // string to the report as well.
            camposExportacion = "LITERAL:tLugar,DESCRIPCION:tDescripcion,POBLACION:tPoblacion";

            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            //Grupo de menú contextual para las utilidades
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            // The last argument matches the public Imprimir method of this form.
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }
        #endregion

        #region Eventos
        private void Frm_ServicioOrigenDestino_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #endregion

        #region Métodos
        protected override void Base_Inicializar_gvConsulta()
        {
            // Each column takes the next position, so positions run from 0 to 6, plus 7 when the
            // Fomento column is added.
            int iOrden = 0;
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COOR_X", string.Empty, iOrden++, 100, false);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COOR_Y", string.Empty, iOrden++, 100, false);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_MUNICIPIO", string.Empty, iOrden++, 20, false);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "LITERAL", Utiles.Utilidades.Traducir("tLugar"), iOrden++, 150);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), iOrden++, 500);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utiles.Utilidades.Traducir("tPoblacion"), iOrden++, 500);
            Utiles.Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_GEOLOCALIZADO", Utiles.Utilidades.Traducir("tGeolocalizado"), iOrden++, 20);
            // The Fomento icon column exists only when the current company has access to the
            // ESPORTUGUES module.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ESPORTUGUES, Globals.ID_COMPANY))
            {
                Utiles.Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_POBLACION_FOMENTO", "Fomento", iOrden++, 20);
            }
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
        }

        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_GEOLOCALIZADO")
            {
                // Convert.ToString turns null and DBNull into an empty string, so a missing
                // coordinate leaves the cell without an image.
                string coo_x = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_X"));
                string coo_y = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_Y"));
                // Both coordinates are needed: X "1.2" with an empty Y shows no pin.
                if (coo_x != string.Empty && coo_y != string.Empty)
                    e.Value = ImgOrigenDestino.Images["map_pinpoint_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_POBLACION_FOMENTO")
            {
                object cod_municipio = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_MUNICIPIO");
                // The DBNull check comes before Convert.ToInt32, which would throw on DBNull; a
                // code of 0 or below also shows no icon.
                if (cod_municipio != DBNull.Value && Convert.ToInt32(cod_municipio) > 0)
                    e.Value = ImgOrigenDestino.Images["pin_16px.png"];
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_ServicioOrigenDestino ventana = new Frm_ServicioOrigenDestino();
            ventana.ShowDialog();
            // The ID of the record inserted in the dialog is stored before the grid is refreshed.
            _RegistroActual = ventana.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            //Comprobamos que hay seleccionado una fila
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // Assumes each grid row object is a ServicioOrigenDestino.
                int _id_origen_destino = ((ServicioOrigenDestino)gridConsulta.GetRow(selectedRowHandles[0])).ID_REGISTRO;
                _RegistroActual = _id_origen_destino;

                ServicioOrigenDestino servicio = new ServicioOrigenDestino();
                servicio.ID_REGISTRO = _id_origen_destino;
                // A result of -1 shows the cannot-delete message and 1 shows the deleted message
                // and refreshes; any other value does nothing.
                int iResultado = servicio.Delete();
                //Comprobamos si se ha podido eliminar el elemento
                if (iResultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iResultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            //Comprobamos que hay seleccionado una fila
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                int _id_origen_destino = ((ServicioOrigenDestino)gridConsulta.GetRow(selectedRowHandles[0])).ID_REGISTRO;
                _RegistroActual = _id_origen_destino;
                // The constructor that takes an ID opens the existing record; the grid is
                // refreshed after the dialog closes, whatever its outcome.
                Frm_ServicioOrigenDestino ventana = new Frm_ServicioOrigenDestino(_id_origen_destino);
                ventana.ShowDialog();
                Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaServicioOrigenDestino consulta = new ConsultaServicioOrigenDestino();
                gridControlConsulta.DataSource = consulta.CargarGrid();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown: its message is stored in sErrorAlCargar and the
                // data source is left unchanged.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        #endregion

        #region Utilidades
        protected override void Base_Exportar()
        {
            // Only the rows that pass the current filter are copied into gridControlExport.
            DataTable dtDatos = Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = dtDatos;
        }

        public void Imprimir()
        {
            Reports.Frm_AnotacionesImpDatatables frm_anotaciones = new Reports.Frm_AnotacionesImpDatatables();
            frm_anotaciones.ShowDialog();
            // Cancelling the annotations dialog stops before the waiting form is shown.
            if (frm_anotaciones.cancelado) return;
            string anotaciones = frm_anotaciones.texto;

            Utiles.Utilidades.MostrarWaitingForm();
            Reports.Impresion imprimir = new Reports.Impresion();
            DataTable dtDatos = Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The report is sorted by LITERAL in ascending order and titled with the form's Text;
            // the returned path is opened in Frm_Report.
            string sPath = imprimir.ImpresionDataTable(dtDatos, this.Text, camposExportacion, "LITERAL ASC", string.Empty, string.Empty, anotaciones);
            Utiles.Utilidades.CerrarWaitingForm();
            Reports.Frm_Report informe = new Reports.Frm_Report(sPath);
            informe.ShowDialog();
        }
        #endregion

        #region Controladores
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form still disposes its own resources after this form's components.
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Sets the image keys of the inherited image collections and wires the Load event that
        /// triggers CargarDatos.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ServicioOrigenDestino_Grid));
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
            // Frm_ServicioOrigenDestino_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 491);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_ServicioOrigenDestino_Grid";
            this.Tag = "tDestinosHabituales";
            this.Text = "tDestinosHabituales";
            this.Load += new System.EventHandler(this.Frm_ServicioOrigenDestino_Grid_Load);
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
