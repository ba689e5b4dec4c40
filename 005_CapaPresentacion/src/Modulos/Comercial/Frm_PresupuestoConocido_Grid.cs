using System;
using System.Windows.Forms;
using Capa_Presentacion.Base;
using DevExpress.XtraEditors;
using DevExpress.Drawing.Internal.Fonts;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraGrid.Views.Base;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoConocido_Grid : Base.Frm_Grid_MantGenerales
    {
        public Frm_PresupuestoConocido_Grid()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the controls to translate already exist.
            Utilidades.AplicarIdiomaFormulario(this);

            sOrigenError = this.GetType().ToString();
            // Must match the field name of the code column added in Base_Inicializar_gvConsulta.
            _columnaID = "COD_CONOCIDO";
            sCodAyuda = string.Empty;

            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        private void Frm_PresupuestoConocido_Grid_Load(object sender, EventArgs e)
        {
            // Cargamos datos del grid.
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // Columnas que se mostrarán en la grid.
            Utilidades.AnadirColumna(
                 this.gvConsulta,
                 "COD_CONOCIDO",
                 Utilidades.Traducir("tCodigo"),
                 0,
                 5);

            Utilidades.AnadirColumna(
                this.gvConsulta,
                "DESCRIPCION",
                Utilidades.Traducir("tDescripcion"),
                1,
                143);
            
        }

        protected override void Base_Nuevo()
        {
            // Creaamos un objeto de la clase destino
            var oFormulario = new Frm_PresupuestoConocido();
            // ShowDialog blocks until the entry form closes, so iUltimoIdInsertado is read only
            // after the user finishes, and it is assigned even when nothing was inserted.
            oFormulario.ShowDialog();

            // recuperamos el id del registro insertado, si existe.
            this._RegistroActual = oFormulario.iUltimoIdInsertado;

            // Refrescamos la grid de consulta.
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Exactly one row must be selected. With none or several selected, nothing happens and
            // no message is shown.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                //Obtenemos codigo de linea seleccionada
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                // The cast requires the grid's row objects to be PresupuestoConocido instances.
                int id = ((PresupuestoConocido)gridConsulta.GetRow(selectedRowHandles[0])).COD_CONOCIDO;
                this._RegistroActual = id;

                // Llamamos al objeto de la capa de negocio para elimnar el registro
                var oBe_Entidad = new PresupuestoConocido();
                oBe_Entidad.COD_CONOCIDO = id;

                // Only -1 and 1 are handled. Any other result shows no message and leaves the grid
                // unrefreshed.
                int r = oBe_Entidad.Delete();

                // Mostramos en el caso que exista un error por la integridad referencial.
                if (r == -1)
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();

                // Mostramos mensaje y refrescamos el grid.
                else if (r == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            // Validamos que exista almenos un registro seleccionado.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                //Obtenemos codigo de linea seleccionada
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                int id = ((PresupuestoConocido)gridConsulta.GetRow(selectedRowHandles[0])).COD_CONOCIDO;
                this._RegistroActual = id;

                // Creamos una instancia del objeto de la ficha, pasando como parámetro el ID del registro.
                var oFormulario = new Frm_PresupuestoConocido(id);
                // The grid is refreshed after the form closes, whether or not the entry was
                // changed.
                oFormulario.ShowDialog();

                // Refrescamos grid de consulta.
                Refrescar();
            }
        }

        protected override void Base_Exportar()
        {
        }

        protected override void CargarDatos()
        {
            try
            {
                // Creacion objeto de negocio
                var Capa_negocio_ConsultaMant = new Capa_Negocio.ConsultaPresupuestoConocido();

                // Devolvemos dataview que cargamos en el grid.
                gridControlConsulta.DataSource = Capa_negocio_ConsultaMant.CargarGrid();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown and the grid keeps its previous data source. The
                // message is the full type name with ex.Message appended directly, with no
                // separator.
                sErrorAlCargar = this.sOrigenError + ex.Message;
            }
        }
    }
}
