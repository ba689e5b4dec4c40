/*
 * Lets the user choose a date range, an optional invoice code and an optional client, then loads
 * the matching invoice concept lines into the grid and opens an export dialog for it. Init builds
 * the grid's columns once, after the designer controls exist. The client code box and the
 * read-only name box are kept in step by the search button, by F3 and by leaving the code box. The
 * designer keeps the grid hidden and nothing here shows it, so it only carries data to the export
 * form.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_ExportacionFacturasDesglosadas : DevExpress.XtraEditors.XtraForm
    {
        public Frm_ExportacionFacturasDesglosadas()
        {
            Init();
        }

        private void Init()
        {
            // This must run first, since every utility call below works on the controls it
            // creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(this.TxtDesCliente);
            Utilidades.AplicarMascaraFecha(this.TxtFechaIni);
            Utilidades.AplicarMascaraFecha(this.TxtFechaFin);
            Utilidades.AplicarMascaraEntero(this.TxtCodCliente);
            // The second argument is the data field each column shows, so these names have to
            // match the fields of the rows loaded in BtAceptar_Click.
            Utilidades.AnadirColumna(this.gvConceptos, "COD_FACTURA", Utilidades.Traducir("tNumFactura"), 10, 10);
            Utilidades.AnadirColumnaEntero(this.gvConceptos, "COD_CLIENTE", Utilidades.Traducir("tCliente"), 20, 80);
            Utilidades.AnadirColumnaFecha(this.gvConceptos, "FECHA", Utilidades.Traducir("tFecha"), 30, 25);
            Utilidades.AnadirColumnaFecha(this.gvConceptos, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 40, 25);
            Utilidades.AnadirColumna(this.gvConceptos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 50, 120);
            Utilidades.AnadirColumna(this.gvConceptos, "CONCEPTO", Utilidades.Traducir("tConcepto"), 60, 60);
            Utilidades.AnadirColumna(this.gvConceptos, "COD_SERVICIO_TIPO", Utilidades.Traducir("tCodigo") + " " + Utilidades.Traducir("tTipoServicio"), 70, 45);
            Utilidades.AnadirColumna(this.gvConceptos, "TIPO_SERVICIO", Utilidades.Traducir("tTipoServicio"), 80, 120);
            Utilidades.AnadirColumna(this.gvConceptos, "CUENTA_CONTABLE", Utilidades.Traducir("tCuentaContable"), 90, 45);
            Utilidades.AnadirColumnaImporte(this.gvConceptos, "BASE", Utilidades.Traducir("tBase"), 100, 45);
            Utilidades.AnadirColumnaImporte(this.gvConceptos, "TIPO_IVA", Utilidades.Traducir("tTipoIva"), 110, 40);
            Utilidades.AnadirColumnaImporte(this.gvConceptos, "CUOTA_IVA", Utilidades.Traducir("tCuotaIva"), 120, 35);
            Utilidades.AnadirColumnaImporte(this.gvConceptos, "TOTAL", Utilidades.Traducir("tTotal"), 130, 35);
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(this.TxtCodCliente, this.TxtDesCliente);
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F3 opens the client search; other keys pass through untouched.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(this.TxtCodCliente, this.TxtDesCliente);
            }
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // An empty code clears the name without a lookup. Convert.ToInt32 throws on
            // non-numeric text, which the integer mask set in Init keeps out.
            if (this.TxtCodCliente.Text != string.Empty)
            {
                var CodCli = Convert.ToInt32(TxtCodCliente.Text);
                ConsultaCliente objConsulta = new ConsultaCliente();
                // For an unknown code, such as 999 with no record, the user gets an alert, both
                // boxes are emptied and focus returns to the code box.
                if (objConsulta.Existe(CodCli))
                {
                    Cliente ficha = objConsulta.CargarFicha(CodCli);
                    this.TxtDesCliente.Text = ficha.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    this.TxtCodCliente.Text = string.Empty;
                    this.TxtDesCliente.Text = string.Empty;
                    this.TxtCodCliente.Focus();
                }
            }
            else
                this.TxtDesCliente.Text = string.Empty;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lControles = new List<string>();
            lControles.Add(this.TxtFechaIni.Name.ToString());
            lControles.Add(this.TxtFechaFin.Name.ToString());
            // Only the two date editors are required; the invoice code and the client may be left
            // blank.
            if (!ValidarFormularios.ValidarForm(this, lControles.ToArray())) return;
            Utilidades.MostrarWaitingForm();

            // CodCli stays 0 when the code box is empty, and that 0 is what the query receives,
            // while the invoice code goes through as raw text, possibly empty.
            int CodCli = 0;
            if (this.TxtCodCliente.Text != string.Empty)
                CodCli = Convert.ToInt32(TxtCodCliente.Text);
            // The query runs between showing and closing the waiting form, so the waiting form
            // stays up while it loads.
            GridConceptos.DataSource = new ConsultaFacturaCabecera().ConsultaExportarFacturasConcepto(this.TxtFechaIni.DateTime, this.TxtFechaFin.DateTime, CodCli, this.TxtCodFactura.Text);
            Utilidades.CerrarWaitingForm();

            // The export form gets the grid control itself and this form's translated caption.
            Comunes.Frm_Exportar frm = new Comunes.Frm_Exportar(this.GridConceptos, this.Text, true);
            frm.ShowDialog();
        }
    }
}
