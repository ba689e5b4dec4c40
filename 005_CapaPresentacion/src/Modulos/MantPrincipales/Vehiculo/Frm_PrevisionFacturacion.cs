/*
 * Collects an optional vehicle code and a date range, then builds a billing-forecast report from
 * them and shows it. The constructor sets the range to the current month. A vehicle can be picked
 * through the search button or F3, or typed in; leaving the code field checks it and fills in the
 * plate number. Printing checks both dates, sends 0 when no vehicle is given, and shows the report
 * modally. The waiting form opened in the constructor is closed by the Load handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;


namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_PrevisionFacturacion : DevExpress.XtraEditors.XtraForm
    {
        public Frm_PrevisionFacturacion()
        {
            // This waiting form stays open until Frm_PrevisionFacturacion_Load closes it.
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            this.AplicarIdiomaFormulario();
            this.EstiloFocus();
            TxtDesVehiculo.BloquearTxt();
            TxtCodVehiculo.AplicarMascaraNumerico(20);
            TxtFechaIni.AplicarMascaraFecha();
            TxtFechaFin.AplicarMascaraFecha();
            DateTime FechaInicio = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            TxtFechaIni.DateTime = FechaInicio;
            // For a date of 15 March, the start is 1 March, and adding one month then subtracting
            // one day gives 31 March, so months of any length end on their last day.
            TxtFechaFin.DateTime = FechaInicio.AddMonths(1).AddDays(-1);
        }


        #region EVENTOS

        #region Eventos del Form



        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(this.TxtCodVehiculo, this.TxtDesVehiculo);
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarVehiculo(this.TxtCodVehiculo, this.TxtDesVehiculo);
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit txt_sender = (TextEdit)sender;
            // An empty code clears the description instead of raising a lookup error.
            if (txt_sender.Text != string.Empty)
            {
                int Cod = Convert.ToInt32(txt_sender.Text);
                ConsultaVehiculo Consulta = new ConsultaVehiculo();
                if (Consulta.Existe(Cod))
                {
                    Capa_Negocio.Vehiculo Objeto = Consulta.CargarFicha(Cod);
                    TxtDesVehiculo.Text = Objeto.MATRICULA;
                }
                else
                {
                    // For an unknown code, both fields are cleared and focus returns to the code
                    // box.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt_sender.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    txt_sender.Focus();
                }
            }
            else
            {
                TxtDesVehiculo.Text = string.Empty;
            }
        }

        private void Frm_PrevisionFacturacion_Load(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            List<string> campos = new List<string>();

            campos.Add(TxtFechaIni.Name.ToString());
            campos.Add(TxtFechaFin.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            // An empty code field is sent to the report as 0.
            int Vehiculo = 0;
            if (TxtCodVehiculo.Text != string.Empty)
                Vehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            Reports.Impresion Informe = new Reports.Impresion();
            string Text_Resultado = Informe.PrevisionFacturacionVehiculos(Vehiculo, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
            Utilidades.CerrarWaitingForm();
            // An empty result string means the report was not generated.
            if (Text_Resultado != string.Empty)
            {
                Reports.Frm_Report r = new Reports.Frm_Report(Text_Resultado);
                r.ShowDialog();
                // The form closes only after the report dialog is dismissed.
                this.Close();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }
        #endregion

        #endregion

        private void BtImprimir_Leave(object sender, EventArgs e)
        {
            // Tabbing past the print button sends focus back to the vehicle code.
            TxtCodVehiculo.Focus();
        }
    }
}
