/*
 * Prints one booking covering several charter services, or a pro forma version when esProforma is
 * set. The constructor builds the controls in code and, given a positive case-file code, fills the
 * services box with that file's service codes. BtImprimir_Click parses the box into codes, asks
 * Impresion.Presupuesto for a document with the active series and company, and opens the returned
 * file in Frm_Report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    /// <summary>
    /// Prints one booking (or pro forma invoice when esProforma is set) for several charter
    /// services of the active series: those of a case file, or the codes typed separated by
    /// commas.
    /// </summary>
    public class Frm_DiscrecionalImpresionReservaMultiple : XtraForm
    {
        /// <summary>
        /// Read only when Imprimir is clicked, so it must be set before the dialog is shown.
        /// </summary>
        public bool esProforma = false;

        private TextEdit TxtServicios;
        private MemoEdit TxtTextoReserva, TxtPieTextoReserva;
        private CheckEdit ChkImprimirImportes, ChkImprimirTotales;

        /// <summary>
        /// Chains with 0, which skips the case-file prefill and leaves the box empty.
        /// </summary>
        public Frm_DiscrecionalImpresionReservaMultiple() : this(0) { }

        public Frm_DiscrecionalImpresionReservaMultiple(int CodExpediente)
        {
            TxtServicios = new TextEdit { Location = new Point(110, 12), Size = new Size(380, 20) };
            TxtTextoReserva = new MemoEdit { Location = new Point(110, 38), Size = new Size(380, 60) };
            TxtPieTextoReserva = new MemoEdit { Location = new Point(110, 104), Size = new Size(380, 60) };
            ChkImprimirImportes = new CheckEdit { Location = new Point(108, 170), Size = new Size(180, 20), Checked = true };
            ChkImprimirImportes.Properties.Caption = Utilidades.Traducir("tImprimirImportes");
            ChkImprimirTotales = new CheckEdit { Location = new Point(300, 170), Size = new Size(180, 20), Checked = true };
            ChkImprimirTotales.Properties.Caption = Utilidades.Traducir("tImprimirTotales");
            SimpleButton BtImprimir = new SimpleButton { Text = "tImprimir", Tag = "tImprimir", Location = new Point(324, 200), Size = new Size(80, 24) };
            SimpleButton BtCancelar = new SimpleButton { Text = "tCancelar", Tag = "tCancelar", Location = new Point(410, 200), Size = new Size(80, 24) };
            BtImprimir.Click += BtImprimir_Click;
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "tServicios", Tag = "tServicios", Location = new Point(12, 15) },
                new LabelControl { Text = "tTexto", Tag = "tTexto", Location = new Point(12, 41) },
                new LabelControl { Text = "tPie", Tag = "tPie", Location = new Point(12, 107) },
                TxtServicios, TxtTextoReserva, TxtPieTextoReserva, ChkImprimirImportes, ChkImprimirTotales, BtImprimir, BtCancelar });
            Text = "tReserva";
            Tag = "tReserva";
            ClientSize = new Size(502, 234);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Zero or negative means no case file, so the user types the codes.
            if (CodExpediente <= 0) return;
            // A case file prints all its services.
            List<string> codigos = new List<string>();
            foreach (DataRow fila in new ConsultaServicioDiscrecionalExpediente().ConsultaServiciosEnExpediente(CodExpediente).Rows)
                codigos.Add(Convert.ToString(fila["COD_SERV_DISCRE"]));
            // For example, services 12, 15 and 20 give the text "12,15,20".
            TxtServicios.Text = string.Join(",", codigos);
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            List<int> servicios = new List<int>();
            // Commas, semicolons and spaces all split, empty pieces are dropped and pieces that
            // aren't integers are skipped; "12, 15;x 20" gives 12, 15 and 20.
            foreach (string parte in TxtServicios.Text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                if (int.TryParse(parte, out int codigo)) servicios.Add(codigo);
            // Only when no piece parsed as an integer.
            if (servicios.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarAlmenosUnServicio", Uc_MessageBox.Tipo.Warning);
                return;
            }
            Utilidades.MostrarWaitingForm();
            // Every code is taken in the active invoice series; the title argument is
            // "tFactProforma" only for a pro forma and empty otherwise.
            string ruta = new Impresion().Presupuesto(0, Globals.SerieFact_Activa, "RESERVA", servicios, TxtTextoReserva.Text, TxtPieTextoReserva.Text,
                ChkImprimirImportes.Checked, "SERVICIO", ChkImprimirTotales.Checked, esProforma ? "tFactProforma" : string.Empty, Globals.Empresa_Activa);
            Utilidades.CerrarWaitingForm();
            // A null or empty path counts as a failed document; otherwise the file opens in a
            // modal report viewer.
            if (string.IsNullOrEmpty(ruta)) Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            else new Frm_Report(ruta).ShowDialog();
        }
    }
}
