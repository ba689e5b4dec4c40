/*
 * Lists fuel deposits in the inherited maintenance grid and routes the base form's new, open and
 * delete actions to the single-record form and the DepositoGasoil business object. The constructor
 * sets the key column and registers one utility, and loading fills the grid from
 * ConsultaDepositoGasoil. New, open and delete each store the affected code in _RegistroActual;
 * delete refreshes the grid only when it succeeds.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_DepositoGasoil_Grid : Base.Frm_Grid_MantGenerales
    {
        private IContainer components = null;

        public Frm_DepositoGasoil_Grid()
        {
            InitializeComponent();
            base.Tag = "tDepositos";
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = base.GetType().ToString();
            // Key column name; it matches the first column added in Base_Inicializar_gvConsulta.
            _columnaID = "COD_DEPOSITO_GASOIL";
            sCodAyuda = "repostajes";
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The final argument matches the name of the public ConsumoPorDia method below.
            AnadirUtilidad("Utilidades", "ConsumoPorDia", "tConsumoPorDia", 2, "ConsumoPorDia");
        }

        private void Frm_DepositoGasoil_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_DEPOSITO_GASOIL", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }

        protected override void Base_Nuevo()
        {
            Frm_DepositoGasoil frm_DepositoGasoil = new Frm_DepositoGasoil();
            frm_DepositoGasoil.ShowDialog();
            // Read only after the modal dialog closes, so it holds whatever the dialog inserted
            // before Refrescar reloads.
            _RegistroActual = frm_DepositoGasoil.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; with no selection or several, nothing
            // happens.
            if (((ColumnView)gridConsulta).SelectedRowsCount == 1)
            {
                int[] selectedRows = ((ColumnView)gridConsulta).GetSelectedRows();
                int cOD_DEPOSITO_GASOIL = ((DepositoGasoil)((BaseView)gridConsulta).GetRow(selectedRows[0])).COD_DEPOSITO_GASOIL;
                _RegistroActual = cOD_DEPOSITO_GASOIL;
                DepositoGasoil depositoGasoil = new DepositoGasoil();
                depositoGasoil.COD_DEPOSITO_GASOIL = cOD_DEPOSITO_GASOIL;
                int resultado = depositoGasoil.Delete();

                // Delete returning -1 shows the cannot-delete message; 1 shows the deleted message
                // and refreshes; any other value leaves the grid untouched with no message.
                if (resultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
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
                _RegistroActual = ((DepositoGasoil)((BaseView)gridConsulta).GetRow(selectedRows[0])).COD_DEPOSITO_GASOIL;
                // Passing the code opens the existing record, unlike the parameterless constructor
                // used in Base_Nuevo.
                Frm_DepositoGasoil frm_DepositoGasoil = new Frm_DepositoGasoil(Convert.ToInt32(_RegistroActual));
                frm_DepositoGasoil.ShowDialog();
                Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaDepositoGasoil consultaDepositoGasoil = new ConsultaDepositoGasoil();
                gridControlConsulta.DataSource = consultaDepositoGasoil.CargarGrid();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown: its message, prefixed with the form's type name,
                // is kept in sErrorAlCargar, and the grid keeps its previous DataSource.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        public void ConsumoPorDia()
        {
            Frm_DepositoGasoilCargas_Listado frm_DepositoGasoilCargas_Listado = new Frm_DepositoGasoilCargas_Listado();
            frm_DepositoGasoilCargas_Listado.ShowDialog();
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
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Load += new EventHandler(Frm_DepositoGasoil_Grid_Load);
            Text = "Frm_DepositoGasoil_Grid";
        }
    }
}
