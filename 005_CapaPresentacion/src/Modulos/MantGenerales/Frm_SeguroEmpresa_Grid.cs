/*
 * Lists the SeguroEmpresa records (code and name) in a grid and drives their maintenance through
 * the base grid form's hooks. Load fills the grid from ConsultaSeguroEmpresa, and the new, open
 * and delete actions each store the affected code in _RegistroActual before calling Refrescar.
 * Export and print both work only on the rows currently visible in gvConsulta, so any active grid
 * filter carries through. Printing uses camposExportacion to choose and label the columns.
 */
#region Librerias necesarias

using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Windows.Forms;

#endregion Librerias necesarias

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_SeguroEmpresa_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        #region METODOS DEL FORMULARIO


        public Frm_SeguroEmpresa_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Load errors are recorded with this type name as a prefix so their origin can be
            // traced.
            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_SEGURO_EMPRESA";
            // Comma-separated "field:key" pairs, using the same keys as the column captions;
            // Imprimir passes this string on to the print builder.
            camposExportacion = "COD_SEGURO_EMPRESA:tCodigo,NOMBRE:tNombre";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            AnadirGrupo("utilidades", "tUtilidades", 0);
            // The last argument is a method name given as a string; "Imprimir" matches the public
            // method further down.
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }
        private void Frm_SeguroEmpresa_Grid_Load(object sender, System.EventArgs e)
        {
            CargarDatos();
        }

        #endregion METODOS DEL FORMULARIO

        #region METODOS PROPIOS DEL CONTROL

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_SEGURO_EMPRESA", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 143);
        }

        #endregion METODOS PROPIOS DEL CONTROL

        #region BOTONES ACCION

        protected override void Base_Nuevo()
        {
            Frm_SeguroEmpresa frm_rFormulario = new Frm_SeguroEmpresa();
            frm_rFormulario.ShowDialog();
            // The code from the insert dialog is stored before Refrescar, so the value is already
            // in place when the refresh runs.
            _RegistroActual = frm_rFormulario.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Runs only when exactly one row is selected; with zero or several rows the action
            // does nothing.
            if ((gridConsulta).SelectedRowsCount == 1)
            {
                int[] intFilasSelec = (gridConsulta).GetSelectedRows();

                int iCod = ((SeguroEmpresa)(((BaseView)gridConsulta).GetRow(intFilasSelec[0]))).COD_SEGURO_EMPRESA;
                _RegistroActual = iCod;
                SeguroEmpresa SeguroEmpresaEliminar = new SeguroEmpresa();

                SeguroEmpresaEliminar.COD_SEGURO_EMPRESA = iCod;
                // Delete returns -1 when linked records block the removal and 1 when the row was
                // removed; any other value shows no message and leaves the grid as it is.
                int resultado = SeguroEmpresaEliminar.Delete();
                // Si el resultado es -1, quiere decir que no puede eliminar el registro porque esta ligado a otros.
                if (resultado == -1)
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                // Sino borramos el registro y resfrescamos el grid
                else if (resultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if ((gridConsulta).SelectedRowsCount == 1)
            {
                int[] intFilasSelec = (gridConsulta).GetSelectedRows();
                // The grid row is the bound SeguroEmpresa object itself, so the cast reads its
                // code directly.
                int iCod = ((SeguroEmpresa)(((BaseView)gridConsulta).GetRow(intFilasSelec[0]))).COD_SEGURO_EMPRESA;
                _RegistroActual = iCod;

                Frm_SeguroEmpresa frm_rFormulario = new Frm_SeguroEmpresa(iCod);
                frm_rFormulario.ShowDialog();
                Refrescar();
            }
        }
        #endregion BOTONES ACCION

        #region CARGAR DATOS
        protected override void CargarDatos()
        {
            try
            {
                ConsultaSeguroEmpresa odConsultaSeguroEmpresa = new ConsultaSeguroEmpresa();
                gridControlConsulta.DataSource = odConsultaSeguroEmpresa.CargarGrid();
            }
            catch (Exception ex)
            {
                // The exception is kept in sErrorAlCargar instead of being rethrown, and the grid
                // keeps its previous data source.
                sErrorAlCargar = (sOrigenError + ex.Message);
            }
        }
        #endregion CARGAR DATOS

        #region EXPORTAR A EXCEL Y WORD
        protected override void Base_Exportar()
        {
            // Only rows that are visible after filtering are copied into the export grid.
            DataTable dtExportar = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = dtExportar;
        }
        #endregion EXPORTAR A EXCEL Y WORD

        #region IMPRIMIR
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frm_rFormularioAnotacionesImp = new Frm_AnotacionesImpDatatables();
            frm_rFormularioAnotacionesImp.ShowDialog();
            // Cancelling the notes dialog returns before the waiting form is shown, so nothing is
            // left to close.
            if (frm_rFormularioAnotacionesImp.cancelado)
                return;
            string sAnotaciones_User = frm_rFormularioAnotacionesImp.texto;

            Utilidades.MostrarWaitingForm();
            Impresion odImpresion = new Impresion();
            DataTable dtExportar = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Rows are sorted by code in ascending order, and the user's notes go into the
            // generated HTML page.
            string sPaginaHTML = odImpresion.ImpresionDataTable(dtExportar, this.Text, camposExportacion, "COD_SEGURO_EMPRESA ASC", "", "", sAnotaciones_User);
            // The waiting form is closed before the modal report viewer opens.
            Utilidades.CerrarWaitingForm();
            Frm_Report frm_rFormularioImprimir = new Frm_Report(sPaginaHTML);
            frm_rFormularioImprimir.ShowDialog();
        }
        #endregion IMPRIMIR
    }
}
