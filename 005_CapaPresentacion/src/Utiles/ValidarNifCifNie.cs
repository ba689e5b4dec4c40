/*
 * Classifies an ID string as NIF, CIF or NIE by matching anchored, case-sensitive patterns, and
 * returns INVALID when none matches.
 */
using System.Text.RegularExpressions;

namespace Capa_Presentacion.Utiles
{
    public static class ValidarNifCifNie
    {
        private static string DNI_REGEX = "^(\\d{8})([A-Z])$";
        private static string CIF_REGEX = "^([ABCDEFGHJKLMNPQRSUVW])(\\d{7})([0-9A-J])$";
        /// <summary>
        /// Seven or eight digits are accepted, so "X1234567L" and "X12345678L" both match.
        /// </summary>
        private static string NIE_REGEX = "^[XYZ]\\d{7,8}[A-Z]$";

        public enum Tipo
        {
            NIF,
            CIF,
            NIE,
            INVALID,

        }

        public static Tipo GetTipo(string str)
        {
            // The first character (a digit, a CIF letter, or X/Y/Z) separates the patterns, so at
            // most one matches; "12345678z" returns INVALID.
            if (EsTipoDNI(str))
                return Tipo.NIF;
            else if (EsTipoCIF(str))
                return Tipo.CIF;
            else if (EsTipoNIE(str))
                return Tipo.NIE;

            return Tipo.INVALID;
        }

        private static bool EsTipoDNI(string str)
        {
            return Regex.Match(str, DNI_REGEX).Success;
        }
        private static bool EsTipoCIF(string str)
        {
            return Regex.Match(str, CIF_REGEX).Success;
        }
        private static bool EsTipoNIE(string str)
        {
            return Regex.Match(str, NIE_REGEX).Success;
        }
    }
}
