/*
 * Lets a driver pick a day, see the vehicles the business layer reports they used that day, and
 * open a kilometre dialog for one of them. Everything goes through the date editor: Load and the
 * previous-day and next-day buttons only set TxtFecha, and its EditValueChanged handler reloads
 * the grid. The constructor opens a waiting form, and Shown closes it.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_CierreDiscos : DevExpress.XtraEditors.XtraForm
    {
        private int CodConductor;
        private int CodVehiculo = -1;
        private Touch_BotonesTactiles ControladorTactil;

        public Frm_Touch_CierreDiscos(int CodConductor)
        {
            InitializeComponent();
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);

            this.CodConductor = CodConductor;
            LblNombreConductor.Text = new ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";
            // These field names must match the rows the vehicle query returns; the click handler
            // reads the same names.
            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utilidades.Traducir("tMatricula"), 20, 300);

            ControladorTactil = new Touch_BotonesTactiles(this);
        }

        private void Frm_Touch_CierreDiscos_Load(object sender, EventArgs e)
        {
            // Replacing the empty designer value raises EditValueChanged, so this performs the
            // first load.
            TxtFecha.DateTime = DateTime.Today;
        }

        private void BtVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();
            // Each date change runs a fresh query for this driver and replaces the grid contents.
            GridVehiculos.DataSource = new ConsultaVehiculo().ObtenerVehiculosQueHaUtilizadoElConductor(CodConductor,TxtFecha.DateTime);
            Utilidades.CerrarWaitingForm();
        }


        private void BtDiaMenos_Click(object sender, EventArgs e)
        {
            // AddDays crosses month and year boundaries, so 1 March becomes the last day of
            // February.
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
        }

        private void BtDiaMas_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1);
        }

        private void GridVehiculos_Click(object sender, EventArgs e)
        {
            int[] Filas = gvVehiculos.GetSelectedRows();
            // Only a single selected row opens the dialog; with no row selected the click does
            // nothing.
            if (Filas.Length == 1)
            {
                int CodVehiculo = Convert.ToInt32(gvVehiculos.GetRowCellValue(Filas[0], "COD_VEHICULO"));
                string Matricula = Convert.ToString(gvVehiculos.GetRowCellValue(Filas[0], "MATRICULA"));
                Frm_Touch_CierreDiscos_Kms Form = new Frm_Touch_CierreDiscos_Kms(CodConductor, CodVehiculo, Matricula, TxtFecha.DateTime);
                // ShowDialog blocks until the kilometre form closes.
                Form.ShowDialog();
            }
        }

        private void Frm_Touch_CierreDiscos_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }
    }
}
