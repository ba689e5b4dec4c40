/*
 * Shows the result of a b2brouter invoice XML upload: the request that was sent (URL, headers,
 * parameters) and the reply (status code, message). The constructor stores the response and locks
 * the five fields. The Shown handler then fills them, so Response must be non-null by the time the
 * form is shown. Each copy button sends one field's text to the clipboard and names that field's
 * label in a confirmation.
 */
using static Capa_Negocio.b2brouter.b2brouter;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;

namespace Capa_Presentacion.Modulos.Integraciones.B2BRouter
{
    public partial class Frm_B2BRouter_ApiResponse : DevExpress.XtraEditors.XtraForm
    {
        public Frm_B2BRouter_ApiResponse(SubirXmlFacturaResponse response)
        {
            // Runs first because the language, focus and locking helpers act on the controls this
            // call creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Response = response;
            Utilidades.BloquearTxt(TxtUrl);
            Utilidades.BloquearTxt(TxtHeaders);
            Utilidades.BloquearTxt(TxtParametros);
            Utilidades.BloquearTxt(TxtStatusCode);
            Utilidades.BloquearTxt(TxtMensaje);
        }

        /// <summary>
        /// Read only when the form is shown, so a value assigned after construction but before
        /// showing is the one displayed.
        /// </summary>
        public SubirXmlFacturaResponse Response { get; set; }

        #region Funciones

        private void Frm_B2BRouter_ApiResponse_Load(object sender, EventArgs e)
        {

        }

        private void Frm_B2BRouter_ApiResponse_Shown(object sender, EventArgs e)
        {
            // Only 201 Created gets the ok image; any other code, even 200 OK, shows ko.
            IconoOkKo.Image = Response.ResponseStatusCode == System.Net.HttpStatusCode.Created ? ImgRespuesta.Images["ok"] : ImgRespuesta.Images["ko"];

            TxtUrl.Text = Response.RequestUrl;
            TxtHeaders.Text = JsonConvert.SerializeObject(Response.RequestHeaders, Newtonsoft.Json.Formatting.Indented);
            TxtParametros.Text = JsonConvert.SerializeObject(Response.RequestParameters, Newtonsoft.Json.Formatting.Indented);

            // Shows the enum name, such as "Created", not the number 201.
            TxtStatusCode.Text = Response.ResponseStatusCode.ToString();
            // A JSON reply is parsed and turned back into text so it displays indented; any other
            // reply is shown as it came.
            object mensaje = null;
            // Any exception is caught, including one from a null message, which leaves mensaje
            // null.
            try { mensaje = JsonConvert.DeserializeObject(Response.ResponseMessage, new JsonSerializerSettings { Formatting = Newtonsoft.Json.Formatting.Indented }); }
            catch (Exception) { }
            TxtMensaje.Text = mensaje != null ? mensaje.ToString() : Response.ResponseMessage;
        }

        private void BtCopiarUrl_Click(object sender, EventArgs e)
        {
            CopiarValorAlPortapapeles(LblUrl.Text, TxtUrl.Text);
        }

        private void BtCopiarHeaders_Click(object sender, EventArgs e)
        {
            CopiarValorAlPortapapeles(LblHeaders.Text, TxtHeaders.Text);
        }

        private void BtCopiarParametros_Click(object sender, EventArgs e)
        {
            CopiarValorAlPortapapeles(LblParametros.Text, TxtParametros.Text);
        }

        private void BtCopiarStatusCode_Click(object sender, EventArgs e)
        {
            CopiarValorAlPortapapeles(LblStatusCode.Text, TxtStatusCode.Text);
        }

        private void BtCopiarMensaje_Click(object sender, EventArgs e)
        {
            CopiarValorAlPortapapeles(LblMensaje.Text, TxtMensaje.Text);
        }

        private void CopiarValorAlPortapapeles(string textoLabel, string valor)
        {
            System.Windows.Forms.Clipboard.SetText(valor);
            // The field's visible label text is put into the confirmation, for example "Url".
            Uc_MessageBox.Alert("tAtencion", "Valor de " + textoLabel + " copiado al portapapeles", Uc_MessageBox.Tipo.Info);
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Closes the form and does nothing else.
            this.Close();
        }

        #endregion
    }
}
