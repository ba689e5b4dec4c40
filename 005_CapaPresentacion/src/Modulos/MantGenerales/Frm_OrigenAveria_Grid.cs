/*
 * Shows the workshop breakdown-origin records in a grid built on the shared maintenance grid base
 * form. The constructor sets the translated title, key column, export field map and a utilities
 * group with export and print entries. Loading the form fills the grid through
 * ConsultaTallerOrigenAveria. The new, open and delete overrides work on a single record code,
 * open the Frm_OrigenAveria detail form modally where needed, store the code in _RegistroActual
 * and then call Refrescar.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;
using System;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_OrigenAveria_Grid : Capa_Presentacion.Base.Frm_Grid_MantGeneralesS
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_OrigenAveria_Grid()
        {
            InitializeComponent();
            this.Tag = Utilidades.Traducir("tOrigenAveria");
            Utilidades.AplicarIdiomaFormulario(this);
            this.sOrigenError = this.GetType().ToString();
            // Key column name; the overrides below store the matching code of the record they act
            // on in _RegistroActual.
            this._columnaID = "COD_TALLER_ORIGEN_AVERIA";
            // Comma-separated "field:translationKey" pairs; Imprimir passes the same string to the
            // print routine, so printed and exported columns match.
            this.camposExportacion = "COD_TALLER_ORIGEN_AVERIA:tCodigo,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            AnadirGrupo("utilidades", "tUtilidades", 0);
            // The last argument is a method name given as a string; "Imprimir" matches the public
            // method of that name below.
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");

            // CargarDatos runs once the form has loaded, not while the constructor is still
            // building it.
            this.Load += Frm_OrigenAveria_Grid_Load;
        }

        private void Frm_OrigenAveria_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        #region Cargas Iniciales

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(this.gvConsulta, "COD_TALLER_ORIGEN_AVERIA", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }

        #endregion

        protected override void Base_Nuevo()
        {
            Frm_OrigenAveria facturaFicha = new Frm_OrigenAveria();
            facturaFicha.ShowDialog();
            // iUltimoIdInsertado is read only after the modal dialog has closed, so it holds
            // whatever the detail form set.
            this._RegistroActual = facturaFicha.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Exactly one selected row is required; with no selection or several, nothing happens
            // and no message is shown.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] vRows = gridConsulta.GetSelectedRows();
                string sCodigo = ((Capa_Negocio.TallerOrigenAveria)this.gridConsulta.GetRow(vRows[0])).COD_TALLER_ORIGEN_AVERIA;
                this._RegistroActual = sCodigo;

                Capa_Negocio.TallerOrigenAveria vObjeto = new Capa_Negocio.TallerOrigenAveria();
                vObjeto.COD_TALLER_ORIGEN_AVERIA = sCodigo;

                // A result of -1 shows the cannot-delete message, and 1 shows the deleted message
                // and refreshes; any other value shows nothing and leaves the grid as it was.
                int iRetorno = vObjeto.Delete();

                if (iRetorno == -1) { Mostrar_Mensaje_Imposible_Eliminar_Registro(); }
                else if (iRetorno == 1) { Mostrar_Mensaje_Registro_Eliminado(); Refrescar(); }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] vRows = this.gridConsulta.GetSelectedRows();
                string sCodigoOrigen = ((Capa_Negocio.TallerOrigenAveria)this.gridConsulta.GetRow(vRows[0])).COD_TALLER_ORIGEN_AVERIA;
                this._RegistroActual = sCodigoOrigen;

                // Unlike Base_Nuevo, the detail form gets the selected code; the grid is refreshed
                // after the dialog closes, whatever was done there.
                Frm_OrigenAveria facturaFicha = new Frm_OrigenAveria(sCodigoOrigen);
                facturaFicha.ShowDialog();
                Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                Capa_Negocio.ConsultaTallerOrigenAveria c = new Capa_Negocio.ConsultaTallerOrigenAveria();
                this.gridControlConsulta.DataSource = c.CargarGrid();
            }
            catch (Exception excepcion)
            {
                // The exception is not rethrown: its message is appended to sOrigenError and kept
                // in sErrorAlCargar, and the grid keeps its previous data source.
                sErrorAlCargar = sOrigenError + excepcion.Message;
            }
        }

        protected override void Base_Exportar()
        {
            System.Data.DataTable _Datatable = Utilidades.RowsVisiblesToDataTable(gvConsulta);

            // The table is bound to the separate gridControlExport, not to the grid on screen.
            gridControlExport.DataSource = _Datatable;
        }

        public void Imprimir()
		{
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables anotar = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            anotar.ShowDialog();
            // Cancelling the notes dialog ends printing before the wait form appears; otherwise
            // the entered text goes into the print call.
            if (anotar.cancelado == true) return;
            string par2 = anotar.texto;

            Utilidades.MostrarWaitingForm();
            Capa_Presentacion.Reports.Impresion imp = new Capa_Presentacion.Reports.Impresion();
            System.Data.DataTable _Datatable = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Rows are ordered by code ascending, and the returned string is what Frm_Report
            // receives to show the report.
            string resultado = imp.ImpresionDataTable(_Datatable, this.Text, camposExportacion, "COD_TALLER_ORIGEN_AVERIA ASC", "", "", par2);
            Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report fq = new Capa_Presentacion.Reports.Frm_Report(resultado);
            fq.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_OrigenAveria_Grid";
        }
    }
}
