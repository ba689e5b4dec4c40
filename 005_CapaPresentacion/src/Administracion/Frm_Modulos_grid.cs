/*
 * Lists modules in a grid on a form derived from a shared maintenance base, and handles create,
 * open and delete through the business layer. The constructor shows a waiting form, which the Load
 * handler closes once CargarDatos has filled the grid from ConsultaModulos. The base class calls
 * the overridden hooks. New and open show Frm_Modulos as a modal dialog and reload the grid when
 * it closes, while delete acts on the ID_MODULO of the single selected row.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_Modulos_grid : Base.Frm_Grid_MantGenerales
    {
        public Frm_Modulos_grid()
        {
            InitializeComponent();
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            // The key column name must match the ID_MODULO column added in
            // Base_Inicializar_gvConsulta and read by delete and open.
            _columnaID = "ID_MODULO";
            // Only the second panel of the split container is shown, so the first stays hidden.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            Load += Frm_Modulos_grid_Load;
        }

        private void Frm_Modulos_grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaModulos consultaModulos = new ConsultaModulos();
                gridControlConsulta.DataSource = consultaModulos.ConsultaGrid();
            }
            catch (Exception ex)
            {
                // A load failure is not rethrown; the message, prefixed with the type name set in
                // the constructor, is kept in sErrorAlCargar.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
          
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            try
            {
                Utilidades.AnadirColumna(gvConsulta, "ID_MODULO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
            }
            catch 
            { }
        }

        protected override void Base_Nuevo()
        {
            Frm_Modulos frmModulos = new Frm_Modulos();
            frmModulos.ShowDialog();
            CargarDatos();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected, and skips the auto-filter row because it
            // holds no record.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                if (selectedRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int intRegistroAEliminar = Convert.ToInt32(gridConsulta.GetRowCellValue(selectedRows[0], "ID_MODULO").ToString());
                    Capa_Negocio.Modulos modulo = new Capa_Negocio.Modulos();
                    modulo.ID_MODULO = intRegistroAEliminar;
                    int iResultado = modulo.Delete();
                    // Only a return value of 1 counts as a deletion; any other value shows the
                    // cannot-delete message.
                    if (iResultado == 1)
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        Refrescar();
                    }
                    else
                    {
                        Mostrar_Mensaje_Imposible_Eliminar_Registro();
                    }

                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                if (selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;
                int iRegistroAAbrir = (int)gridConsulta.GetRowCellValue(selectedRows[0], "ID_MODULO");
                // The key is stored in _RegistroActual before the dialog opens, and the grid is
                // refreshed after the dialog closes.
                _RegistroActual = iRegistroAAbrir;
                Frm_Modulos frmModulos = new Frm_Modulos(iRegistroAAbrir);
                frmModulos.ShowDialog();
                Refrescar();
            }
        }
    }
}
