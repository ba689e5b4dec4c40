/*
 * Text helpers for printing. One re-encodes a string through ISO-8859-1 (code page 28591) and
 * reads it back with Encoding.Default. One turns text into a hyphenated ASCII file name. One reads
 * a template from the install folder.
 */
using Capa_Negocio;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using System.Drawing.Imaging;

namespace Capa_Presentacion.Reports
{
    public partial class Impresion
    {



        public string utf8_decode(string strIn)
        {
            Encoding srcEncodingFormat = Encoding.Unicode;
            Encoding dstEncodingFormat = Encoding.GetEncoding(28591);
            byte[] tmp = Encoding.Convert(srcEncodingFormat, dstEncodingFormat, srcEncodingFormat.GetBytes(strIn));
            String result1 = Encoding.Default.GetString(tmp);
            return result1;
        }

        public string ReescribirNombreArchivo(string str)
        {
            //Retorna la palabra sin acentos y símbolos
            str = str.Normalize(NormalizationForm.FormD);
            Regex reg = new Regex("[^a-zA-Z0-9 ]");
            str = reg.Replace(str, String.Empty);
            str = str.Replace(" ", "-");
            return str;
        }

        public string CargarFicheroPlantilla(string file)
        {
            string filename = Globals.DirectorioInstalacion + "\\Reports\\Impresiones\\" + file + "";
            // File.ReadAllText throws if the template file does not exist.
            return File.ReadAllText(filename);
        }








    }
}
