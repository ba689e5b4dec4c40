/*
 * Shows retention records in a grid on a form built on the shared maintenance-grid base,
 * overriding its hooks for columns, loading, creating, opening and deleting. CargarDatos runs on
 * the form's Load event and binds the business-layer query result as the grid's data source. New
 * and open show Frm_Retencion_Ficha modally, with open passing the selected code, and then call
 * Refrescar. Delete uses a business-layer object keyed by the selected row's COD_RETENCION.
 */
using System;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Retenciones : Base.Frm_Grid_MantGenerales
    {
        public  Frm_Retenciones()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // This key column name has to match the column added in Base_Inicializar_gvConsulta
            // and read back in Base_Eliminar and Base_AbrirFicha.
            _columnaID = "COD_RETENCION";
            this.Load += Frm_Retenciones_Load;
            this.Text = Utilidades.Traducir("tRetenciones");
            // Only Panel2 of the split container stays visible.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void Frm_Retenciones_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_RETENCION", Utilidades.Traducir("tCodigo"), 1, 150, true, true);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 500, true, true);
            Utilidades.AnadirColumna(gvConsulta, "PORCENTAJE", "%", 3, 100);
        }
        protected override void Base_Nuevo()
        {
            Frm_Retencion_Ficha f = new Frm_Retencion_Ficha();
            f.ShowDialog();
            Refrescar();
        }
        protected override void Base_Eliminar()
        {
            // Nothing happens unless exactly one row is selected; with none or several selected,
            // no message is shown either.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();
                if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;
                int _COD_RETENCION = Convert.ToInt32(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_RETENCION"));
                _RegistroActual = _COD_RETENCION;

                Capa_Negocio.Retenciones lRetenciones = new Capa_Negocio.Retenciones();
                lRetenciones.COD_RETENCION = _COD_RETENCION;
                // The result picks the outcome: -1 shows the cannot-delete message, 1 shows the
                // deleted message and reloads, and any other value leaves the grid as it is with
                // no message.
                int RetornoDelete = lRetenciones.Delete();
                if (RetornoDelete == -1)
                    this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (RetornoDelete == 1)
                {
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();
                if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;
                int _COD_RETENCION = Convert.ToInt32(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_RETENCION"));
                _RegistroActual = _COD_RETENCION;
                Frm_Retencion_Ficha f = new Frm_Retencion_Ficha(_COD_RETENCION);
                f.ShowDialog();
                Refrescar();
            }
        }
        protected override void CargarDatos()
        {
            try
            {
                Capa_Negocio.ConsultaRetenciones lConsultaRetenciones = new Capa_Negocio.ConsultaRetenciones();
                gridControlConsulta.DataSource = lConsultaRetenciones.CargarGrid();
            }
            catch (Exception ex)
            {
                // A load failure is not rethrown: the assignment never runs, so the previous data
                // source stays bound, and the exception text is appended to sOrigenError and kept
                // in sErrorAlCargar.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
    }
}
