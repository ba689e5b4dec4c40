/*
 * Classifies and validates NIF, CIF and NIE tax identifiers, and recognises the shape of an EU VAT
 * number. GetTipo matches patterns only, after cleaning the input with
 * Utiles.QuitarCaracteresEspecialesParaCifNifNie. The EsUn...Valido methods also require the raw
 * input to be exactly nine characters and then verify its control character. EsUnNieValido maps
 * its leading letter to a digit and reuses the NIF check.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    public static class ValidarNifCifNie
    {
        /// <summary>
        /// The patterns are case-sensitive and nothing uppercases the input, so lowercase letters
        /// fail every check.
        /// </summary>
        private static string NIF_REGEX = "^(\\d{8})([A-Z])$";
        private static string CIF_REGEX = "^([ABCDEFGHJKLMNPQRSUVW])(\\d{7})([0-9A-J])$";
        /// <summary>
        /// The pattern allows 7 or 8 digits, but the nine-character rule in EsUnNieValido admits
        /// only 7.
        /// </summary>
        private static string NIE_REGEX = "^[XYZ]\\d{7,8}[A-Z]$";
        // A VAT number of the EU: the country's two letters and up to 12 letters or digits.
        private static string VATID_REGEX = "^[A-Z]{2}[0-9A-Z]{2,12}$";

        public enum Tipo
        {
            NIF,
            CIF,
            NIE,
            VATID,
            INVALID
        }

        public static Tipo GetTipo(string str)
        {
            // The checks run in order NIF, CIF, NIE, VAT number. Each one strips dashes, spaces and special
            // characters first, so formatted input is accepted.
            if (EsTipoNif(str)) return Tipo.NIF;
            else if (EsTipoCif(str)) return Tipo.CIF;
            else if (EsTipoNie(str)) return Tipo.NIE;
            else if (Regex.IsMatch(Utiles.QuitarCaracteresEspecialesParaCifNifNie(str), VATID_REGEX)) return Tipo.VATID;
            else return Tipo.INVALID;
        }

        private static bool EsTipoNif(string str)
        {
            str = Utiles.QuitarCaracteresEspecialesParaCifNifNie(str);
            Match match = Regex.Match(str, NIF_REGEX);
            return match.Success;
        }

        private static bool EsTipoCif(string str)
        {
            str = Utiles.QuitarCaracteresEspecialesParaCifNifNie(str);
            Match match = Regex.Match(str, CIF_REGEX);
            return match.Success;
        }

        private static bool EsTipoNie(string str)
        {
            str = Utiles.QuitarCaracteresEspecialesParaCifNifNie(str);
            Match match = Regex.Match(str, NIE_REGEX);
            return match.Success;
        }

        public static bool EsUnCifValido(string cif)
        {
            // The length is checked on the raw input before any cleaning, so "B-1234567-4" fails
            // here even though GetTipo classifies it.
            if (string.IsNullOrEmpty(cif) || cif.Length != 9) return false;
            if (!EsTipoCif(cif)) return false;

            string primerCaracter = cif.Substring(0, 1);
            string segundosyTercerCaracter = cif.Substring(1, 2);
            string cifDeSietePosiciones = cif.Substring(1, 7);

            string DigitoDeControl = cif.Substring(cif.Length - 1, 1);
            // Worked example for B1234567: the even positions give 2+4+6=12. Doubling the odd
            // positions gives 2, 6, 10 and 14, whose digit sums are 2+6+1+5=14. The total is 26
            // with units 6, so the difference is 4 and the control is "4" or "D".
            int sumaPares = 0;
            for (int i = 1; i <= 6; i += 2)
            {
                sumaPares += Convert.ToInt32(cifDeSietePosiciones.Substring(i, 1));
            }
            int sumaImpares = 0;
            for (int i = 0; i <= 6; i += 2)
            {
                // Padding the doubled digit to two characters lets both characters be summed in
                // every case: 4 becomes "04", and 14 gives 1+4.
                string multiplicacion = Utiles.RellenarConCaracteres(2, '0', Convert.ToString((Convert.ToInt32(cifDeSietePosiciones.Substring(i, 1)) * 2)));

                int uno = Convert.ToInt32(multiplicacion.Substring(0, 1));
                int dos = Convert.ToInt32(multiplicacion.Substring(1, 1));
                sumaImpares += (uno + dos);
            }
            int resultado = sumaPares + sumaImpares;

            int unidadesResultado =
                Convert.ToInt32(Convert.ToString(resultado).Substring(Convert.ToString(resultado).Length - 1));

            // Units of 0 give a difference of 0, which maps to "J" or "0".
            int diferencia = unidadesResultado != 0 ? 10 - unidadesResultado : 0;

            List<string> realizanControlConDigitosLetras = new List<string>() { "P", "Q", "R", "S", "W" };
            List<string> realizanControlConDigitoNumeros = new List<string>() { "A", "B", "E", "H" };
            Dictionary<int, string> digitosEquivalentes = new Dictionary<int, string>
          { { 0, "J"}, { 1, "A" }, { 2, "B" }, { 3, "C" }, { 4, "D" }, { 5, "E" }, { 6, "F" }, { 7, "G" }, { 8, "H" }, { 9, "I" } };

            string digitoDeControlCalculado = string.Empty;
            if (realizanControlConDigitosLetras.Contains(primerCaracter) ||
                segundosyTercerCaracter == "00")
            {
                digitoDeControlCalculado = digitosEquivalentes[diferencia];
            }

            // Both rules can apply, and this one runs second and wins, so a CIF starting "A00"
            // expects a digit.
            if (realizanControlConDigitoNumeros.Contains(primerCaracter))
            {
                digitoDeControlCalculado = Convert.ToString(diferencia);
            }

            // Any other prefix accepts either the numeric or the letter control.
            if (string.IsNullOrEmpty(digitoDeControlCalculado))
            {
                return DigitoDeControl == diferencia.ToString() || DigitoDeControl == digitosEquivalentes[diferencia];
            }

            return digitoDeControlCalculado == DigitoDeControl;
        }

        public static bool EsUnNifValido(string dni)
        {
            if (string.IsNullOrEmpty(dni) || dni.Length != 9) return false;
            if (!EsTipoNif(dni)) return false;

            // For example, 12345678 % 23 = 14, which maps to "Z", so 12345678Z is valid.
            int numerosDni = Convert.ToInt32(dni.Substring(0, 8));
            string letraDni = dni.Substring(dni.Length - 1);
            int modulo = (numerosDni % 23);
            Dictionary<int, string> ints_letras = new Dictionary<int, string>();
            ints_letras.Add(0, "T");
            ints_letras.Add(1, "R");
            ints_letras.Add(2, "W");
            ints_letras.Add(3, "A");
            ints_letras.Add(4, "G");
            ints_letras.Add(5, "M");
            ints_letras.Add(6, "Y");
            ints_letras.Add(7, "F");
            ints_letras.Add(8, "P");
            ints_letras.Add(9, "D");
            ints_letras.Add(10, "X");
            ints_letras.Add(11, "B");
            ints_letras.Add(12, "N");
            ints_letras.Add(13, "J");
            ints_letras.Add(14, "Z");
            ints_letras.Add(15, "S");
            ints_letras.Add(16, "Q");
            ints_letras.Add(17, "V");
            ints_letras.Add(18, "H");
            ints_letras.Add(19, "L");
            ints_letras.Add(20, "C");
            ints_letras.Add(21, "K");
            ints_letras.Add(22, "E");

            return ints_letras[modulo] == letraDni;
        }

        public static bool EsUnNieValido(string nie)
        {
            if (string.IsNullOrEmpty(nie) || nie.Length != 9) return false;
            if (!EsTipoNie(nie)) return false;

            //X->0, Y->1, Z->2
            nie = nie.Substring(0, 1).Replace("X", "0").Replace("Y", "1").Replace("Z", "2") + nie.Substring(1);
            return EsUnNifValido(nie);
        }
    }
}
