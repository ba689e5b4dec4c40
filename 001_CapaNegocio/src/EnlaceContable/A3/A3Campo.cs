/*
 * Holds one field value with its width; ToString turns it into the text that A3Linea concatenates.
 */
namespace Capa_Negocio.EnlaceContable.A3
{
  public class A3Campo
  {
    public string Valor { get; set; }
    public int Longitud { get; set; }

    public A3Campo(int longitud)
    {
      Valor = string.Empty;
      Longitud = longitud;
    }

    public A3Campo(string valor, int longitud)
    {
      Valor = valor;
      Longitud = longitud;
    }

    public override string ToString()
    {
      // Keeps ASCII letters, digits, space, comma, '%' and the range from '+' to '@'. Any other
      // character, such as 'ñ', becomes a space. Valor must not be null.
      const string regExPattern = @"[^a-zA-Z0-9 ,.+-@%]";
      string valorLimpio = System.Text.RegularExpressions.Regex.Replace(Valor, regExPattern, " ");
      return Utiles.TrimYMaxLength(valorLimpio,Longitud,Longitud);
    }
  }
}
