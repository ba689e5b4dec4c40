/*
 * Lets the user pick a vehicle belonging to a collaborator, whose code is looked up among provider
 * records. Entering a code, by typing, F3 or the search button, shows the provider's name and
 * loads that provider's vehicles into the grid. If exactly one vehicle comes back, it is chosen
 * automatically and the form closes. Otherwise a double-click on a grid row chooses the vehicle.
 * The caller reads the result from CodVehiculoColaborador, which stays -1 when no vehicle was
 * chosen.
 */
using Capa_Negocio;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using System.Windows;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_DietarioVisual_AnadirColaborador : DevExpress.XtraEditors.XtraForm
    {
        public Frm_DietarioVisual_AnadirColaborador()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodColaborador, 20);
            Utilidades.BloquearTxt(TxtCodColaborador);
            // These field names must match the columns of the table returned by
            // ConsultaGridVehiculosProveedor, and COD_VEHICULO is read back when a row is chosen.
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 0, 10);
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "MATRICULA", Utilidades.Traducir("tMatricula"), 0, 20);
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "MARCA", Utilidades.Traducir("tMarca"), 0, 20);
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "MODELO", Utilidades.Traducir("tModelo"), 0, 35);
            Utilidades.AnadirColumna(gvVehiculosRelacionados, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 60);

        }


        /// <summary>
        /// F3 opens the same "COLABORADOR" lookup as the search button, filling both the code and
        /// name boxes.
        /// </summary>
        private void TxtCodColaborador_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodColaborador, TxtDesColaborador, "COLABORADOR");
            }
        }

        /// <summary>
        /// An unknown code shows an error, clears both boxes and puts focus back, so the field is
        /// not left holding a code with no matching provider.
        /// </summary>
        private void TxtCodColaborador_Leave(object sender, EventArgs e)
        {
            TextEdit Txt = (TextEdit)sender;
            if (Txt.Text != String.Empty)
            {
                int codigo = Convert.ToInt32(Txt.Text);

                ConsultaProveedor consultaFicha = new ConsultaProveedor();
                if (consultaFicha.Existe(codigo))
                {
                    Proveedor P = consultaFicha.CargarFicha(codigo);
                    TxtDesColaborador.Text = P.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    Txt.Text = string.Empty;
                    TxtDesColaborador.Text = string.Empty;
                    Txt.Focus();
                }
            }
            else
            {
                TxtDesColaborador.Text = String.Empty;
            }
        }

        private void BtBuscarColaborador_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodColaborador, TxtDesColaborador, "COLABORADOR");
        }

        private void TxtCodColaborador_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the code, for example from the Leave handler, raises this event, and an
            // empty value must not be converted.
            if (TxtCodColaborador.Text.Length == 0)
                return;

            int codColaborador = Convert.ToInt32(TxtCodColaborador.Text);


            ConsultaVehiculo consulta = new ConsultaVehiculo();

            DataTable dt = consulta.ConsultaGridVehiculosProveedor(codColaborador);


            // With exactly one vehicle the choice is automatic. With none or several, the grid is
            // filled so the user can choose.
            if (dt.Rows.Count == 1)
            {
                CodVehiculoColaborador = Convert.ToInt32(dt.Rows[0]["COD_VEHICULO"]);
                this.Close();
            }

            GridVehiculosRelacionados.DataSource = dt;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Closing here leaves CodVehiculoColaborador as it is, which is -1 unless a vehicle
            // was already chosen.
            this.Close();
        }

        private void GridVehiculosRelacionados_DoubleClick(object sender, EventArgs e)
        {

            int[] selected = gvVehiculosRelacionados.GetSelectedRows();
            // The auto-filter row has a handle but no vehicle data, so double-clicks on it are
            // ignored.
            if (selected.Length != 1 || selected[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            CodVehiculoColaborador = Convert.ToInt32(gvVehiculosRelacionados.GetRowCellValue(selected[0], "COD_VEHICULO"));

            this.Close();
        }

        private void Frm_DietarioVisual_AnadirColaborador_Shown(object sender, EventArgs e)
        {
            TxtCodColaborador.Focus();
        }
    }
}
