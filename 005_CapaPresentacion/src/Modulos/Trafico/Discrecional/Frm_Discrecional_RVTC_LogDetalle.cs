/*
 * Shows one log row as read-only text: the row's id, timestamp and OP lines come first, then one
 * "key: value" line per top-level property of the ENVIO JSON column and then of the RECEPCION JSON
 * column, all joined into one string and put in the memo box, which the accept button closes.
 */
using System;
using System.Data;
using System.Text;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional_RVTC_LogDetalle : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Discrecional_RVTC_LogDetalle(DataRow dr)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtInformacion);

            var saltoLinea = Environment.NewLine;
            var informacionMensajes = string.Empty;
            informacionMensajes += "Id registro: " + dr["ID_REGISTRO"]?.ToString() + saltoLinea;
            informacionMensajes += "Fecha y hora: " + dr["FECHA_HORA"]?.ToString() + saltoLinea;
            informacionMensajes += "OP: " + dr["OP"]?.ToString() + saltoLinea;
            informacionMensajes += saltoLinea + "Envío" + saltoLinea + "------------------------------------" + saltoLinea;

            // JObject.Parse throws if the column is not a JSON object, so a DBNull value, which
            // Convert.ToString turns into an empty string, stops the form from being built.
            JObject envio = JObject.Parse(Convert.ToString(dr["ENVIO"]));
            foreach (var itemEnvio in envio)
            {
                // Only top-level properties get their own line; a nested object or array value is
                // written as its whole JSON text.
                informacionMensajes += Convert.ToString(itemEnvio.Key) + ": " + Convert.ToString(itemEnvio.Value) + saltoLinea;
            }

            informacionMensajes += saltoLinea + "Recepción" + saltoLinea +"------------------------------------" + saltoLinea;
            JObject recepcion = JObject.Parse(Convert.ToString(dr["RECEPCION"]));
            foreach (var itemRecepcion in recepcion)
            {
                informacionMensajes += Convert.ToString(itemRecepcion.Key) + ": " + Convert.ToString(itemRecepcion.Value) + saltoLinea;
            }

            TxtInformacion.EditValue = informacionMensajes;
        }

        /// <summary>
        /// Drops each '{', '}' and '"' and keeps the other characters in order, so {"a":1} becomes
        /// a:1.
        /// </summary>
        private string RemoveSpecialCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if (c != '{' && c != '}' && c != '"')
                {
                    sb.Append(c);
                }
            }
            return Convert.ToString(sb);
        }


        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
