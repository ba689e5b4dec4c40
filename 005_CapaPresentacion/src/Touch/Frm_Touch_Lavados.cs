/*
 * A touch screen form where a driver picks a date and a vehicle, then taps wash types to switch
 * each one on or off for that combination. The constructor builds the grid columns and shows the
 * driver's name. Changing the date or the vehicle reloads the wash list through CargarDatos, which
 * loads nothing until a vehicle has been chosen. Each row's icon comes from an unbound column that
 * asks ConsultaVehiculoLavado whether a record exists for that vehicle, wash, date and driver.
 * Tapping a row deletes that record if it exists or inserts it otherwise, then reloads the list.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_Lavados : DevExpress.XtraEditors.XtraForm
    {
        int CodConductor;
        /// <summary>
        /// -1 means no vehicle is chosen. CargarDatos loads nothing while it is -1, and both the
        /// icon lookup and the row click use it as part of the record key.
        /// </summary>
        int CodVehiculo = -1;
           Touch_BotonesTactiles ControladorTactil;
        public Frm_Touch_Lavados(int CodConductor)
        {
            InitializeComponent();

            // The waiting form opened here is closed in the Shown handler.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.BloquearTxt(TxtVehiculo);
            Utilidades.AplicarMascaraFecha(TxtFecha);

            this.CodConductor = CodConductor;

            this.LblNombreConductor.Text = new ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";

            // The IMG column gets its values from gvLavados_CustomUnboundColumnData, which reads
            // the COD_LAVADO column of the same row.
            Utilidades.AnadirColumnaImagen(gvLavados, "IMG", " ", 1, 36);
            Utilidades.AnadirColumna(gvLavados, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 380);
            Utilidades.AnadirColumna(gvLavados, "COD_LAVADO", "", 3, 20, false);
            gvLavados.RowClick += gvLavados_Click;

            ControladorTactil = new Touch_BotonesTactiles(this);
        }
        private void Frm_Touch_Lavados_Load(object sender, EventArgs e)
        {
            // Setting the date fires TxtFecha_EditValueChanged. Because no vehicle is chosen yet,
            // CargarDatos returns without loading anything.
            TxtFecha.DateTime = DateTime.Today;

            gvLavados.CustomUnboundColumnData += gvLavados_CustomUnboundColumnData;
        }

        private void gvLavados_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG")
            {
                ConsultaVehiculoLavado consulta = new ConsultaVehiculoLavado();

                object valor = gvLavados.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_LAVADO");

                // This runs one database query per row each time the grid asks for the cell value.
                int CodLavado= System.Convert.ToInt32(valor.ToString());

                // Image 0 (check.png) marks a wash already recorded, and image 1 (delete.png)
                // marks one not recorded.
                if (consulta.Existe(CodVehiculo, CodLavado, TxtFecha.DateTime, CodConductor))
                    e.Value = ImgColumnas.Images[0];
                else
                    e.Value = ImgColumnas.Images[1];
            }
        }

        private void BtVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtTipoJornadaPartida_Click(object sender, EventArgs e)
        {
            Frm_Touch_SeleccionVehiculo Frm = new Frm_Touch_SeleccionVehiculo();
            Frm.ShowDialog();
            if (Frm.CodVehiculo != -1 && Frm.Matricula != string.Empty)
            {
                // CodVehiculo is set before the text because changing the text fires
                // TxtVehiculo_EditValueChanged, and CargarDatos checks CodVehiculo.
                CodVehiculo = Frm.CodVehiculo;
                this.TxtVehiculo.Text = Frm.Matricula;
            }
            else
            {
                // Clearing the text triggers CargarDatos, which returns early on empty text, so
                // the grid is emptied explicitly here.
                CodVehiculo = -1;
                this.TxtVehiculo.Text = string.Empty;
                GridLavados.DataSource = null;
            }
        }

        private void CargarDatos()
        {
            if (TxtFecha.Text.Length == 0 || TxtVehiculo.Text.Length == 0)
                return;

            if (CodVehiculo == -1)
                return;

            // The wash list itself does not depend on the vehicle or the date; only the icon
            // column changes with them.
            GridLavados.DataSource = new ConsultaVehiculoLavadoMaestro().ConsultaGrid();
        }

        private void TxtVehiculo_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }
        
        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtRowAnterior_Click(object sender, EventArgs e)
        {
            int sel = gvLavados.FocusedRowHandle;
            // The first data row has handle 0, so the button stops there. The next button stops at
            // RowCount - 1.
            if (sel == 0)
                return;
            gvLavados.FocusedRowHandle = gvLavados.FocusedRowHandle - 1;
            this.gvLavados.Focus();
        }

        private void BtRowSiguiente_Click(object sender, EventArgs e)
        {
            int sel = gvLavados.FocusedRowHandle;
            if (sel == this.gvLavados.RowCount - 1)
                return;
            gvLavados.FocusedRowHandle = gvLavados.FocusedRowHandle + 1;
            this.gvLavados.Focus();
        }

        private void gvLavados_Click(object sender, EventArgs e)
        {
            if (this.gvLavados.RowCount == 0)
                return;
            int[] row = this.gvLavados.GetSelectedRows();
            if (row.Length != 1)
                return;

            // Example: if the wash with COD_LAVADO 3 is already recorded for this vehicle, date
            // and driver, a tap deletes it, and a second tap inserts it again.
            int CodLavado = Convert.ToInt32(this.gvLavados.GetRowCellValue(row[0], "COD_LAVADO"));


            ConsultaVehiculoLavado consulta = new ConsultaVehiculoLavado();
            if (consulta.Existe(CodVehiculo, CodLavado, this.TxtFecha.DateTime, CodConductor))
            {
                VehiculoLavado NuevoLavado = consulta.CargarFicha(CodVehiculo, CodLavado, this.TxtFecha.DateTime, CodConductor);
                NuevoLavado.DeleteLavado();
            }
            else
            {
                VehiculoLavado NuevoLavado = new VehiculoLavado();
                NuevoLavado.COD_CONDUCTOR = CodConductor;
                NuevoLavado.COD_VEHICULO = CodVehiculo;
                NuevoLavado.FECHA = TxtFecha.DateTime;
                NuevoLavado.COD_LAVADO = CodLavado;
                NuevoLavado.Insert();
            }
            // Reloading rebinds the grid so the icons are recomputed. Focus then returns to the
            // same row handle.
            this.CargarDatos();
            this.gvLavados.FocusedRowHandle = row[0];
            this.gvLavados.Focus();
        }

        private void Frm_Touch_Lavados_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }
    }
}
