/*
 * Shows one driver's refuelling records for a single chosen day in a read-only grid. The
 * constructor loads the driver's name and builds the grid columns, and the Load handler sets the
 * date to today. Every date change, whether typed or made with the day buttons, reloads the grid
 * through CargarDatos. Adding a record opens a separate form with the same date, and deleting uses
 * the keys of the one selected row. Both refresh the grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_Repostaje_Grid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Driver code set once in the constructor. It filters every query and is passed on to the
        /// new-record form.
        /// </summary>
        int CodConductor;
        Touch_BotonesTactiles Controlador;

        public Frm_Touch_Repostaje_Grid(int CodConductor)
        {
            InitializeComponent();

            // This waiting form stays open through the column setup and the first data load, and
            // the Shown handler closes it.
            Utilidades.MostrarWaitingForm();

            Utilidades.AplicarIdiomaFormulario(this);
            this.CodConductor = CodConductor;
            LblNombreConductor.Text = new ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";

            // Hidden key columns. The delete handler reads these values back to identify the
            // record.
            Utilidades.AnadirColumna(gvRepostajes, "COD_VEHICULO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvRepostajes, "ID_REGISTRO", "", 0, 0, false);

            Utilidades.AnadirColumnaFecha(gvRepostajes, "FECHA", Utilidades.Traducir("tFecha"), 10, 250, true);
            Utilidades.AnadirColumna(gvRepostajes, "MATRICULA", Utilidades.Traducir("tVehiculo"), 20, 100);
            Utilidades.AnadirColumna(gvRepostajes, "KMS", Utilidades.Traducir("tKms"), 30, 100);

            Controlador = new Touch_BotonesTactiles(this);
        }

        private void BtVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtRowAnterior_Click(object sender, EventArgs e)
        {
            int puntero = this.gvRepostajes.FocusedRowHandle;
            // Handle 0 is the first row, so focus never moves above it.
            if (puntero == 0) return;
            this.gvRepostajes.FocusedRowHandle--;
            this.gvRepostajes.Focus();
        }

        private void BtRowSiguiente_Click(object sender, EventArgs e)
        {
            int puntero = this.gvRepostajes.FocusedRowHandle;
            // Stops at the last visible row, whose handle is RowCount - 1.
            if (puntero == this.gvRepostajes.RowCount - 1) return;
            this.gvRepostajes.FocusedRowHandle++;
            this.gvRepostajes.Focus();
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void Frm_Touch_Repostaje_Grid_Load(object sender, EventArgs e)
        {
            // Setting the date raises EditValueChanged, which performs the first load.
            TxtFecha.DateTime = DateTime.Today;
        }

        private void BtDiaMenos_Click(object sender, EventArgs e)
        {
            this.TxtFecha.DateTime = this.TxtFecha.DateTime.AddDays(-1);
        }

        private void BtDiaMas_Click(object sender, EventArgs e)
        {
            this.TxtFecha.DateTime = this.TxtFecha.DateTime.AddDays(1);
        }

        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();

            ConsultaVehiculoRepostaje CP = new ConsultaVehiculoRepostaje();
            Dictionary<string, object> D = new Dictionary<string, object>();
            D.Add("COD_CONDUCTOR", CodConductor);
            // The same date is used as start and end, so the query covers only that one day.
            D.Add("FECHA_INI", TxtFecha.DateTime);
            D.Add("FECHA_FIN", TxtFecha.DateTime);
            GridRepostajes.DataSource = CP.ConsultaGrid(D, "FECHA", "ASC", 0, 9999);

            Utilidades.CerrarWaitingForm();
        }

        private void BtNuevo_Click(object sender, EventArgs e)
        {
            Frm_Touch_Repostaje F = new Frm_Touch_Repostaje(this.CodConductor);
            F.TxtFecha.DateTime = this.TxtFecha.DateTime;
            F.ShowDialog();
            // Reloads after the dialog closes so that a record saved there appears in the grid.
            CargarDatos();
        }

        private void BtEliminar_Click(object sender, EventArgs e)
        {
            int[] selectedRows = this.gvRepostajes.GetSelectedRows();

            // Acts only when exactly one row is selected. With no row or several rows selected,
            // nothing happens.
            if (selectedRows.Length == 1)
            {
                // The COD_VEHICULO and ID_REGISTRO cell values together identify the record that
                // Delete removes.
                int CodConductor = Convert.ToInt32((this.gvRepostajes).GetRowCellValue(selectedRows[0], "COD_VEHICULO"));
                int CodVehiculo = Convert.ToInt32((this.gvRepostajes).GetRowCellValue(selectedRows[0], "ID_REGISTRO"));

                VehiculoRepostaje VehiculoRepostaje = new VehiculoRepostaje();
                VehiculoRepostaje.COD_VEHICULO = CodConductor;
                VehiculoRepostaje.ID_REGISTRO = CodVehiculo;

                VehiculoRepostaje.Delete();
                CargarDatos();
            }
        }

        private void Frm_Touch_Repostaje_Grid_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }
    }
}
