/*
 * Shows the clients for a date range in a grid and hands the chosen one back through public
 * fields. The constructor stores the range and adds the code and name columns. Load fills the grid
 * from that range. A double click or the accept button copies the single selected row's code and
 * name into the fields and closes the form.
 */
using System;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Analisis_Rutas_Selecciona_Cliente : DevExpress.XtraEditors.XtraForm
    {
        private DateTime FechaIni;
        private DateTime FechaFin;

        /// <summary>
        /// These keep 0 and empty when the form closes without a valid pick.
        /// </summary>
        public int COD_CLIENTE_SELECCIONADO = 0;
        public string DESC_CLIENTE_SELECCIONADO = string.Empty;

        public Frm_Analisis_Rutas_Selecciona_Cliente(DateTime FechaIni, DateTime FechaFin)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.FechaIni = FechaIni;
            this.FechaFin = FechaFin;

            // Pos++ makes the code column 0 and the name column 1.
            int Pos = 0;

            Utilidades.AnadirColumna(gvClientes, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), Pos++, 10);
            Utilidades.AnadirColumna(gvClientes, "NOMBRE", Utilidades.Traducir("tColaborador"), Pos++, 10);
        } // Frm_Analisis_Rutas_Selecciona_Cliente

        private void Frm_Analisis_Rutas_Selecciona_Cliente_Load(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            ConsultaServicioRuta con = new ConsultaServicioRuta();
            this.GridClientes.DataSource = con.AnalisisRutasClientesPeriodo(FechaIni, FechaFin);

            Utilidades.CerrarWaitingForm();
        }

        private void GridClientes_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            SeleccionarCliente();
        }

        private void SeleccionarCliente()
        {
            int[] selectedRows = gvClientes.GetSelectedRows();
            // With no row or several rows selected, nothing happens and the form stays open.
            if (selectedRows.Length != 1) return;
            // The auto-filter row holds no client, so selecting it is ignored.
            if (selectedRows[0] == GridControl.AutoFilterRowHandle) return;

            COD_CLIENTE_SELECCIONADO = Convert.ToInt32(gvClientes.GetRowCellValue(selectedRows[0], "COD_CLIENTE"));
            DESC_CLIENTE_SELECCIONADO = Convert.ToString(gvClientes.GetRowCellValue(selectedRows[0], "NOMBRE"));
            Close();
        }

    } // Frm_Analisis_Rutas_Selecciona_Cliente
}
