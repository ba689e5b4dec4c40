/*
 * Builds the text for an A3 accounting import as one concatenated string, for four kinds of link:
 * issued invoices, their collections, expenses and their payments. Each public method looks up the
 * company's A3 code, pulls DataTables from ConsultasEnlaceContable with the same filter
 * dictionary, walks the rows, and appends the ToString() of record objects in output order. The
 * record objects are customer or supplier registrations, headers with VAT, entries with VAT and
 * entries without VAT. The methods share no state and each starts from an empty string, so a query
 * with no rows gives an empty result. GetCaracteresEfectoZebraFromLine goes the other way: it
 * reads the type character of a finished line and returns the CaracteresEfectoZebra list of the
 * matching record class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Negocio.EnlaceContable.A3
{
    public static class EnlaceContableA3
    {
        #region Enlace Contable Facturas  agrupadas por TIPOS SERVICIO + TIPOS IVA

        /// <summary>
        /// For each invoice, writes a customer registration record, one header with VAT, and then
        /// one entry with VAT for each distinct pair of service type and VAT code in its VAT
        /// detail. Base and VAT for each entry are summed over the matching detail rows. A customer
        /// with several invoices gets a registration record once per invoice.
        /// </summary>
        public static string EnlaceContableFacturasAgrupadasPorServicioTipo(int codEmpresa, Dictionary<string, object> filtros)
        {
            string textoAEscribir = string.Empty;

            ConsultasEnlaceContable consultaEnlaceContable = new ConsultasEnlaceContable();

            // CargarFicha is called with the company code received, and only its COD_EMPRESA_A3 is
            // used; that value is stamped on every record produced.
            string codEmpresaA3 = new ConsultaEmpresa().CargarFicha(codEmpresa).COD_EMPRESA_A3;

            // TABLA DE FACTURAS
            DataTable dtbFacturas = consultaEnlaceContable.A3ConsultaFacturas(filtros);

            // TABLA DE CLIENTES DE LAS FACTURAS
            DataTable dtbClientesFacturas = consultaEnlaceContable.A3ConsultaClientesDeLasFacturas(filtros);

            // TABLA DEL DETALLE IVA DE LAS FACTURAS
            DataTable dtbDetalleIva = consultaEnlaceContable.A3ConsultaTotalesIvaDeLasFacturas(filtros);

            // DISTINCT. OBTENGO QUE TIPOS DE SERVICIO_TIPO Y TIPOS DE IVA TIENE CADA FACTURA
            DataTable dtbTiposServicioTipoIvaDetalle = new DataView(dtbDetalleIva).ToTable(true, new string[] { "COD_FACTURA", "COD_SERVICIO_TIPO", "DESCRIPCION_SERVICIO_TIPO",
                                                                                                                "CUENTA_CONTABLE_SERVICIO_TIPO", "COD_IVA", "CUENTA_CONTABLE_IVA", "POR_IVA" });

            // BUCLE DE LA TABLA DE FACTURAS
            foreach (DataRow rowFactura in dtbFacturas.Rows)
            {
                #region Obtengo datos de la fila actual

                // The customer Select below needs a row for every invoice code: with no match,
                // indexing [0] throws IndexOutOfRangeException, and with several matches only the
                // first is used. The code is quoted in the filter string, so it is compared as
                // text.
                string codFactura = Convert.ToString(rowFactura["COD_FACTURA"]);

                // Selecciono la fila en la tabla de clientes que tenga el mismo COD_FACTURA que la factura iterada
                DataRow rowCliente = dtbClientesFacturas.Select($"COD_FACTURA = '{codFactura}'")[0];
                // A missing registration date falls back to today's date, so the customer record
                // always carries a date.
                DateTime fechaAltaCliente = rowCliente["FECHA_ALTA"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(rowCliente["FECHA_ALTA"]);
                string cuentaContableCliente = Convert.ToString(rowCliente["CUENTA_CONTABLE"]);
                string nombreCliente = Convert.ToString(rowCliente["NOMBRE"]);
                string codPaisCliente = Convert.ToString(rowCliente["COD_PAIS"]);
                string nifCliente = Convert.ToString(rowCliente["NIF"]);
                string domicilioCliente = Convert.ToString(rowCliente["DIRECCION"]);
                string poblacionCliente = Convert.ToString(rowCliente["POBLACION"]);
                string codPostalCliente = Convert.ToString(rowCliente["COD_POSTAL"]);
                string provinciaCliente = Convert.ToString(rowCliente["PROVINCIA"]);
                string telefonoCliente1 = Convert.ToString(rowCliente["TELEFONO_1"]);
                string emailCliente = Convert.ToString(rowCliente["E_MAIL"]);

                // Registro de Alta/Modificación del cliente
                textoAEscribir += new A3AltaModificacionClienteProveedor(codEmpresaA3, fechaAltaCliente, cuentaContableCliente, nombreCliente, codPaisCliente, nifCliente,
                                                                         domicilioCliente, poblacionCliente, codPostalCliente, provinciaCliente, telefonoCliente1,
                                                                         emailCliente).ToString();

                DateTime fechaFactura = Convert.ToDateTime(rowFactura["FECHA"]);
                // A null operation date or a null credited-invoice date becomes DateTime.MinValue,
                // and that value is passed to the header as is.
                DateTime fechaOperacion = rowFactura["FECHA_OPERACION"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(rowFactura["FECHA_OPERACION"]);
                bool esFacturaAbono = Convert.ToBoolean(rowFactura["ES_FACTURA_ABONO"]);
                string cuentaContableCpto = Convert.ToString(rowFactura["CUENTA_CONTABLE"]);
                string cifCpto = Convert.ToString(rowFactura["CLI_NIF"]);
                string nombreCpto = Convert.ToString(rowFactura["CLI_NOMBRE"]);
                string codPostalCli = Convert.ToString(rowFactura["CLI_COD_POSTAL"]);
                decimal totalFactura = Convert.ToDecimal(rowFactura["TOTAL"]);
                DateTime fechaFacturaAbonada = rowFactura["FECHA_FACTURA_ABONADA"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(rowFactura["FECHA_FACTURA_ABONADA"]);

                // Registro Cabecera CON IVA
                textoAEscribir += new A3CabeceraConIva(codEmpresaA3, fechaFactura, fechaOperacion, esFacturaAbono, cuentaContableCpto, nombreCpto, true, codFactura,
                                                       totalFactura, cifCpto, codPostalCli, false).ToString();

                #endregion

                // DataRow[] que contendrá todos los detalles que posee la factura (tipo servicio + iva)
                DataRow[] rowDetallesIva = dtbTiposServicioTipoIvaDetalle.Select($"COD_FACTURA = '{codFactura}'");

                // The row order of the Select result decides which detail comes last, and
                // esUltimaIteracion is true only for that one. An invoice with no detail rows gets
                // a header but no entries.
                for (int i = 0; i < rowDetallesIva.Length; i++)
                {
                    DataRow rowDetalle = rowDetallesIva[i];

                    string codServicioTipo = Convert.ToString(rowDetalle["COD_SERVICIO_TIPO"]);
                    string descripcionServicioTipo = Convert.ToString(rowDetalle["DESCRIPCION_SERVICIO_TIPO"]);
                    string cuentaContableServicioTipo = Convert.ToString(rowDetalle["CUENTA_CONTABLE_SERVICIO_TIPO"]);
                    // Convert.ToInt32 and Convert.ToDecimal throw on DBNull, so COD_IVA and
                    // POR_IVA must be filled in every detail row.
                    int codIva = Convert.ToInt32(rowDetalle["COD_IVA"]);
                    string cuentaContableIva = Convert.ToString(rowDetalle["CUENTA_CONTABLE_IVA"]);
                    decimal porIvaNumerico = Convert.ToDecimal(rowDetalle["POR_IVA"]);
                    string porIvaA3 = A3Formateadores.PorcentajeIva(porIvaNumerico) + "%";

                    #region Operaciones

                    // bool de si es la última iteración del foreach
                    bool esUltimaIteracion = i == rowDetallesIva.Length - 1;

                    // bool de si el porcentaje de IVA es 0
                    bool tipoSujetoExentoIvaCero = porIvaNumerico == 0;

                    // Total Base y Total Iva mediante DataTable.Compute()
                    string query = $"COD_FACTURA = '{codFactura}' AND COD_SERVICIO_TIPO = '{codServicioTipo}' AND COD_IVA = {codIva}";
                    // The sums run over the full, non-distinct detail table, so several detail
                    // lines with the same service type and VAT code add up into one entry. For
                    // example, bases of 50.00 and 30.00 give a totalBase of 80.00. COD_IVA is left
                    // unquoted in the filter because it is numeric.
                    decimal totalBase = Convert.ToDecimal(dtbDetalleIva.Compute("SUM(IMPORTE_BASE)", query));
                    decimal totalIva = Convert.ToDecimal(dtbDetalleIva.Compute("SUM(IMPORTE_IVA)", query));

                    // ¿Obligar a escribir en el apunte con IVA el Total Base y Total Iva redondeados hacia abajo hasta segundo decimal?
                    bool obligarEscribirTotalBaseIvaTemp = true;

                    // The pair is rewritten only when the company has this module and the base has
                    // digits beyond the second decimal. The base is then cut to cents and raised
                    // by 0.01, and VAT is recomputed from the new base and cut to cents. For
                    // example, a base of 10.005 at 21% gives Truncate(1000.5)/100 = 10.00 with
                    // 0.005 left over, so the base becomes 10.01 and VAT becomes
                    // Truncate(210.21)/100 = 2.10. A base already at two decimals is left alone.
                    // The check uses Globals.ID_COMPANY, not codEmpresa.
                    if (new ConsultaModulosAcceso().TieneAcceso(Modulos.MODULO.TEMP_REDONDEO_DOS_DECIMALES_ENLACE_CONTABLE_A3, Globals.ID_COMPANY) &&
                        (totalBase - Math.Truncate(totalBase * 100) / 100) != 0)
                    {
                        totalBase = (Math.Truncate(totalBase * 100) / 100) + 0.01m;
                        totalIva = Math.Truncate(((totalBase * porIvaNumerico) / 100) * 100) / 100;
                    }
                    #endregion

                    // obligarEscribirTotalBaseIvaTemp is passed as true whether or not the
                    // rounding above ran.
                    textoAEscribir += new A3ApunteConIva(codEmpresaA3, fechaFactura, cuentaContableServicioTipo, descripcionServicioTipo, codFactura, esUltimaIteracion, porIvaA3,
                                                         totalIva, totalBase, porIvaNumerico, obligarEscribirTotalBaseIvaTemp, cuentaContableIva).ToString();
                }
            }

            return textoAEscribir;
        }
        #endregion

        /// <summary>
        /// For each collection row, writes two entries without VAT, one on the customer account and
        /// one on the payment-method account. Both carry the same date, invoice code and amount, on
        /// opposite sides. Rows are written in the order the query returns them.
        /// </summary>
        public static string EnlaceContableCobrosFacturas(int codEmpresa, Dictionary<string, object> filtros)
        {
            string textoAEscribir = string.Empty;

            ConsultasEnlaceContable consultaEnlaceContable = new ConsultasEnlaceContable();

            // Empresa en A3
            string codEmpresaA3 = new ConsultaEmpresa().CargarFicha(codEmpresa).COD_EMPRESA_A3;

            // TABLA DE COBROS DE LAS FACTURAS
            DataTable dtbCobrosFacturas = consultaEnlaceContable.A3ConsultaCobrosDeLasFacturas(filtros);

            foreach (DataRow rowCobro in dtbCobrosFacturas.Rows)
            {
                DateTime fechaCobro = Convert.ToDateTime(rowCobro["FECHA_COBRO"]);
                string cuentaContableCliente = Convert.ToString(rowCobro["CUENTA_CONTABLE_CLIENTE"]);
                string cuentaContableFormaCobro = Convert.ToString(rowCobro["CUENTA_CONTABLE_FORMA_COBRO"]);
                string nombreCliente = Convert.ToString(rowCobro["NOMBRE_CLIENTE"]);
                string codFactura = Convert.ToString(rowCobro["COD_FACTURA"]);
                bool esFacturaAbono = Convert.ToBoolean(rowCobro["ES_FACTURA_ABONO"]);
                decimal importeCobro = Convert.ToDecimal(rowCobro["IMPORTE"]);

                // Si es factura abono, escribo el apunte de cliente a debe y el de caja a haber (y viceversa)
                string debeHaberCliente = esFacturaAbono ? "D" : "H";
                // For an ordinary invoice the customer goes to H and the payment method to D, and
                // a credit note swaps both. For example, a collection of 100.00 on a credit note
                // writes customer D 100.00 and payment method H 100.00.
                string debeHaberCaja = esFacturaAbono ? "H" : "D";

                #region Apuntes

                // Apunte del cliente
                textoAEscribir += new A3ApunteSinIva(codEmpresaA3, fechaCobro, cuentaContableCliente, nombreCliente, debeHaberCliente, true, false, codFactura, importeCobro).ToString();

                // Apunte de la caja (la caja, la forma cobro, no tiene nombre)
                textoAEscribir += new A3ApunteSinIva(codEmpresaA3, fechaCobro, cuentaContableFormaCobro, string.Empty, debeHaberCaja, false, true, codFactura, importeCobro).ToString();

                #endregion
            }

            return textoAEscribir;
        }

        #region Enlace Contable Gastos

        /// <summary>
        /// Writes expense records grouped by supplier. Each distinct COD_PROVEEDOR from the
        /// supplier query gets one registration record, followed by that supplier's expenses. Each
        /// expense is written as a header with VAT plus one entry with VAT per distinct pair of
        /// concept account and VAT code. Suppliers found only in the expense table, and not in the
        /// supplier table, produce no records.
        /// </summary>
        public static string EnlaceContableGastos(int codEmpresa, Dictionary<string, object> filtros)
        {
            string textoAEscribir = string.Empty;

            ConsultasEnlaceContable consultaEnlaceContable = new ConsultasEnlaceContable();

            // Empresa en A3
            string codEmpresaA3 = new ConsultaEmpresa().CargarFicha(codEmpresa).COD_EMPRESA_A3;

            DataTable dtbGastos = consultaEnlaceContable.A3ConsultaGastos(filtros);

            DataTable dtbProveedoresGastos = consultaEnlaceContable.A3ConsultaProveedoresDeLosGastos(filtros);

            #region Registros Alta/Modificación Proveedor

            // Selecciono los COD_PROVEEDORES distintos sin repetir (por si hay solo ficheros de firmas electrónicas)
            IEnumerable<int> codProveedoresDistintos = dtbProveedoresGastos.AsEnumerable().Select(row => row.Field<int>("COD_PROVEEDOR")).Distinct();

            // This variable is reused across iterations. Only the first row for each supplier code
            // supplies the registration data, so any other rows for that supplier are ignored.
            DataRow rowProveedorGasto;

            // Distinct is evaluated lazily when this loop enumerates it, and a null COD_PROVEEDOR
            // makes Field<int> throw.
            foreach (int codProveedor in codProveedoresDistintos)
            {
                rowProveedorGasto = dtbProveedoresGastos.Select($"COD_PROVEEDOR = {codProveedor}")[0];

                string cuentaContableProveedor = Convert.ToString(rowProveedorGasto["CUENTA_CONTABLE_PROVEEDOR"]);

                string nombreProveedor = Convert.ToString(rowProveedorGasto["NOMBRE_PROVEEDOR"]);
                string codPaisProveedor = Convert.ToString(rowProveedorGasto["COD_PAIS"]);
                string nifProveedor = Convert.ToString(rowProveedorGasto["NIF"]);
                string domicilioProveedor = Convert.ToString(rowProveedorGasto["DOMICILIO"]);
                string poblacionProveedor = Convert.ToString(rowProveedorGasto["POBLACION"]);
                string codPostalProveedor = Convert.ToString(rowProveedorGasto["COD_POSTAL"]);
                string provinciaProveedor = Convert.ToString(rowProveedorGasto["PROVINCIA"]);
                string telefonoProveedor1 = Convert.ToString(rowProveedorGasto["TELEFONO_1"]);
                // The supplier registration is dated today, while the customer registration uses
                // the stored registration date.
                string emailProveedor = Convert.ToString(rowProveedorGasto["E_MAIL"]);

                // Registro de Alta/Modificación del proveedor
                textoAEscribir += new A3AltaModificacionClienteProveedor(codEmpresaA3, DateTime.Today, cuentaContableProveedor, nombreProveedor, codPaisProveedor, nifProveedor,
                                                                         domicilioProveedor, poblacionProveedor, codPostalProveedor, provinciaProveedor, telefonoProveedor1,
                                                                         emailProveedor).ToString();
                #endregion

                #region Registros Gastos

                // Recojo todas las filas de los gastos que poseen el codProveedor recorrido en este momento y quito repetidos mediante los campos que me interesan
                // Los filtrados (los iterados repetidos) los guardo, todos los pertenecientes al codGasto y entran en el FOREACH

                var filasFiltradas = dtbGastos.AsEnumerable().Where(row => row.Field<int>("COD_PROVEEDOR") == codProveedor).
                    Select(row => new { CodProveedor = row.Field<int>("COD_PROVEEDOR"), CodGasto = row.Field<int>("COD_GASTO") }).Distinct();

                // Anonymous types compare by value, so Distinct collapses the many rows of one
                // expense into a single (supplier, expense) pair, which gives one header per
                // expense.
                foreach (var dato in filasFiltradas)
                {
                    // Datos necesarios para registro de cabecera
                    // Todo es más complejo ya que -ENTRE OTROS- el COD_GASTO es IDENTITY por tabla de cada empresa (COD_GASTO + COD_EMPRESA = PK)
                    DataRow rowGasto = dtbGastos.Select($"COD_PROVEEDOR = {dato.CodProveedor} AND COD_GASTO = {dato.CodGasto}")[0];
                    // Header data come from the first matching row, so date, number and TOTAL are
                    // read as if equal across all rows of the expense. From here on, the expense
                    // is identified by COD_GASTO plus COD_EMPRESA.
                    int codGasto = Convert.ToInt32(rowGasto["COD_GASTO"]);
                    int codEmpresaGasto = Convert.ToInt32(rowGasto["COD_EMPRESA"]);
                    // A missing invoice date becomes today's date. That date is used as both the
                    // invoice date and the operation date of the header, and as the date of its
                    // entries.
                    DateTime fechaFactura = rowGasto["FACTURA_FECHA"] != DBNull.Value ? Convert.ToDateTime(rowGasto["FACTURA_FECHA"]) : DateTime.Today;
                    string numFactura = Convert.ToString(rowGasto["FACTURA_NUM"]);
                    decimal totalFactura = Convert.ToDecimal(rowGasto["TOTAL"]);

                    // Registro Cabecera CON IVA
                    textoAEscribir += new A3CabeceraConIva(codEmpresaA3, fechaFactura, fechaFactura, false, cuentaContableProveedor, nombreProveedor, false, numFactura,
                                                           totalFactura, nifProveedor, codPostalProveedor, true).ToString();

                    // Lista de tuplas con las distintas CUENTAS CONTABLES + CODS_IVA del gasto -> (string, int) ej: ("6210003200", 43)
                    var listaTuplas = dtbGastos.AsEnumerable().Where(row => row.Field<int>("COD_GASTO") == codGasto && row.Field<int>("COD_EMPRESA") == codEmpresaGasto).
                        Select(row => new Tuple<string, int>(row.Field<string>("CUENTA_CONTABLE_GASTO_CONCEPTO"), row.Field<int>("COD_IVA"))).Distinct().ToList();

                    // Tuple<string,int> also compares by value, so each account and VAT-code pair
                    // appears once. For example, rows (A,21), (A,21) and (B,10) give two entries,
                    // and the first sums both A rows. Only the last pair gets esUltimaIteracion
                    // true.
                    for (int i = 0; i < listaTuplas.Count; i++)
                    {
                        Tuple<string, int> tupla = listaTuplas[i];

                        string query = $"COD_GASTO = {codGasto} " +
                                       $"AND COD_EMPRESA = {codEmpresaGasto} " +
                                       "AND CUENTA_CONTABLE_GASTO_CONCEPTO = '" + tupla.Item1 + "' " +
                                       $"AND COD_IVA = {tupla.Item2}";

                        // The account is concatenated in quotes, so it is compared as text. The
                        // first matching row supplies the description, invoice number and rate,
                        // while the amounts below are summed over every matching row.
                        DataRow rowGastoConcepto = dtbGastos.Select(query)[0];

                        string descripcionGastoConcepto = Convert.ToString(rowGastoConcepto["DESCRIPCION_GASTO_CONCEPTO"]);
                        string numFacturaConcepto = Convert.ToString(rowGastoConcepto["FACTURA_NUM"]);
                        bool esUltimaIteracion = i == listaTuplas.Count - 1;
                        decimal porIvaNumerico = Convert.ToDecimal(rowGastoConcepto["POR_IVA"]);
                        string porIva = A3Formateadores.PorcentajeIva(porIvaNumerico) + " %";
                        // Unlike the invoice path, no rounding adjustment is applied here, and
                        // false is passed as the forcing flag.
                        decimal totalIva = Convert.ToDecimal(dtbGastos.Compute("SUM(TOTAL_IVA)", query));
                        decimal totalBaseIva = Convert.ToDecimal(dtbGastos.Compute("SUM(TOTAL_BASE_IVA)", query));
                        bool tipoSujetoExentoIvaCero = porIvaNumerico == 0;
                        string cuentaContableIva = Convert.ToString(rowGastoConcepto["CUENTA_CONTABLE_IVA"]);

                        // Apunte Concepto CON IVA
                        textoAEscribir += new A3ApunteConIva(codEmpresaA3, fechaFactura, tupla.Item1, descripcionGastoConcepto, numFacturaConcepto, esUltimaIteracion,
                                                             porIva, totalIva, totalBaseIva, porIvaNumerico, false, cuentaContableIva).ToString();
                    }
                }
                #endregion
            }

            return textoAEscribir;
        }

        #endregion

        /// <summary>
        /// Does for supplier payments what EnlaceContableCobrosFacturas does for collections: two
        /// entries without VAT per payment row, one on the supplier account and one on the
        /// payment-method account. FACTURA_NUM is used as the document reference.
        /// </summary>
        public static string EnlaceContablePagos(int codEmpresa, Dictionary<string, object> filtros)
        {
            string textoAEscribir = string.Empty;

            ConsultasEnlaceContable consultaEnlaceContable = new ConsultasEnlaceContable();

            // Empresa en A3
            string codEmpresaA3 = new ConsultaEmpresa().CargarFicha(codEmpresa).COD_EMPRESA_A3;

            // TABLA DE PAGOS DE LAS FACTURAS
            DataTable dtbPagosFacturas = consultaEnlaceContable.A3ConsultaPagos(filtros);

            foreach (DataRow rowCobro in dtbPagosFacturas.Rows)
            {
                DateTime fechaPago = Convert.ToDateTime(rowCobro["FECHA"]);
                string cuentaContableProveedor = Convert.ToString(rowCobro["CUENTA_CONTABLE_PROVEEDOR"]);
                string cuentaContableFormaPago = Convert.ToString(rowCobro["CUENTA_CONTABLE_FORMA_PAGO"]);
                string nombreProveedor = Convert.ToString(rowCobro["NOMBRE_PROVEEDOR"]);
                string codFactura = Convert.ToString(rowCobro["FACTURA_NUM"]);
                // esFacturaAbono is fixed at false, so the ternaries below always give supplier D
                // and payment method H. For example, a payment of 250.00 writes supplier D 250.00
                // and payment method H 250.00, the reverse of the sides for an ordinary
                // collection.
                bool esFacturaAbono = false;
                decimal importePago = Convert.ToDecimal(rowCobro["IMPORTE"]);

                // Factura abono x pagar = PAGO HABER (y viceversa), después cambia en A3 para que sea correcto neto

                // Cada pago se ha de enlazar siempre en DEBE

                string debeHaberCliente = esFacturaAbono ? "H" : "D";
                string debeHaberCaja = esFacturaAbono ? "D" : "H";

                #region Apuntes

                // Apunte del cliente
                textoAEscribir += new A3ApunteSinIva(codEmpresaA3, fechaPago, cuentaContableProveedor, nombreProveedor, debeHaberCliente, true, false, codFactura, importePago).ToString();

                // Apunte de la caja (la caja, la forma pago, no tiene nombre)
                textoAEscribir += new A3ApunteSinIva(codEmpresaA3, fechaPago, cuentaContableFormaPago, string.Empty, debeHaberCaja, false, true, codFactura, importePago).ToString();

                #endregion
            }

            return textoAEscribir;
        }

        /// <summary>
        /// Picks the column list for a finished line from its record-type character at index 14,
        /// the fifteenth character. A line shorter than 15 characters makes Substring throw
        /// ArgumentOutOfRangeException. An unknown character returns null, which callers must
        /// handle.
        /// </summary>
        public static List<int> GetCaracteresEfectoZebraFromLine(string linea)
        {
            // Desde la POS 15 hasta la 15 hay 1 caracter que indica el tipo de registro (Cabecera, Apunte (con/sin iva))
            string digito = linea.Substring(14, 1);

            // Both "1" and "2" map to the header with VAT. The comparison is case-sensitive, so a
            // lowercase "c" returns null.
            if (digito == "1" || digito == "2")
                return A3CabeceraConIva.CaracteresEfectoZebra;
            else if (digito == "0")
                return A3ApunteSinIva.CaracteresEfectoZebra;
            else if (digito == "9")
                return A3ApunteConIva.CaracteresEfectoZebra;
            else if (digito == "C")
                return A3AltaModificacionClienteProveedor.CaracteresEfectoZebra;
            else
                return null;
        }
    }
}
