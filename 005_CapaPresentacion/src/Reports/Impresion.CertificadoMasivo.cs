/*
 * Turns a set of driver incidence rows into one HTML certificate document, writes it to the
 * temporary print folder and returns the file path. The administrator's signature image is written
 * once to a fixed file, and that path is shared by every certificate. Each row becomes a
 * dictionary of placeholder values. The list of these dictionaries goes to the template engine
 * under one key, together with the common report styles. After rendering, the screen-only wrapper
 * blocks are removed before the file is saved, and the PartesTrabajo overloads only fill in
 * default trailing arguments as they pass the call down their chain.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Data.Linq;
using System.IO;
using Google.Cloud.Storage.V1;
using Google.Apis.Auth.OAuth2;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using Capa_Presentacion.Utiles;

using System.Drawing.Imaging;
using DevExpress.XtraRichEdit.API.Layout;
using System.Runtime.Remoting.Messaging;
using DevExpress.XtraRichEdit.Services;
using System.Reflection.Emit;
using System.Collections.Concurrent;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {
        /// <summary>
        /// Company and administrator come from cod_empresa and ID_PERSONA, while everything else
        /// printed comes from the rows, which must carry every column read below. An empty array
        /// still produces a file, with an empty certificate list.
        /// </summary>
        public string CertificadoN561Masivo(DataRow[] rowsIncidencias
                                          , int cod_empresa
                                          , int ID_PERSONA
                                            )
        {
            Dictionary<string, object> template_data = new Dictionary<string, object>();
            List<Dictionary<string, object>> certificadosData = new List<Dictionary<string, object>>();
            ImageConverter convertidor = new ImageConverter();

            // Zero stands for "no company given", so the active company is used for both the
            // company and the administrator lookups.
            if (cod_empresa == 0) cod_empresa = Globals.Empresa_Activa;
            Empresa f_empresa = new ConsultaEmpresa().CargarFicha(cod_empresa);
            EmpresaAdministrador f_administrador = new ConsultaEmpresaAdministrador().CargarFicha(cod_empresa, ID_PERSONA);

            string fileFirmaAdministrador = string.Empty;
            // Without a stored signature the path stays empty, and the "@FIRMA" flag set below
            // becomes false, so the template can leave out the image.
            if (f_administrador.FIRMA != null)
            {
                // The file name is fixed, so each call overwrites the previous signature file, and
                // every certificate in this run points at the same image.
                fileFirmaAdministrador = Globals.TEMP_PATH_IMPRESIONES + "firma-administrador.jpg";
                ((Image)convertidor.ConvertFrom(f_administrador.FIRMA)).Save(fileFirmaAdministrador);
            }

            foreach (DataRow dr in rowsIncidencias)
            {
                Dictionary<string, object> certificadoData = new Dictionary<string, object>();
                ConductorIncidencia f_incidencia = new ConsultaConductorIncidencia().CargarFicha(Convert.ToInt32(dr["COD_CONDUCTOR"]), Convert.ToInt32(dr["COD_CONDUCTOR_INCIDENCIA"]));
                GALLANEX_Pais f_pais = new ConsultaPais().CargarFicha(f_empresa.COD_PAIS);

                // Company details are read from each row rather than from f_empresa.
                // Convert.ToString turns DBNull into an empty string, so missing values print
                // blank rather than failing.
                certificadoData["EMPRESA"] = Convert.ToString(dr["EMPRESA"]).ToUpper();
                certificadoData["DIRECCION"] = Convert.ToString(dr["DIRECCION_EMPRESA"]).ToUpper();
                certificadoData["CODIGO_POSTAL"] = Convert.ToString(dr["COD_POSTAL"]).ToUpper();
                certificadoData["POBLACION"] = Convert.ToString(dr["POBLACION_EMPRESA"]).ToUpper();
                certificadoData["PAIS"] = Convert.ToString(dr["PAIS_EMPRESA"]).ToUpper();
                certificadoData["TELEFONO"] = Convert.ToString(dr["TELEFONO_EMPRESA"]).ToUpper();
                certificadoData["FAX"] = Convert.ToString(dr["FAX_EMPRESA"]).ToUpper();
                certificadoData["E_MAIL"] = Convert.ToString(dr["EMAIL_EMPRESA"]).ToUpper();

                certificadoData["NOMBRE-ADMINISTRADOR"] = f_administrador.NOMBRE.ToUpper();
                certificadoData["CARGO-ADMINISTRADOR"] = f_administrador.CARGO.ToUpper();
                certificadoData["NOMBRE-CONDUCTOR"] = Convert.ToString(dr["NOMBRE_CONDUCTOR"]).ToUpper();
                certificadoData["NIF-CONDUCTOR"] = Convert.ToString(dr["NIF_CONDUCTOR"]).ToUpper();
                // Null dates and times become empty strings, so every certificate dictionary ends
                // up with the same set of keys.
                if (dr["FECHA_NAC_CONDUCTOR"] != DBNull.Value) certificadoData["FECHA-NAC-CONDUCTOR"] = Utilidades.FechaToString(Convert.ToDateTime(dr["FECHA_NAC_CONDUCTOR"]));
                else certificadoData["FECHA-NAC-CONDUCTOR"] = string.Empty;

                if (dr["FECHA_ALTA_EMPRESA"] != DBNull.Value) certificadoData["FECHA-ALTA-EMPRESA"] = Utilidades.FechaToString(Convert.ToDateTime(dr["FECHA_ALTA_EMPRESA"]));
                else certificadoData["FECHA-ALTA-EMPRESA"] = string.Empty;

                if (dr["HORA_INI"] != DBNull.Value) certificadoData["DESDE-HORA"] = Utilidades.HoraToString(Convert.ToDateTime(dr["HORA_INI"]));
                else certificadoData["DESDE-HORA"] = string.Empty;

                if (dr["FECHA"] != DBNull.Value) certificadoData["DESDE-FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(dr["FECHA"]));
                else certificadoData["DESDE-FECHA"] = string.Empty;

                if (dr["HORA_FIN"] != DBNull.Value) certificadoData["HASTA-HORA"] = Utilidades.HoraToString(Convert.ToDateTime(dr["HORA_FIN"]));
                else certificadoData["HASTA-HORA"] = string.Empty;

                if (dr["FECHA_HASTA"] != DBNull.Value) certificadoData["HASTA-FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(dr["FECHA_HASTA"]));
                else certificadoData["HASTA-FECHA"] = string.Empty;

                // Keys starting with "@" hold booleans rather than text. OPC_1 to OPC_6 must not
                // be DBNull, because Convert.ToBoolean throws on it.
                certificadoData["@CHK-ENFERMEDAD"] = Convert.ToBoolean(dr["OPC_1"]);
                certificadoData["@CHK-VACACIONES"] = Convert.ToBoolean(dr["OPC_2"]);
                certificadoData["@CHK-DESCANSO"] = Convert.ToBoolean(dr["OPC_3"]);
                certificadoData["@CHK-VEHICULO-EXCLUIDO"] = Convert.ToBoolean(dr["OPC_4"]);
                certificadoData["@CHK-TRABAJO-DISTINTO"] = Convert.ToBoolean(dr["OPC_5"]);
                certificadoData["@CHK-DISPONBLE"] = Convert.ToBoolean(dr["OPC_6"]);
                // The signing date is the moment of printing, so it is the same on every
                // certificate in one run, not a date taken from the row.
                certificadoData["FECHA-FIRMA"] = Utilidades.FechaToString(DateTime.Now);

                certificadoData["FIRMA"] = fileFirmaAdministrador;
                certificadoData["@FIRMA"] = (fileFirmaAdministrador != string.Empty);

                certificadosData.Add(certificadoData);
            }
            // The template receives the certificates as one list under this key, rather than as
            // separate top-level values.
            template_data["_CERTIFICADOS"] = certificadosData;


            string plantilla = CargarFicheroPlantilla(@"certificado-n561-masivo.html");
            string commonStyles = CargarFicheroPlantilla(@"estilos-comunes-reports.css");
            // The bgcolor field is substituted for the {{BGCOLOR}} placeholder before the
            // stylesheet is inserted into the template data.
            template_data["ESTILOS-COMUNES-REPORTS"] = commonStyles.Replace("{{BGCOLOR}}", bgcolor);


            HtmlTemplates temp = new HtmlTemplates();
            string html = temp.volcar_template(plantilla, Globals.AppIdiomaDefecto, template_data);

            string path = Globals.TEMP_PATH_IMPRESIONES;
            // Builds a file-name stamp from the current-culture date text by stripping colons,
            // slashes and spaces. Two calls within the same second produce the same name, and the
            // later file replaces the earlier one.
            string datename = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            //eliminamos el codigo HTML que no sirve para una impresión de papel
            temp.eliminarSnipet(ref html, "<!--mainWrapPrintStart-->", "<!--/mainWrapPrintStart-->");
            // Both marker pairs are removed after rendering, because they only exist in the
            // finished HTML.
            temp.eliminarSnipet(ref html, "<!--mainWrapPrintEnd-->", "<!--/mainWrapPrintEnd-->");

            path = path + @"DOC-N561-" + datename + ".html";
            // StreamWriter replaces any existing file at this path.
            StreamWriter sw = new StreamWriter(path);
            sw.WriteLine(html);
            sw.Close();

            return path;
        }

        /// <summary>
        /// Shortest overload: it sets HojaRutaVTC to false and defers everything else.
        /// </summary>
        public string PartesTrabajo(DateTime FECHA, string CodConductores, bool NoImprimirServiciosDeColaboradores, int COD_SERV_DISCRE, string SERIE_FACT, string TIPO_IMPRESION, bool MOSTRAR_CIERRES_CIRCUITO)
        {
            return PartesTrabajo(FECHA, CodConductores, NoImprimirServiciosDeColaboradores, COD_SERV_DISCRE, SERIE_FACT, TIPO_IMPRESION, MOSTRAR_CIERRES_CIRCUITO, false);
        }

        /// <summary>
        /// Sets MostrarDetalle to false.
        /// </summary>
        public string PartesTrabajo(DateTime FECHA, string CodConductores, bool NoImprimirServiciosDeColaboradores, int COD_SERV_DISCRE, string SERIE_FACT, string TIPO_IMPRESION, bool MOSTRAR_CIERRES_CIRCUITO, bool HojaRutaVTC)
        {
            return PartesTrabajo(FECHA, CodConductores, NoImprimirServiciosDeColaboradores, COD_SERV_DISCRE, SERIE_FACT, TIPO_IMPRESION, MOSTRAR_CIERRES_CIRCUITO, HojaRutaVTC, false);
        }

        /// <summary>
        /// Passes a fresh empty dictionary, so no call shares extra data with another.
        /// </summary>
        public string PartesTrabajo(DateTime FECHA, string CodConductores, bool NoImprimirServiciosDeColaboradores, int COD_SERV_DISCRE, string SERIE_FACT, string TIPO_IMPRESION, bool MOSTRAR_CIERRES_CIRCUITO, bool HojaRutaVTC, Boolean MostrarDetalle)
        {
            return PartesTrabajo(FECHA, CodConductores, NoImprimirServiciosDeColaboradores, COD_SERV_DISCRE, SERIE_FACT, TIPO_IMPRESION, MOSTRAR_CIERRES_CIRCUITO, HojaRutaVTC, MostrarDetalle, new Dictionary<string, object>());
        }

    }
}
