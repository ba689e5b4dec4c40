/*
 * Exports the invoices and clients selected by Filtros to two fixed-width text files: XSubCta.txt,
 * with one line per client account, and XDiario.txt, with the journal lines of each invoice.
 * EnlaceContaplus_Contasol first checks that an income account exists. When CuentaContableTipo is
 * "E" that is the company's sales account; otherwise every service type needs its own account. It
 * then recreates both files in the folder typed in TxtRutaDirectorioEnlaceContable and appends
 * records built field by field. The helpers RellenaEspaciosEnBlanco, SubstringMaxLength and
 * InsertarCaracteresEnBlanco give each field its width, which keeps the literal blocks of spaces
 * and zeros aligned. Finally it inserts an EnlaceContableLog, passes the same Filtros to
 * FacturaCabecera.ContabilizarFacturas and closes the form.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_Enlace_Contable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the whole export in order: validation, data load, file reset, client file, journal
        /// file, log, posting call and final prompt. Every early return happens before the files
        /// are touched, so an aborted run leaves the previous export files as they were.
        /// </summary>
        private void EnlaceContaplus_Contasol()
        {
            // The company record supplies the sales account and DIGITOS_COD_FACTURA, which is used
            // to cut the invoice code. It is also passed to RecuperarCuentaContableIngresos for
            // each income line.
            Empresa o = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            // With CuentaContableTipo "E" the income lines use the company's sales account, so a
            // blank one stops the export before any data is read. The company name is shown in the
            // message.
            if (CuentaContableTipo == "E" && o.CUENTA_CONTABLE_VENTAS.Trim().Length == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoHayDefinidaUnaCuentaContableParaLaEmpresa", Uc_MessageBox.Tipo.Warning, o.NOMBRE);
                return;
            }

            // Recuperamos datos.
            ConsultasEnlaceContable Cons = new ConsultasEnlaceContable();
            // All three tables are read with the same Filtros that is later handed to the
            // service-type dialog, the log and ContabilizarFacturas, so they all refer to one set
            // of invoices.
            DataTable dtCliente = Cons.RecuperarDatosCliente(Filtros);
            DataTable dtFactura = Cons.RecuperarDatosFactura(Filtros);
            DataTable dtServicioTipo = Cons.RecuperarDatosServicioTipo(Filtros);

            if (CuentaContableTipo == "E")
            {
                string sCuentaIngreso = o.CUENTA_CONTABLE_VENTAS.Trim();
                if (sCuentaIngreso.Length < 1)
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoLaCuentaDeIngresos", Uc_MessageBox.Tipo.Error);
                    return;

                }
                
            }
            else
            {
                // Comprobamos si existe algún servicio tipo sin cuenta contable informada.

                DataRow[] drServicioTipoSinCuentaContable;
                // Any other CuentaContableTipo takes the income account from the service types, so
                // a single service type with a null or empty CUENTA_CONTABLE blocks the whole
                // export.
                drServicioTipoSinCuentaContable = dtServicioTipo.Select("CUENTA_CONTABLE IS NULL OR CUENTA_CONTABLE = ''");

                if (drServicioTipoSinCuentaContable.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaDefinidoLaCuentaDeIngresos",
                        Uc_MessageBox.Tipo.Error, string.Format("({0})", Utilidades.Traducir("tServicioTipo")));

                    // The dialog gets the same Filtros, and ShowDialog blocks until it closes.
                    // Buscar() then refreshes the form and the method returns without writing any
                    // file, so the export has to be started again.
                    var dialog = new Frm_Enlace_Contable_FacturaDetalleSinServicioTipoCuentaContable(Filtros);
                    dialog.ShowDialog();

                    Buscar();

                    return;
                }
            }

            // Creamos el nombre del fichero.
            string sRutaFicheroSubCta = this.TxtRutaDirectorioEnlaceContable.Text + @"\XSubCta.txt";
            // Both files have fixed names joined to the chosen folder with a backslash, so each
            // run replaces the previous export in that folder.
            string sRutaFicheroDiario = this.TxtRutaDirectorioEnlaceContable.Text + @"\XDiario.txt";

            // Eliminamos fichero si existe.
            if (File.Exists(sRutaFicheroDiario)) { File.Delete(sRutaFicheroDiario); }
            FileStream fs = File.Create(sRutaFicheroDiario);
            fs.Close();
            if (File.Exists(sRutaFicheroSubCta)) { File.Delete(sRutaFicheroSubCta); }
            fs = File.Create(sRutaFicheroSubCta);
            fs.Close();



            // The waiting form stays up through the file writing, the log insert and
            // ContabilizarFacturas, and is closed just before the final prompt.
            Utilidades.MostrarWaitingForm();

            // Montamos el fichero de clientes.
            foreach (DataRow drCliente in dtCliente.Rows)
            {
                string registro = "";       // Et_SubCta[1] = Ej. '4300000001';
                // Each client line is a fixed-width record: account 12, name 40, NIF 15, address
                // 35, town 25, province 20 and postal code 5 characters, then a constant tail.
                // Text fields are cut with SubstringMaxLength and padded on the right, but the
                // account is only padded, so an account longer than 12 characters shifts every
                // later column. Null columns come through Convert.ToString as empty fields.
                registro = registro + RellenaEspaciosEnBlanco("DETRAS", Convert.ToString(drCliente["CUENTA_CONTABLE"]).Trim(), 12); // Cuenta contable del Cliente (Ej. 4300000001)
                registro = registro + RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(drCliente["NOMBRE"]).Trim(), 40), 40);  // Nombre en Blanco.
                registro = registro + RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(drCliente["NIF"]).Trim(), 15), 15);  // NIF en Blanco.
                registro = registro + RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(drCliente["DOMICILIO"]).Trim(), 35), 35);  // Domicilio en Blanco.
                registro = registro + RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(drCliente["POBLACION"]).Trim(), 25), 25);  // Poblacion en Blanco.
                registro = registro + RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(drCliente["PROVINCIA"]).Trim(), 20), 20);  // Provincia en Blanco.
                registro = registro + RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(drCliente["COD_POSTAL"]).Trim(), 5), 5);  // CP en Blanco.
                // The constant tail fills the remaining columns with fixed flags and zero amounts;
                // its spacing is positional, so changing its length moves the last fields.
                registro = registro + "F     FF                                  F             0.00 0.00                                                                                                                                                                     1                                                   FFFFF            0.00 0FF"; // Et_SubCta[20]
                // IMPORTANTE: Quitamos los caracteres especiales (tildes, cedillas, etc) porque si no, el SPSS Link no lo reconoce bien.
                registro = Utilidades.QuitarCaracteresEspeciales(registro);
                // Anotamos el registro en el fichero.
                File.AppendAllText(sRutaFicheroSubCta, registro + Environment.NewLine);
            }

            // Montamos el fichero de facturas.
            DataTable dtFacturas = new DataView(dtFactura).ToTable(true, "COD_FACTURA");
            // dtFactura can hold several rows per invoice, so it is first reduced to distinct
            // COD_FACTURA values. registroFactura numbers the journal entries from 1, one per
            // invoice, and all lines of one invoice share that number.
            int registroFactura = 1;
            foreach (DataRow drFactura in dtFacturas.Rows)
            {
                // The rows of the current invoice are copied into a clone of dtFactura. Header
                // values such as date, totals, client account and name are read from its first
                // row.
                DataRow[] drDet = dtFactura.Select("COD_FACTURA='" + Convert.ToString(drFactura["COD_FACTURA"]).Trim() + "'");
                DataTable dtFactDet = dtFactura.Clone();
                foreach (DataRow dr in drDet) dtFactDet.ImportRow(dr);

                string codFact = Convert.ToString(dtFactDet.Rows[0]["COD_FACTURA"]);

                // The entry date is FECHA, replaced by FECHA_OPERACION_EMISOR when that column
                // holds a non-empty value; either is written as eight digits, year, month and day.
                string fechaFactura = Convert.ToDateTime(dtFactDet.Rows[0]["FECHA"]).ToString("yyyyMMdd");
                if (dtFactDet.Rows[0]["FECHA_OPERACION_EMISOR"] != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(dtFactDet.Rows[0]["FECHA_OPERACION_EMISOR"])))
                {
                    fechaFactura = Convert.ToDateTime(dtFactDet.Rows[0]["FECHA_OPERACION_EMISOR"]).ToString("yyyyMMdd");
                }
                // An invoice counts as corrective when COD_FACTURA_RELACIONADA is not empty; this
                // only decides whether a negative rounding line is written below.
                bool esRectificativa = !string.IsNullOrEmpty(Convert.ToString(dtFactDet.Rows[0]["COD_FACTURA_RELACIONADA"]));
                // Keeps the last DIGITOS_COD_FACTURA + 3 characters of the code and then drops the
                // hyphens. With 6 digits, a code ending in "AB-000123" gives "AB-000123" and then
                // "AB000123". The code must be at least that long, or Substring throws
                // ArgumentOutOfRangeException.
                string cFactura = codFact.Substring(codFact.Length - (o.DIGITOS_COD_FACTURA + 3));
                string cFacturaNum = cFactura.Replace("-", string.Empty);
                // Only when more than 6 digits are configured and the hyphen-free value exceeds 8
                // characters is it split, into a two-character series and a remainder. The
                // remainder goes through Utilidades.TruncateLeft with 6 before the two parts are
                // joined again.
                if (o.DIGITOS_COD_FACTURA > 6)
                {
                    // Contaplus por defecto solo permite hasta factura con número de 6 dígitos. Debemos eliminar un dígito de la serie.
                    // Se debe comprobar al parametrizar en el seyconfig que no se pueda parametrizar número de dígitos de factura mayor de 6.
                    if (cFacturaNum.Length > 8)
                    {
                        string cSerie = cFacturaNum.Substring(0, 2);
                        string cNumFactura = cFacturaNum.Substring(2);
                        cNumFactura = Utilidades.TruncateLeft(cNumFactura, 6);
                        cFacturaNum = cSerie + cNumFactura;
                    }
                }
                string nombreCliente = Convert.ToString(dtFactDet.Rows[0]["NOMBRE"]);

                // The entry description is "F/", the number, a space and the client name, cut to
                // 25 characters and later padded to 27. For example, "F/AB000123 " is 11
                // characters, so only the first 14 characters of the name survive.
                cFactura = "F/" + cFacturaNum + " " + nombreCliente;
                if (cFactura.Length >= 25) cFactura = cFactura.Substring(0, 25);
                // The counter is zero-padded to six digits, so invoice 1 gives "000001"; a counter
                // above 999999 would give seven digits and shift the line.
                string registroDiario = string.Format("{0:000000}", registroFactura);
                // The client account is written on the client line and repeated in the second
                // account column of every IVA line.
                string cuentaCliente = Convert.ToString(dtFactDet.Rows[0]["CUENTA_CONTABLE_CLIENTE"]).Trim();

                string registro = "";       // Et_Diario[1] = '000001';
                // Client line. Every journal line starts with the six-digit entry number, the
                // eight-digit date and a 40-character account area: 12+24+4 here, 22+14+4 on
                // income lines, 12+12+12+4 on IVA lines and 12+12+16 on 0 % lines. That keeps
                // every later field at the same offset.
                registro = registro + registroDiario + fechaFactura + RellenaEspaciosEnBlanco("DETRAS", cuentaCliente, 12);
                registro = registro + InsertarCaracteresEnBlanco(24) + "0.00";
                registro = registro + RellenaEspaciosEnBlanco("DETRAS", cFactura, 27);
                registro = registro + "          0.00" + RellenaEspaciosEnBlanco("DELANTE", cFacturaNum, 8) + "           ";
                registro = registro + " 0.00";
                registro = registro + " 0.00";
                registro = registro + " 0.00" + RellenaEspaciosEnBlanco("DETRAS", cFacturaNum, 10) + "               00     0        0.000000            0.00            0.00                       0.00";
                registro = registro + "2"; //DH
                // TOTAL goes in the first 16-character amount column, right-aligned, with the
                // decimal comma turned into a point; the next two 16-character fields are zero.
                registro = registro + RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(dtFactDet.Rows[0]["TOTAL"])).Replace(',', '.'), 16);
                registro = registro + "            0.00";
                registro = registro + "            0.00";
                // The remaining literals are positional filler with fixed flags, and this same
                // tail is reused unchanged on the income, rounding and 0 % lines.
                registro = registro + "F                  0            0.00            0.00F        EF     0F            F                ";
                registro = registro + @"                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                registro = registro + Environment.NewLine;
                /*                *** REGISTRO APUNTE INGRESO ***                */
                registro = registro + registroDiario + fechaFactura + RellenaEspaciosEnBlanco("DETRAS", RecuperarCuentaContableIngresos(codFact, Globals.Empresa_Activa, Globals.SerieFact_Activa, o, dtServicioTipo), 22);
                registro = registro + InsertarCaracteresEnBlanco(14) + "0.00";
                registro = registro + RellenaEspaciosEnBlanco("DETRAS", cFactura, 27);
                registro = registro + "          0.00" + RellenaEspaciosEnBlanco("DELANTE", cFacturaNum, 8) + "           ";
                registro = registro + " 0.00";
                registro = registro + " 0.00";
                registro = registro + " 0.00" + RellenaEspaciosEnBlanco("DETRAS", cFacturaNum, 10) + "               00     0        0.000000            0.00            0.00                       0.00";
                registro = registro + "2"; //DH
                registro = registro + "            0.00";
                // TOTAL_BASE goes in the second amount column, after a zero first column; a null
                // base writes "0.00".
                if (dtFactDet.Rows[0]["TOTAL_BASE"] == DBNull.Value) registro = registro + RellenaEspaciosEnBlanco("DELANTE", "0.00", 16);
                else registro = registro + RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(dtFactDet.Rows[0]["TOTAL_BASE"])).Replace(',', '.'), 16);
                registro = registro + "            0.00";

                registro = registro + "F                  0            0.00            0.00F        EF     0F            F                ";
                registro = registro + @"                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                registro = registro + Environment.NewLine;


                //*** Si la base de las facturas es inferior al total de la misma contabilizamos un apunte para el redondeo.
                decimal totalFactura = dtFactDet.Rows[0]["TOTAL"] == DBNull.Value ? 0 : Convert.ToDecimal(dtFactDet.Rows[0]["TOTAL"]);
                decimal ivaTotalFactura = dtFactDet.Rows[0]["TOTAL_IVA"] == DBNull.Value ? 0 : Convert.ToDecimal(dtFactDet.Rows[0]["TOTAL_IVA"]);
                decimal baseTotalFactura = dtFactDet.Rows[0]["TOTAL_BASE"] == DBNull.Value ? 0 : Convert.ToDecimal(dtFactDet.Rows[0]["TOTAL_BASE"]);

                decimal redondeo = totalFactura - ivaTotalFactura - baseTotalFactura;

                // && binds tighter than ||, so a positive difference always gets a line, a
                // negative one only on a corrective invoice, and zero writes nothing. A difference
                // of -0.01 is dropped on an ordinary invoice but written on a corrective one.
                if (redondeo > 0 || redondeo < 0 && esRectificativa)
                {
                    // The rounding line repeats the income line's layout and account, with
                    // redondeo in the second amount column in place of the base.
                    registro = registro + registroDiario + fechaFactura + RellenaEspaciosEnBlanco("DETRAS", RecuperarCuentaContableIngresos(codFact, Globals.Empresa_Activa, Globals.SerieFact_Activa, o, dtServicioTipo), 22);
                    registro = registro + InsertarCaracteresEnBlanco(14) + "0.00";
                    registro = registro + RellenaEspaciosEnBlanco("DETRAS", cFactura, 27);
                    registro = registro + "          0.00" + RellenaEspaciosEnBlanco("DELANTE", cFacturaNum, 8) + "           ";
                    registro = registro + " 0.00";
                    registro = registro + " 0.00";
                    registro = registro + " 0.00" + RellenaEspaciosEnBlanco("DETRAS", cFacturaNum, 10) + "               00     0        0.000000            0.00            0.00                       0.00";
                    registro = registro + "2"; //DH
                    registro = registro + "            0.00";
                    registro = registro + RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(redondeo).Replace(',', '.'), 16);
                    registro = registro + "            0.00";

                    registro = registro + "F                  0            0.00            0.00F        EF     0F            F                ";
                    registro = registro + @"                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                    registro = registro + Environment.NewLine;
                }




                // The distinct COD_IVA values come from all invoices in dtFactura, not just the
                // current one. The filter below therefore finds no rows for codes this invoice
                // lacks, and those codes are skipped.
                DataTable dtFactIva = new DataView(dtFactura).ToTable(true, "COD_IVA");
                foreach (DataRow drFactIva in dtFactIva.Rows)
                {
                    DataRow[] drFactPorIva = dtFactura.Select("COD_IVA='" + Convert.ToString(drFactIva["COD_IVA"]) + "' AND COD_FACTURA='" + Convert.ToString(drFactura["COD_FACTURA"]).Trim() + "'");
                    if (drFactPorIva.Length > 0)
                    {
                        // Only the first row for each VAT code and invoice is used. Its
                        // IMPORTE_IVA and IMPORTE_BASE are written as they stand, so they must
                        // already hold the invoice's total for that code.
                        DataRow drFactIvaDet = drFactPorIva[0];
                        decimal pIva = Convert.ToDecimal(drFactIvaDet["POR_IVA"]);
                        string porIva = Utilidades.ImporteToString(pIva).Replace(',', '.');
                        // The rate field is five characters wide; a rate that renders in four,
                        // such as "4.00", gets a leading space so it lines up with "21.00".
                        if (porIva.Length == 4) porIva = " " + porIva;
                        string cuentaIva = Convert.ToString(drFactIvaDet["CUENTA_CONTABLE_IVA"]).Trim();

                        // A rate above zero writes a full IVA line. Zero or below writes the 0 %
                        // variant, which has no rate, "0.00" as tax and only the base.
                        if (pIva > 0)
                        {
                            /*                    *** REGISTRO APUNTE IVA ***                       */
                            registro = registro + registroDiario + fechaFactura + RellenaEspaciosEnBlanco("DETRAS", cuentaIva, 12);
                            // After the IVA account comes the client account, then 12 blanks and
                            // "0.00", which keeps the shared 40-character account area.
                            registro = registro + RellenaEspaciosEnBlanco("DETRAS", cuentaCliente, 12);
                            registro = registro + InsertarCaracteresEnBlanco(12) + "0.00";
                            registro = registro + RellenaEspaciosEnBlanco("DETRAS", cFactura, 27);
                            registro = registro + "          0.00" + RellenaEspaciosEnBlanco("DELANTE", cFacturaNum, 8) + "           ";
                            registro = registro + " 0.00";
                            // The rate takes the place of the second " 0.00" field used on the
                            // other lines.
                            registro = registro + porIva;
                            registro = registro + " 0.00" + RellenaEspaciosEnBlanco("DETRAS", cFacturaNum, 10) + "               00     0        0.000000            0.00            0.00                       0.00";
                            registro = registro + "2"; //DH
                            registro = registro + "            0.00";
                            // The tax amount goes in the second column and the base in the third,
                            // both right-aligned to 16 characters with a point as the decimal
                            // separator.
                            registro = registro + RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(drFactIvaDet["IMPORTE_IVA"])).Replace(',', '.'), 16);
                            registro = registro + RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(drFactIvaDet["IMPORTE_BASE"])).Replace(',', '.'), 16);
                            // Unlike the other lines, the IVA line repeats the date in its tail.
                            // After the "1" flag it also carries the client's NIF (15) and the
                            // name cut to 49 characters, plus the "EG" and "T" markers.
                            registro = registro + "F                  0            0.00            0.00F        EF     0F            F        " + fechaFactura;
                            registro = registro + "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                ";
                            registro = registro + "1" + RellenaEspaciosEnBlanco("DETRAS", Convert.ToString(drFactIvaDet["NIF"]).Trim(), 15) + RellenaEspaciosEnBlanco("DETRAS", SubstringMaxLength(Convert.ToString(drFactIvaDet["NOMBRE"]).Trim(), 49), 49);
                            registro = registro + "F          FF            0.00            0                                        EG                                        T   0                                               0.00                                                                        0.00                                         0";
                            registro = registro + Environment.NewLine;
                        }
                        else
                        {
                            /* *** REGISTRO APUNTE IVA PORCENTAJE  0 %***   */
                            registro = registro + registroDiario + fechaFactura + RellenaEspaciosEnBlanco("DETRAS", cuentaIva, 12);
                            registro = registro + RellenaEspaciosEnBlanco("DETRAS", cuentaCliente, 12);
                            // Sixteen blanks stand in for the 12 blanks and "0.00" of the taxed
                            // line, so the 40-character account area keeps its width.
                            registro = registro + InsertarCaracteresEnBlanco(16);
                            registro = registro + RellenaEspaciosEnBlanco("DETRAS", cFactura, 27);
                            registro = registro + "          0.00" + RellenaEspaciosEnBlanco("DELANTE", cFacturaNum, 8) + "           ";
                            registro = registro + " 0.00";
                            registro = registro + " 0.00";
                            registro = registro + " 0.00" + RellenaEspaciosEnBlanco("DETRAS", cFacturaNum, 10) + "               00     0        0.000000            0.00            0.00                       0.00";
                            registro = registro + "2"; //DH
                            registro = registro + "            0.00";
                            registro = registro + RellenaEspaciosEnBlanco("DELANTE", "0.00", 16);
                            registro = registro + RellenaEspaciosEnBlanco("DELANTE", Utilidades.ImporteToString(Convert.ToDecimal(drFactIvaDet["IMPORTE_BASE"])).Replace(',', '.'), 16);
                            registro = registro + "F                  0            0.00            0.00F        EF     0F            F                ";
                            registro = registro + @"                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";
                            registro = registro + Environment.NewLine;
                        }
                    }
                }
                // All lines of the invoice are gathered in registro, cleaned together and appended
                // in one write; each line already ends with a newline.
                registro = Utilidades.QuitarCaracteresEspeciales(registro);
                // Anotamos el registro en el fichero
                File.AppendAllText(sRutaFicheroDiario, registro);
                // Incremented only after the invoice is written, so the next invoice gets the next
                // entry number.
                registroFactura++;
            }

            // A lo hora de enlazar contablemente, guardamos el registro de a que clientes y facturas afecta ese enlace para poder desenlazarlas después.
            EnlaceContableLog log = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID, Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.Enlace, Filtros, sRutaFicheroDiario, sRutaFicheroSubCta);
            // The log stores the company, user, machine, SoftContabilidad, Filtros and both file
            // paths. It is inserted after the files are complete and before ContabilizarFacturas
            // runs.
            log.Insert();

            // 27.12.23 Ahora enlazamos las facturas contablemente. Vamos a capa base y enviamos las facturas enlazadas por parámetro.
            FacturaCabecera factCabecera = new FacturaCabecera();
            int Usuario_Actual = Globals.LoggedUserID;

            if (Utilidades.SoyMaquinaDesarrollo())  // si estamos en el entorno de desarrollo realizamos la operacion con usuario -1.
                Usuario_Actual = -1;

            // Receives the same Filtros as the export, so it works on the invoices that were read
            // at the start of the method.
            factCabecera.ContabilizarFacturas(Filtros, Usuario_Actual);

            Utilidades.CerrarWaitingForm();
            // Process.Start with a folder path opens that folder in the Windows shell; either
            // answer ends by closing this form.
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                Process.Start(Path.GetDirectoryName(sRutaFicheroDiario));
            }
            Close();
           
        }

        /// <summary>
        /// Selects the padding side: DETRAS pads after the text (left-aligned) and DELANTE pads
        /// before it (right-aligned).
        /// </summary>
        private enum DELANTE_DETRAS { DELANTE, DETRAS }

        private string RellenaEspaciosEnBlanco(DELANTE_DETRAS Tipo, string CampoOriginal, int Caracteres)
        {
            // Forwards the enum's name, "DELANTE" or "DETRAS", to the string overload; the export
            // code calls the string overload directly with those literals.
            return RellenaEspaciosEnBlanco(Tipo.ToString(), CampoOriginal, Caracteres);
        }

        private string RellenaEspaciosEnBlanco(string Tipo, string CampoOriginal, int Caracteres)
        {
            // Pads CampoOriginal with spaces up to Caracteres: "DETRAS" appends them and any other
            // Tipo prepends them. Text already at or beyond the width comes back unchanged, never
            // cut. ("DELANTE", "12.50", 16) gives 11 spaces then "12.50", and ("DETRAS",
            // "4300000001", 12) gives the account plus two spaces. A null CampoOriginal throws on
            // Length.
            int NumCaractOriginal = CampoOriginal.Length;
            string CampoNuevo = "";
            if (Tipo == "DETRAS")
            {
                CampoNuevo = CampoOriginal;
                while (NumCaractOriginal < Caracteres)
                {
                    CampoNuevo = CampoNuevo + " ";
                    NumCaractOriginal = NumCaractOriginal + 1;
                }

            }
            else
            {
                while (NumCaractOriginal < Caracteres)
                {
                    CampoNuevo = CampoNuevo + " ";
                    NumCaractOriginal = NumCaractOriginal + 1;
                }
                CampoNuevo = CampoNuevo + CampoOriginal;
            }

            return CampoNuevo;
        }

        private string SubstringMaxLength(string String, int MaxLength)
        {
            // Returns the first MaxLength characters, or the whole string when it is shorter;
            // ("ABCDE", 3) gives "ABC". It is called before padding so text fields never exceed
            // their column.
            int lenght = String.Length;

            if (lenght < MaxLength) return String.Substring(0, lenght);
            else return String.Substring(0, MaxLength);
        }

        private string InsertarCaracteresEnBlanco(int Caracteres)
        {
            // Builds a run of Caracteres spaces, such as the 24-space gap on the client line; a
            // count of zero or less gives an empty string.
            string Blancos = "";
            for (int i = 0; i < Caracteres; i++)
            {
                Blancos = Blancos + " ";
            }

            return Blancos;
        }
    }
}
