/*
 * Lists one customer's plates in a read-only grid and lets the user pick one, leaving the picked
 * row's DESCRIPCION in DescripcionPlaca for the caller to read after the form closes. The
 * constructor stores the customer code that Load later uses to bind the grid. Shown closes a
 * waiting form. Double-click and Aceptar both go through SeleccionarPlaca.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Cliente_Placa : DevExpress.XtraEditors.XtraForm
    {
        private int CodCliente;
        /// <summary>
        /// Stays "" when the form closes without a valid pick, so the caller can tell a cancel from
        /// a choice.
        /// </summary>
        public string DescripcionPlaca = "";
        
        public Frm_Cliente_Placa(int CodCliente)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            this.CodCliente = CodCliente;
        }       

        private void Frm_Cliente_Placa_Load(object sender, EventArgs e)
        {
            Utiles.Utilidades.AnadirColumna(gvPlacas, "COD_PLACA", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvPlacas, "DESCRIPCION", Utiles.Utilidades.Traducir("tNombre"), 0, 90);
            GridPlacas.DataSource = new Capa_Negocio.ConsultaClientePlaca().ConsultaGrid(CodCliente);

        }

        private void Frm_Cliente_Placa_Shown(object sender, EventArgs e)
        {
            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void SeleccionarPlaca()
        {
            int[] Registros = gvPlacas.GetSelectedRows();
            // Zero or several selected rows close the form without setting DescripcionPlaca.
            if (Registros.Length != 1)
            {
                this.Close();
                return;
            }
            // A handle that is not a data row also closes the form without setting
            // DescripcionPlaca.
            if (!gvPlacas.IsDataRow(Registros[0]))
            {
                this.Close();
                return;
            }
            DescripcionPlaca = gvPlacas.GetRowCellValue(Registros[0], "DESCRIPCION").ToString();
            this.Close();
        }

        private void gvPlacas_DoubleClick(object sender, EventArgs e)
        {
            SeleccionarPlaca();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            SeleccionarPlaca();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
