/*
 * Static helpers for the business layer: DataTable comparison, string trimming, padding and
 * character folding, enum conversion through names and DescriptionAttribute, tax base calculation
 * and stored-procedure parameter lists. GetDynVar reads a stored value through ConsultaDynVar.
 * MaquinasDesarrollo builds on GetDynVar, decrypting its value once and caching it in
 * Globals.MacsDesarrollo for later calls. ValidarNifCifNie relies on
 * QuitarCaracteresEspecialesParaCifNifNie and RellenarConCaracteres.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Capa_Negocio
{
    public static class Utiles
    {
        public static bool DataTablesSonIguales(DataTable tbl1, DataTable tbl2)
        {
            // Cells are compared by position with Object.Equals, and column names or types are
            // never compared. Row order matters, so the same rows in a different order give false.
            if (tbl1.Rows.Count != tbl2.Rows.Count || tbl1.Columns.Count != tbl2.Columns.Count)
                return false;

            for (int i = 0; i < tbl1.Rows.Count; i++)
                for (int o = 0; o < tbl1.Columns.Count; o++)
                    if (!Object.Equals(tbl1.Rows[i][o], tbl2.Rows[i][o]))
                        return false;

            return true;
        }

        public static string Truncate(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // Null or empty input is returned unchanged, and "abcdef" with a maxLength of 3 gives
            // "abc". A negative maxLength on non-empty input throws from Substring.
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // The first element for each key is kept. The set belongs to the returned lazy
            // sequence, so a second enumeration finds every key already known and yields nothing.
            HashSet<TKey> known = new HashSet<TKey>();
            return source.Where(element => known.Add(keySelector(element)));
        }

        /// <summary>
        /// Obtiene el valor de la variable dinámica indicada y lo devuelve encriptado.
        /// Se puede llamar a la funcion Crypt.Decrypt para desencriptar el valor, usando el CryptPass del usuario.
        /// </summary>
        public static string GetDynVar(string var)
        {
            return GetDynVar(var, null);
        }

        /// <summary>
        /// Obtiene el valor de la variable dinámica indicada y lo devuelve encriptado.
        /// Se puede llamar a la funcion Crypt.Decrypt para desencriptar el valor, usando el CryptPass del usuario.
        /// </summary>
        public static string GetDynVar(string var, System.Data.SqlClient.SqlTransaction sqlTransaction)
        {
            // Any failure in the lookup, including a missing record, is swallowed and the result
            // stays string.Empty.
            string clave = string.Empty;
            try
            {
                ConsultaDynVar Cs = new ConsultaDynVar();
                // The caller's transaction is handed to the query object; the one-argument
                // overload passes null.
                Cs.TRANS = sqlTransaction;
                clave = Cs.CargarFicha(var).VALOR;
            }
            catch (Exception e) { }

            return clave;
        }

        public static List<string> MaquinasDesarrollo()
        {
            List<string> listMac = new List<string>();
            try
            {
                string[] macs;
                // The decrypted value is cached in Globals.MacsDesarrollo. A value that decrypts
                // to an empty string is fetched and decrypted again on every call.
                if (Globals.MacsDesarrollo == string.Empty)
                {
                    string maquinas = GetDynVar("macs_desarrollo");
                    Globals.MacsDesarrollo = Crypt.Decrypt(maquinas, Globals.CryptPass);
                }

                macs = Globals.MacsDesarrollo.Split(';');
                foreach (string man in macs)
                {
                    if (string.IsNullOrEmpty(man)) continue;

                    // Entries are separated by ';' and the second comma field of each entry is
                    // kept, so "pc1,AA;pc2,BB" gives [AA, BB]. An entry without a comma throws at
                    // valores[1], and the catch returns the values gathered so far.
                    string[] valores = man.Split(',');
                    string mac = Convert.ToString(valores[1]);
                    listMac.Add(mac);
                }

                return listMac;
            }
            catch (Exception e) { return listMac; }
        }

        public static bool SoyMaquinaDesarrollo()
        {
            // Returns true when any configured value appears in Globals.ListMacs. An empty
            // configuration gives false.
            return MaquinasDesarrollo().Any(Globals.ListMacs.Contains);
        }

        public static T ToEnum<T>(this string value)
        {
            // Names are matched case-insensitively, and an unknown name throws.
            return (T)Enum.Parse(typeof(T), value, true);
        }

        public static T ToEnum<T>(this int value)
        {
            // GetName returns null for an undefined number, and Enum.Parse then throws, so
            // undefined ints fail instead of being cast through.
            string name = Enum.GetName(typeof(T), value);
            return name.ToEnum<T>();
        }

        /// <summary>
        /// Obtiene the description asignada al valor del enum por su atributo
        /// Si no tiene atributo de descripción asignado => value.ToString();
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());

            // Only the first DescriptionAttribute on the member is used.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes != null && attributes.Any())
            {
                return attributes.First().Description;
            }

            return value.ToString();
        }

        /// <summary>
        /// Obtiene el valor del enum a partir de su description o su nombre directamente
        /// </summary>
        /// <typeparam name="T">Enum a obtener su valor a partir del description</typeparam>
        /// <param name="description">Description o nombre directo en el caso de no estar asignada la description</param>
        /// <returns></returns>
        public static T GetEnumValueFromDescription<T>(string description) where T : Enum
        {
            Type type = typeof(T);
            foreach (FieldInfo field in type.GetFields())
            {
                // For each field, its description is checked before its name, and fields are
                // scanned in reflection order. A description equal to another member's name
                // therefore resolves to whichever field comes first. Both comparisons ignore case.
                if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                {
                    if (attribute.Description.Equals(description, StringComparison.OrdinalIgnoreCase))
                        return (T)field.GetValue(null);
                }

                if (field.Name.Equals(description, StringComparison.OrdinalIgnoreCase))
                    return (T)field.GetValue(null);
            }

            throw new ArgumentException("La enumeración " + type.Name + " no contiene ningún elemento con la descripción: " + description);
        }

        public static string TrimYMaxLength(string TextoInput, int MaxLength)
        {
            return Utiles.TrimYMaxLength(TextoInput, MaxLength, 0);
        }

        public static string TrimYMaxLength(string TextoInput, int MaxLength, int MinLength)
        {
            // The input is trimmed, cut to MaxLength, then right-padded with spaces to MinLength,
            // e.g. "  ab  " with a maximum of 5 and a minimum of 4 gives "ab  ". Null input
            // throws.
            string resultado = TextoInput.Trim();

            if (resultado.Length > MaxLength) resultado = resultado.Substring(0, MaxLength);

            if (resultado.Length < MinLength)
            {
                while (resultado.Length < MinLength)
                {
                    resultado += " ";
                }
            }

            return resultado;
        }

        /// <summary>
        /// Rellena el principio de la cadena para darle una longitud determinada.
        /// </summary>
        public static string RellenarConCaracteres(int TotalWidth, char CharRelleno, string Cadena)
        {
            // The method prepends TotalWidth fill characters and keeps the last TotalWidth
            // characters. (2,'0',"7") gives "07", and (2,'0',"123") gives "23", so longer input is
            // cut from the left.
            string Relleno = string.Empty;
            for (int i = 0; i < TotalWidth; i++)
                Relleno += CharRelleno.ToString();

            Cadena = Relleno + Cadena;
            return Cadena.Substring(Cadena.Length - TotalWidth);
        }

        public static string QuitarCaracteresEspecialesParaCifNifNie(string str)
        {
            // Several special characters become spaces first, and the next Replace removes them,
            // e.g. "12345678-Z" gives "12345678Z" and "B/1234" gives "B1234".
            str = QuitarCaracteresEspeciales(str);
            str = str.Replace("-", string.Empty);
            str = str.Replace(" ", string.Empty);
            return str;
        }

        public static string QuitarCaracteresEspeciales(string texto, List<string> caracteresAOmitir = null, List<string> caracteresExtraParaQuitar = null)
        {
            // Accented letters fold to plain ones and some punctuation becomes a space. Each key
            // is replaced across the whole string in turn.
            Dictionary<string, string> caracIgualados = new Dictionary<string, string>()
            {
                { "'", " " },  {"á", "a" },  {"à", "a" },  {"é", "e" },  {"è", "e" },  {"í", "i" },  {"ì", "i" },
                {"ó", "o" },  {"ò", "o" },  {"ú", "u" },  {"ù", "u" },  {"Á", "A" },  {"À", "A" },  {"É", "E" },  {"È", "E" },
                {"Í", "I" },  {"Ì", "I" },  {"Ó", "O" },  {"Ò", "O" },  {"Ú", "U" },  {"Ù", "U" },  {"ñ", "n" },  {"Ñ", "N" },
                {"ï", "i" },  {"Ï", "I" },  {"ü", "u" },  {"Ü", "U" },  {"ç", "c" },  {"Ç", "C" },  {"·", " " },
                {"º", " " },  {"ª", " " },  {"?", " " },  {"<", " " },  {">", " " },  {"~", " " },  {"/", " " },  {"\\", " " }
            };

            // Extra characters map to a space. An extra character that is already in the table
            // keeps its table mapping.
            if (caracteresExtraParaQuitar != null && caracteresExtraParaQuitar.Count > 0)
            {
                foreach (string c in caracteresExtraParaQuitar)
                {
                    if (!caracIgualados.ContainsKey(c))
                        caracIgualados.Add(c, " ");
                }
            }

            string result = texto;
            foreach (string key in caracIgualados.Keys)
            {
                // Keys listed in caracteresAOmitir are left as they are; a null list omits
                // nothing.
                if (caracteresAOmitir?.Contains(key) != true)
                {
                    result = result.Replace(key, caracIgualados[key]);
                }
            }

            return result;
        }

        public static bool StringEsUnNumeroEntero(string numero)
        {
            // Parsing uses the current culture. Null input gives false, and so does a value
            // outside the int range such as "3000000000".
            return int.TryParse(numero, out int parsed);
        }

        public static string NormalizarNif347(string nif)
        {
            // For example, " B-12.345 678" gives "B12345678". Null input throws.
            return nif.Trim().Replace("-", string.Empty).Replace(" ", string.Empty).Replace(".", string.Empty);
        }

        public static DateTime IgualarDiferenciaHorariaEntreServidorYCliente(DateTime fechaHoraServidor, DateTime fechaHoraCliente, DateTime fechaHora)
        {
            // The time is shifted by the client time minus the server time. Server 10:00 and
            // client 12:30 add 2.5 hours to fechaHora.
            TimeSpan diferenciaHoraria = fechaHoraCliente - fechaHoraServidor;

            double horasTranscurridas = diferenciaHoraria.TotalHours;

            fechaHora = fechaHora.AddHours(horasTranscurridas);
            return fechaHora;
        }

        public static string FechaToString(DateTime fecha)
        {
            return fecha.ToString(Globals.AppDateFormat);
        }

        public static decimal CalcularBaseImponible(decimal totalConIVA, decimal porcentajeIVA)
        {
            // Removes VAT from a gross amount: 121 at 21 gives 12100 / 121 = 100. A porcentajeIVA
            // of -100 divides by zero and throws.
            return (totalConIVA * 100) / (100 + porcentajeIVA);
        }

        /// <summary>
        /// Agrega o actualiza el valor de un parametro en la lista de parametros
        /// </summary>
        public static void AddOrUpdateParam(ref ListaParamsProc parametros, string nombre, SqlDbType Tipo, object valor)
        {
            // An existing parameter is removed and the new one is added, so an updated parameter
            // moves to the end of the list.
            var param = parametros.EncuentraParam(nombre);

            if (param != null)
            {
                parametros.Params.Remove(param);
            }

            parametros.Add(nombre, Tipo, valor);
        }

        public static bool EqualsDataTable(DataTable dt1, DataTable dt2)
        {
            if (dt1.Rows.Count != dt2.Rows.Count) return false;

            // Except works as a set difference, with rows compared by value, so row order is
            // ignored and duplicates collapse. For example, {A,A,B} against {A,B,B} has equal
            // counts and an empty difference, so it gives true. Only rows of dt1 missing from dt2
            // are checked.
            var d = dt1.AsEnumerable().Except(dt2.AsEnumerable(), DataRowComparer.Default);
            if (d.Any()) return false;
            return true;
        }

        public static readonly List<SoftwareContable> SoftwareContablesQuePermitenElegirCuentaDeIngresos = new List<SoftwareContable> { SoftwareContable.CONTAPLUS, SoftwareContable.CONTASOL, SoftwareContable.A3 };

        public static readonly List<SoftwareContable> SoftwareContablesSinCCDeClienteYIVA = new List<SoftwareContable> { SoftwareContable.AUTOSMEDITERRANEO };
    }
}
