/*
 * Lists tariffs in a grid built on the shared maintenance grid form, and offers actions on the
 * selected tariff. The constructor sets COD_TARIFA as the key column, registers the utility
 * actions by method name and hooks Load so the first CargarDatos runs once the form loads.
 * CargarDatos binds the grid to the ConsultaTarifa query filtered by v_filtros. The open, new and
 * delete overrides read COD_TARIFA from the selected row, work through Frm_Tarifa or
 * Capa_Negocio.Tarifa, then refresh the grid. The utilities duplicate a tariff, duplicate it with
 * a percentage rise, or open a print form; each stops early when nothing is selected or the first
 * selected handle is the auto-filter row.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Passed unchanged to ConsultaGrid every time CargarDatos runs.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, object> v_filtros = new System.Collections.Generic.Dictionary<string, object>();

        public Frm_Tarifa_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.Text = Utilidades.Traducir("tTarifas");
            this.Load += Frm_Tarifa_Grid_Load;
            // Same column name that every action below reads from the selected row to get the
            // tariff code.
            _columnaID = "COD_TARIFA";
            this.StartPosition = FormStartPosition.CenterParent;
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The final string is the name of the public method of this form that the entry stands
            // for.
            AnadirUtilidad("UTILIDADES", "Duplicar", "tDuplicar", 0, "Duplicar");
            AnadirUtilidad("UTILIDADES", "DuplicarEIncrementar", "tDuplicarEIncrementar", 0, "DuplicarEIncrementar");
            AnadirUtilidad("UTILIDADES", "ImpresionDeTarifas", "tImpresionDeTarifas", 0, "ImpresionDeTarifas");
        }

        #region Utilidades

        public void Duplicar()
        {
            int[] indexesSelected = gridConsulta.GetSelectedRows();

            if (indexesSelected.Length == 0)
                return;

            // The auto-filter row has a handle but no tariff behind it, so no code can be read
            // from it; only the first selected handle is checked.
            if (indexesSelected[0] == GridControl.AutoFilterRowHandle)
                return;

            // With several rows selected nothing happens, since only one tariff is duplicated at a
            // time.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MDeseaDuplicarLaTarifa") == true)
                {
                    // The cell value is unboxed straight to int, unlike the Convert.ToInt32 used
                    // in the other utilities.
                    Int32 registro = (int)gridConsulta.GetRowCellValue(indexesSelected[0], "COD_TARIFA");
                    Capa_Negocio.Tarifa tarifa = new Capa_Negocio.Tarifa();
                    bool result = tarifa.Duplicar(registro);

                    if (result == false)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlDuplicarLaTarifa", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        Utilidades.MostrarWaitingForm();
                        // After a successful copy, the id from RecuperaId is opened for editing,
                        // the same call DuplicarEIncrementar uses to reach the new record; the
                        // grid reloads only once this dialog closes.
                        Frm_Tarifa frm = new Frm_Tarifa(new ConsultaTarifa().RecuperaId());
                        frm.ShowDialog();
                        CargarDatos();
                        Utilidades.CerrarWaitingForm();
                    }
                }
            }
        }

        public void DuplicarEIncrementar()
        {
            int[] filasSeleccionadas = gridConsulta.GetSelectedRows();

            if (filasSeleccionadas.Length == 0)
                return;

            if (filasSeleccionadas[0] == GridControl.AutoFilterRowHandle)
                return;

            //Obtener la fila seleccionada
            int r = Convert.ToInt32(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_TARIFA"));

            //Abrir el formulario Frm_DuplicarTarifa_SubirPorcentaje con el codigoTarifa
            Frm_DuplicarTarifa_SubirPorcentaje duplicarTarifa = new Frm_DuplicarTarifa_SubirPorcentaje(r);
            // The dialog does the duplication itself and reports success through Duplicado, so a
            // cancelled or failed run leaves the grid untouched.
            duplicarTarifa.ShowDialog();

            //En caso de que haya duplicado correctamente hay que
            //Obtener el id del nuevo registro y actualizar el valor de _RegistroActual correctamente
            //Llamar a CargarDatos
            //Llamar a PosicionarRegistro
            if (duplicarTarifa.Duplicado)
            {
                int id = new Capa_Negocio.ConsultaTarifa().RecuperaId();
                // Setting _RegistroActual before CargarDatos and PosicionarRegistro lets the
                // reloaded grid move onto the new tariff; positioning must follow the reload so
                // the row exists.
                this._RegistroActual = id;
                CargarDatos();
                PosicionarRegistro();
            }

        }

        public void DietasPasajeroMasivo()
        {
            Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero frm = new Frm_Tarifa_AsignacionMasiva_Dietas_Pasajero();
            frm.ShowDialog();
        }

        public void ImpresionDeTarifas()
        {
            int[] filasSeleccionadas = gridConsulta.GetSelectedRows();

            if (filasSeleccionadas.Length == 0)
                return;

            if (filasSeleccionadas[0] == GridControl.AutoFilterRowHandle)
                return;

            //Obtener la fila seleccionada
            int r = Convert.ToInt32(gvConsulta.GetRowCellValue(filasSeleccionadas[0], "COD_TARIFA"));

            // Only the first selected tariff is printed, even when several rows are selected.
            Frm_Tarifa_Impresion frm = new Frm_Tarifa_Impresion(r);
            frm.ShowDialog();
        }

        #endregion

        #region Métodos

        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvConsulta, "COD_TARIFA", Utilidades.Traducir("tCodigo"), 0, 10);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 10);
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                //Creamos la forma
                int[] rowHandles = gridConsulta.GetSelectedRows();
                if (rowHandles[0] == GridControl.AutoFilterRowHandle)
                    return;
                int registro = (int)gridConsulta.GetRowCellValue(rowHandles[0], "COD_TARIFA");
                _RegistroActual = registro;

                Frm_Tarifa frm = new Frm_Tarifa(registro);
                // As an owned form, the edit window stays above this grid while it is open.
                this.AddOwnedForm(frm);
                frm.ShowDialog();
                Refrescar();
            }
        }


        protected override void Base_Nuevo()
        {
            //Creamos la forma
            Frm_Tarifa frm = new Frm_Tarifa();
            frm.ShowDialog();
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Deletion only runs with exactly one row selected; the code is stored in
            // _RegistroActual before the delete call.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                //Eliminar el registro de BBDD
                int[] rowHandles = gridConsulta.GetSelectedRows();
                int registro = (int)(gridConsulta.GetRowCellValue(rowHandles[0], "COD_TARIFA"));

                _RegistroActual = registro;
                Capa_Negocio.Tarifa tarifa = new Capa_Negocio.Tarifa();
                tarifa.COD_TARIFA = registro;
                Int32 tmp = tarifa.Delete();
                // -1 means the tariff could not be removed and 1 means it was deleted; any other
                // value shows no message and leaves the grid as it was.
                if (tmp == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (tmp == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        #endregion

        private void Frm_Tarifa_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void CargarDatos()
        {
            // A new query result replaces the data source on each call: from Load, after
            // duplication and whenever Refrescar reloads.
            gridControlConsulta.DataSource = new ConsultaTarifa().ConsultaGrid(v_filtros);
        }
    }
}
