/*
 * Lists surveys in a grid, loaded when the form loads from ConsultaEncuesta.ConsultaGrid, and
 * opens each survey's create, edit, delete and per-group average actions from the grid. The wait
 * form is shown in the constructor and closed only after CargarDatos has run in Load. Each row
 * action reads COD_ENCUESTA from the single selected row and stores it in _RegistroActual. Most of
 * them then open a modal dialog and call Refrescar once it closes; delete refreshes only when it
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress.XtraCharts;
namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public class Frm_Encuesta_Grid : Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_Encuesta_Grid()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            this.sOrigenError = this.GetType().ToString();
            this._columnaID = "COD_ENCUESTA";
            this.sCodAyuda = "encuestas";

            this.Text = Utilidades.Traducir("tEncuestas");
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The last argument matches the name of the public MediaPorGrupo method further down.
            AnadirUtilidad("UTILIDADES", "MediaPorGrupo", "tMediaPorGrupo", 0, "MediaPorGrupo");
            this.Load += new System.EventHandler(this.Frm_Encuesta_Grid_Load);
            this.gvConsulta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvConsulta_CustomUnboundColumnData);
        }
        private void Frm_Encuesta_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }        
        protected override void Base_Inicializar_gvConsulta()
        {
            // When Globals.UbicacionBD is "ONLINE", the grid's auto-filter row is hidden.
            if (Globals.UbicacionBD == "ONLINE") this.gridConsulta.OptionsView.ShowAutoFilterRow = false;
            // IMG_COMBO has an empty caption; it carries the image index that the unbound-column
            // handler reads.
            Utilidades.AnadirColumna(this.gvConsulta, "IMG_COMBO", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvConsulta, "COD_ENCUESTA", Utilidades.Traducir("tCodigo"), 10, 85);
            Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 100);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tIdioma"), 30, 85, true, false);
        }
        /// <summary>
        /// Fills the unbound column colIMG_IDIOMA by reading the row's IMG_COMBO index from the
        /// list source. For example, 2 gives ImgListIdiomaComunicacion.Images[2]. DBNull or a
        /// negative index leaves e.Value unset.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_IDIOMA")
            {
                object ImgSerie = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "IMG_COMBO");
                if (ImgSerie != System.DBNull.Value && Convert.ToInt32(ImgSerie) > -1)
                {
                    e.Value = ImgListIdiomaComunicacion.Images[Convert.ToInt32(ImgSerie)];
                }
            }
        }
        protected override void Base_Nuevo()
        {
            Frm_Encuesta frm = new Frm_Encuesta();
            frm.ShowDialog();
            // After the dialog closes, the code it reports is set as the current record, and then
            // the grid is refreshed.
            this._RegistroActual = frm.CodEncuesta;
            Refrescar();
        }
        /// <summary>
        /// Only works with exactly one selected row. With no selection or several, nothing happens.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int o;
                int[] Seleccion = this.gridConsulta.GetSelectedRows();
                // The auto-filter row's handle is not a data row, so it has no COD_ENCUESTA to
                // read.
                if (Seleccion[0] == GridControl.AutoFilterRowHandle) return;
                int CodEncuesta = Convert.ToInt32(gvConsulta.GetRowCellValue(Seleccion[0], "COD_ENCUESTA"));
                this._RegistroActual = CodEncuesta;
                Encuesta objEncuesta = new Encuesta();
                objEncuesta.COD_ENCUESTA = CodEncuesta;
                o = objEncuesta.Delete();

                // A result of -1 shows the cannot-delete message, and 1 shows the deleted message
                // and refreshes. Any other result does nothing and leaves the grid as it was.
                if (o == -1)
                {
                    this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (o == 1)
                {
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }
        protected override void Base_AbrirFicha()
        {            
            // Returns quietly unless exactly one row is selected, as the delete and average
            // actions do.
            if (this.gridConsulta.SelectedRowsCount != 1) return;
            int[] Seleccion = this.gridConsulta.GetSelectedRows();
            if (Seleccion[0] == GridControl.AutoFilterRowHandle) return;
            int CodEncuesta = Convert.ToInt32(gvConsulta.GetRowCellValue(Seleccion[0], "COD_ENCUESTA"));
            this._RegistroActual = CodEncuesta;
            Frm_Encuesta frm = new Frm_Encuesta(CodEncuesta);            
            frm.ShowDialog();
            // Refreshes even if the dialog was closed without saving.
            Refrescar();
        }
        protected override void CargarDatos()
        {
            // If the query fails, the exception is not rethrown. Its message is stored in
            // sErrorAlCargar, prefixed with the type name from sOrigenError, and the grid's
            // existing data source is left in place.
            try
            {            
                ConsultaEncuesta objEncuesta = new ConsultaEncuesta();
                gridControlConsulta.DataSource = objEncuesta.ConsultaGrid();
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        /// <summary>
        /// Opens the per-group averages dialog for the selected survey, using the same one-row and
        /// filter-row checks as the edit action.
        /// </summary>
        public void MediaPorGrupo()
        {
            if (this.gridConsulta.SelectedRowsCount != 1) return;
            int[] Seleccion = this.gridConsulta.GetSelectedRows();
            if (Seleccion[0] == GridControl.AutoFilterRowHandle) return;
            int CodEncuesta = Convert.ToInt32(gvConsulta.GetRowCellValue(Seleccion[0], "COD_ENCUESTA"));
            this._RegistroActual = CodEncuesta;
            Frm_Encuesta_MediaEncuesta frm = new Frm_Encuesta_MediaEncuesta(CodEncuesta);
            frm.ShowDialog();
            Refrescar();
        }
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container when called from Dispose(true), and then hands
            // off to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_Encuesta_Grid";
        }
    }
}
