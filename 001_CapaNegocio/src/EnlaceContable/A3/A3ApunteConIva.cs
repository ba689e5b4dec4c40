/*
 * Builds one fixed-width text line for a VAT breakdown entry of an invoice. Each property is an
 * A3Campo that holds a value and its width. InicializarCampos creates the fields with their widths
 * and constant defaults, the parameterised constructor fills them, and the inherited
 * A3Linea.ToString joins them into one line. The constructor must call InicializarCampos first,
 * because every assignment writes into the Valor of a field that must already exist. Amounts pass
 * through A3Formateadores, which drops their sign. The declared widths add up to 254, the same
 * total as A3ApunteSinIva and A3CabeceraConIva.
 */
using System.Linq;

namespace Capa_Negocio.EnlaceContable.A3
{
  public class A3ApunteConIva : A3Linea
  {
    public A3Campo TipoDeFormato { get; set; }
    public A3Campo CodigoEmpresa { get; set; }
    public A3Campo FechaDelApunte { get; set; }
    public A3Campo TipoDeRegistro { get; set; }
    public A3Campo Cuenta { get; set; }
    public A3Campo DescripcionDeLaCuenta { get; set; }
    public A3Campo TipoDeImporte { get; set; }
    public A3Campo NumeroDeFactura { get; set; }
    public A3Campo LineaDeApunte { get; set; }
    public A3Campo DescripcionDelApunte { get; set; }
    public A3Campo SubtipoDeFactura { get; set; }
    public A3Campo BaseImponible { get; set; }
    public A3Campo PorcentajeIva { get; set; }
    public A3Campo CuotaDeIva { get; set; }
    public A3Campo PorcentajeDeRecargo { get; set; }
    public A3Campo CuotaDeRecargo { get; set; }
    public A3Campo PorcentajeDeRetencion { get; set; }
    public A3Campo CuotaDeRetencion { get; set; }
    public A3Campo Impreso { get; set; }
    public A3Campo OperacionSujetaAIva { get; set; }
    public A3Campo MarcaAfecta415 { get; set; }
    public A3Campo MarcaFacturaEnCriterioDeCaja { get; set; }
    public A3Campo Reserva { get; set; }
    public A3Campo CuentaDeIva { get; set; }
    public A3Campo CuentaDeRecargo { get; set; }
    public A3Campo CuentaDeRetencion { get; set; }
    public A3Campo CuentaDeIva2 { get; set; }
    public A3Campo CuentaDeRecargo2 { get; set; }
    public A3Campo TieneRegistroAnalitico { get; set; }
    public A3Campo MonedaEnlace { get; set; }
    public A3Campo IndicadorDeGenerado { get; set; }

    /// <summary>
    /// Replaces every field with a fresh instance. The position of a field in the output line
    /// follows the order in which reflection lists the properties, not the order of these
    /// assignments.
    /// </summary>
    private void InicializarCampos()
    {
      TipoDeFormato = new A3Campo("4", 1);
      CodigoEmpresa = new A3Campo(5);
      FechaDelApunte = new A3Campo(8);
      TipoDeRegistro = new A3Campo("9", 1);
      Cuenta = new A3Campo(12);
      DescripcionDeLaCuenta = new A3Campo(30);
      TipoDeImporte = new A3Campo("C", 1);
      NumeroDeFactura = new A3Campo(10);
      LineaDeApunte = new A3Campo(1);
      DescripcionDelApunte = new A3Campo(30);
      SubtipoDeFactura = new A3Campo(2);
      BaseImponible = new A3Campo(14);
      PorcentajeIva = new A3Campo(5);
      CuotaDeIva = new A3Campo(14);
      // The constructor never sets surcharge or withholding, so they keep these zero values:
      // "00.00" (5 characters) and "+0000000000.00" (14 characters), each exactly the width of its
      // field.
      PorcentajeDeRecargo = new A3Campo(A3Formateadores.PorcentajeIva(0), 5);
      CuotaDeRecargo = new A3Campo(A3Formateadores.ImporteCon2Decimales(0), 14);
      PorcentajeDeRetencion = new A3Campo(A3Formateadores.PorcentajeIva(0), 5);
      CuotaDeRetencion = new A3Campo(A3Formateadores.ImporteCon2Decimales(0), 14);
      Impreso = new A3Campo(2);
      OperacionSujetaAIva = new A3Campo(1);
      MarcaAfecta415 = new A3Campo("N", 1);
      MarcaFacturaEnCriterioDeCaja = new A3Campo("N", 1);
      Reserva = new A3Campo(14);
      CuentaDeIva = new A3Campo(12);
      CuentaDeRecargo = new A3Campo(12);
      CuentaDeRetencion = new A3Campo(12);
      CuentaDeIva2 = new A3Campo(12);
      CuentaDeRecargo2 = new A3Campo(12);
      TieneRegistroAnalitico = new A3Campo(1);
      MonedaEnlace = new A3Campo("E", 1);
      IndicadorDeGenerado = new A3Campo("N", 1);
    }

    /// <summary>
    /// Returns the width of every A3Campo property, read from a throwaway default instance and
    /// listed in reflection order. The type filter leaves out this static property itself, since it
    /// is a List and not an A3Campo.
    /// </summary>
    public static System.Collections.Generic.List<int> CaracteresEfectoZebra
    {
      get
      {
        var linea = new A3ApunteConIva();
        var caracteressEfectoZebra = new System.Collections.Generic.List<int>();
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

    public A3ApunteConIva() { InicializarCampos(); }

    public A3ApunteConIva(string codEmpresaA3, System.DateTime fechaFactura, string cuentaContableVentasOCompras,
        string descripcionDeLaCuenta, string codFactura, bool esUltimoTipoDeIvaDeLaFactura, string descripcionIva,
        decimal totalIva,
        decimal baseImponible, decimal porcentajeIva, bool esFacturaEmitida, string cuentaContableIva)
    {
      InicializarCampos();
      CodigoEmpresa.Valor = A3Formateadores.CodEmpresa(codEmpresaA3);
      FechaDelApunte.Valor = A3Formateadores.Fecha(fechaFactura);
      Cuenta.Valor = cuentaContableVentasOCompras;
      DescripcionDeLaCuenta.Valor = descripcionDeLaCuenta;
      NumeroDeFactura.Valor = A3Formateadores.CodFactura(codFactura);
      // "U" marks the last VAT line of the invoice and "M" marks any earlier one.
      LineaDeApunte.Valor = esUltimoTipoDeIvaDeLaFactura ? "U" : "M";
      // The joined text can be longer than the 30-character width; A3Campo.ToString applies the
      // width later, when it passes Longitud to Utiles.TrimYMaxLength.
      DescripcionDelApunte.Valor = descripcionIva + " - " + descripcionDeLaCuenta;
      // Only a positive VAT amount gets subtype "01". A zero or negative amount gets "02", so
      // totalIva 0 gives "02".
      SubtipoDeFactura.Valor = totalIva > 0 ? "01" : "02";
      BaseImponible.Valor = A3Formateadores.ImporteCon2Decimales(baseImponible);
      PorcentajeIva.Valor = A3Formateadores.PorcentajeIva(porcentajeIva);
      CuotaDeIva.Valor = A3Formateadores.ImporteCon2Decimales(totalIva);
      Impreso.Valor = "01";
      OperacionSujetaAIva.Valor = "S";
      // Issued invoices get "N" in the cash-basis mark and all others get "S".
      MarcaFacturaEnCriterioDeCaja.Valor = esFacturaEmitida ? "N" : "S";
      CuentaDeIva.Valor = cuentaContableIva;
    }
  }
}
