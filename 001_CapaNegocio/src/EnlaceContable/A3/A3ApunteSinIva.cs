/*
 * Builds one fixed-width text line for an entry without VAT, filled from a collection date, an
 * account, a type code and an amount. It follows the same pattern as A3ApunteConIva:
 * InicializarCampos creates the A3Campo properties with their widths and defaults, the constructor
 * fills them, and A3Linea.ToString joins them in property order. Its widths also add up to 254.
 */
using System.Collections.Generic;
using System.Linq;

namespace Capa_Negocio.EnlaceContable.A3
{
  public class A3ApunteSinIva:A3Linea
  {
    public A3Campo TipoDeFormato { get; set; }
    public A3Campo CodigoDeEmpresa { get; set; }
    public A3Campo FechaDelApunte { get; set; }
    public A3Campo TipoDeRegistro { get; set; }
    public A3Campo Cuenta { get; set; }
    public A3Campo DescripcionDeLaCuenta { get; set; }
    public A3Campo TipoDeImporte { get; set; }
    public A3Campo ReferenciaDelDocumento { get; set; }
    public A3Campo LineaDeApunte { get; set; }
    public A3Campo DescripcionDelApunte { get; set; }
    public A3Campo Importe { get; set; }
    public A3Campo Reserva { get; set; }
    public A3Campo TieneRegistroAnalitico { get; set; }
    public A3Campo MonedaEnlace { get; set; }
    public A3Campo IndicadorDeGenerado { get; set; }

    private void InicializarCampos()
    {
      TipoDeFormato = new A3Campo("4",1);
      CodigoDeEmpresa = new A3Campo(5);
      FechaDelApunte = new A3Campo(8);
      TipoDeRegistro = new A3Campo("0",1);
      Cuenta = new A3Campo(12);
      DescripcionDeLaCuenta = new A3Campo(30);
      TipoDeImporte = new A3Campo(1);
      ReferenciaDelDocumento = new A3Campo(10);
      LineaDeApunte = new A3Campo(1);
      DescripcionDelApunte = new A3Campo(30);
      Importe = new A3Campo(14);
      // The 138-character reserve brings this record to 254 characters, the same total as the
      // other record types.
      Reserva = new A3Campo(138);
      TieneRegistroAnalitico = new A3Campo(1);
      MonedaEnlace = new A3Campo("E",1);
      IndicadorDeGenerado = new A3Campo("N",1);
    }

    /// <summary>
    /// Lists each A3Campo width from a default instance, in the same way as the A3ApunteConIva
    /// version.
    /// </summary>
    public static List<int> CaracteresEfectoZebra
    {
      get
      {
        var linea = new A3ApunteSinIva();
        var caracteressEfectoZebra = new List<int>();
        foreach (var propiedad in linea.GetType().GetProperties().Where(p => p.PropertyType == typeof(A3Campo)))
        {
          var campo = propiedad.GetValue(linea) as A3Campo;
          if (campo != null)
            caracteressEfectoZebra.Add(campo.Longitud);
        }
        var resultado = caracteressEfectoZebra;
        return resultado;
      }
    }

    public A3ApunteSinIva() { InicializarCampos(); }

    public A3ApunteSinIva(string codEmpresaA3, System.DateTime fechaCobro, string cuentaContableFormaCobro,
      string descripcionCuentaContableCobro, string tipoDeImporte, bool esPrimeraLinea, bool esUltimaLinea,
      string codFactura, decimal importe)
    {
      InicializarCampos();
      CodigoDeEmpresa.Valor = A3Formateadores.CodEmpresa(codEmpresaA3);
      FechaDelApunte.Valor = A3Formateadores.Fecha(fechaCobro);
      Cuenta.Valor = cuentaContableFormaCobro;
      DescripcionDeLaCuenta.Valor = descripcionCuentaContableCobro;
      // The caller's type code is copied as given, with no check.
      TipoDeImporte.Valor = tipoDeImporte;
      ReferenciaDelDocumento.Valor = string.Empty;
      // The first flag wins when both are true: a single-line entry with both flags set gets "I".
      // A line with neither flag set gets "M".
      LineaDeApunte.Valor = esPrimeraLinea ? "I" : esUltimaLinea ? "U" : "M";
      DescripcionDelApunte.Valor = "FRA: " + codFactura;
      // The absolute value is written, so -50 becomes "+0000000050.00" and the sign is lost.
      Importe.Valor = A3Formateadores.ImporteCon2Decimales(importe);
      TieneRegistroAnalitico.Valor = string.Empty;
    }
  }
}
