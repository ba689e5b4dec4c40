/*
 * Serializes any record by joining its field values in property order and ending with a newline.
 */
using System.Reflection;

namespace Capa_Negocio.EnlaceContable.A3
{
  public class A3Linea
  {
    public override string ToString()
    {
      var linea = string.Empty;
      // Instance-only binding flags leave out the static width lists.
      foreach (var campo in GetType().GetProperties(BindingFlags.Public|BindingFlags.Instance))
      {
        linea += System.Convert.ToString(campo.GetValue(this,null));
      }
      linea += System.Environment.NewLine;
      return linea;
    }
  }
}
