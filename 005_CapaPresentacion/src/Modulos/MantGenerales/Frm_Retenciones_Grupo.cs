/*
 * Shows retention groups in a grid on a form built on the shared maintenance-grid base, overriding
 * its hooks for columns, loading, creating, opening and deleting. CargarDatos runs on Load and
 * binds the business-layer query result to gridControlConsulta. New and open show
 * Frm_Retenciones_Grupo_Ficha modally, with open passing the selected group's code, and then call
 * Refrescar after the dialog closes. Delete builds a business-layer group object from the selected
 * code and reacts to its numeric result.
 */
using System;
using System.Windows.Forms;
using Capa_Presentacion.Modulos.MantGenerales;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Retenciones_Grupo : Base.Frm_Grid_MantGenerales
    {
        public  Frm_Retenciones_Grupo()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // This key column name has to match the column added in Base_Inicializar_gvConsulta
            // and read in Base_Eliminar and Base_AbrirFicha.
            _columnaID = "COD_GRUPO_RETENCIONES";
            this.Load += Frm_Retenciones_Grupo_Load;
            this.Text = Utilidades.Traducir("tGrupoRetenciones");
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void Frm_Retenciones_Grupo_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_GRUPO_RETENCIONES", Utilidades.Traducir("tCodigo"), 1, 150, true, true);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 500);
        }
        protected override void CargarDatos()
        {
            try
            {
                Capa_Negocio.ConsultaGrupoRetenciones lConsultaGrupoRetenciones = new Capa_Negocio.ConsultaGrupoRetenciones();
                gridControlConsulta.DataSource = lConsultaGrupoRetenciones.CargarGrid();
            }
            catch (Exception ex)
            {
                // Errors are not rethrown; the message is appended to sOrigenError and stored in
                // sErrorAlCargar, and the grid keeps its earlier data source.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        protected override void Base_Nuevo()
        {
            Frm_Retenciones_Grupo_Ficha f = new Frm_Retenciones_Grupo_Ficha();
            f.ShowDialog();
            Refrescar();
        }
        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; otherwise nothing happens and no message
            // is shown.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();
                // Returning early here keeps GetRowCellValue from being called with an invalid row
                // handle.
                if (filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;
                // Convert.ToInt32 returns 0 for a null cell and throws for a DBNull or non-numeric
                // value.
                int _COD_GRUPO_RETENCIONES = Convert.ToInt32(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_GRUPO_RETENCIONES"));
                _RegistroActual = _COD_GRUPO_RETENCIONES;

                Capa_Negocio.GrupoRetenciones lGrupoRetenciones = new Capa_Negocio.GrupoRetenciones();
                lGrupoRetenciones.COD_GRUPO_RETENCIONES = _COD_GRUPO_RETENCIONES;
                // With -1, the cannot-delete message is shown. With 1, the deleted message is
                // shown and the grid reloads. Any other value gets no message and no reload.
                int RetornoDelete = lGrupoRetenciones.Delete();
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
                int _COD_GRUPO_RETENCIONES = Convert.ToInt32(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_GRUPO_RETENCIONES"));
                _RegistroActual = _COD_GRUPO_RETENCIONES;
                Frm_Retenciones_Grupo_Ficha f = new Frm_Retenciones_Grupo_Ficha(_COD_GRUPO_RETENCIONES);
                // ShowDialog blocks until the detail form closes, so Refrescar reloads the grid
                // only after that form is done.
                f.ShowDialog();
                Refrescar();
            }
        }
    }
}
