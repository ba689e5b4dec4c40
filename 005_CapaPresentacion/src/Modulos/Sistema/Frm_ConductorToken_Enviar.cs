/*
 * Sends a push notification with a title and message to one stored device token of one driver. The
 * constructor builds the dialog in code, uses translation keys as texts, and applies the language
 * to the whole form. On send, the token is read from the record named by the two codes, and the
 * API call runs behind a waiting form. The dialog closes only when the response is not an error.
 */
using System;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.Sistema
{
    /// <summary>
    /// Sends a notification (title and text) to one registered device token of a driver. The codes
    /// stay readable afterwards so the grid can reposition on the row.
    /// </summary>
    public class Frm_ConductorToken_Enviar : XtraForm
    {
        public int COD_CONDUCTOR;
        public int COD_TOKEN_NOTIFICACION;

        private TextEdit TxtTitulo = new TextEdit();
        private MemoEdit TxtMensaje = new MemoEdit();
        private SimpleButton BtEnviar = new SimpleButton();

        public Frm_ConductorToken_Enviar(int codConductor, int codTokenNotificacion)
        {
            COD_CONDUCTOR = codConductor;
            COD_TOKEN_NOTIFICACION = codTokenNotificacion;

            // Text and Tag both hold the translation key, and AplicarIdiomaFormulario runs only
            // after every control has been added.
            Text = "tEnviarNotificacion";
            Tag = "tEnviarNotificacion";
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 230);
            LabelControl LblTitulo = new LabelControl { Text = "tTitulo", Tag = "tTitulo", Location = new System.Drawing.Point(12, 15) };
            TxtTitulo.Location = new System.Drawing.Point(90, 12);
            TxtTitulo.Size = new System.Drawing.Size(298, 20);
            LabelControl LblMensaje = new LabelControl { Text = "tMensaje", Tag = "tMensaje", Location = new System.Drawing.Point(12, 43) };
            TxtMensaje.Location = new System.Drawing.Point(90, 40);
            TxtMensaje.Size = new System.Drawing.Size(298, 140);
            BtEnviar.Location = new System.Drawing.Point(288, 192);
            BtEnviar.Size = new System.Drawing.Size(100, 26);
            BtEnviar.Text = "tEnviar";
            BtEnviar.Tag = "tEnviar";
            BtEnviar.Click += BtEnviar_Click;
            Controls.AddRange(new System.Windows.Forms.Control[] { LblTitulo, TxtTitulo, LblMensaje, TxtMensaje, BtEnviar });
            Utilidades.AplicarIdiomaFormulario(this);
        }

        private void BtEnviar_Click(object sender, EventArgs e)
        {
            // A title or message that is blank or only whitespace returns silently and leaves the
            // dialog open.
            if (TxtTitulo.Text.Trim().Length == 0 || TxtMensaje.Text.Trim().Length == 0) return;
            // The token is fetched again on each click from the two codes given to the
            // constructor.
            string token = new ConsultaConductorTokenNotificacion().CargarFicha(COD_CONDUCTOR, COD_TOKEN_NOTIFICACION).TOKEN;
            Utilidades.MostrarWaitingForm();
            JObject respuesta = new API().EnviarNotificacionAToken(token, TxtTitulo.Text, TxtMensaje.Text);
            Utilidades.CerrarWaitingForm();
            // A null response or an estado of ko counts as failure. The alert shows the API's
            // mensaje, or the generic key when there was no response, and the dialog stays open
            // for another try.
            if (respuesta == null || Convert.ToString(respuesta["estado"]) == "ko")
            {
                Uc_MessageBox.Alert("tError", respuesta == null ? "tError" : Convert.ToString(respuesta["mensaje"]), Uc_MessageBox.Tipo.Error);
                return;
            }
            Close();
        }
    }
}
