/*
 * Turns codes, amounts, dates and percentages into the fixed text forms that the A3 fields are
 * given.
 */
using System;

namespace Capa_Negocio.EnlaceContable.A3
{
  public static class A3Formateadores
  {
    public static string CodEmpresa(string codigo)
    {
      return codigo.Trim().PadLeft(5, '0');
    }

    public static string CodFactura(string codFactura)
    {
      try
      {
        // Skips the characters at positions 7 and 10. For example, "ABC1234-XY-153" gives
        // "XY-0000153". A code that is too short, a non-numeric tail or an overflow makes the
        // method return the input unchanged.
        var pv = codFactura.Substring(0, 3);
        var estb = codFactura.Substring(3, 4);
        var anyo = codFactura.Substring(8, 2);
        var numFactura = codFactura.Substring(11, codFactura.Length - 11);
        return anyo + "-" + Convert.ToInt32(numFactura).ToString().PadLeft(7, '0');
      }
      catch (Exception)
      {
        return codFactura;
      }
    }

    public static string ImporteCon2Decimales(decimal importe)
    {
      // The value is made positive and written with 10 integer digits and 2 decimals, so -1234.5
      // becomes "+0000001234.50" (14 characters). A decimal comma becomes a dot.
      return Math.Abs(importe).ToString("+0000000000.00").Replace(",", ".");
    }

    public static string Fecha(DateTime fecha)
    {
      return fecha == DateTime.MinValue ? string.Empty : fecha.ToString("yyyyMMdd");
    }

    public static string PorcentajeIva(decimal porcentaje)
    {
      // 21 gives "21.00" and 4 gives "04.00"; a decimal comma becomes a dot.
      return porcentaje.ToString("00.00").Replace(",", ".");
    }
  }
}
