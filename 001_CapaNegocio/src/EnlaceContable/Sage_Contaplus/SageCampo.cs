/*
 * Represents one fixed-length export field holding its text, maximum length and data type, and
 * provides a date formatter for such fields.
 */
using System;

namespace Capa_Negocio.EnlaceContable.Sage_Contaplus
{
    public class SageCampo
    {
        public string Valor { get; set; }
        public int Longitud { get; set; }

        public Tipo Tipo { get; set; }

        public SageCampo(Tipo tipo, int longitud)
        {
            Valor = string.Empty;
            Tipo = tipo;
            Longitud = longitud;
        }

        public SageCampo(Tipo tipo, string valor, int longitud)
        {
            Valor = valor;
            Tipo = tipo;
            Longitud = longitud;
        }

        public override string ToString()
        {
            // The output depends only on Valor and Longitud, both passed to Utiles.TrimYMaxLength.
            // The two-argument constructor starts Valor as an empty string, not null.
            return Utiles.TrimYMaxLength(Valor, Longitud);
        }
    }

    /// <summary>Tipo de dato del campo de longitud fija.</summary>
    public enum Tipo
    {
        Caracter,
        Numerico,
        Numerico2Decimales,
        Numerico6Decimales,
        Fecha,
        Logico
    }

    public static class SageContaplusFormateadores
    {
        public static string Fecha(DateTime fecha)
        {
            // DateTime.MinValue becomes an empty string, and any other date becomes eight digits:
            // year, month, day.
            if (fecha == DateTime.MinValue) return string.Empty;
            else return fecha.ToString("yyyyMMdd");
        }
    }
}
