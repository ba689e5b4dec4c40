/*
 * Lets the user compose an email and send it through a mail account chosen in a combo box. On
 * load, the combo is filled with the user's accounts and preselects their default; each item's
 * value is a "COD_EMPRESA-ID_REGISTRO" key. On send, that key is parsed to load the account
 * settings, the fields are validated, and the message is handed to Utiles.Email. Callers can
 * prefill the recipient, subject, attachment and body through the constructors and AnadirTexto.
 * AsignarCliente enables the contact search buttons that append addresses from Frm_Buscar.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Windows.Forms;
using Capa_Negocio;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_EnvioMail : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Stays 0 until AsignarCliente sets it; InsertarEmail passes it to the contact search.
        /// </summary>
        private int COD_CLIENTE;
        /// <summary>
        /// An empty string means no attachment; Aceptar only attaches a file when this is
        /// non-empty.
        /// </summary>
        private string RutaDocumentoAdjunto = string.Empty;

        /// <summary>
        /// Set to true only after Enviar returns without throwing, just before the form closes.
        /// </summary>
        public bool MailEnviado = false;

        public Frm_EnvioMail()
        {
            InitForm();
        }

        public Frm_EnvioMail(string Para, string Asunto)
        {
            InitForm();
            this.TxtPara.Text = Para;
            this.TxtAsunto.Text = Asunto;
        }

        public Frm_EnvioMail(string Para, string Asunto, string RutaAdjunto)
        {
            InitForm();
            this.TxtPara.Text = Para;
            this.TxtAsunto.Text = Asunto;
            // Only the file name is shown, while the full path is kept for sending and for opening
            // on label click.
            this.LblAdjunto.Text = System.IO.Path.GetFileName(RutaAdjunto);
            this.LblAdjunto.Visible = true;
            this.RutaDocumentoAdjunto = RutaAdjunto;
        }

        private void InitForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on the controls that call creates.
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }

        private void BtEnviar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void BtAdjuntarArchivo_Click(object sender, EventArgs e)
        {
            AdjuntarArchivo();
        }

        private void BtPlantillasMails_Click(object sender, EventArgs e)
        {
            PlantillasMails();
        }

        private void Aceptar()
        {
            List<string> Controles = new List<string>();
            Controles.Add(this.CboCuentaCorreo.Name.ToString());
            Controles.Add(this.TxtAsunto.Name.ToString());
            // The first check covers only account and subject, because whether the recipient is
            // required depends on the account loaded below.
            if (!Utiles.ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;

            string[] v = new string[2];
            // The combo value has the form "COD_EMPRESA-ID_REGISTRO", built in LoadDatos; for
            // example, "3-7" gives empresa 3 and registro 7.
            v = this.CboCuentaCorreo.EditValue.ToString().Split('-');
            int pCOD_EMPRESA = Convert.ToInt32(v[0]);
            int pID_REGISTRO = Convert.ToInt32(v[1]);
            EmpresaConfigMail oEmpresaCM;
            oEmpresaCM = new ConsultaEmpresaConfigMail().CargarFicha(pCOD_EMPRESA, pID_REGISTRO);

            Utiles.Email e;
            e = new Utiles.Email(oEmpresaCM);

            //  si no es outlook, es obligatorio rellenar el campo para.
            //  si es outlook te lo va a rellenar el mismo sin problemas 
            //  de user controls
            if (!oEmpresaCM.USAR_OUTLOOK)
            {
                // When the account does not use Outlook, an empty To field stops the send here.
                Controles = new List<string>();
                Controles.Add(this.TxtPara.Name.ToString());
                if (!Utiles.ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;
            }

            //  bueno, rellena los campos del mail y lo envia.
            //  si algo falla, muestra un msm de error
            bool bError = false;
            try
            {
                //  añadimos campos
                if (this.TxtPara.Text.Length > 0) e.AnadirDestinatario(this.TxtPara.Text);
                e.AnadirAsunto(this.TxtAsunto.Text);
                if (this.TxtConCopia.Text.Length > 0) e.AnadirConCopia(this.TxtConCopia.Text);
                if (this.TxtConCopiaOculta.Text.Length > 0) e.AnadirConCopiaOculta(this.TxtConCopiaOculta.Text);
                // Line breaks become "<br>"; for example, "Hola\r\nAdiós" is sent as
                // "Hola<br>Adiós".
                if (this.TxtTexto.Text.Length > 0) e.AnadirTextoMail(this.TxtTexto.Text.Replace("\r\n", "<br>"));
                if (RutaDocumentoAdjunto != string.Empty) e.AnadirArchivoAdjunto(RutaDocumentoAdjunto);
                //  lo enviamos
                e.Enviar();
                MailEnviado = true;
            }
            catch (Exception ex)
            {
                bError = true;

                // The comparison is on the exact type, so an exception derived from
                // FormatException or SmtpException gets the generic message instead.
                if (ex.GetType() == typeof(System.FormatException))
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MDireccionDeCorreoElectronicoConFormatoIncorrecto", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else if (ex.GetType() == typeof(SmtpException))
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorConLaConfiguracionSMTP", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlEnviarElCorreoElectronico", UserControls.Uc_MessageBox.Tipo.Error);
                }
            }

            // On any failure the form stays open with the user's input intact, and MailEnviado
            // stays false.
            if (bError) return;
            this.Close();
        }

        private void AdjuntarArchivo()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Multiselect = false;
            DialogResult dR = dialog.ShowDialog();
            // Cancelling the dialog keeps any attachment chosen earlier.
            if (!(dR == DialogResult.OK)) return;

            this.RutaDocumentoAdjunto = dialog.FileName;
            this.LblAdjunto.Text = System.IO.Path.GetFileName(RutaDocumentoAdjunto);
            this.LblAdjunto.Visible = true;
        }

        private void PlantillasMails()
        {

            Frm_Buscar FB = new Frm_Buscar("TEXTO_EMAIL");
            FB.ShowDialog();

            // An empty description is taken to mean nothing was picked. Otherwise the template's
            // description fills the body and its code fills the subject.
            if (FB.sDescripcion != string.Empty)
            {
                this.TxtTexto.Text = FB.sDescripcion;
                this.TxtAsunto.Text = FB.sCodigo;
            }

        }

        private void LoadDatos()
        {
            // Cargar la cuenta de correo Por Defecto 
            System.Data.DataTable dtCuentaPorDefecto = new ConsultaUsuarioConfigMail().ObtenerCuentaPorDefectoDelUsuario(Globals.LoggedUserID);

            string ClaveCuentaPorDefecto = "";
            if (dtCuentaPorDefecto.Rows.Count > 0)
            {
                // Built in the same "COD_EMPRESA-ID_REGISTRO" format as each item's value, so the
                // two can be compared as strings.
                ClaveCuentaPorDefecto = dtCuentaPorDefecto.Rows[0]["COD_EMPRESA"].ToString() + "-" + dtCuentaPorDefecto.Rows[0]["ID_REGISTRO"].ToString();
            }

            System.Data.DataTable dt = new ConsultaEmpresaConfigMail().ConsultaGridGlobalesYPropiasDelUsuario(Globals.LoggedUserID);

            for (int a = 0; a < dt.Rows.Count; a++)
            {
                // Each item uses image index 0 of IMG, which is attached as SmallImages after the
                // loop.
                CboCuentaCorreo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dt.Rows[a]["DESCRIPCION"].ToString(), 0));
                string Clave = dt.Rows[a]["COD_EMPRESA"].ToString() + "-" + dt.Rows[a]["ID_REGISTRO"].ToString();
                ((DevExpress.XtraEditors.Controls.ComboBoxItem)CboCuentaCorreo.Properties.Items[a]).Value = Clave;
                if (ClaveCuentaPorDefecto != "")
                {
                    if (ClaveCuentaPorDefecto == Clave)
                        CboCuentaCorreo.SelectedItem = CboCuentaCorreo.Properties.Items[a];
                }
            }
            CboCuentaCorreo.Properties.SmallImages = IMG;
            // With no default account nothing is selected, so Aceptar's validation requires the
            // user to choose an account.
            if (ClaveCuentaPorDefecto == "")
                CboCuentaCorreo.SelectedIndex = -1;

        }

        public void AsignarCliente(int COD_CLIENTE)
        {
            this.COD_CLIENTE = COD_CLIENTE;
            // The contact search buttons start hidden and only make sense once a client code is
            // set.
            this.BtBuscarContactoPara.Visible = true;
            this.BtBuscarContactoConCopia.Visible = true;
            this.BtBuscarContactoConCopiaOculta.Visible = true;
        }

        public void AnadirTexto(string Body, bool ReadOnly)
        {
            this.TxtTexto.Text = Body;

            // In read-only mode the memo is hidden and a WebBrowser with the same bounds renders
            // Body as HTML; TxtTexto still holds Body, so Aceptar would send it.
            if (ReadOnly)
            {
                // Quiero mostrar contenido enviado previamente en el response web;
                // le pongo el original y lo muestro delante.

                TxtTexto.Visible = false;
                WebBrowser WB_Mail = new WebBrowser();
                this.Controls.Add(WB_Mail);
                WB_Mail.Location = TxtTexto.Location;
                WB_Mail.Size = TxtTexto.Size;
                WB_Mail.DocumentText = Body;
            }

        }

        private void Frm_EnvioMail_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void BtBuscarContactoPara_Click(object sender, EventArgs e)
        {
            InsertarEmail(TxtPara);
        }

        private void BtBuscarContactoConCopia_Click(object sender, EventArgs e)
        {
            InsertarEmail(TxtConCopia);
        }

        private void BtBuscarContactoConCopiaOculta_Click(object sender, EventArgs e)
        {
            InsertarEmail(TxtConCopiaOculta);
        }

        private void InsertarEmail(UserControls.Uc_TextBox textbox)
        {
            Frm_Buscar FB = new Frm_Buscar("CLIENTE_CONTACTO");
            string sCodCliente = Convert.ToString(COD_CLIENTE);
            FB.iInt1 = COD_CLIENTE;
            FB.ShowDialog();
            // The search result is ignored if it is empty or equals the client code itself;
            // otherwise it is appended with "; ". For example, "a@x" plus "b@y" gives "a@x; b@y".
            if (FB.sString1 != sCodCliente && FB.sString1 != string.Empty)
            {
                if (textbox.Text == string.Empty) textbox.Text = FB.sString1;
                else textbox.Text = textbox.Text + "; " + FB.sString1;
            }
        }

        private void LblAdjunto_Click(object sender, EventArgs e)
        {
            // Opens the stored path with its associated program.
            System.Diagnostics.Process.Start(this.RutaDocumentoAdjunto);
        }

        private void BtEnviar2_Click(object sender, EventArgs e)
        {
            // Opens Frm_EnvioMail_MailBee with the current To, subject and attachment; the other
            // fields are not passed along.
            Frm_EnvioMail_MailBee f = new Frm_EnvioMail_MailBee(TxtPara.Text, TxtAsunto.Text, RutaDocumentoAdjunto);
            f.ShowDialog();

        }

        private void BtEnviar3_Click(object sender, EventArgs e)
        {
            string sCadena = "mailto:{0}?subject={1}&body={2}&attachment={3}";

            // The placeholders are filled with fixed test values, except the attachment path,
            // whose backslashes are doubled; this button is hidden in the designer.
            string sMailTo = string.Format(sCadena, "test@correo.example", "Asunto del mail", "<html><body>esto va en el body del mensaje %0D%0A linea 2</body></html>", RutaDocumentoAdjunto.Replace("\\", "\\\\"));

            System.Diagnostics.Process.Start(sMailTo);

        }

    }
}
