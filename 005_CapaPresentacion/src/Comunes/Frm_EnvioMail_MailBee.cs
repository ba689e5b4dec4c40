/*
 * Composes and sends one HTML email over SMTP. The caller sets the public fields and may call
 * AnadirTexto, AsignarCliente or AdjuntarArchivo before showing the form. On Load the account
 * combo is filled, either with the single account in EmpresaConfigMail or with the user's
 * accounts. Every account is keyed as "COD_EMPRESA-ID_REGISTRO". Enviar resolves the account from
 * that key, builds the message with recipients, blind copy, signature and attachments, and sends
 * it. Success sets MailEnviado and closes with OK, while a handled error keeps the form open.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    /// <summary>
    /// Envío de un correo en HTML por SMTP con una cuenta de correo de la empresa: la que se le da
    /// (EmpresaConfigMail) o la que elija el usuario entre las suyas (la suya por defecto, marcada).
    /// Los adjuntos son los ficheros que se le pasan; MailEnviado dice si se ha enviado.
    /// </summary>
    public class Frm_EnvioMail_MailBee : XtraForm
    {
        /// <summary>
        /// Set only after SmtpClient.Send has returned without throwing.
        /// </summary>
        public bool MailEnviado = false;
        /// <summary>
        /// Cuenta con la que se envía; si no se da, la elige el usuario.
        /// </summary>
        public EmpresaConfigMail EmpresaConfigMail = null;
        /// <summary>
        /// Factura del envío (se guarda en el asunto de la bitácora del que llama).
        /// </summary>
        public string CodFacturaPelnorix = string.Empty;
        /// <summary>
        /// Con Concatenar, el texto que se añade va detrás del que ya hay.
        /// </summary>
        public bool Concatenar = false;
        /// <summary>
        /// Full paths of the files to attach. The list box shows only their file names.
        /// </summary>
        public List<string> ArchivosAdjuntos = new List<string>();

        private int CodCliente = 0;
        private readonly TextEdit TxtPara;
        private readonly TextEdit TxtAsunto;
        private readonly ImageComboBoxEdit CboCuentaCorreo;
        private readonly MemoEdit TxtTexto;
        private readonly WebBrowser WbTexto;
        private readonly ListBox LstAdjuntos;

        /// <summary>
        /// Passes an empty attachment path, which the main constructor ignores.
        /// </summary>
        public Frm_EnvioMail_MailBee(string para, string asunto) : this(para, asunto, string.Empty)
        {
        }

        public Frm_EnvioMail_MailBee(string para, string asunto, string rutaAdjunto)
        {
            Text = Utilidades.Traducir("tEnviarCorreo");
            Size = new Size(760, 560);
            StartPosition = FormStartPosition.CenterParent;

            // Two columns: a fixed 90-pixel column for the labels and the remaining width for the
            // editors.
            TableLayoutPanel cabecera = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, Height = 90 };
            cabecera.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            cabecera.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            CboCuentaCorreo = new ImageComboBoxEdit { Name = "CboCuentaCorreo", Dock = DockStyle.Fill };
            TxtPara = new TextEdit { Name = "TxtPara", Dock = DockStyle.Fill, Text = para ?? string.Empty };
            TxtAsunto = new TextEdit { Name = "TxtAsunto", Dock = DockStyle.Fill, Text = asunto ?? string.Empty };
            cabecera.Controls.Add(new LabelControl { Text = Utilidades.Traducir("tCuenta") }, 0, 0);
            cabecera.Controls.Add(CboCuentaCorreo, 1, 0);
            cabecera.Controls.Add(new LabelControl { Text = Utilidades.Traducir("tPara") }, 0, 1);
            cabecera.Controls.Add(TxtPara, 1, 1);
            cabecera.Controls.Add(new LabelControl { Text = Utilidades.Traducir("tAsunto") }, 0, 2);
            cabecera.Controls.Add(TxtAsunto, 1, 2);

            LstAdjuntos = new ListBox { Dock = DockStyle.Bottom, Height = 60 };
            TxtTexto = new MemoEdit { Name = "TxtTexto", Dock = DockStyle.Fill };
            WbTexto = new WebBrowser { Dock = DockStyle.Fill, Visible = false };
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btCancelar = new SimpleButton { Text = Utilidades.Traducir("tCancelar"), DialogResult = DialogResult.Cancel };
            SimpleButton btEnviar = new SimpleButton { Text = Utilidades.Traducir("tEnviar") };
            SimpleButton btAdjuntar = new SimpleButton { Text = Utilidades.Traducir("tAdjuntar") };
            btEnviar.Click += (s, e) => Enviar();
            btAdjuntar.Click += (s, e) => ElegirAdjunto();
            botones.Controls.AddRange(new Control[] { btCancelar, btEnviar, btAdjuntar });
            // Only a cancel button is assigned, so pressing Enter never sends the mail.
            CancelButton = btCancelar;

            // The order of adding matters for docking: the controls added last are docked first.
            // The header therefore takes the top, then the buttons and the attachment list take
            // the bottom, and the body fills the space that remains.
            Controls.Add(TxtTexto);
            Controls.Add(WbTexto);
            Controls.Add(LstAdjuntos);
            Controls.Add(botones);
            Controls.Add(cabecera);

            // An initial attachment is added here. With a null or empty path nothing is attached.
            if (!string.IsNullOrEmpty(rutaAdjunto)) AdjuntarArchivo2(rutaAdjunto);
            // Accounts are loaded on Load rather than in the constructor, so a caller can still
            // set EmpresaConfigMail after creating the form.
            Load += (s, e) => CargarCuentas();
        }

        /// <summary>
        /// Las cuentas de correo del usuario (globales y propias), con la suya por defecto elegida.
        /// </summary>
        private void CargarCuentas()
        {
            if (EmpresaConfigMail != null)
            {
                // The given account becomes the only item, keyed like all the others, and the
                // combo is locked so the user cannot switch accounts.
                CboCuentaCorreo.Properties.Items.Add(new ImageComboBoxItem(EmpresaConfigMail.DESCRIPCION, EmpresaConfigMail.COD_EMPRESA + "-" + EmpresaConfigMail.ID_REGISTRO, -1));
                CboCuentaCorreo.SelectedIndex = 0;
                CboCuentaCorreo.Properties.ReadOnly = true;
                return;
            }
            DataTable porDefecto = new ConsultaUsuarioConfigMail().ObtenerCuentaPorDefectoDelUsuario(Globals.LoggedUserID);
            // Builds the key of the user's default account, or an empty string when there is none.
            // For example, company 3 with record 12 gives "3-12".
            string clavePorDefecto = porDefecto.Rows.Count > 0 ? porDefecto.Rows[0]["COD_EMPRESA"] + "-" + porDefecto.Rows[0]["ID_REGISTRO"] : string.Empty;
            foreach (DataRow dr in new ConsultaEmpresaConfigMail().ConsultaGridGlobalesYPropiasDelUsuario(Globals.LoggedUserID).Rows)
                CboCuentaCorreo.Properties.Items.Add(new ImageComboBoxItem(Convert.ToString(dr["DESCRIPCION"]), dr["COD_EMPRESA"] + "-" + dr["ID_REGISTRO"], -1));
            // Selects the item whose value matches that key, so the default account appears
            // preselected.
            Utilidades.SeleccionarItemCombo(CboCuentaCorreo, clavePorDefecto);
        }

        /// <summary>
        /// Pone el texto (HTML) del correo; con soloLectura se muestra sin poder cambiarlo.
        /// </summary>
        public void AnadirTexto(string texto, bool soloLectura)
        {
            // With Concatenar set, each call appends to the existing body, so several calls can
            // build the text piece by piece.
            TxtTexto.Text = Concatenar ? TxtTexto.Text + texto : texto;
            // For read-only text, the HTML is rendered in the browser control instead of the
            // editor. The hidden editor still holds the text, and Enviar sends that text.
            if (!soloLectura) return;
            TxtTexto.Visible = false;
            WbTexto.Visible = true;
            WbTexto.DocumentText = TxtTexto.Text;
        }

        /// <summary>
        /// El correo es para un cliente: se le puede enviar a sus contactos.
        /// </summary>
        public void AsignarCliente(int codCliente)
        {
            CodCliente = codCliente;
        }

        /// <summary>
        /// Añade el fichero en la posición dada de la lista de adjuntos (o al final).
        /// </summary>
        public void AdjuntarArchivo(int posicion, string ruta)
        {
            // A position outside 0..Count-1 appends instead of inserting, so both -1 and Count add
            // the file at the end.
            if (posicion >= 0 && posicion < ArchivosAdjuntos.Count) ArchivosAdjuntos.Insert(posicion, ruta);
            else ArchivosAdjuntos.Add(ruta);
            // The list box is rebuilt from the full list after every change.
            MostrarAdjuntos();
        }

        public void AdjuntarArchivo2(string ruta)
        {
            ArchivosAdjuntos.Add(ruta);
            MostrarAdjuntos();
        }

        private void MostrarAdjuntos()
        {
            LstAdjuntos.Items.Clear();
            foreach (string ruta in ArchivosAdjuntos) LstAdjuntos.Items.Add(Path.GetFileName(ruta));
        }

        private void ElegirAdjunto()
        {
            // Only a file confirmed in the dialog is attached, and the dialog is disposed either
            // way.
            using (OpenFileDialog dlg = new OpenFileDialog())
                if (dlg.ShowDialog() == DialogResult.OK) AdjuntarArchivo2(dlg.FileName);
        }

        private void Enviar()
        {
            // The account, recipient and subject must pass validation, while the body may be
            // empty.
            if (!ValidarFormularios.ValidarForm(this, new[] { CboCuentaCorreo.Name, TxtPara.Name, TxtAsunto.Name })) return;
            // For an account chosen in the combo, the key "3-12" splits into company 3 and record
            // 12.
            string[] clave = Convert.ToString(CboCuentaCorreo.EditValue).Split('-');
            // When an account was given, the key is never parsed, because ?? evaluates its right
            // side only when the left side is null.
            EmpresaConfigMail cuenta = EmpresaConfigMail ?? new ConsultaEmpresaConfigMail().CargarFicha(Convert.ToInt32(clave[0]), Convert.ToInt32(clave[1]));

            Utilidades.MostrarWaitingForm("tEnviando");
            try
            {
                using (MailMessage mail = new MailMessage())
                using (SmtpClient cliente = new SmtpClient(cuenta.SERVIDOR_SALIDA, cuenta.PUERTO))
                {
                    // An empty stored password becomes an empty string without calling Decrypt.
                    string contrasena = cuenta.CONTRASENA.Length > 0 ? Crypt.Decrypt(cuenta.CONTRASENA, Globals.CryptPass) : string.Empty;
                    // Default credentials are turned off so that the account's own user and
                    // password are sent.
                    cliente.UseDefaultCredentials = false;
                    cliente.Credentials = new NetworkCredential(cuenta.USUARIO, contrasena);
                    cliente.EnableSsl = cuenta.ENABLE_SSL;
                    mail.From = new MailAddress(cuenta.CORREO, cuenta.NOMBRE);
                    // Recipients may be separated by ';' or ','. Empty pieces and blank entries
                    // are skipped, so "a; ;b" yields two recipients.
                    foreach (string para in TxtPara.Text.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)) if (para.Trim().Length > 0) mail.To.Add(para.Trim());
                    // If the account has a copy address, it goes as a blind copy on every message
                    // sent.
                    if (cuenta.DIRECCION_ENVIO_COPIA.Length > 0) mail.Bcc.Add(cuenta.DIRECCION_ENVIO_COPIA);
                    mail.Subject = TxtAsunto.Text;
                    mail.IsBodyHtml = true;
                    // The account signature, if there is one, is appended after an HTML line
                    // break.
                    mail.Body = TxtTexto.Text + (string.IsNullOrEmpty(cuenta.FIRMA) ? string.Empty : "<br>" + cuenta.FIRMA);
                    foreach (string ruta in ArchivosAdjuntos) mail.Attachments.Add(new Attachment(ruta));
                    // Creating each Attachment opens its file, so a missing path throws an
                    // IOException before anything is sent.
                    cliente.Send(mail);
                }
                MailEnviado = true;
            }
            catch (Exception ex) when (ex is SmtpException || ex is FormatException || ex is IOException || ex is InvalidOperationException)
            {
                // For these exception types, the wait form is closed first. A FormatException is
                // reported as a badly formed address, and any other as an SMTP configuration
                // problem, with the exception message attached.
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", ex is FormatException ? "MDireccionDeCorreoElectronicoConFormatoIncorrecto" : "MErrorConLaConfiguracionSMTP", Uc_MessageBox.Tipo.Error, ex.Message);
                // Returning here keeps the form open, so the user can correct the data and try
                // again.
                return;
            }
            Utilidades.CerrarWaitingForm();
            Uc_MessageBox.Alert("tAtencion", "MCorreoEnviado", Uc_MessageBox.Tipo.Info);
            // The form closes with OK only after the confirmation message has been shown.
            DialogResult = DialogResult.OK;
        }
    }
}
