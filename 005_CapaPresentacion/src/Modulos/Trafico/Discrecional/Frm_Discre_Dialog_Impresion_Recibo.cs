/*
 * Asks whether a receipt should include company and service data, then prints it. The two check
 * boxes act as exclusive choices. Accepting builds the receipt for the stored service code and
 * invoice series and shows it in a modal report window.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discre_Dialog_Impresion_Recibo : DevExpress.XtraEditors.XtraForm
    {
        private Int32 COD_SERV_DISCRE;
        private string SERIE_FACT;

        #region InitForm
        public Frm_Discre_Dialog_Impresion_Recibo(int COD_SERV_DISCRE_, string SERIE_FACT_)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.COD_SERV_DISCRE = COD_SERV_DISCRE_;
            this.SERIE_FACT = SERIE_FACT_;
        }
        #endregion
        #region Load
        private void Frm_Discre_Dialog_Impresion_Recibo_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Eventos Control
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Unchecking a box leaves both clear, so an empty choice is possible; it is rejected
            // with a warning and the dialog stays open.
            if (!ChkIncluir.Checked && !ChkNoIncluir.Checked)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarUnaOpcion", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // Including is the default, and only ChkNoIncluir turns it off.
                bool incluir = true;
                if (ChkNoIncluir.Checked) incluir = false;

                // Recibo returns a file path that Frm_Report opens; this dialog closes only after
                // the report window does.
                string path = new Impresion().Recibo(COD_SERV_DISCRE, SERIE_FACT, incluir);
                Frm_Report reporte = new Frm_Report(path);
                reporte.ShowDialog();

                this.Close();
            }
        }

        private void ChkIncluir_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other box raises its handler, which does nothing for an unchecked
            // box, so the two handlers never loop.
            if (ChkIncluir.Checked) ChkNoIncluir.Checked = false;
        }

        private void ChkNoIncluir_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkNoIncluir.Checked) ChkIncluir.Checked = false;
        }

        #endregion
    }
}
