/*
 * Sends a welcome email with access data for a demo company. It downloads an HTML template, either
 * the version with sample data or the empty one, and fills in the company alias and the typed
 * address. It then opens the shared mail form with the result.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
namespace Capa_Presentacion.Administracion
{
    public partial class Frm_EnvioMailDatosDemo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaces the company placeholder in the downloaded template; it is set once in the
        /// constructor.
        /// </summary>
        private string AliasCompany = string.Empty;
        public Frm_EnvioMailDatosDemo(string aliascompany)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            this.AliasCompany = aliascompany;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checking one box clears the other, but unchecking never re-checks the other one, so both
        /// boxes can end up unchecked.
        /// </summary>
        private void ChkDatosDemo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChkDatosDemo.Checked)
            {
                this.checkEdit2.Checked = false;
            }
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkEdit2.Checked)
            {
                this.ChkDatosDemo.Checked = false;
            }

        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            #region VALIDAR FORMULARIO
            List<string> ObligatorioForm = new List<string>();
            ObligatorioForm.Add(this.TxtMail.Name.ToString());
            // Only the email box is mandatory; a false result from the shared validator stops the
            // send.
            if (Utiles.ValidarFormularios.ValidarForm(this, ObligatorioForm.ToArray()).Equals(false))
            {
                return;
            }
            #endregion
            
            // If neither option is checked, the click returns without any feedback.
            if (!this.ChkDatosDemo.Checked && !this.checkEdit2.Checked)
            {
                return;
            }
            string Plantilla = string.Empty;
            string Correo = this.TxtMail.Text;
            string URL_Link_Plantilla = string.Empty;
            if (this.ChkDatosDemo.Checked)
            {
                URL_Link_Plantilla = "http://www.demo-vendor.example/static/email-bienvenida/plantilla-demo.php?DATOS_DEMO=1";
            }
            else
            {
                URL_Link_Plantilla = "http://www.demo-vendor.example/static/email-bienvenida/plantilla-demo.php";
            }
            try
            {
                // The waiting form is shown inside the try so that the finally closes it both on
                // success and on every failure path.
                Utiles.Utilidades.MostrarWaitingForm("Descargando plantilla");
                var request = System.Net.WebRequest.Create(URL_Link_Plantilla);
                // A network error or a non-success HTTP status throws here and goes to the catch,
                // which shows a message and skips the mail form.
                var response = request.GetResponse();
                var streamReader = new StreamReader(response.GetResponseStream());
                Plantilla = streamReader.ReadToEnd();

                //remplazar
                Plantilla = Plantilla.Replace("{{DEMO_EMPRESA}}", this.AliasCompany);
                Plantilla = Plantilla.Replace("{{EMAIL}}", this.TxtMail.Text);

                // Converts the text to ISO-8859-1 bytes, replacing characters outside that set,
                // and then decodes the bytes with the system default code page.
                var unicode = Encoding.Unicode;
                var iso_8859_1 = Encoding.GetEncoding(28591);
                byte[] converted = Encoding.Convert(unicode, iso_8859_1, unicode.GetBytes(Plantilla));
                Plantilla = Encoding.Default.GetString(converted);
            }
            catch (Exception)
            {

                MessageBox.Show("Error al descargar la plantilla");
                return;
            }
            finally
            {
                Utiles.Utilidades.CerrarWaitingForm();
            }
            Comunes.Frm_EnvioMail_MailBee f = new Comunes.Frm_EnvioMail_MailBee(Correo, "Datos acceso demo VOLCANO");
            f.AnadirTexto(Plantilla, false);
            f.ShowDialog();

        }
    }
}
