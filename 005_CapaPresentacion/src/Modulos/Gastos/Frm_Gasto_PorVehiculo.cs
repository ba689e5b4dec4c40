/*
 * Collects a vehicle code and a date range, then prints that vehicle's expense report. The
 * constructor localizes the form, masks the inputs, locks the description box and presets the
 * range to the current month. Leaving the code box looks the vehicle up through ConsultaVehiculo
 * and shows its MATRICULA. Printing validates both dates, asks Impresion for a PDF, shows it in
 * Frm_Report and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Reports;

using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_PorVehiculo : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Gasto_PorVehiculo()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.BloquearTxt(TxtDescVehiculo);

            // For a 30-day month the range runs from day 1 to day 30, because the first of next
            // month minus one day always gives the current month's last day.
            DateTime primerDiaMes = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            TxtFechaIni.DateTime = primerDiaMes;
            TxtFechaFin.DateTime = primerDiaMes.AddMonths(1).AddDays(-1);
        }

        #region Funciones y métodos

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.F3) Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDescVehiculo);
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            // A non-empty code is converted with Convert.ToInt32, so this step relies on the
            // numeric mask keeping the text numeric.
            if (txt.Text != string.Empty)
            {
                int codVehiculo = Convert.ToInt32(txt.Text);

                ConsultaVehiculo consulta = new ConsultaVehiculo();
                if (consulta.Existe(codVehiculo))
                {
                    Vehiculo vehiculoTemp = consulta.CargarFicha(codVehiculo);
                    TxtDescVehiculo.Text = vehiculoTemp.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    // Clearing both boxes and refocusing stops the form from keeping a code with
                    // no matching vehicle.
                    txt.Text = string.Empty;
                    TxtDescVehiculo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDescVehiculo.Text = string.Empty;
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDescVehiculo);
        }

        private void BtImprimir_Leave(object sender, EventArgs e)
        {
            // Moving focus past the print button sends it back to the code box.
            TxtCodVehiculo.Focus();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            //Validar datos del formulario
            List<string> lsControles = new List<string>();
            lsControles.Add(TxtFechaIni.Name.ToString());
            lsControles.Add(TxtFechaFin.Name.ToString());
            
            if (!ValidarFormularios.ValidarForm(this, lsControles.ToArray())) return;

            // When no vehicle is entered, 0 is passed as the code.
            int codVehiculo = 0;
            if (Convert.ToString(TxtCodVehiculo.EditValue) != string.Empty)
                codVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            //Imprimir Informe
            Impresion impresion = new Impresion();
            string ficheroInfPdf = impresion.GastoPorVehiculo(codVehiculo,
                                                       TxtFechaIni.DateTime,
                                                       TxtFechaFin.DateTime);

            // An empty file name is how the report generation reports failure.
            if (ficheroInfPdf != string.Empty)
            {
                Frm_Report frm = new Frm_Report(ficheroInfPdf);
                frm.ShowDialog();

                // Runs only after the report dialog is dismissed, because ShowDialog blocks until
                // then.
                this.Close();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento",
                                    Uc_MessageBox.Tipo.Error);
            }
        }

        #endregion
    }
}
