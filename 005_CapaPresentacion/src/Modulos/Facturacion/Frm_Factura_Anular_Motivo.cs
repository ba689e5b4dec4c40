/*
 * Asks for the reason for cancelling an invoice or a payment and exposes it through motivoIndicado
 * and motivo, which the caller reads after the dialog closes. Cancelling or closing the window
 * leaves them false and empty.
 */
using System;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_Anular_Motivo : XtraForm
    {
        readonly TipoRegistroAnular tipo;
        public bool motivoIndicado = false;
        public string motivo = string.Empty;
        public Frm_Factura_Anular_Motivo(TipoRegistroAnular tipo)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.tipo = tipo;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Trimmed text must have at least 5 characters: "  abc " gives 3 and is rejected,
            // keeping the dialog open.
            if (this.TxtMotivo.Text.Trim().Length < 5)
            {
                Uc_MessageBox.Alert("tError", "MMotivoAlmenosXCaracteres", Uc_MessageBox.Tipo.Error);
                return;
            }
            
            motivoIndicado = true;
            motivo = this.TxtMotivo.Text.Trim();
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void Frm_Factura_Anular_Motivo_Load(object sender, EventArgs e)
        {
            // Any tipo other than Factura gets the payment texts.
            LblSubtitulo.Tag = tipo == TipoRegistroAnular.Factura ? "tIndiqueElMotivoPorElQueQuiereAnularLaFactura" : "tIndiqueElMotivoPorElQueQuiereAnularElCobro";
            LblWarning.Tag = tipo == TipoRegistroAnular.Factura ? "tEsteMotivoQuedaraRegistradoJuntoConLaAnulacionDeLaFactura" : "tEsteMotivoQuedaraRegistradoJuntoConLaAnulacionDelCobro";

            // The constructor's language pass ran before these Tags changed, so the Text is
            // translated again from them.
            LblSubtitulo.Text = Utilidades.Traducir(this.LblSubtitulo.Tag.ToString());
            LblWarning.Text = Utilidades.Traducir(this.LblWarning.Tag.ToString());
        }
    }
}
