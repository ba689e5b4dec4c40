/*
 * Shows an editable reminder letter for a customer's pending invoices, prefilled on load with a
 * fixed Spanish text that the user can replace with a stored text picked through Frm_Buscar. The
 * caller reads textoAviso and aceptado after the dialog closes. Only Aceptar copies the edited
 * text and sets aceptado, so closing any other way leaves both at their defaults.
 */
using Capa_Presentacion.Utiles;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion {
    public partial class Frm_FacturaCobroAvisoDocumentoCliente : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Stays empty unless the user accepts, then holds the letter exactly as edited.
        /// </summary>
        public string textoAviso = string.Empty;
        public bool aceptado = false;

        public Frm_FacturaCobroAvisoDocumentoCliente() {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
        }

        /// <summary>
        /// Runs on Load, so this default letter replaces whatever the memo held before the form was
        /// shown.
        /// </summary>
        private void Frm_FacturaCobroAvisoDocumentoCliente_Load(object sender, EventArgs e) {
            string sTexto = string.Empty;
            sTexto += "Muy sr(es) nuestro(s):";
            sTexto += System.Environment.NewLine;
            sTexto += System.Environment.NewLine;
            sTexto += "Acompañamos relación de facturas pendientes de cobro a su cargo, rogándole(s) nos haga(n) llegar lo antes posible el pago de las mismas.";
            sTexto += System.Environment.NewLine;
            sTexto += System.Environment.NewLine;
            sTexto += "En espera de sus noticias al respecto, aprovechamos esta ocasión para saludarle(s) muy atentamente.";
            sTexto += System.Environment.NewLine;
            sTexto += System.Environment.NewLine;
            sTexto += "Desglose de Facturas Pendientes.";
            this.TxtTexto.Text = sTexto;
        }

        private void BtCancelar_Click(object sender, EventArgs e) {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e) {
            textoAviso = this.TxtTexto.Text;
            aceptado = true;
            Close();
        }

        private void BtImportarTexto_Click(object sender, EventArgs e) {
            Capa_Presentacion.Comunes.Frm_Buscar Fr = new Capa_Presentacion.Comunes.Frm_Buscar("TEXTO_EMAIL");
            Fr.ShowDialog();
            // An empty sDescripcion means nothing was chosen, so the current text is kept.
            if (Fr.sDescripcion != string.Empty) {
                this.TxtTexto.Text = Convert.ToString(Fr.sDescripcion);
            }
        }
    }
}
