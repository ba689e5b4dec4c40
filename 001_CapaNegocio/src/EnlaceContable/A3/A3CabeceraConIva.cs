/*
 * Builds the opening fixed-width line of an invoice entry. It carries the invoice total and the
 * customer or supplier name, NIF and postal code. InicializarCampos creates the fields, the
 * constructor fills them, and A3Linea.ToString serializes them in property order. The widths add
 * up to 254, as in the other record types.
 */
using System.Collections.Generic;
using System.Linq;

namespace Capa_Negocio.EnlaceContable.A3
{
  public class A3CabeceraConIva : A3Linea
  {
    public A3Campo TipoDeFormato { get; set; }
    public A3Campo CodigoDeEmpresa { get; set; }
    public A3Campo FechaDelApunte { get; set; }
    public A3Campo TipoDeRegistro { get; set; }
    public A3Campo Cuenta { get; set; }
    public A3Campo DescripcionDeLaCuenta { get; set; }
    public A3Campo TipoDeFactura { get; set; }
    public A3Campo NumeroDeFacturaODocumento { get; set; }
    public A3Campo LineaDeApunte { get; set; }
    public A3Campo DescripcionDelApunte { get; set; }
    public A3Campo Importe { get; set; }
    public A3Campo Reserva { get; set; }
    public A3Campo NifClienteOProveedor { get; set; }
    public A3Campo NombreClienteOProveedor { get; set; }
    public A3Campo CodigoPostal { get; set; }
    public A3Campo Reserva2 { get; set; }
    public A3Campo FechaDeOperacion { get; set; }
    public A3Campo FechaDeFactura { get; set; }
    public A3Campo MonedaEnlace { get; set; }
    public A3Campo IndicadorDeGenerado { get; set; }

    private void InicializarCampos()
    {
      TipoDeFormato = new A3Campo("4", 1);
      CodigoDeEmpresa = new A3Campo(5);
      FechaDelApunte = new A3Campo(8);
      // TipoDeRegistro has no default, so it stays empty on an instance built with the
      // parameterless constructor; the parameterised constructor always sets it.
      TipoDeRegistro = new A3Campo(1);
      Cuenta = new A3Campo(12);
      DescripcionDeLaCuenta = new A3Campo(30);
      TipoDeFactura = new A3Campo(1);
      NumeroDeFacturaODocumento = new A3Campo(10);
      LineaDeApunte = new A3Campo(1);
      DescripcionDelApunte = new A3Campo(30);
      Importe = new A3Campo(14);
      Reserva = new A3Campo(62);
      NifClienteOProveedor = new A3Campo(14);
      NombreClienteOProveedor = new A3Campo(40);
      CodigoPostal = new A3Campo(5);
      Reserva2 = new A3Campo(2);
      FechaDeOperacion = new A3Campo(8);
      FechaDeFactura = new A3Campo(8);
      MonedaEnlace = new A3Campo("E", 1);
      IndicadorDeGenerado = new A3Campo("N", 1);
    }

    /// <summary>
    /// Lists each A3Campo width from a default instance, in the same way as the A3ApunteConIva
    /// version.
    /// </summary>
    public static List<int> CaracteresEfectoZebra
    {
      get
      {
        var linea = new A3CabeceraConIva();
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

    public A3CabeceraConIva() { InicializarCampos(); }

    public A3CabeceraConIva(string codEmpresaA3, System.DateTime fechaFactura, System.DateTime fechaOperacion, bool esFacturaAbono,
        string cuentaContableCliente, string nombreClienteOProveedor, bool esUnaFacturaEmitida, string codFactura,
        decimal totalFactura,
        string nifClienteOProveedor, string clienteCodPostal, bool esGasto = false)
    {
      InicializarCampos();
      CodigoDeEmpresa.Valor = A3Formateadores.CodEmpresa(codEmpresaA3);
      FechaDelApunte.Valor = A3Formateadores.Fecha(fechaFactura);
      // Credit notes get registry type "2" and all other invoices get "1".
      TipoDeRegistro.Valor = esFacturaAbono ? "2" : "1";
      Cuenta.Valor = cuentaContableCliente;
      DescripcionDeLaCuenta.Valor = nombreClienteOProveedor;
      // Issued invoices get "1" and all others get "2".
      TipoDeFactura.Valor = esUnaFacturaEmitida ? "1" : "2";
      NumeroDeFacturaODocumento.Valor = A3Formateadores.CodFactura(codFactura);
      LineaDeApunte.Valor = "I";
      // Expense invoices get the prefix "FRA: " and all others get "N.FRA: ". The raw codFactura
      // is used here, not the reformatted number.
      DescripcionDelApunte.Valor = esGasto ? "FRA: " + codFactura : "N.FRA: " + codFactura;
      // The absolute total is written, so the sign of a negative total is lost.
      Importe.Valor = A3Formateadores.ImporteCon2Decimales(totalFactura);
      NifClienteOProveedor.Valor = nifClienteOProveedor;
      NombreClienteOProveedor.Valor = nombreClienteOProveedor;
      CodigoPostal.Valor = clienteCodPostal;
      // DateTime.MinValue stands for no operation date and yields an empty field. FechaDeFactura
      // is never assigned, so it stays empty.
      FechaDeOperacion.Valor = fechaOperacion != System.DateTime.MinValue ? A3Formateadores.Fecha(fechaOperacion) : string.Empty;
    }
  }
}
