using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Capa_Negocio;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Mail;
using DevExpress.XtraRichEdit.API.Native;
using System.Runtime.CompilerServices;
using Attachment = System.Net.Mail.Attachment;

namespace Capa_Presentacion.Utiles
{
    /// <summary>
    /// Clase que permite crear emails y enviarlos. Para este fin se tiene que denerminar el Objeto Emisor,
    /// los destinatarios, los objetos CON COPIA, los CON COPIA Oculta, y los ficheros que queremos Adjuntar.-
    /// Todo esto se realiza añadiendo destinatarios. Finalmente se selecciona el Tipo de Correo a enviar 
    /// y se envía.-
    /// </summary>
    public class Email
    {
        public string Asunto;
        public string Texto;
        private EmpresaConfigMail DatosMailUsuario;
        /// <summary>
        /// The Anadir methods only append to these lists, and duplicates are kept.
        /// </summary>
        public List<string> Destinatarios = new List<string>();
        public List<string> ConCopia = new List<string>();
        public List<string> ConCopiaOculta = new List<string>();
        public List<string> ArchivosAdjuntos = new List<string>();
        public RichEditControl RichText = null;

        /// <summary>
        /// Constructor.- Carga los datos de la configuración del email de usuario
        /// </summary>
        public Email(EmpresaConfigMail DatosMailUsuario)
        {
            // DatosMailUsuario is required, because Enviar reads its fields without null checks.
            this.DatosMailUsuario = DatosMailUsuario;
        }

        /// <summary>
        /// Método que se encarga de añadir un destinatario
        /// </summary>
        /// <param name="Correo">Cuenta de correo destino</param>
        public void AnadirDestinatario(string Correo)
        {
            if (!Correo.Contains(";"))
            {
                Destinatarios.Add(Correo);
            }
            else
            {
                string[] dest = Correo.Split(';');
                foreach (string de in dest)
                {
                    if (de.Trim().Length > 0) AnadirDestinatario(de.Trim());
                }
            }
        }

        /// <summary>
        /// Método que se encarga de añadir una lista de destinatarios
        /// </summary>
        /// <param name="ListaDestinatarios">Cuentas de correo destino</param>
        public void AnadirDestinatario(List<string> ListaDestinatarios)
        {
            // Entries are added as given, without splitting on ';'.
            foreach (string dest in ListaDestinatarios)
            {
                Destinatarios.Add(dest);
            }
        }

        /// <summary>
        /// Método que se encarga de añadir un destinatario a la opción "con copia"
        /// </summary>
        /// <param name="CC">Cuenta de correo destino a añadir en la categoría de CC</param>
        public void AnadirConCopia(string CC)
        {
            // Unlike AnadirDestinatario(string), this is not split on ';'.
            ConCopia.Add(CC);
        }

        public void AnadirConCopia(List<string> CC)
        {
            foreach (string cc in CC)
            {
                ConCopia.Add(cc);
            }
        }

        /// <summary>
        /// Método que se encarga de añadir un destinatario a la opción "con copia oculta"
        /// </summary>
        /// <param name="CCO">Cuenta de correo destino a añadir en la categoría de CCO</param>
        public void AnadirConCopiaOculta(string CCO)
        {
            ConCopiaOculta.Add(CCO);
        }

        public void AnadirConCopiaOculta(List<string> CCO)
        {
            foreach (string cco in CCO)
            {
                ConCopiaOculta.Add(cco);
            }
        }

        /// <summary>
        /// Método que se encarga de añadir un asunto.-
        /// </summary>
        /// <param name="Asunto">Texto del asunto</param>
        public void AnadirAsunto(string Asunto)
        {
            this.Asunto = Asunto;
        }

        /// <summary>
        /// Método que se encarga de añadir texto en el cuerpo del email.
        /// Se puede utilizar Code, es decir que es posible añadir codigo en el código fuente a enviar
        /// </summary>
        /// <param name="Texto">Texto a añadir en el cuerpo del mensaje</param>
        public void AnadirTextoMail(string Texto)
        {
            this.Texto = Texto;
        }

