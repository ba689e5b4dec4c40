/*
 * A small dialog that generates an expense from a stored invoice header. The constructor keeps the
 * invoice keys, Load fills the concept combo, and the side button opens the concept editor and
 * reloads the combo afterwards. Accept loads the invoice through the business layer and calls its
 * GenerarGasto with the chosen concept. It stores the returned code in CodGastoGenerado for the
 * caller to read once the form closes.
 */
using Capa_Presentacion.Modulos.Gastos;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_Colaborador_Generar_Gasto : DevExpress.XtraEditors.XtraForm
    {
        private string CodFactura;
        private int CodProveedor;
        private int CodEmpresa;
        private string Serie;

        /// <summary>
        /// Stays -1 when the form is closed through Cancel, so a caller can tell that no expense
        /// was generated.
        /// </summary>
        public int CodGastoGenerado = -1;

        public Frm_Factura_Colaborador_Generar_Gasto(string CodFactura, int CodProveedor, int CodEmpresa, string Serie)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodFactura = CodFactura;
            this.CodProveedor = CodProveedor;
            this.CodEmpresa = CodEmpresa;
            this.Serie = Serie;
        }

        private void Frm_Factura_Colaborador_Generar_Gasto_Load(object sender, EventArgs e)
        {
            Utilidades.CargarComboGastoConcepto(CboGastoConcepto, ImgListTotal, 0, 0);
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtNuevoProveedor_Click(object sender, EventArgs e)
        {
            Frm_GastoConcepto Frm = new Frm_GastoConcepto();
            Frm.ShowDialog();

            // The combo is only rebuilt when a concept was inserted, and the new id is passed to
            // the loader.
            if (Frm.iUltimoIdInsertado > 0)
            {
                CboGastoConcepto.Properties.Items.Clear();
                Utilidades.CargarComboGastoConcepto(CboGastoConcepto, ImgListTotal, 0, Frm.iUltimoIdInsertado);
            }
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> IgnorarComponentes = new List<string>();
            // Naming the combo here leaves it out of ValidarForm's checks. With nothing selected,
            // Convert.ToInt32 of a null EditValue gives 0.
            IgnorarComponentes.Add(CboGastoConcepto.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, IgnorarComponentes.ToArray()))
                return;

            Utilidades.MostrarWaitingForm();

            Capa_Negocio.ConsultaFacturaCabeceraPro CN = new Capa_Negocio.ConsultaFacturaCabeceraPro();
            // The invoice header is loaded by invoice code, company and series.
            Capa_Negocio.FacturaCabeceraPro Entidad = CN.CargarFicha(CodFactura, CodEmpresa, Serie);
            CodGastoGenerado = Entidad.GenerarGasto(Convert.ToInt32(CboGastoConcepto.EditValue));

            Utilidades.CerrarWaitingForm();

            this.Close();
        }
    }
}
