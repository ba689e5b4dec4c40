/*
 * Lists the contact forms used by budgets, through the generic maintenance grid of
 * Base.Frm_Grid_MantGenerales, and opens their records in Frm_PresupuestoFormaContacto. The base
 * class calls the overridden hooks for columns, new, open and delete. The overrides share
 * _RegistroActual and Refrescar. Grid rows are expected to be PresupuestoFormaContacto objects,
 * because opening and deleting cast the selected row to that type.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;
using System;

namespace Capa_Presentacion.Modulos.Comercial
{
    /// <summary>
    /// Rejilla de las formas de contacto de los presupuestos (origen del presupuesto); sus fichas
    /// se abren en Frm_PresupuestoFormaContacto.
    /// </summary>
    public class Frm_PresupuestoFormaContacto_Grid : Base.Frm_Grid_MantGenerales
    {
        public Frm_PresupuestoFormaContacto_Grid()
        {
            Tag = "tFormaContacto";
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = GetType().ToString();
            // COD_FORMA_CONTACTO is the key column handed to the base class. The same field is
            // read back from the selected row when opening and deleting.
            _columnaID = "COD_FORMA_CONTACTO";
            Load += (s, e) => CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_FORMA_CONTACTO", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }

        protected override void Base_Nuevo()
        {
            Frm_PresupuestoFormaContacto ficha = new Frm_PresupuestoFormaContacto();
            ficha.ShowDialog();
            // After the modal record form closes, its iUltimoIdInsertado is kept as the current
            // record before the grid refreshes.
            _RegistroActual = ficha.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected. With none or several, nothing happens
            // and no message appears.
            if (((ColumnView)gridConsulta).SelectedRowsCount == 1)
            {
                int[] selectedRows = ((ColumnView)gridConsulta).GetSelectedRows();
                _RegistroActual = ((PresupuestoFormaContacto)((BaseView)gridConsulta).GetRow(selectedRows[0])).COD_FORMA_CONTACTO;
                PresupuestoFormaContacto registro = new PresupuestoFormaContacto();
                registro.COD_FORMA_CONTACTO = _RegistroActual;
                // A result of -1 shows the cannot-delete message, and 1 confirms and refreshes.
                // Any other value does nothing visible.
                int resultado = registro.Delete();
                if (resultado == -1)
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (resultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (((ColumnView)gridConsulta).SelectedRowsCount == 1)
            {
                int[] selectedRows = ((ColumnView)gridConsulta).GetSelectedRows();
                _RegistroActual = ((PresupuestoFormaContacto)((BaseView)gridConsulta).GetRow(selectedRows[0])).COD_FORMA_CONTACTO;
                new Frm_PresupuestoFormaContacto(_RegistroActual).ShowDialog();
                Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                // A load failure does not reach the user directly. The grid keeps its previous
                // source, and the message, prefixed with the type name from sOrigenError, is left
                // in sErrorAlCargar.
                gridControlConsulta.DataSource = new ConsultaPresupuestoFormaContacto().CargarGrid();
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
    }
}
