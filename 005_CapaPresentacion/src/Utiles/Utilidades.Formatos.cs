/*
 * Static presentation-layer helpers that turn dates, times, amounts and numbers into display,
 * database and URL text; clean, split and validate texts such as emails, IBAN, SWIFT codes and
 * passwords; pick colors and resize images; and move tabular data between DataTable, CSV and Excel
 * files. Nearly every member is a stateless function over the current culture. The shared inputs
 * are the format members FormatoFecha and FormatoHora of this partial class and settings read from
 * Globals: the currency prefix and suffix and the temporary print folders. Several text helpers
 * only forward to Capa_Negocio.Utiles. DataTableToCSV writes into the temporary print folder, and
 * LimpiarDirectorioTemporalImpresiones later clears its sibling folders.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    public static partial class Utilidades
    {
        #region Fechas y horas

        public static string FechaToString(DateTime fecha)
        {
            // FormatoFecha is applied with the current culture, so month names and separators
            // follow the user's regional settings.
            return fecha.ToString(FormatoFecha);
        }

        /// <summary>
        /// Fecha larga: "lunes, 3 de marzo de 2025".
        /// </summary>
        public static string FechaToLongString(DateTime fecha)
        {
            // ToLongDateString follows the current culture's long date pattern. The first letter
            // is raised because cultures such as Spanish write day names in lowercase.
            return UppercaseFirst(fecha.ToLongDateString());
        }

        /// <summary>
        /// Fecha como la espera la base de datos y las direcciones web: yyyy-MM-dd.
        /// </summary>
        public static string FechaToDB(DateTime fecha)
        {
            // The invariant culture keeps the separator and digits fixed whatever the user's
            // settings, so the text always parses back the same way.
            return fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string HoraToString(DateTime hora)
        {
            return hora.ToString(FormatoHora);
        }

        public static string HoraSegundoToString(DateTime hora)
        {
            // This is always 24-hour with seconds. In a custom format the ':' stands for the
            // current culture's time separator.
            return hora.ToString("HH:mm:ss");
        }

        public static string FechaHoraToString(DateTime fechaHora)
        {
            return fechaHora.ToString(FormatoFecha + " " + FormatoHora);
        }

        /// <summary>
        /// Fecha y hora para mostrar; vacío si la fecha no está informada (DateTime.MinValue).
        /// </summary>
        public static string FechaHoraToStringUI(DateTime fechaHora)
        {
            // A default DateTime returns "" rather than a 01/01/0001 text.
            return fechaHora == DateTime.MinValue ? string.Empty : FechaHoraToString(fechaHora);
        }

        /// <summary>
        /// Mes y año para mostrar: "Marzo 2025".
        /// </summary>
        public static string MesToStringUI(DateTime fecha)
        {
            // "MMMM" gives the culture's full month name, which is lowercase in Spanish, so the
            // first letter is raised.
            return UppercaseFirst(fecha.ToString("MMMM yyyy"));
        }

        public static string ObtenerDescripcionDiaDeLaSemana(DateTime fecha)
        {
            // GetDayName uses the current culture, so the name is in the user's language.
            return UppercaseFirst(CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(fecha.DayOfWeek));
        }

        /// <summary>
        /// Horas en decimal (7,5) como HH:MM (07:30); admite más de 24 horas y negativas.
        /// </summary>
        public static string HoraDecimalToHHMM(double horas)
        {
            // The value is taken as absolute whole minutes, rounded to the nearest minute, and the
            // sign goes back on afterwards. For example, 7.5 gives 450 minutes and "07:30", -1.25
            // gives "-01:15", and 30 gives "30:00" because hours are not wrapped at 24.
            long minutos = (long)Math.Round(Math.Abs(horas) * 60);
            return (horas < 0 ? "-" : string.Empty) + (minutos / 60).ToString("00") + ":" + (minutos % 60).ToString("00");
        }

        public static string HoraDecimalToHHMM(decimal horas)
        {
            // The value goes through double, so the same rounding to the nearest minute applies.
            return HoraDecimalToHHMM((double)horas);
        }

        /// <summary>
        /// La fecha de la primera con la hora de la segunda.
        /// </summary>
        public static DateTime JuntarDateAndTime(DateTime fecha, DateTime hora)
        {
            // Only the calendar part of the first argument and the time of day of the second are
            // kept; the Kind comes from the first.
            return fecha.Date + hora.TimeOfDay;
        }

        public static DateTime JuntarDateAndTime(BaseEdit fecha, BaseEdit hora)
        {
            // Convert.ToDateTime on a null EditValue gives DateTime.MinValue, so an empty date
            // editor yields day 01/01/0001 with the chosen time. A value that cannot be converted
            // throws.
            return JuntarDateAndTime(Convert.ToDateTime(fecha.EditValue), Convert.ToDateTime(hora.EditValue));
        }

        public static DateTime FechaHoraUtcToFechaHoraCliente(DateTime fechaHoraUtc)
        {
            // SpecifyKind marks the value as UTC first; without it, a value whose Kind is Local
            // would come back unchanged from ToLocalTime.
            return DateTime.SpecifyKind(fechaHoraUtc, DateTimeKind.Utc).ToLocalTime();
        }

        public static DateTime PrimerDiaDelMes()
        {
            // The result is built from today, so it depends on the machine's clock and has no time
            // part.
            return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        public static DateTime UltimoDiaDelMes()
        {
            // One month after the first day, minus one day, lands on the month's last day whatever
            // its length. In a leap-year February, the first of March minus one day gives the
            // 29th.
            return PrimerDiaDelMes().AddMonths(1).AddDays(-1);
        }

        public static DateTime PrimerDiaDelAno(int ano)
        {
            // ano must lie in 1..9999, or the DateTime constructor throws.
            return new DateTime(ano, 1, 1);
        }

        public static DateTime UltimoDiaDelAno(int ano)
        {
            return new DateTime(ano, 12, 31);
        }

        public static int DiasDelAnoActual()
        {
            // The year is today's, so the answer changes at the turn of the year.
            return DateTime.IsLeapYear(DateTime.Today.Year) ? 366 : 365;
        }

        public static int ObtenerTrimestre(int mes)
        {
            // Integer division groups months in threes: 1–3 give 1, 4–6 give 2, and 12 gives
            // 11/3+1 = 4. There is no range check, so 0 gives 1 and 13 gives 5.
            return (mes - 1) / 3 + 1;
        }

        public static DateTime StartOfWeek(DateTime fecha, DayOfWeek primerDia)
        {
            // DayOfWeek subtraction can be negative, so 7 is added before the modulo to keep the
            // result in 0..6. A Wednesday with Monday first gives (7+2)%7 = 2 days back; a Sunday
            // gives (7-1)%7 = 6.
            int diferencia = (7 + (fecha.DayOfWeek - primerDia)) % 7;
            // Date drops the time, so the result is midnight of that first day.
            return fecha.AddDays(-diferencia).Date;
        }

        #endregion

        #region Importes y números

        public static string ImporteToString(decimal importe)
        {
            // "n2" uses the current culture's group and decimal separators and always shows two
            // decimals.
            return importe.ToString("n2");
        }

        /// <summary>
        /// Importe con el prefijo y el sufijo de moneda de la compañía (si mostrarMoneda).
        /// </summary>
        public static string ImporteToCurrency(decimal importe, int decimales = 2, bool mostrarMoneda = true)
        {
            // decimales feeds the standard "n" format, so 1234.5 with 2 gives "1,234.50" in an
            // English culture and "1.234,50" in a Spanish one.
            string texto = importe.ToString("n" + decimales);
            if (!mostrarMoneda) return texto;
            // A space is added only when a prefix or suffix is set, so with neither the number
            // comes back bare. A suffix "€" gives "1.234,50 €".
            string prefijo = string.IsNullOrEmpty(Globals.MonedaPrefijo) ? string.Empty : Globals.MonedaPrefijo + " ";
            string sufijo = string.IsNullOrEmpty(Globals.MonedaSufijo) ? string.Empty : " " + Globals.MonedaSufijo;
            return prefijo + texto + sufijo;
        }

        public static string ImporteSeparadoMillaresToString(decimal importe)
        {
            return importe.ToString("#,##0.00");
        }

        public static string NumeroSeparadorDeMillares(decimal numero)
        {
            return numero.ToString("#,##0");
        }

        public static string NumeroSeparadorDeMillaresConDecimales(double numero)
        {
            return numero.ToString("#,##0.00");
        }

        public static string NumeroSeparadorDeMillaresConDecimales(decimal numero)
        {
            return numero.ToString("#,##0.00");
        }

        public static string SeparadorMillaresToString(int numero)
        {
            return numero.ToString("#,##0");
        }

        public static string IntegerToString(int numero)
        {
            return numero.ToString("#,##0");
        }

        public static bool IsNumber(string texto)
        {
            // The text is parsed with the current culture and the default number style. Thousands
            // separators, a sign and surrounding spaces are accepted, exponents are not, and null
            // or empty gives false.
            return decimal.TryParse(texto, out _);
        }

        #endregion

        #region Textos

        public static string Subcadena(string texto, int longitud)
        {
            // Null and empty both come back as empty, unlike TruncateLeft, which returns them as
            // they are.
            if (string.IsNullOrEmpty(texto)) return string.Empty;
            // The first longitud characters are kept: ("abcdef", 3) gives "abc".
            return texto.Length <= longitud ? texto : texto.Substring(0, longitud);
        }

        public static string Truncate(string texto, int longitud)
        {
            // Forwards to the business layer's version, as do the other thin text wrappers below.
            return Capa_Negocio.Utiles.Truncate(texto, longitud);
        }

        /// <summary>
        /// Los últimos caracteres del texto.
        /// </summary>
        public static string TruncateLeft(string texto, int longitud)
        {
            if (string.IsNullOrEmpty(texto) || texto.Length <= longitud) return texto;
            // The last longitud characters are kept: ("12345678", 4) gives "5678".
            return texto.Substring(texto.Length - longitud);
        }

        public static string TrimYMaxLength(string texto, int longitud)
        {
            return Capa_Negocio.Utiles.TrimYMaxLength(texto, longitud);
        }

        public static string TrimYMaxLength(string texto, int longitud, int longitudMinima)
        {
            return Capa_Negocio.Utiles.TrimYMaxLength(texto, longitud, longitudMinima);
        }

        public static string RellenarConCaracteres(int longitud, char caracter, string texto)
        {
            return Capa_Negocio.Utiles.RellenarConCaracteres(longitud, caracter, texto);
        }

        /// <summary>
        /// Quita acentos y signos; chkFiltro1 son caracteres que se respetan y chkFiltro2 otros que
        /// también se quitan.
        /// </summary>
        public static string QuitarCaracteresEspeciales(string texto, List<string> chkFiltro1 = null, List<string> chkFiltro2 = null)
        {
            return Capa_Negocio.Utiles.QuitarCaracteresEspeciales(texto, chkFiltro1, chkFiltro2);
        }

        public static string ReemplazarNewLinesPorBR(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return string.Empty;
            // The two-character Windows break is replaced first so it becomes one <br> rather than
            // two. Lone \n and \r are handled after it.
            return texto.Replace("\r\n", "<br>").Replace("\n", "<br>").Replace("\r", "<br>");
        }

        /// <summary>
        /// Las marcas de salto de línea del texto importado (\n, &lt;br&gt;) como saltos de línea.
        /// </summary>
        public static string SaltoDeLineaToNewLine(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return string.Empty;
            // The literal backslash-n pair becomes a break first, then <br>, <br/> and <br /> in
            // any letter case.
            return Regex.Replace(texto.Replace("\\n", Environment.NewLine), @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Parte con un espacio las palabras más largas que la longitud dada, para que el texto
        /// pueda ajustarse en la impresión.
        /// </summary>
        public static string PartirPalabrasLargas(string texto, int longitud)
        {
            if (string.IsNullOrEmpty(texto) || longitud <= 0) return texto;
            // The pattern matches only runs of non-space characters longer than longitud, so
            // shorter words and the existing spacing are left alone.
            return Regex.Replace(texto, @"\S{" + (longitud + 1) + ",}", m =>
            {
                StringBuilder sb = new StringBuilder();
                // The run is cut into chunks of longitud characters joined by spaces: "abcdefghij"
                // with longitud 4 gives "abcd efgh ij".
                for (int i = 0; i < m.Value.Length; i += longitud)
                {
                    if (i > 0) sb.Append(' ');
                    sb.Append(m.Value.Substring(i, Math.Min(longitud, m.Value.Length - i)));
                }
                return sb.ToString();
            });
        }

        public static string UppercaseFirst(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            // Only the first character changes; the rest keeps its case, unlike Capitalize.
            return char.ToUpper(texto[0]) + texto.Substring(1);
        }

        public static string Capitalize(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            // The rest is lowered as well, so "mADRID" gives "Madrid".
            return char.ToUpper(texto[0]) + texto.Substring(1).ToLower();
        }

        public static string ConvertToPascalCase(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            // After QuitarCaracteresEspeciales, anything that is not an ASCII letter or digit
            // splits words. Empty pieces from leading or repeated separators are dropped, and each
            // piece goes through Capitalize before all are joined with no separator.
            return string.Concat(Regex.Split(QuitarCaracteresEspeciales(texto), @"[^A-Za-z0-9]+").Where(p => p != string.Empty).Select(Capitalize));
        }

        public static void NullToStringEmpty(ref string texto)
        {
            // The parameter is passed by ref, so the caller's own variable is replaced.
            if (texto == null) texto = string.Empty;
        }

        /// <summary>
        /// Los textos separados por comas (para filtros IN).
        /// </summary>
        public static string ConcatenateStrings<T>(IEnumerable<T> textos)
        {
            // Items are joined through their ToString with no quoting; an empty sequence gives an
            // empty string.
            return string.Join(",", textos);
        }

        /// <summary>
        /// Los valores distintos de la columna separados por comas, para un WHERE ... IN (...).
        /// </summary>
        public static string ColumnasAStringParaConsultaWhereIn(DataTable dt, string columna)
        {
            // DBNull cells are skipped and duplicates are removed after conversion to text: 3,
            // null, 5, 3 gives "3,5". An empty table gives an empty string.
            return string.Join(",", dt.AsEnumerable().Where(r => r[columna] != DBNull.Value).Select(r => Convert.ToString(r[columna])).Distinct());
        }

        /// <summary>
        /// Campos para los listados y exportaciones: "CAMPO:tEtiqueta,CAMPO2:tEtiqueta2".
        /// </summary>
        public static string GenerarStringCamposExportacionImportacion(Dictionary<string, string> campos)
        {
            return string.Join(",", campos.Select(c => c.Key + ":" + c.Value));
        }

        /// <summary>
        /// None of the markers contains a comma, colon or bar, so each one survives the other
        /// replacements.
        /// </summary>
        private const string MarcaComa = "{{COMA}}";
        private const string MarcaDosPuntos = "{{DOS_PUNTOS}}";
        private const string MarcaBarra = "{{BARRA}}";

        /// <summary>
        /// Protege las comas, los dos puntos y las barras de un nombre de campo para pasarlo en la
        /// lista de campos de los listados; RestituirCaracteresEspecialesImpresionDatatables lo deshace.
        /// </summary>
        public static string SustituirCaracteresEspecialesImpresionDatatables(string texto)
        {
            // Null becomes empty. The round trip holds only when the text doesn't already contain
            // a marker, since the restore would turn it into the character.
            return (texto ?? string.Empty).Replace(",", MarcaComa).Replace(":", MarcaDosPuntos).Replace("|", MarcaBarra);
        }

        public static string RestituirCaracteresEspecialesImpresionDatatables(string texto)
        {
            return (texto ?? string.Empty).Replace(MarcaComa, ",").Replace(MarcaDosPuntos, ":").Replace(MarcaBarra, "|");
        }

        public static bool IsValidEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email)) return false;
            return Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// IBAN con su dígito de control (ISO 13616, módulo 97).
        /// </summary>
        public static bool IsValidIBAN(string iban)
        {
            if (string.IsNullOrEmpty(iban)) return false;
            // Spaces are dropped and letters raised, so IBANs printed in groups of four pass.
            string s = iban.Replace(" ", string.Empty).ToUpperInvariant();
            // Two letters, two check digits, then 10 to 30 alphanumerics: 14 to 34 characters in
            // all.
            if (!Regex.IsMatch(s, @"^[A-Z]{2}\d{2}[A-Z0-9]{10,30}$")) return false;
            // The country code and check digits move to the end before the remainder is taken.
            string reordenado = s.Substring(4) + s.Substring(0, 4);
            int resto = 0;
            foreach (char c in reordenado)
            {
                // Each letter becomes two digits, from A=10 to Z=35, so "ES" reads as "1428".
                string digitos = char.IsLetter(c) ? (c - 'A' + 10).ToString() : c.ToString();
                // The remainder is carried one digit at a time, so the long number is never held
                // whole. resto stays below 97, and resto*10+9 cannot overflow.
                foreach (char d in digitos) resto = (resto * 10 + (d - '0')) % 97;
            }
            // A correct IBAN leaves remainder 1.
            return resto == 1;
        }

        /// <summary>
        /// Código SWIFT/BIC: 4 letras de banco, 2 de país, 2 de localidad y 3 opcionales de oficina.
        /// </summary>
        public static bool IsValidSwift(string swift)
        {
            // The input is trimmed and raised first. Six letters, two alphanumerics and an
            // optional three mean only 8 or 11 characters pass.
            return !string.IsNullOrEmpty(swift) && Regex.IsMatch(swift.Trim().ToUpperInvariant(), @"^[A-Z]{6}[A-Z0-9]{2}([A-Z0-9]{3})?$");
        }

        /// <summary>
        /// Contraseña segura: al menos 8 caracteres con mayúsculas, minúsculas y números.
        /// </summary>
        public static bool IsValidContra(string contrasena)
        {
            // char.IsUpper, IsLower and IsDigit follow Unicode categories, so accented letters and
            // digits of other scripts also count.
            return !string.IsNullOrEmpty(contrasena) && contrasena.Length >= 8 && contrasena.Any(char.IsUpper) && contrasena.Any(char.IsLower) && contrasena.Any(char.IsDigit);
        }

        /// <summary>
        /// Contraseña aleatoria de la longitud dada con los grupos de caracteres pedidos y un mínimo
        /// de cada uno.
        /// </summary>
        public static string GenerarContrasenaAleatoria(int longitud, bool mayusculas, bool minusculas, bool numeros, bool especiales, int minMayusculas, int minMinusculas, int minNumeros, int minEspeciales)
        {
            // The groups leave out I, O, l, 0 and 1.
            const string MAYUSCULAS = "ABCDEFGHJKLMNPQRSTUVWXYZ", MINUSCULAS = "abcdefghijkmnopqrstuvwxyz", NUMEROS = "23456789", ESPECIALES = "!@#$%&*?+-_";
            List<char> caracteres = new List<char>();
            string todos = string.Empty;
            using (var rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                // One character of the group is picked from four random bytes read as an unsigned
                // number, modulo the group length.
                Func<string, char> uno = grupo =>
                {
                    byte[] b = new byte[4];
                    rng.GetBytes(b);
                    return grupo[(int)(BitConverter.ToUInt32(b, 0) % (uint)grupo.Length)];
                };
                // Each enabled group adds its minimum characters at once and joins the pool that
                // fills the rest. A disabled group adds nothing, even if it has a minimum.
                void Anadir(bool usar, string grupo, int minimo)
                {
                    if (!usar) return;
                    todos += grupo;
                    for (int i = 0; i < minimo; i++) caracteres.Add(uno(grupo));
                }
                Anadir(mayusculas, MAYUSCULAS, minMayusculas);
                Anadir(minusculas, MINUSCULAS, minMinusculas);
                Anadir(numeros, NUMEROS, minNumeros);
                Anadir(especiales, ESPECIALES, minEspeciales);
                // With no group enabled, the pool falls back to lowercase letters so the fill loop
                // has something to draw from.
                if (todos == string.Empty) todos = MINUSCULAS;
                while (caracteres.Count < longitud) caracteres.Add(uno(todos));
                // Sorting by random keys mixes the characters, so the guaranteed ones don't stay
                // grouped by kind at the start.
                return new string(caracteres.OrderBy(c => uno("0123456789")).ThenBy(c => uno(todos)).ToArray());
            }
        }

        #endregion

        #region Colores e imágenes

        /// <summary>
        /// Blanco o negro, el que mejor se lee sobre el color de fondo dado.
        /// </summary>
        public static Color DeterminarForeColorBlancoONegro(Color fondo)
        {
            // Brightness is weighted per channel on a 0..1 scale. Pure red gives 0.299, so white
            // text; yellow gives 0.886, so black.
            double luminancia = (0.299 * fondo.R + 0.587 * fondo.G + 0.114 * fondo.B) / 255;
            return luminancia > 0.5 ? Color.Black : Color.White;
        }

        public static string ColorHTML(int argb)
        {
            // A color built from an int is not a named color, so the result is "#RRGGBB" and alpha
            // is dropped.
            return ColorTranslator.ToHtml(Color.FromArgb(argb));
        }

        /// <summary>
        /// "R,G,B" (o "R;G;B") a color.
        /// </summary>
        public static Color ConvertStringRGBToColor(string rgb)
        {
            // The text splits on commas or semicolons, and parts that don't parse count as 0:
            // "255; x ;0" gives 255,0,0. Fewer than three parts gives Color.Empty and extra parts
            // are ignored. A part outside 0..255 makes FromArgb throw.
            int[] partes = (rgb ?? string.Empty).Split(',', ';').Select(p => int.TryParse(p.Trim(), out int v) ? v : 0).ToArray();
            if (partes.Length < 3) return Color.Empty;
            return Color.FromArgb(partes[0], partes[1], partes[2]);
        }

        /// <summary>
        /// El color que nombra el texto (nombre, #html o R,G,B); si no nombra ninguno, un color
        /// suave fijo para ese texto, para distinguir valores.
        /// </summary>
        public static Color ObtenerColorDesdeString(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return Color.White;
            // RGB is tried only when the text has a comma; an empty result falls through to the
            // other forms.
            if (texto.Contains(",")) { Color rgb = ConvertStringRGBToColor(texto); if (!rgb.IsEmpty) return rgb; }
            try
            {
                // FromHtml throws on texts it can't read. The exception is swallowed, so the text
                // falls through to the hashed color.
                Color c = ColorTranslator.FromHtml(texto.Trim());
                // A result is accepted only for a known color name or a "#" form; any other result
                // still gets the hashed color.
                if (!c.IsEmpty && (c.IsKnownColor || texto.Trim().StartsWith("#"))) return c;
            }
            catch (Exception) { }
            int hash = 17;
            // The hash rolls over each character. unchecked lets it wrap, and the same text always
            // gives the same color.
            foreach (char ch in texto) hash = unchecked(hash * 31 + ch);
            // Each channel is 160 plus masked bits worth at most 95, so every channel lies in
            // 160..255 and the color stays light.
            return Color.FromArgb(160 + (hash & 0x5F), 160 + ((hash >> 8) & 0x5F), 160 + ((hash >> 16) & 0x5F));
        }

        public static Image ResizeImage(Image imagen, int ancho, int alto)
        {
            // The size is at least 1×1 because a Bitmap cannot be zero wide or high. The caller
            // owns the new bitmap, and the source image is not disposed.
            Bitmap destino = new Bitmap(Math.Max(1, ancho), Math.Max(1, alto));
            using (Graphics g = Graphics.FromImage(destino))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imagen, 0, 0, destino.Width, destino.Height);
            }
            return destino;
        }

        public static Image ResizeImageManteniendoAspectRatio(Image imagen, int ancho, int alto)
        {
            if (imagen == null) return null;
            // The smaller ratio makes the image fit inside the box: 400×200 into 100×100 gives
            // scale 0.25 and 100×50. The scale may exceed 1 and enlarge small images.
            double escala = Math.Min((double)ancho / imagen.Width, (double)alto / imagen.Height);
            return ResizeImage(imagen, (int)(imagen.Width * escala), (int)(imagen.Height * escala));
        }

        public static Image byteArrayToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            // Image.FromStream needs its stream alive for the image's life. Copying into a new
            // Bitmap lets the MemoryStream be disposed here.
            using (MemoryStream ms = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(ms));
        }

        #endregion

        #region Ficheros

        public static string extraeNombreArchivoDesdeRuta(string ruta)
        {
            return Path.GetFileName(ruta);
        }

        /// <summary>
        /// nombre.ext pasa a ser nombre_timestamp.ext.
        /// </summary>
        public static string AnadirTimestamARutaDeArchivo(string timestamp, string nombre)
        {
            // The timestamp is the first parameter: "123" with "C:\tmp\informe.pdf" gives
            // "C:\tmp\informe_123.pdf". A bare file name stays without a directory.
            return Path.Combine(Path.GetDirectoryName(nombre) ?? string.Empty, Path.GetFileNameWithoutExtension(nombre) + "_" + timestamp + Path.GetExtension(nombre));
        }

        public static void AbrirArchivo(string ruta)
        {
            // A path that doesn't exist is ignored without error.
            if (File.Exists(ruta)) System.Diagnostics.Process.Start(ruta);
        }

        /// <summary>
        /// Borra los ficheros temporales de impresión de sesiones anteriores.
        /// </summary>
        public static void LimpiarDirectorioTemporalImpresiones()
        {
            // Only subfolders of the root are removed; files lying directly in it are kept.
            if (!Directory.Exists(Globals.ROOT_TEMP_PATH_IMPRESIONES)) return;
            foreach (string dir in Directory.GetDirectories(Globals.ROOT_TEMP_PATH_IMPRESIONES))
            {
                // Both paths are normalized with GetFullPath, with a separator appended to dir.
                // The current TEMP_PATH_IMPRESIONES folder is therefore matched and kept when that
                // setting ends in a separator.
                if (Path.GetFullPath(dir + Path.DirectorySeparatorChar) == Path.GetFullPath(Globals.TEMP_PATH_IMPRESIONES)) continue;
                // Folders that are locked or in use are skipped and tried again on a later call.
                try { Directory.Delete(dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }

        /// <summary>
        /// Escribe las columnas indicadas ("CAMPO:::Cabecera") en un CSV. Con blnExcel el usuario
        /// elige dónde guardarlo y se escribe con BOM para Excel; sin él, va a la carpeta temporal de
        /// impresiones. comillas encierra cada valor entre comillas; cabeceras escribe la primera
        /// línea. Devuelve la ruta o vacío si no se ha guardado.
        /// </summary>
        public static string DataTableToCSV(DataTable dt, List<string> columnas, bool blnExcel, string nombreFichero, char cSeparator = ';', bool comillas = false, bool cabeceras = true)
        {
            // The extension is compared case-insensitively, so "datos.CSV" is left as it is.
            if (!nombreFichero.EndsWith(".csv", StringComparison.OrdinalIgnoreCase)) nombreFichero += ".csv";
            string ruta;
            if (blnExcel)
            {
                using (SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = nombreFichero })
                {
                    // Cancelling returns empty and writes nothing.
                    if (dlg.ShowDialog() != DialogResult.OK) return string.Empty;
                    ruta = dlg.FileName;
                }
            }
            else
            {
                // The folder is created if needed, and an existing file with the same name is
                // overwritten.
                Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES);
                ruta = Path.Combine(Globals.TEMP_PATH_IMPRESIONES, nombreFichero);
            }

            // Without ":::" the field name also serves as the header.
            List<string[]> cols = columnas.Select(c => c.Split(new[] { ":::" }, StringSplitOptions.None)).ToList();
            Func<string, string> valor = v =>
            {
                // Line breaks inside a value become spaces so every row stays on one line. With
                // comillas, inner quotes are doubled: a"b becomes "a""b".
                v = (v ?? string.Empty).Replace("\r", " ").Replace("\n", " ");
                return comillas ? "\"" + v.Replace("\"", "\"\"") + "\"" : v;
            };
            StringBuilder sb = new StringBuilder();
            // The header text is passed through Traducir.
            if (cabeceras) sb.AppendLine(string.Join(cSeparator.ToString(), cols.Select(c => valor(c.Length > 1 ? Traducir(c[1]) : c[0]))));
            foreach (DataRow dr in dt.Rows)
                sb.AppendLine(string.Join(cSeparator.ToString(), cols.Select(c => valor(dt.Columns.Contains(c[0]) ? Convert.ToString(dr[c[0]]) : string.Empty))));
            // With blnExcel the UTF-8 BOM is written so Excel recognises the encoding; otherwise
            // the file is plain UTF-8.
            File.WriteAllText(ruta, sb.ToString(), blnExcel ? new UTF8Encoding(true) : new UTF8Encoding(false));
            return ruta;
        }

        /// <summary>
        /// Lee un CSV (valores entre comillas admitidos); con headers la primera línea da los
        /// nombres de las columnas.
        /// </summary>
        public static DataTable CSVToDataTable(string contenido, char delimiter, bool headers)
        {
            DataTable dt = new DataTable();
            List<List<string>> filas = new List<List<string>>();
            List<string> fila = new List<string>();
            StringBuilder campo = new StringBuilder();
            bool entreComillas = false;
            // The characters are read in one pass. entreComillas decides whether delimiters and
            // line breaks end a field or are kept as text, so quoted fields may contain both.
            for (int i = 0; i < contenido.Length; i++)
            {
                char c = contenido[i];
                if (entreComillas)
                {
                    // A doubled quote inside quotes is one literal quote; a single quote closes
                    // the quoting.
                    if (c == '"' && i + 1 < contenido.Length && contenido[i + 1] == '"') { campo.Append('"'); i++; }
                    else if (c == '"') entreComillas = false;
                    else campo.Append(c);
                }
                else if (c == '"') entreComillas = true;
                else if (c == delimiter) { fila.Add(campo.ToString()); campo.Clear(); }
                else if (c == '\n' || c == '\r')
                {
                    // CRLF is consumed as one break.
                    if (c == '\r' && i + 1 < contenido.Length && contenido[i + 1] == '\n') i++;
                    fila.Add(campo.ToString()); campo.Clear();
                    // A line that yields a single empty field is blank and is skipped. fila[0]
                    // always exists because a field was just added.
                    if (fila.Count > 1 || fila[0] != string.Empty) filas.Add(fila);
                    fila = new List<string>();
                }
                else campo.Append(c);
            }
            // The last line is kept even without a trailing line break.
            fila.Add(campo.ToString());
            if (fila.Count > 1 || fila[0] != string.Empty) filas.Add(fila);
            if (filas.Count == 0) return dt;

            // The widest row sets the column count, and shorter rows leave their trailing cells
            // null.
            int numColumnas = filas.Max(f => f.Count);
            for (int c = 0; c < numColumnas; c++)
            {
                // An empty or missing header cell becomes "ColumnN", numbered from 1. A repeated
                // name gets "_" appended until it is unique, so headers "a;;a" give a, Column2,
                // a_.
                string nombre = headers && c < filas[0].Count && filas[0][c] != string.Empty ? filas[0][c] : "Column" + (c + 1);
                while (dt.Columns.Contains(nombre)) nombre += "_";
                dt.Columns.Add(nombre);
            }
            // With headers, the first row only names the columns: "a;b\r\n1;\"x;y\"" gives columns
            // a and b and one row 1 | x;y.
            foreach (List<string> f in filas.Skip(headers ? 1 : 0))
                dt.Rows.Add(f.Cast<object>().ToArray());
            return dt;
        }

        /// <summary>
        /// La primera hoja de un libro Excel como tabla; con cabecera la primera fila da los nombres
        /// de las columnas (hasta la primera celda vacía).
        /// </summary>
        public static DataTable ExcelToDataTable(string ruta, bool cabecera)
        {
            DataTable dt = new DataTable();
            // Excel is driven through COM interop, so it must be installed on the machine.
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook libro = excel.Workbooks.Open(ruta);
            try
            {
                // Worksheets is 1-based. Cells on UsedRange are relative to that range, so row 1
                // is the range's first row, not necessarily the sheet's.
                Microsoft.Office.Interop.Excel.Range rango = libro.Worksheets[1].UsedRange;
                int numFilas = rango.Rows.Count;
                int numColumnas = 0;
                while (rango.Cells[1, numColumnas + 1].Value2 != null) numColumnas++;
                for (int c = 1; c <= numColumnas; c++)
                {
                    // A numeric header becomes its text, and duplicate names get "_" appended as
                    // in CSVToDataTable.
                    string nombre = cabecera ? Convert.ToString(rango.Cells[1, c].Value2) : "Column" + c;
                    while (dt.Columns.Contains(nombre)) nombre += "_";
                    dt.Columns.Add(nombre);
                }
                for (int f = cabecera ? 2 : 1; f <= numFilas; f++)
                {
                    DataRow dr = dt.NewRow();
                    bool vacia = true;
                    for (int c = 1; c <= numColumnas; c++)
                    {
                        // Text is the cell as displayed, with its number format applied, whereas
                        // the column count uses Value2.
                        string texto = rango.Cells[f, c].Text;
                        dr[c - 1] = texto;
                        if (texto != string.Empty) vacia = false;
                    }
                    // Rows whose cells are all empty are dropped.
                    if (!vacia) dt.Rows.Add(dr);
                }
            }
            finally
            {
                // The workbook closes without saving and Excel quits, even when reading fails.
                libro.Close(false);
                excel.Quit();
            }
            return dt;
        }

        public static DataTable ExcelReaderToDataTable(string ruta, bool cabecera)
        {
            // Behaves exactly like ExcelToDataTable.
            return ExcelToDataTable(ruta, cabecera);
        }

        #endregion
    }
}
