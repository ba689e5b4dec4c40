/*
 * Lists fault-type records (code and description) in a grid and overrides the base grid form's
 * hooks for creating, opening, deleting, exporting and printing them. The constructor sets the key
 * column, export field mapping and utility menu entries, and the Load handler calls CargarDatos to
 * bind data. Actions on a record read the single selected row as a FaltaTipo and open
 * Frm_FaltaTipo as a modal dialog. Refrescar is then called once the dialog or delete finishes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using System.Drawing;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraBars;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_Conductor_FaltaTipo_Grid : Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        public Frm_Conductor_FaltaTipo_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();

            this._columnaID = "COD_FALTA_TIPO";



            // Each entry pairs a column name with a translation key after a colon, and entries are
            // comma-separated; Imprimir passes this same string to the report, so a change here
            // alters printing too.
            this.camposExportacion = "COD_FALTA_TIPO:tCodigo," +
                                     "DESCRIPCION:tDescripcion";


            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;


            this.AnadirGrupo("utilidades", "tUtilidades", 0);
            // The last argument names a handler method as a string, so renaming ExportarDatos or
            // Imprimir is not caught by the compiler.
            this.AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            this.AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");

            this.Text = Utilidades.Traducir("tFaltaTipo");
        }

        private void Frm_Conductor_FaltaTipo_Grid_Load(object sender, System.EventArgs e)
        {
            this.CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_FALTA_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 150);

        }

        protected override void Base_Nuevo()
        {
            Capa_Presentacion.Modulos.MantGenerales.Frm_FaltaTipo frm_Est_info = new Capa_Presentacion.Modulos.MantGenerales.Frm_FaltaTipo();
            (frm_Est_info).ShowDialog();

            // The new dialog's iUltimoIdInsertado is read after it closes and stored in
            // _RegistroActual before refreshing.
            _RegistroActual = frm_Est_info.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Only exactly one selected row is acted on; with none or several selected, nothing
            // happens.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int ret = 0;
                int[] sRows;
                sRows = gridConsulta.GetSelectedRows();

                // The row object is cast to FaltaTipo, so the data source from CargarGrid must
                // yield FaltaTipo items or this throws InvalidCastException.
                int iCodigo = ((FaltaTipo)gridConsulta.GetRow(sRows[0])).COD_FALTA_TIPO;
                this._RegistroActual = iCodigo;

                FaltaTipo o = new FaltaTipo();
                o.COD_FALTA_TIPO = iCodigo;
                ret = o.Delete();

                // A result of -1 shows the cannot-delete message and 1 shows the deleted message
                // and refreshes; any other value shows nothing.
                if (ret == -1)
                {
                    this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (ret == 1)
                {
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] sRows;
                sRows = gridConsulta.GetSelectedRows();

                int iCodigo = ((FaltaTipo)gridConsulta.GetRow(sRows[0])).COD_FALTA_TIPO;

                this._RegistroActual = iCodigo;

                Capa_Presentacion.Modulos.MantGenerales.Frm_FaltaTipo frm_Est_info = new Capa_Presentacion.Modulos.MantGenerales.Frm_FaltaTipo(iCodigo);
                (frm_Est_info).ShowDialog();

                // Refrescar runs whenever the dialog closes, whether or not anything was saved.
                this.Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaFaltaTipo aDatos = new ConsultaFaltaTipo();
                this.gridControlConsulta.DataSource = aDatos.CargarGrid();
            }
            catch (Exception Ex)
            {
                // The exception is not rethrown; its message, prefixed with the form's type name,
                // is kept in sErrorAlCargar and the grid keeps its previous data source.
                sErrorAlCargar = sOrigenError + Ex.Message;
            }
        }

        protected override void Base_Exportar()
        {
            // Only rows currently visible in gvConsulta are copied, so active filters limit what
            // gets exported.
            DataTable dtbl = Capa_Presentacion.Utiles.Utilidades.RowsVisiblesToDataTable(gvConsulta);

            this.gridControlExport.DataSource = dtbl;
        }

        public void Imprimir()
        {
            Reports.Frm_AnotacionesImpDatatables frm = new Reports.Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // Cancelling the notes dialog returns before the waiting form is shown.
            if (frm.cancelado)
                return;

            string texto = frm.texto;
            Utilidades.MostrarWaitingForm();

            Reports.Impresion lImpresion = new Reports.Impresion();
            DataTable dtbl = Capa_Presentacion.Utiles.Utilidades.RowsVisiblesToDataTable(this.gvConsulta);
            // Rows are ordered by code ascending; the note text from the dialog is passed as the
            // last argument.
            String S = lImpresion.ImpresionDataTable(dtbl,
                                                     this.Text,
                                                     this.camposExportacion,
                                                     "COD_FALTA_TIPO ASC",
                                                     string.Empty, string.Empty, texto);

            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report r = new Reports.Frm_Report(S);
            r.ShowDialog();
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose, then lets the base form
        /// release its own resources.
        /// </summary>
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "Frm_Conductor_FaltaTipo_Grid";
            this.Text = "Frm_Conductor_FaltaTipo_Grid";
            this.Load += new System.EventHandler(this.Frm_Conductor_FaltaTipo_Grid_Load);
            this.ResumeLayout(false);
        }
    }
}
