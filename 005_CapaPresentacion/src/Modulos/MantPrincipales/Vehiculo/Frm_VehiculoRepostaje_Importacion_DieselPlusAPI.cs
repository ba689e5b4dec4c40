/*
 * Collects an organisation, a tank and a period, and on Aceptar calls the DieselPlus service while
 * a waiting form is shown. The caller opens the form modally and reads Repostajes only when the
 * result is OK. Cancelar or Esc gives Cancel without any call, and Abort means the call or the
 * reading of its answer threw.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    /// <summary>
    /// Asks the DieselPlus service for the refuellings of an organisation's tank between two dates
    /// (API_DieselPlus.ObtenerRepostajes). OK leaves them in Repostajes; a failed call closes with
    /// Abort.
    /// </summary>
    public class Frm_VehiculoRepostaje_Importacion_DieselPlusAPI : XtraForm
    {
        /// <summary>
        /// Starts empty, so a caller that reads it after Cancel or Abort gets no rows rather than
        /// null.
        /// </summary>
        public JArray Repostajes = new JArray();

        private LabelControl LblOrganizacion;
        private Uc_TextBox TxtOrganizacion;
        private LabelControl LblDeposito;
        private Uc_TextBox TxtDeposito;
        private LabelControl LblFechaIni;
        public DateEdit TxtFechaIni;
        private LabelControl LblFechaFin;
        public DateEdit TxtFechaFin;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        public Frm_VehiculoRepostaje_Importacion_DieselPlusAPI()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            TxtFechaIni.DateTime = DateTime.Today.AddDays(-7);
            TxtFechaFin.DateTime = DateTime.Today;
        }

        private void InitializeComponent()
        {
            this.LblOrganizacion = new LabelControl();
            this.TxtOrganizacion = new Uc_TextBox();
            this.LblDeposito = new LabelControl();
            this.TxtDeposito = new Uc_TextBox();
            this.LblFechaIni = new LabelControl();
            this.TxtFechaIni = new DateEdit();
            this.LblFechaFin = new LabelControl();
            this.TxtFechaFin = new DateEdit();
            this.BtAceptar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.SuspendLayout();
            this.LblOrganizacion.Location = new System.Drawing.Point(12, 15);
            this.LblOrganizacion.Name = "LblOrganizacion";
            this.LblOrganizacion.Tag = "tOrganizacion";
            this.LblOrganizacion.Text = "Organización";
            this.TxtOrganizacion.Location = new System.Drawing.Point(110, 12);
            this.TxtOrganizacion.Name = "TxtOrganizacion";
            this.TxtOrganizacion.Size = new System.Drawing.Size(180, 20);
            this.LblDeposito.Location = new System.Drawing.Point(12, 41);
            this.LblDeposito.Name = "LblDeposito";
            this.LblDeposito.Tag = "tDeposito";
            this.LblDeposito.Text = "Depósito";
            this.TxtDeposito.Location = new System.Drawing.Point(110, 38);
            this.TxtDeposito.Name = "TxtDeposito";
            this.TxtDeposito.Size = new System.Drawing.Size(180, 20);
            this.LblFechaIni.Location = new System.Drawing.Point(12, 67);
            this.LblFechaIni.Name = "LblFechaIni";
            this.LblFechaIni.Tag = "tFechaInicio";
            this.LblFechaIni.Text = "Fecha inicio";
            this.TxtFechaIni.Location = new System.Drawing.Point(110, 64);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.LblFechaFin.Location = new System.Drawing.Point(12, 93);
            this.LblFechaFin.Name = "LblFechaFin";
            this.LblFechaFin.Tag = "tFechaFin";
            this.LblFechaFin.Text = "Fecha fin";
            this.TxtFechaFin.Location = new System.Drawing.Point(110, 90);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.BtAceptar.Location = new System.Drawing.Point(110, 122);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.BtCancelar.DialogResult = DialogResult.Cancel;
            this.BtCancelar.Location = new System.Drawing.Point(206, 122);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 26);
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "Cancelar";
            this.CancelButton = this.BtCancelar;
            this.ClientSize = new System.Drawing.Size(310, 160);
            this.Controls.Add(this.LblOrganizacion);
            this.Controls.Add(this.TxtOrganizacion);
            this.Controls.Add(this.LblDeposito);
            this.Controls.Add(this.TxtDeposito);
            this.Controls.Add(this.LblFechaIni);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.LblFechaFin);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Frm_VehiculoRepostaje_Importacion_DieselPlusAPI";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "tImportarRepostajes";
            this.Text = "DieselPlus";
            this.ResumeLayout(false);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                Utilidades.MostrarWaitingForm();
                // Sends the raw text of both boxes and the two dates. Any exception, including a
                // null answer reaching Properties(), lands in the catch below.
                JObject respuesta = new API_DieselPlus().ObtenerRepostajes(TxtOrganizacion.Text, TxtDeposito.Text, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
                // The refuellings are the list the answer carries.
                Repostajes = respuesta.Properties().Select(p => p.Value).OfType<JArray>().FirstOrDefault() ?? new JArray();
                // Setting DialogResult on a modal form closes it, so OK both ends the dialog and
                // signals that Repostajes is ready. When the answer has no array property,
                // Repostajes is an empty array and the result is still OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                DialogResult = DialogResult.Abort;
            }
            finally
            {
                // Runs on both paths, so the waiting form never stays open after the dialog
                // closes.
                Utilidades.CerrarWaitingForm();
            }
        }
    }
}
