/*
 * Prints a reservation document for one discretionary service and shows it in a report viewer. The
 * constructor stores the service code, and the print handler loads that service and its client and
 * passes both texts and both checkbox states to Impresion.Presupuesto. It then opens the returned
 * file and closes this form. esProforma must be set after construction but before the form loads,
 * because Load and the print handler both read it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalReserva : DevExpress.XtraEditors.XtraForm
    {
        int COD_SERDV_DISCRE;
        public bool esProforma = false;

        public Frm_DiscrecionalReserva(int codServDiscre)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // This overrides the designer default, so amounts are printed unless the user clears
            // the box.
            ChkImprimirImportes.Checked = true;

            COD_SERDV_DISCRE = codServDiscre;
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            ServicioDiscrecional entity = new ConsultaServicioDiscrecional().CargarFicha(COD_SERDV_DISCRE, Globals.SerieFact_Activa);
            // The client is looked up through the service's COD_CLIENTE so its email and code can
            // be handed to the report viewer.
            Cliente cliente = new ConsultaCliente().CargarFicha(entity.COD_CLIENTE);
            
            // Presupuesto takes a list of service codes, but this form always passes exactly one.
            List<int> aCodServDV = new List<int>();
            aCodServDV.Add(COD_SERDV_DISCRE);

            Impresion oImpresion = new Impresion();
            string sRutaFichero = string.Empty;

            // The two calls differ only in the last argument: "tFactProforma" for a proforma, an
            // empty string otherwise.
            if (esProforma) sRutaFichero = oImpresion.Presupuesto(0, Globals.SerieFact_Activa, "RESERVA", aCodServDV, TxtTextoReserva.Text, TxtPieTextoReserva.Text, ChkImprimirImportes.Checked, "SERVICIO", ChkImprimirTotales.Checked, "tFactProforma");
            else sRutaFichero = oImpresion.Presupuesto(0, Globals.SerieFact_Activa, "RESERVA", aCodServDV, TxtTextoReserva.Text, TxtPieTextoReserva.Text, ChkImprimirImportes.Checked, "SERVICIO", ChkImprimirTotales.Checked, string.Empty);
            

            Utilidades.CerrarWaitingForm();

            // An empty path is taken as a failed generation.
            if (sRutaFichero != string.Empty)
            {
                Frm_Report pdfView = new Frm_Report(sRutaFichero);
                pdfView.EmailDestino = cliente.E_MAIL;
                pdfView.CodCliente = cliente.COD_CLIENTE;
                pdfView.ShowDialog();
                // The form closes only after the modal viewer returns.
                Close();
            }
            else
            {                                
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        private void BtImportarTextoReserva_Click(object sender, EventArgs e)
        {
            Frm_Buscar Frm = new Frm_Buscar("PRESUPUESTO_TEXTO");
            Frm.ShowDialog();

            // An empty sCodigo means nothing was chosen, so the current texts are kept.
            if (Frm.sCodigo != string.Empty)
            {
                TxtTextoReserva.Text = Frm.sCabecera.ToString();
                TxtPieTextoReserva.Text = Frm.sPie.ToString();
            }
        }

        private void Frm_DiscrecionalReserva_Load(object sender, EventArgs e)
        {
            if (esProforma)
            {
                string titulo = Utilidades.Traducir("tImprimir") + " " + Utilidades.Traducir("tFactProforma");
                this.Text = titulo;
                BtImprimir.Text = titulo;                
            }           
        }
    }
}