        /// <summary>
        /// Método que se encarga de añadir un archivo adjunto
        /// </summary>
        /// <param name="RutaArchivo">Ruta al fichero que se manda como adjunto</param>
        public void AnadirArchivoAdjunto(string RutaArchivo)
        {
            ArchivosAdjuntos.Add(RutaArchivo);
        }

        /// <summary>
        /// Método que se encarga de añadir varios archivos adjuntos
        /// </summary>
        /// <param name="RutasArchivos">Rutas a los ficheros que se mandan como adjuntos</param>
        public void AnadirArchivoAdjunto(List<string> RutasArchivos)
        {
            foreach (string RutaArchivo in RutasArchivos)
                ArchivosAdjuntos.Add(RutaArchivo);
        }

        /// <summary>
        /// Método que se encarga de enviar el email creado segun la configuración de email del usuario
        /// </summary>
        /// <returns>True = Correo enviado, False = Error al enviar el Correo</returns>
        public bool Enviar()
        {
            // True only when the chosen sender finished without throwing. On the Outlook path this
            // means the message was shown to the user, not that it was sent.
            bool EmailEnviado = false;

            // Each call appends this address again, so a repeated call, including the retry below,
            // adds it once more. It is not split on ';'.
            if (DatosMailUsuario.DIRECCION_ENVIO_COPIA.Length > 0)
            {
                //Añadimos la dirección de envío de copia en copia oculta
                AnadirConCopiaOculta(DatosMailUsuario.DIRECCION_ENVIO_COPIA);
            }


            // USAR_OUTLOOK sends through Outlook by COM. Otherwise the SMTP account in
            // DatosMailUsuario is used.
            if (DatosMailUsuario.USAR_OUTLOOK)
            {
                try
                {
                    EmailOutlook EnviarEmail = new EmailOutlook(DatosMailUsuario, this);
                    EnviarEmail.Enviar();
                    EmailEnviado = true;
                }
                catch (Exception ex)
                {
                    EmailEnviado = false;
                    Utilidades.CerrarWaitingForm();
                    // These are exact type checks, so derived types such as
                    // SmtpFailedRecipientException fall to the generic branch.
                    if (ex.GetType() == typeof (FormatException))
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MDireccionDeCorreoElectronicoConFormatoIncorrecto", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error, ex.Message);
                    }
                    else if (ex.GetType() == typeof (SmtpException))
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorConLaConfiguracionSMTP", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error, ex.Message);
                    }
                    else if (ex.Message == "Hay un cuadro de diálogo abierto. Ciérrelo y vuelva a intentarlo." || ex.Message == "A dialog box is open. Close it and try again.")
                    {
                        // This branch is matched by Outlook's Spanish or English message text.
                        // After the user closes the notice, every OUTLOOK process is killed,
                        // Outlook is restarted and the whole send runs again.
                        Frm_Email_ErrorDialog ErrorDialog = new Frm_Email_ErrorDialog();
                        ErrorDialog.ShowDialog();

                        System.Diagnostics.Process[] processlist = System.Diagnostics.Process.GetProcessesByName("OUTLOOK");

                        foreach (System.Diagnostics.Process process in processlist)
                        {
                            process.Kill();
                        }

                        System.Diagnostics.Process.Start("OUTLOOK.EXE");

                        // The result of the retry is discarded, so this call still returns false.
                        Enviar();
                    }
                    else
                    {
                        // Outlook failures get an extra help text above the exception message.
                        string ayuda = Utilidades.Traducir("MMensajeAyudaErrorEnviarCorreoOutlook");

                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlEnviarElCorreoElectronico", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error,
                            ayuda + Environment.NewLine + Environment.NewLine + ex.Message);
                    }
                }
            }
            else
            {
                try
                {
                    EmailSMTP EnviarEmail = new EmailSMTP(DatosMailUsuario, this,RichText);
                    EnviarEmail.Enviar();
                    EmailEnviado = true;
                }
                catch (Exception ex)
                {
                    EmailEnviado = false;
                    Utilidades.CerrarWaitingForm();
                    if (ex.GetType() == typeof (FormatException))
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MDireccionDeCorreoElectronicoConFormatoIncorrecto", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error, ex.Message);
                    }
                    else if (ex.GetType() == typeof (SmtpException))
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorConLaConfiguracionSMTP", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error, ex.Message);
                    }
                    else
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlEnviarElCorreoElectronico", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error, ex.Message);
                    }
                }
            }

            return EmailEnviado;
        }
    }

    /// <summary>
    /// Esta clase se encarga de abrir Outlook y enviar los emails.
    /// </summary>
    class EmailOutlook
    {
        // Microsoft OUTLOOK .NET
        public Microsoft.Office.Interop.Outlook.Application oApp;
        private Microsoft.Office.Interop.Outlook.MailItem mailItem;
        private string TextoMail = string.Empty;


        /// <summary>
        /// Constructor de la clase. Prepara el MailItem preparado para enviar con los datos del Objeto Email
        /// Que recibe en los parametros, con el cuerpo exportado desde el texto enriquecido.
        /// </summary>
        /// <param name="DatosMailUsuario"></param>
        /// <param name="ObjMail"></param>
        public EmailOutlook(EmpresaConfigMail DatosMailUsuario,Email ObjMail)
        {
            // Creating the Application object attaches to a running Outlook or starts one through
            // COM.
            oApp = new Microsoft.Office.Interop.Outlook.Application();

            NameSpace mapiNamespace = oApp.GetNamespace("MAPI"); // MAPI's name for the namespace.
            MAPIFolder inbox = mapiNamespace.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderInbox);

            System.Threading.Thread.Sleep(2000);
            mailItem = (Microsoft.Office.Interop.Outlook.MailItem)this.oApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

            foreach (string Dest in ObjMail.Destinatarios)
            {
                // The type is set after adding, because Recipients.Add alone makes a To recipient.
                Microsoft.Office.Interop.Outlook.Recipient dest = mailItem.Recipients.Add(Dest);
                dest.Type = (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olTo;
            }

            foreach (string DestCC in ObjMail.ConCopia)
            {
                Microsoft.Office.Interop.Outlook.Recipient destCC = mailItem.Recipients.Add(DestCC);
                destCC.Type = (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olCC;
            }

            foreach (string DestCCO in ObjMail.ConCopiaOculta)
            {
                Microsoft.Office.Interop.Outlook.Recipient destCCO = mailItem.Recipients.Add(DestCCO);
                destCCO.Type = (int)Microsoft.Office.Interop.Outlook.OlMailRecipientType.olBCC;
            }

            mailItem.Subject = ObjMail.Asunto;



            // Here the body comes only from ObjMail.RichText, which must not be null. Texto is not
            // used on this path.
            RichEditMailMessageExporterOutlook Exportar = new RichEditMailMessageExporterOutlook(ObjMail.RichText, mailItem);
            Exportar.Export();



            foreach (string Adjunto in ObjMail.ArchivosAdjuntos)
            {
                // Type.Missing leaves the optional COM arguments at Outlook's defaults.
                mailItem.Attachments.Add(Adjunto, Type.Missing, Type.Missing, Type.Missing);
            }
        }

        //NORMALMENTE VA CON MOSTRAR MENSAJE
        public void Enviar()
        {
            // By default the message is shown in Outlook, and the user sends it from there.
            Enviar(true);
        }

        /// <summary>
        /// Método que se encarga de enviar el mail con o sin el cuadro de dialogo de Outlook
        /// </summary>
        /// <param name="ConConfirmacion">True para abrir el cuadro de dialogo con el mensaje antes de enviarlo, False para no abrirlo y enviarlo directamente</param>
        public void Enviar(bool ConConfirmacion)
        {
            
            if (ConConfirmacion)
            {
                // Display without arguments is not modal, so the code goes on while the window is
                // open.
                mailItem.Display(Type.Missing);

                mailItem.HTMLBody = TextoMail + mailItem.HTMLBody;
            }
            else
            {
                mailItem.HTMLBody = TextoMail + mailItem.HTMLBody;
                mailItem.Send();
            }
            // mailItem is cleared here, so each instance sends once and a second call throws.
            mailItem = null;
        }

        /// <summary>
        /// Método que se encarga de activar el Outlook si no está arrancado
        /// </summary>
        public void StartOutlookIfNotRunning()
        {
            // Any running OUTLOOK process counts, whatever its state.
            if (Process.GetProcessesByName("OUTLOOK").Count() > 0)
                return;

            Process p = new Process();
            Process.Start("outlook.exe");
        }
    }


    /// <summary>
    /// Esta clase se encarga de enviar los emails a través de un servidor SMTP.
    /// En este caso se tendrá que tener datos de la cuenta
    /// con la que se mandan los emails
    /// </summary>
    class EmailSMTP
    {
        SmtpClient client;
        NetworkCredential credenciales;
        MailMessage mail;
        private RichEditControl RichText = null;

        /// <summary>
        /// Este método se encarga de configurar los datos necesarios para enviar emails
        /// utilizando el servidor SMTP habilitado por el usuario
        /// </summary>
        /// <param name="DatosMailUsuario">Configuración de correo de la cuenta con la que se envía el email</param>
        /// <param name="ObjMail">Email con destinatarios, asunto, texto y adjuntos</param>
        /// <param name="RichEditControl">Editor de texto enriquecido con el cuerpo del correo, o null</param>
        public EmailSMTP(EmpresaConfigMail DatosMailUsuario, Email ObjMail, RichEditControl RichEditControl)
        {
            //Copiamos referencia a Rich Text Editor (Aqui para que se quede en espacio de objeto EmailSMTP)
            RichText = RichEditControl;

            string Password = "";
            // The stored password is encrypted. An empty stored value gives an empty password.
            if (DatosMailUsuario.CONTRASENA.Length > 0) Password = Capa_Negocio.Crypt.Decrypt(DatosMailUsuario.CONTRASENA, Capa_Negocio.Globals.CryptPass);
            credenciales = new NetworkCredential(DatosMailUsuario.USUARIO, Password);
            client = new SmtpClient();
            
            //EL NÚMERO DE PUERTO PUEDE SER 25 Ó 465, DEPENDIENDO DEL TIPO DE ENCRIPTACIÓN SOPORTADO
            client.Host = DatosMailUsuario.SERVIDOR_SALIDA;
            client.UseDefaultCredentials = false;
            client.Credentials = credenciales;
            client.Port = DatosMailUsuario.PUERTO;
            client.EnableSsl = DatosMailUsuario.ENABLE_SSL;
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            mail = new MailMessage();
            // MailAddress and the Add calls below throw FormatException on a malformed address,
            // which Email.Enviar reports as a format error. An empty string throws
            // ArgumentException instead and reaches the generic error.
            mail.From = new MailAddress(DatosMailUsuario.CORREO, DatosMailUsuario.NOMBRE);

            foreach (string Dest in ObjMail.Destinatarios)
            {
                mail.To.Add(Dest);
            }

            foreach (string DestCC in ObjMail.ConCopia)
            {
                mail.CC.Add(DestCC);
            }

            foreach (string DestCCO in ObjMail.ConCopiaOculta)
            {
                mail.Bcc.Add(DestCCO);
            }

            mail.Subject = ObjMail.Asunto;

            //Si viene con texto rich, convertimos a html
            if (RichText != null)
            {
                // The exporter builds the HTML body from the editor, and Texto is ignored when
                // RichText is set.
                RichEditMailMessageExporter Exportar = new RichEditMailMessageExporter(RichText, mail);
                Exportar.Export();
            }
            else
            {
                // Without an editor, Texto is sent as HTML, both as the body and as an HTML
                // alternate view.
                mail.IsBodyHtml = true;
                mail.BodyEncoding = Encoding.UTF8;
                mail.Body = ObjMail.Texto;

                AlternateView mimeType = AlternateView.CreateAlternateViewFromString(ObjMail.Texto, null, "text/html");
                mail.AlternateViews.Add(mimeType);
            }



            //FILE ATACHED
            foreach (string Adjunto in ObjMail.ArchivosAdjuntos)
            {
                // Each attachment is opened from its path at this point, so a missing file throws
                // here, before anything is sent.
                mail.Attachments.Add(new System.Net.Mail.Attachment(Adjunto));
            }
        }

        /// <summary>
        /// Este método se encarga de llamar a la función que enviará el email
        /// </summary>
        public void Enviar()
        {
            // Disposing the message after sending also disposes the attachments and releases their
            // files. The instance cannot send again.
            using (mail)
            {
                client.Send(mail);
            }
        }
    }
}
