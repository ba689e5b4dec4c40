/*
 * Builds an invoice audit printout. It copies the print time, user and machine, plus the invoice
 * fields read from the JSON, into a field dictionary. It renders the "Auditoria_Factura.html"
 * template with that dictionary in the default language. It writes the HTML to a timestamped file
 * in the temporary print folder and returns the file's path.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Reports
{

    public partial class Impresion
    {
        #region Impresion de Auditoria de Factura
        public string AuditorFactura(string Json, DateTime FechaHora, string NombreUsuario, string Maquina)
        {
            #region Carga datos
            // Each key is a field name handed to volcar_template together with its text value.
            Dictionary<string, object> fieldsH = new Dictionary<string, object>();
            fieldsH["FECHA_HORA"] = Utilidades.FechaHoraToString(FechaHora);
            fieldsH["NOMBRE_USUARIO"] = NombreUsuario;
            fieldsH["MAQUINA"] = Maquina;

            // Parsed as dynamic, so each property below is resolved at run time from the JSON
            // keys.
            dynamic jsonAux = JObject.Parse(Json);

            //Cabecera
            fieldsH["COD_FACTURA"] = Convert.ToString(jsonAux.COD_FACTURA);

            ConsultaEmpresa objEmpresa = new ConsultaEmpresa();
            // Shown as "code - name": the code from the JSON, then the name loaded through
            // CargarFicha for that code converted to an int.
            fieldsH["COD_EMPRESA"] = Convert.ToString(jsonAux.COD_EMPRESA) + " - " + objEmpresa.CargarFicha(Convert.ToInt32(jsonAux.COD_EMPRESA)).NOMBRE;

            fieldsH["FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(jsonAux.FECHA));
            fieldsH["CLI_NOMBRE"] = Convert.ToString(jsonAux.CLI_NOMBRE);
            ConsultaFormaPago objFormaPago = new ConsultaFormaPago();
            fieldsH["COD_FORMA_PAGO"] = Convert.ToString(jsonAux.COD_FORMA_PAGO) + " - " + objFormaPago.CargarFicha(Convert.ToInt32(jsonAux.COD_FORMA_PAGO)).DESCRIPCION;
            fieldsH["TEXTO_FACTURA"] = Convert.ToString(jsonAux.TEXTO_FACTURA);
            fieldsH["FECHA_VCTO"] = Utilidades.FechaToString(Convert.ToDateTime(jsonAux.FECHA_VCTO));
            fieldsH["ANOTACIONES"] = Convert.ToString(jsonAux.ANOTACIONES);
            fieldsH["COD_FACTURA_ABONO"] = Convert.ToString(jsonAux.COD_FACTURA_ABONO);
            fieldsH["COD_FACTURA_RELACIONADA"] = Convert.ToString(jsonAux.COD_FACTURA_RELACIONADA);

            DateTime fechaEnv = Convert.ToDateTime(jsonAux.FECHA_ENVIO);
            // An unset sending date that converts to DateTime.MinValue prints as blank instead of
            // the minimum date.
            if (fechaEnv > DateTime.MinValue)
                fieldsH["FECHA_ENVIO"] = Utilidades.FechaToString(fechaEnv);
            else
                fieldsH["FECHA_ENVIO"] = string.Empty;

            ConsultaUsuario objUsuario = new ConsultaUsuario();
            fieldsH["COD_USUARIO"] = Convert.ToString(jsonAux.COD_USUARIO) + " - " + objUsuario.CargarFicha(Convert.ToInt32(jsonAux.COD_USUARIO)).NOMBRE;
            #endregion

            #region Pintar Plantilla

            var htmlTemplates = new HtmlTemplates();
            string newHTML = htmlTemplates.volcar_template(CargarFicheroPlantilla("Auditoria_Factura.html"), Globals.AppIdiomaDefecto, fieldsH);
            string filename = Globals.TEMP_PATH_IMPRESIONES;
            // Removes colons, slashes and spaces from the current culture's date and time text, so
            // the stamp is usable in a file name and has one-second resolution.
            string strDateTime = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            filename = filename + "auditoria_factura" + strDateTime + ".html";

            // The StreamWriter(path) constructor creates the file or overwrites an existing one.
            System.IO.StreamWriter objWritter = new System.IO.StreamWriter(filename);
            objWritter.WriteLine(newHTML);
            objWritter.Close();

            #endregion

            Utilidades.CerrarWaitingForm();

            return filename;

        }
        #endregion

    }
}
