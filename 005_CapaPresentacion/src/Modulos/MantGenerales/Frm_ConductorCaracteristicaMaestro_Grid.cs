/*
 * Lists conductor characteristic master records in a grid, opens the detail form for new or
 * existing records, deletes the selected one, and exports or prints the visible rows. Each action
 * that changes data stores the affected code in _RegistroActual and then calls Refrescar.
 * Exporting and printing both build a DataTable from the rows the view currently shows, so filters
 * and sorting in the grid carry through. Printing also asks for notes first and stops if that
 * dialog is cancelled.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ConductorCaracteristicaMaestro_Grid : Frm_Grid_MantGenerales
    {
        public Frm_ConductorCaracteristicaMaestro_Grid()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.sOrigenError = this.GetType().ToString();
            this._columnaID = "COD_CARACTERISTICA";
            // Pairs of field name and translation key, separated by commas; the printed report
            // uses this list for its columns.
            this.camposExportacion = "COD_CARACTERISTICA:tCodigo,DESCRIPCION:tDescripcion";
			this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            // The "utilidades" group must exist before the two utilities below are added to it.
            this.AnadirGrupo("utilidades", "tUtilidades", (int)Utilidades.POSIBLES_GRUPOS.seccion);
            this.AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            this.AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }

        private void Frm_ConductorCaracteristicaMaestro_Grid_Load(object sender, EventArgs e)
        {
            // Any load error is stored rather than thrown, so the waiting form is still closed.
            this.CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        #region Flujo de la pantalla

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(this.gvConsulta, "COD_CARACTERISTICA", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }

        protected override void Base_Nuevo()
        {
            // Called with no code, the detail form handles a new record; its code is read back
            // after the dialog closes.
            Frm_ConductorCaracteristicaMaestro ficha = new Frm_ConductorCaracteristicaMaestro();
            ficha.ShowDialog();
            this._RegistroActual = ficha.CodCaracteristica;
            this.Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Works only with exactly one selected row; negative row handles, such as group rows,
            // are skipped.
            if (this.gridConsulta.SelectedRowsCount != 1) return;

            int[] rows = this.gridConsulta.GetSelectedRows();
            if (rows[0] <= -1) return;

            int Codigo = ((ConductorCaracteristicaMaestro)this.gvConsulta.GetRow(rows[0])).COD_CARACTERISTICA;
            this._RegistroActual = Codigo;

            var rec = new ConductorCaracteristicaMaestro
            {
                COD_CARACTERISTICA = Codigo
            };
            int result = rec.Delete();

            // Only results -1 and 1 show a message; any other value does nothing, and only 1
            // refreshes the grid.
            if (result == -1)
                this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
            else if (result == 1)
            {
                this.Mostrar_Mensaje_Registro_Eliminado();
                this.Refrescar();
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (this.gridConsulta.SelectedRowsCount != 1) return;

            int[] rows = this.gridConsulta.GetSelectedRows();
            if (rows[0] <= -1) return;

            this._RegistroActual = ((ConductorCaracteristicaMaestro)this.gvConsulta.GetRow(rows[0])).COD_CARACTERISTICA;
            // The detail form gets the selected code, and the grid is refreshed whatever the user
            // did there.
            var ficha = new Frm_ConductorCaracteristicaMaestro(Convert.ToInt32(this._RegistroActual));
            ficha.ShowDialog();
            this.Refrescar();
        }

        #endregion Flujo de la pantalla

        #region Gestión de datos

        protected override void CargarDatos()
        {
            try
            {
                var oConsulta = new ConsultaConductorCaracteristicaMaestro();
                this.gridControlConsulta.DataSource = oConsulta.CargarGrid();
            }
            catch (Exception ex)
            {
                // The error is recorded with the form's type name in front of it, and the grid
                // keeps its previous data source.
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }
        }

        #endregion Gestión de datos

        #region exportar, imprimir

        protected override void Base_Exportar()
        {
            // Only the rows visible in the view go to the export grid.
            DataTable dtDatos = Utilidades.RowsVisiblesToDataTable(this.gvConsulta);
            this.gridControlExport.DataSource = dtDatos;
        }

        public void Imprimir()
        {
            var frmAnotaciones = new Frm_AnotacionesImpDatatables();
            frmAnotaciones.ShowDialog();

            if (frmAnotaciones.cancelado) return;

            string txtAnotaciones = frmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();
            var impresion = new Impresion();
            DataTable dtDatos = Utilidades.RowsVisiblesToDataTable(this.gvConsulta);
            // The rows are sorted by code in ascending order, and the form's title and the user's
            // notes go into the file.
            string sFichero = impresion.ImpresionDataTable(dtDatos, this.Text, camposExportacion, "COD_CARACTERISTICA ASC", "", "", txtAnotaciones);
            Utilidades.CerrarWaitingForm();
            var frm = new Frm_Report(sFichero);
            frm.ShowDialog();
        }

        #endregion exportar, imprimir
    }
}
