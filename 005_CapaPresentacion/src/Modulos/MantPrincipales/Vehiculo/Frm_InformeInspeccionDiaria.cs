/*
 * A dialog that asks for a date range and an optional vehicle, queries the vehicle checks for that
 * range, asks the user for extra notes and then shows a printable report. Load presets the range
 * to the whole current month. The vehicle code box is checked against the stored vehicles when it
 * loses focus, and its plate is copied into the read-only description box. Aceptar runs the query,
 * opens the notes dialog and stops if that dialog is cancelled, otherwise builds the report and
 * opens it in Frm_Report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_InformeInspeccionDiaria : DevExpress.XtraEditors.XtraForm
    {
        public Frm_InformeInspeccionDiaria()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaSalida);
            Utilidades.AplicarMascaraFecha(TxtFechaLlegada);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);

            Utilidades.BloquearTxt(TxtDesVehiculo);
        }

        private void Frm_InformeInspeccionDiaria_Load(object sender, EventArgs e)
        {
            // The range runs from day 1 to the month's last day, which DaysInMonth supplies; in a
            // 30-day month the end date is day 30.
            TxtFechaSalida.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaLlegada.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));            
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Aceptar()
        {
            // The code stays -1 when the box is empty; otherwise the typed text is converted and
            // passed as the vehicle filter.
            int COD_VEHICULO = -1;
            if (TxtCodVehiculo.Text.Length > 0)
                COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            
            ConsultaConductorChequeoVehiculo consulta = new ConsultaConductorChequeoVehiculo();
            // The query runs before the notes dialog opens, so it has already run even when the
            // user cancels there.
            DataTable dtConsulta = consulta.ConsultaImpresionChequeos(TxtFechaSalida.DateTime, TxtFechaLlegada.DateTime, COD_VEHICULO);

            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();

            // Cancelling the notes dialog ends here, so no report is built or shown.
            if (frm.cancelado)
                return;

            string anotaciones = frm.texto;

            // The notes are prefixed with a translated period line with both dates and a blank
            // line, so the report header always shows the range.
            anotaciones = Utilidades.Traducir("tPeriodo") + ": " + Utilidades.FechaToString(TxtFechaSalida.DateTime) + " - " + Utilidades.FechaToString(TxtFechaLlegada.DateTime) + System.Environment.NewLine + System.Environment.NewLine + anotaciones;

            Utilidades.MostrarWaitingForm();
            Impresion imp = new Impresion();
            // Each comma-separated pair maps a DataTable column to the translation key used for
            // its heading.
            string campos = "FECHA:tFecha,MATRICULA:tMatricula,DESCRIPCION:tDescripcion,NOMBRE:tConductor,NOTAS:tNotas";
            string Check = imp.ImpresionDataTable(dtConsulta, Utilidades.Traducir("tInformeInspeccionDiaria"), campos, "MATRICULA,FECHA", "MATRICULA", string.Empty, anotaciones);
            // The waiting form stays up only while the report is generated, and is closed before
            // the report window opens.
            Utilidades.CerrarWaitingForm();
            Frm_Report frm2 = new Frm_Report(Check);
            frm2.ShowDialog();
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != "")
            {
                int COD_VEHICULO;
                // TryParse stops non-numeric text before the lookup, and it falls into the same
                // error branch as an unknown code.
                bool codigoValido = int.TryParse(txt.Text, out COD_VEHICULO);
                ConsultaVehiculo _consultaV = new ConsultaVehiculo();
                if (codigoValido && _consultaV.Existe(COD_VEHICULO))
                {
                    Capa_Negocio.Vehiculo registro = _consultaV.CargarFicha(COD_VEHICULO);
                    this.TxtDesVehiculo.Text = registro.MATRICULA;
                }
                else
                {
                    // Both boxes are cleared and focus returns to the code box, so no code without
                    // a matching plate remains.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesVehiculo.Text = "";
                    txt.Focus();                                                        
                }
            }
            else
                TxtDesVehiculo.Text = "";

        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same vehicle search as the button.
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, this.TxtDesVehiculo);
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }
    }
}
