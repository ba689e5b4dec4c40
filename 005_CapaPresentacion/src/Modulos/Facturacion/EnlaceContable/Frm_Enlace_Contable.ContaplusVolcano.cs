/*
 * Writes expense, client-payment and advance-payment entries as line-based text records, and
 * invoices as a timestamped CSV, into the folder typed in TxtRutaDirectorioEnlaceContable for
 * import by the accounting software. Each text export deletes and recreates its output file empty,
 * then appends one record or entry at a time. Records are built from padded field values and long
 * literal runs. Their character positions must stay exactly as written. Entries are numbered from
 * 000001 in the order they are written. Each export reads the form's shared Filtros, then inserts
 * an EnlaceContableLog, calls the matching Contabilizar method in the business layer, offers to
 * open the output folder and closes the form. RecuperarCuentaContableIngresos picks an income
 * account either from the company record or from a per-invoice lookup table.
 */
using DevExpress.Spreadsheet;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    /// <summary>
    /// Formulario de enlace contable de facturas
    /// </summary>
    public partial class Frm_Enlace_Contable : DevExpress.XtraEditors.XtraForm
    {
        #region EnlaceContaplus/Contasol de gastos
        /// <summary>
        /// Writes two files: XSubCta, with one record per supplier row, and XDiario, where each
        /// expense becomes one entry. That entry holds a total line, one line per concept account
        /// and one line per purchase VAT account, and all of those lines share one entry number.
        /// The output folder must already exist, because File.Create throws if it does not.
        /// </summary>
        private void EnlaceContaplus_Contasol_Gastos()
        {
            Empresa emp = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            // The file names are fixed, so each run replaces the files left by the previous run in
            // the same folder.
            string ArchivoXSubCta = TxtRutaDirectorioEnlaceContable.Text + "\\XSubCta.txt";
            string ArchivoXDiario = TxtRutaDirectorioEnlaceContable.Text + "\\XDiario.txt";

            
            // Deleting and recreating the file leaves it empty, so the appends below start from
            // nothing. If the queries return no rows, the empty files remain, and the run is still
            // logged and marked.
            if (File.Exists(ArchivoXDiario))
            {
                File.Delete(ArchivoXDiario);
            }
            FileStream fS = File.Create(ArchivoXDiario);
            fS.Close();

            if (File.Exists(ArchivoXSubCta))
            {
                File.Delete(ArchivoXSubCta);
            }
            fS = File.Create(ArchivoXSubCta);
            fS.Close();

            // Paired with Utilidades.CerrarWaitingForm after the expenses are marked, near the end
            // of the method.
            Utilidades.MostrarWaitingForm();

            // The next statement adds TRASPASABLE_CONTABILIDAD = true to the form's shared Filtros
            // before both queries. The same dictionary is later given to the log and to
            // ContabilizarGastos, so the rows written and the rows marked come from the same
            // filter.
            ConsultasEnlaceContable cec = new ConsultasEnlaceContable();
            //filtra los gastos que se pueden enlazar con contabilidad
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "TRASPASABLE_CONTABILIDAD", true);
            // Each row of DtGastos carries an expense with one concept and one VAT line. The
            // columns read below are COD_GASTO, CC_PROVEEDOR, FACTURA_NUM, FECHA, NOMBRE, NIF,
            // COD_GASTO_CONCEPTO, CC_GASTO_CONCEPTO, CC_IVA_COMPRAS, POR_IVA, IMPORTE_BASE,
            // IMPORTE_IVA and IMPORTE_TOTAL.
            DataTable DtGastos = cec.RecuperarDatosGastos_GastoConcepto(Filtros);
            // Supplier rows feed only XSubCta. They are read independently of the expense rows,
            // under the same Filtros.
            DataTable dtProveedores = cec.RecuperarDatosGastosProveedores(Filtros);

            //construye el archivo XSubCta
            foreach (DataRow DrPrv in dtProveedores.Rows)
            {
                // Each supplier record is built from seven fields of widths 12, 40, 15, 35, 25, 20
                // and 5, which is 152 characters, followed by the fixed tail below.
                string registro = string.Empty;

                // proveedor
                registro += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Convert.ToString(DrPrv["CUENTA_CONTABLE"]).Trim(), 12);
                // SubstringMaxLength gets the same limit as the padding width, so a 50-character
                // name keeps its first 40 characters. The account field above is padded to 12
                // without that limit.
                registro += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength(Convert.ToString(DrPrv["NOMBRE"]).Trim(), 40), 40);
                registro += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength(Convert.ToString(DrPrv["NIF"]).Trim(), 15), 15);
                registro += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength(Convert.ToString(DrPrv["DOMICILIO"]).Trim(), 35), 35);
                registro += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength(Convert.ToString(DrPrv["POBLACION"]).Trim(), 25), 25);
                registro += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength(Convert.ToString(DrPrv["PROVINCIA"]).Trim(), 20), 20);
                registro += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength(Convert.ToString(DrPrv["COD_POSTAL"]).Trim(), 5), 5);

                // The literal tails are copied verbatim. Adding or removing a single space shifts
                // every column after it.
                registro += "F     FF                                  F             0.00 0.00                                                                                                                                                                     1";
                registro += "                                                   FFFFF            0.00 0FF";

                // Applied to each record before it is written, so any characters it changes also
                // change the record length.
                registro = Utilidades.QuitarCaracteresEspeciales(registro);

                // AppendAllText opens and closes the file for every record and adds the line break
                // itself.
                File.AppendAllText(ArchivoXSubCta, registro + Environment.NewLine);
            }

            //construye el fichero XDiario
            //se contabilizan tod@s l@s gastos
            //para cada gasto... añadimos UNA LINEA de DEBE y tantas como conceptos de ese gasto existan añadiendo

            DataTable DtGastosFiltrados = new DataView(DtGastos).ToTable(true, new string[] {"COD_GASTO","CC_PROVEEDOR","FACTURA_NUM","FECHA","NOMBRE","NIF"});

            // Numbering restarts at 1 on every run and rises by one per expense written.
            int NumAsiento = 1;//variable destinada a llevar las apuntes que vamos contabilizando
            string Cadena = string.Empty;

            // Each pass handles one distinct combination of COD_GASTO, CC_PROVEEDOR, FACTURA_NUM,
            // FECHA, NOMBRE and NIF taken from DtGastos. If the rows of one COD_GASTO differed in
            // any of these columns, that expense would be written once per combination, each time
            // with its own number but the same sums.
            foreach (DataRow Dr in DtGastosFiltrados.Rows)
            {
                // The number is formatted with at least six digits: 7 gives "000007", and 1000000
                // gives seven digits, which widens the line by one character.
                string apunte = string.Format("{0:000000}", NumAsiento + 0);
                int CodGasto = Convert.ToInt32(Dr["COD_GASTO"]);
                string CcProveedor = Convert.ToString(Dr["CC_PROVEEDOR"]).Trim();
                string Num_Factura = Convert.ToString(Dr["FACTURA_NUM"]);
                // The date becomes an eight-character yyyyMMdd field, which is reused on every
                // line of the entry.
                string Fecha = Convert.ToDateTime(Dr["FECHA"]).ToString("yyyyMMdd");
                string proveedor = Convert.ToString(Dr["NOMBRE"]);
                string nif = Convert.ToString(Dr["NIF"]);

                // Sums IMPORTE_TOTAL over every row of this expense, so rows of 100.00 and 21.00
                // give 121.00. Replace then swaps a comma decimal separator for a point, so
                // "121,00" becomes "121.00".
                string Importe = Utilidades.ImporteToString(Convert.ToDecimal(DtGastos.Compute("SUM(IMPORTE_TOTAL)", string.Format("COD_GASTO = {0}", CodGasto))));
                Importe = Importe.Replace(",", ".");

                // Asiento                                  
                Cadena += apunte + Fecha.Trim() + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, CcProveedor.Trim(), 12) ;
                // On the total line, the 12-character supplier account is followed by 24 blanks.
                // The VAT lines fill that span with a second 12-character account plus 12 blanks,
                // so both reach 36 characters before "0.00".
                Cadena += InsertarCaracteresEnBlanco(24) + "0.00";
                // The reference text "SU FRA.:" plus the invoice number is given a 37-character
                // field.
                Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS,"SU FRA.:" + Num_Factura, 37);

                // The invoice number is cut to 17 characters before padding, so a 20-character
                // number keeps its first 17. Later fields repeat this with limits of 25 and 35.
                Cadena += "0.00   " + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS,Num_Factura.Length > 17 ? Num_Factura.Substring(0, 17) : Num_Factura, 17);


                Cadena += "0.00";
                Cadena += " 0.00";
                Cadena += " 0.00" + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Num_Factura.Length > 25 ? Num_Factura.Substring(0, 25) : Num_Factura, 25) + "00     0        0.000000            0.00            0.00                       0.00";
                // The "2" is followed by three 16-character amount slots. On this line the expense
                // total goes in the second slot, while concept lines put their base in the first
                // slot.
                Cadena += "2";
                Cadena += "            0.00";
                // Amounts are passed with DELANTE, while text fields use DETRAS.
                Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DELANTE,Importe,16);
                Cadena += "            0.00";
                Cadena += "F                  0            0.00            0.00F        EF                   F                ";
                // Long fixed run, identical to the one on concept lines. It must not be edited.
                Cadena += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";

                // The remaining segments rebuild the rest of the line from counted blanks. Each
                // count sets where every later character falls.
                Cadena += "F0" + InsertarCaracteresEnBlanco(25) + "0 0 0F";
                Cadena += InsertarCaracteresEnBlanco(20) + "0.00" + InsertarCaracteresEnBlanco(44) + "0.00";
                Cadena += InsertarCaracteresEnBlanco(52) + "F" + InsertarCaracteresEnBlanco(35) + "F";
                Cadena += InsertarCaracteresEnBlanco(41) + "9 0" + InsertarCaracteresEnBlanco(9) + "0";
                Cadena += InsertarCaracteresEnBlanco(23) + "0.00FF 0";
                Cadena += InsertarCaracteresEnBlanco(40) + "0 0 0 0 0" + InsertarCaracteresEnBlanco(81) + "0";
                // A third copy of the invoice number, cut to 35 characters, sits inside this run.
                Cadena += InsertarCaracteresEnBlanco(12) + "0.00F0" + InsertarCaracteresEnBlanco(49) + "0 0FF" + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Num_Factura.Length > 35 ? Num_Factura.Substring(0, 35) : Num_Factura, 35);
                Cadena += InsertarCaracteresEnBlanco(165) + "F" + InsertarCaracteresEnBlanco(15) + "F";
                Cadena += InsertarCaracteresEnBlanco(129) + "FF";
                // Ends the total line. The concept and VAT lines for the same expense follow in
                // the same string.
                Cadena += Environment.NewLine;


                #region ConceptoDelGasto
                // Takes this expense's rows and keeps the distinct pairs of concept code and
                // concept account. CopyToDataTable does not see an empty set here, because the
                // expense itself came from DtGastos. A concept booked to two accounts gives two
                // lines, each carrying the whole concept sum.
                DataTable DtGastoConceptos = new DataView(DtGastos.Select(string.Format("COD_GASTO={0}", CodGasto)).CopyToDataTable()).ToTable(true, new string[] { "COD_GASTO_CONCEPTO", "CC_GASTO_CONCEPTO" });
                foreach (DataRow DrGastoConcepto in DtGastoConceptos.Rows)
                {
                    int CodGastoConcepto = Convert.ToInt32(DrGastoConcepto["COD_GASTO_CONCEPTO"]);
                    // Sums IMPORTE_BASE for this expense and concept. Two rows with bases 50.00
                    // and 30.00 give "80.00" once the comma is replaced.
                    string itemImporte = Utilidades.ImporteToString(Convert.ToDecimal(DtGastos.Compute("SUM(IMPORTE_BASE)", string.Format("COD_GASTO={0} AND COD_GASTO_CONCEPTO={1}", CodGasto, CodGastoConcepto))));
                    itemImporte = itemImporte.Replace(",", ".");
                    decimal itemCuotaIVAConcepto = Convert.ToDecimal(DtGastos.Compute("SUM(IMPORTE_IVA)", string.Format("COD_GASTO={0} AND COD_GASTO_CONCEPTO={1}", CodGasto, CodGastoConcepto)));

                    string Cc_GastoConcepto = Convert.ToString(DrGastoConcepto["CC_GASTO_CONCEPTO"]).Trim();//cuenta del gasto concepto

                    // Uses the same entry number and date as the total line, which ties the lines
                    // into one entry.
                    Cadena += apunte + Fecha + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Cc_GastoConcepto, 12);
                    Cadena += InsertarCaracteresEnBlanco(24) + "0.00";

                    // The number is cut to 37 before the prefix is added. The result is then given
                    // the 37-character field.
                    Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, "SU FRA.:" + (Num_Factura.Length > 37 ? Num_Factura.Substring(0, 37) : Num_Factura), 37);

                    Cadena += "0.00   " + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS,Num_Factura.Length > 17 ? Num_Factura.Substring(0, 17) : Num_Factura, 17);

                    Cadena += "0.00 0.00 0.00";
                    // The trailing "2" here is the same marker the total line appends separately.
                    Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Num_Factura.Length > 25 ? Num_Factura.Substring(0, 25) : Num_Factura, 25) + "00     0        0.000000            0.00            0.00                       0.002";
                    // The concept base goes in the first amount slot. The two "0.00" slots that
                    // follow keep the line at the same length as the total line.
                    Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DELANTE, itemImporte, 16); 
                    Cadena += "            0.00";
                    Cadena += "            0.00";
                    Cadena += "F                  0            0.00            0.00F        EF                   F                ";
                    Cadena += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0";

                    Cadena += "F0" + InsertarCaracteresEnBlanco(25) + "0 0 0F";
                    Cadena += InsertarCaracteresEnBlanco(20) + "0.00" + InsertarCaracteresEnBlanco(44) + "0.00";
                    Cadena += InsertarCaracteresEnBlanco(52) + "F" + InsertarCaracteresEnBlanco(35) + "F";
                    Cadena += InsertarCaracteresEnBlanco(41) + "9 0" + InsertarCaracteresEnBlanco(9) + "0";
                    Cadena += InsertarCaracteresEnBlanco(23) + "0.00FF 0";
                    Cadena += InsertarCaracteresEnBlanco(40) + "0 0 0 0 0" + InsertarCaracteresEnBlanco(81) + "0";
                    Cadena += InsertarCaracteresEnBlanco(12) + "0.00F0" + InsertarCaracteresEnBlanco(49) + "0 0FF" + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Num_Factura.Length > 35 ? Num_Factura.Substring(0, 35) : Num_Factura, 35);
                    Cadena += InsertarCaracteresEnBlanco(165) + "F" + InsertarCaracteresEnBlanco(15) + "F";
                    Cadena += InsertarCaracteresEnBlanco(129) + "FF";
                    Cadena += Environment.NewLine;
                }
                #endregion

                #region IVADelGasto
                // Keeps the distinct purchase VAT accounts among this expense's rows. Rows posted
                // to two different VAT accounts produce two VAT lines.
                DataTable DtIVA_Compras = new DataView(DtGastos.Select(string.Format("COD_GASTO={0}", CodGasto)).CopyToDataTable()).ToTable(true, new string[] { "CC_IVA_COMPRAS" });
                foreach (DataRow DrIVA in DtIVA_Compras.Rows)
                {
                    // The account text is placed inside quotes in the Select and Compute filters
                    // below, and is trimmed only for output.
                    string itemCodIVA = Convert.ToString(DrIVA["CC_IVA_COMPRAS"]);

                    //info relativa al IVA en particular
                    DataRow DrIva = DtGastos.Select(string.Format("COD_GASTO={0} AND CC_IVA_COMPRAS='{1}'", CodGasto, itemCodIVA))[0];
                    // DrIva is the first row with this VAT account and supplies POR_IVA. If rows
                    // sharing the account had different rates, only the first rate is printed,
                    // while the sums cover all of them.
                    string Pccv_Cc_IVACompras = itemCodIVA.Trim();
                    decimal TipoIVaP = Convert.ToDecimal(DrIva["POR_IVA"]);
                    // TipoIVa holds the summed IMPORTE_BASE of this expense's rows with this VAT
                    // account. It is an amount, not a rate.
                    decimal TipoIVa = Convert.ToDecimal(DtGastos.Compute("SUM(IMPORTE_BASE)", string.Format("COD_GASTO={0} AND CC_IVA_COMPRAS='{1}'", CodGasto, itemCodIVA)));


                    // Here the VAT account comes first, and the supplier account follows in the
                    // next 12 characters.
                    Cadena += apunte + Fecha.Trim() + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Pccv_Cc_IVACompras.Trim(), 12);//lo ultimo serìa la CTA IVA
                    Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, CcProveedor, 12);
                    Cadena += InsertarCaracteresEnBlanco(12) + "0.00";

                    Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, "SU FRA.:" + (Num_Factura.Length > 37 ? Num_Factura.Substring(0, 37) : Num_Factura), 37);

                    Cadena += "0.00   " + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Num_Factura.Length > 17 ? Num_Factura.Substring(0, 17) : Num_Factura, 17) + "0.00";

                    // The rate is written with a point, so "21,00" becomes "21.00", in a
                    // five-character field passed with DELANTE.
                    string pIVA = Utilidades.ImporteToString(Convert.ToDecimal(DrIva["POR_IVA"])).Trim();
                    string percent_IVA = pIVA.Replace(",", ".");

                    // Sums IMPORTE_IVA over the rows of this expense with this VAT account.
                    decimal itemCuotaIVAIVA = Convert.ToDecimal(DtGastos.Compute("SUM(IMPORTE_IVA)", string.Format("COD_GASTO={0} AND CC_IVA_COMPRAS='{1}'", CodGasto, itemCodIVA)));
                    string Importe_Cuota_IVA = Utilidades.ImporteToString(itemCuotaIVAIVA).Trim();
                    Importe_Cuota_IVA = Importe_Cuota_IVA.Replace(",", ".");

                    //variable debe
                    string baseimponible = Utilidades.ImporteToString(TipoIVa).Trim();
                    string Importe_BI = baseimponible.Replace(",", ".");

                    Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DELANTE, percent_IVA, 5);
                    // Unlike the total and concept lines, this literal carries an "F" after the
                    // last "0.00" group.
                    Cadena += " 0.00" + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Num_Factura.Length > 25 ? Num_Factura.Substring(0, 25) : Num_Factura, 25) + "00     0        0.000000            0.00            0.00 F                     0.00";
                    Cadena += "2";

                    // With a zero rate, the first amount slot gets "0.00" instead of the computed
                    // VAT amount. The base always goes in the third slot. For example, a base of
                    // 100.00 at 21% gives 21.00 and 100.00, while at 0% it gives 0.00 and 100.00.
                    if (TipoIVaP == 0)
                    {
                        Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DELANTE, "0.00",16);
                        Cadena += "            0.00";
                        Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DELANTE,Importe_BI,16);
                    }
                    else
                    {
                        Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DELANTE,Importe_Cuota_IVA,16); 
                        Cadena += "            0.00";
                        Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DELANTE,Importe_BI,16);

                    }

                    // The expense date is appended twice in a row, as two eight-character fields.
                    Cadena += "F                  0            0.00            0.00F        EF                   F" + Fecha + Fecha;
                    Cadena += "                0.00 0.00     0            0.00                                                                                                                                                                                                                1                                                                                ";

                    // The NIF is given 15 characters and the supplier name 49, taken from the
                    // expense row rather than from the supplier table.
                    Cadena += "1" + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, nif.Trim(), 15) + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength(proveedor.Trim(),49), 49) + "F          FF            0.00            ";
                    // "1F" plus the invoice number, cut to 41, is placed in a 41-character field.
                    Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, "1F" + (Num_Factura.Length > 41 ? Num_Factura.Substring(0, 41) : Num_Factura),41) + "RO                                        T   0                                               0.00                                                                        0.00                                         0";

                    Cadena += "F0" + InsertarCaracteresEnBlanco(25) + "0 0 0F";
                    Cadena += InsertarCaracteresEnBlanco(20) + "0.00" + InsertarCaracteresEnBlanco(44) + "0.00";
                    Cadena += InsertarCaracteresEnBlanco(52) + "F" + InsertarCaracteresEnBlanco(35) + "F";

                    Cadena += InsertarCaracteresEnBlanco(41) + "9 0" + InsertarCaracteresEnBlanco(9) + "0";

                    Cadena += InsertarCaracteresEnBlanco(23) + "0.00FF 0" + InsertarCaracteresEnBlanco(40) + "0 0 0 0 0" ;

                    Cadena += InsertarCaracteresEnBlanco(81) + "0" + InsertarCaracteresEnBlanco(12) + "0.00F0";

                    // This VAT-line tail repeats the invoice number (cut to 50), the NIF (30
                    // characters) and, on the next line, the supplier name (119 characters).
                    Cadena += InsertarCaracteresEnBlanco(49) + "0 0FF" + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, Num_Factura.Length > 50 ? Num_Factura.Substring(0, 50) : Num_Factura, 50) + RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, nif.Trim(), 30);
                    Cadena += RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, proveedor.Trim(), 119) + " F";
                    Cadena += InsertarCaracteresEnBlanco(15) + "F" + InsertarCaracteresEnBlanco(129) + "FF";
                    Cadena += Environment.NewLine;

                }
                #endregion

                // The whole entry is cleaned at once, which covers the total line, the concept
                // lines and the VAT lines.
                Cadena = Utilidades.QuitarCaracteresEspeciales(Cadena);

                // One write per expense. The string already ends in Environment.NewLine, so no
                // separator is added.
                File.AppendAllText(ArchivoXDiario, Cadena);

                //actuaiza la variable que lleva el asiento para el siguiente
                NumAsiento++;
                // Clearing the string keeps lines from the previous expense out of the next entry.
                Cadena = string.Empty;
            }

            //Almacena un log del enlace contable
            EnlaceContableLog enlaceContableLog = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID, Globals.MaquinaMac,SoftContabilidad, EnlaceContableTipo.Gasto, Filtros,ArchivoXSubCta,ArchivoXDiario);
            // Inserted once both files are complete. It records the XSubCta and XDiario paths
            // under EnlaceContableTipo.Gasto.
            enlaceContableLog.Insert();

            //Contabilizar Gastos 
            Gasto gast = new Gasto();
            // Marks expenses using the same Filtros that selected them, so the set of marked
            // expenses matches the set written.
            gast.ContabilizarGastos(Filtros);

            Utilidades.CerrarWaitingForm();
            
            // Both arguments are resource keys for translated texts.
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                // Starting a process on a directory path opens that folder in the system shell.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(ArchivoXDiario));
            }

            // Closes the form only at the end of a normal run.
            this.Close();
        }
        #endregion

        #region CobrosContaplus
        /// <summary>
        /// Writes two XDiario lines per payment row. FiltrosCobros chooses which payments
        /// ContabilizarCobros marks, while the log receives the form's Filtros.
        /// </summary>
        private void CobrosContaplus(DataTable dtCobros, Dictionary<string, object> FiltrosCobros)
        {
            //genera los nombres de los... archivos a generar

            string FechaHoraEnlace = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // Returns before any file is touched if no output folder is set.
            bool ExisteRuta = IndicarRutaEnlaceContable();
            if (!ExisteRuta)
                return;

            // Uses the same fixed XDiario name as the expense export, so running either export
            // replaces the other's file in the same folder.
            string ArchivoXDiario = TxtRutaDirectorioEnlaceContable.Text + "\\XDiario.txt";

            if (File.Exists(ArchivoXDiario))
            {
                File.Delete(ArchivoXDiario);
            }
            FileStream fS = File.Create(ArchivoXDiario);
            fS.Close();


            // Numbers are counted only for rows actually written, so skipped rows leave no gaps.
            int NumAsiento = 1;//variable destinada a llevar los asientos que vamos contabilizando
            
            string Cadena = string.Empty;

            //para cada Cobro...
            foreach (DataRow Dr in dtCobros.Rows)
            {
                // The condition is true when ChkVolverATraspasar is checked or the row has not yet
                // been transferred (TRASPASADO false). Rows already transferred are written again
                // only when the box is checked.
                if ((!ChkVolverATraspasar.Checked && !Convert.ToBoolean(Dr["TRASPASADO"])) || ChkVolverATraspasar.Checked) { 
                    string Cadena1, Cadena2;

                    //variables a sustituir
                    string Apunte = string.Format("{0:000000}", NumAsiento);
                    string FechaContable = Convert.ToDateTime(Dr["FECHA_COBRO"]).ToString("yyyyMMdd"); // ojo... no es la fecha de enlace contable, es la fecha del COBRO
                    // Line one gives the payment-method account 12 characters and the client
                    // account 24. Line two swaps them, giving the client 12 and the payment method
                    // 24, so both lines reach 36 characters before "0.00".
                    string cFormaCobro1 = Convert.ToString(Dr["FORMA_COBRO_CUENTA_CONTABLE"]).Trim();
                    cFormaCobro1 = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, cFormaCobro1, 12);
                    string cCliente1 = Convert.ToString(Dr["CLIENTE_CUENTA_CONTABLE"]).Trim();
                    cCliente1 = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, cCliente1, 24);
                    // Keeps COD_FACTURA from two characters before its first '-', so "ABC24-0015"
                    // gives "24-0015". It then prefixes "COB:", appends " | " and the client name,
                    // and cuts the result to 37. If the code has no '-', or has its '-' at index 0
                    // or 1, the code is kept from its first character.
                    string CodFactRecibo = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength("COB:" + Convert.ToString(Dr["COD_FACTURA"]).Substring(Math.Max(0, Convert.ToString(Dr["COD_FACTURA"]).IndexOf('-') - 2)) + " | " + Convert.ToString(Dr["CLI_NOMBRE"]), 37), 37);
                    // The code is cut at the same starting point as the reference text above and
                    // given a 25-character field without the prefix.
                    string CodFactura = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength(Convert.ToString(Dr["COD_FACTURA"]).Substring(Math.Max(0, Convert.ToString(Dr["COD_FACTURA"]).IndexOf('-') - 2)), 25), 25);
                    // The amount gets a 16-character field with a point as its decimal separator.
                    string ImporteCobro = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DELANTE, Utilidades.ImporteToString(Convert.ToDecimal(Dr["IMPORTE"])).Replace(',', '.'), 16);
                    string cCliente2 = Convert.ToString(Dr["CLIENTE_CUENTA_CONTABLE"]).Trim();
                    cCliente2 = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, cCliente2, 12);
                    string cFormaCobro2 = Convert.ToString(Dr["FORMA_COBRO_CUENTA_CONTABLE"]).Trim();
                    cFormaCobro2 = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, cFormaCobro2, 24);


                    // In Cadena1 the amount follows the "2" marker directly. In Cadena2 a "0.00"
                    // slot comes first, so the payment lands in the opposite amount column on each
                    // line.
                    Cadena1 = "{NUM_ASIENTO}{FECHA_COBRO}{FORMA_COBRO_CUENTA_CONTABLE_1}{CUENTA_CONTABLE_CLIENTE_1}0.00{COD_FACTURA_RECIBO}0.00       0            0.00 0.00 0.00{COD_FACTURA}00     0        0.000000            0.00            0.00                       0.002{IMPORTE_COBRO}            0.00            0.00F                  0            0.00            0.00F        EF      F            F                                0.00 0.00     0            0.00                                                                                                                                                                                                                0                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0F0                         0 0 0F                    0.00                                            0.00                                                    F                                   F                                         0 0         0                       0.00FF 0                                        0 0 0 0 0                                                                                 0" + Environment.NewLine;
                    Cadena2 = "{NUM_ASIENTO}{FECHA_COBRO}{CUENTA_CONTABLE_CLIENTE_2}{FORMA_COBRO_CUENTA_CONTABLE_2}0.00{COD_FACTURA_RECIBO}0.00       0            0.00 0.00 0.00{COD_FACTURA}00     0        0.000000            0.00            0.00                       0.002            0.00{IMPORTE_COBRO}            0.00F                  0            0.00            0.00F        EF      F            F                                0.00 0.00     0            0.00                                                                                                                                                                                                                0                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0F0                         0 0 0F                    0.00                                            0.00                                                    F                                   F                                         0 0         0                       0.00FF 0                                        0 0 0 0 0                                                                                 0" + Environment.NewLine;


                    // Replace changes every occurrence. None of the placeholder names occurs
                    // inside another, so the order of the replacements does not matter.
                    Cadena1 = Cadena1.Replace("{NUM_ASIENTO}", Apunte);
                    Cadena1 = Cadena1.Replace("{FECHA_COBRO}", FechaContable);
                    Cadena1 = Cadena1.Replace("{FORMA_COBRO_CUENTA_CONTABLE_1}", cFormaCobro1);
                    Cadena1 = Cadena1.Replace("{CUENTA_CONTABLE_CLIENTE_1}", cCliente1);
                    Cadena1 = Cadena1.Replace("{COD_FACTURA_RECIBO}", CodFactRecibo);
                    Cadena1 = Cadena1.Replace("{COD_FACTURA}", CodFactura);
                    Cadena1 = Cadena1.Replace("{IMPORTE_COBRO}", ImporteCobro);

                    Cadena2 = Cadena2.Replace("{NUM_ASIENTO}", Apunte);
                    Cadena2 = Cadena2.Replace("{FECHA_COBRO}", FechaContable);
                    Cadena2 = Cadena2.Replace("{CUENTA_CONTABLE_CLIENTE_2}", cCliente2);
                    Cadena2 = Cadena2.Replace("{FORMA_COBRO_CUENTA_CONTABLE_2}", cFormaCobro2);
                    Cadena2 = Cadena2.Replace("{COD_FACTURA_RECIBO}", CodFactRecibo);
                    Cadena2 = Cadena2.Replace("{COD_FACTURA}", CodFactura);
                    Cadena2 = Cadena2.Replace("{IMPORTE_COBRO}", ImporteCobro);

                    // Both lines carry the same entry number and date, so one payment is one
                    // balanced two-line entry.
                    Cadena = Cadena1 + Cadena2;

                    Cadena = Utilidades.QuitarCaracteresEspeciales(Cadena);

                    // One append per payment. Both lines already end in Environment.NewLine.
                    File.AppendAllText(ArchivoXDiario, Cadena);

                    //actuaiza la variable que lleva el asiento para el siguiente
                    NumAsiento++;
                    Cadena = string.Empty;
                }
            }

            //Almacena un log del enlace contable
            EnlaceContableLog enlaceContableLog = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID, Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.Cobro, Filtros, ArchivoXDiario, string.Empty);
            // Recorded under EnlaceContableTipo.Cobro with the single XDiario path and an empty
            // second path.
            enlaceContableLog.Insert();

            //Itera por todos los Cobros y actualiza su campo TRASPASADO = 1
            FacturaCabeceraCobro cob = new FacturaCabeceraCobro();

            // On a machine that SoyMaquinaDesarrollo reports as a development machine, the
            // payments are marked with user -1, while the log above still stores LoggedUserID.
            int CodUsuario = Globals.LoggedUserID;
            if (Utilidades.SoyMaquinaDesarrollo()) CodUsuario = -1;

            //Contabiliza los cobros seleccionados
            cob.ContabilizarCobros(FiltrosCobros, CodUsuario);

            //fin proceso
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                // Opens the output folder when the user confirms.
                System.Diagnostics.Process.Start(Path.GetDirectoryName(ArchivoXDiario));
            }

            this.Close();
        }
        #endregion

        #region AnticiposContaplus
        /// <summary>
        /// Works like CobrosContaplus, but for advance payments tied to COD_SERV_DISCRE. It uses
        /// one template string that holds both lines of the entry, and ContabilizarAnticipos marks
        /// the rows.
        /// </summary>
        private void AnticiposContaplus(DataTable dtAnticipos, Dictionary<string, object> FiltrosAnticipos)
        {
            //genera los nombres de los... archivos a generar

            string FechaHoraEnlace = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);

            // Returns before any file is touched if no output folder is set.
            bool ExisteRuta = IndicarRutaEnlaceContable();
            if (!ExisteRuta)
                return;

            // Uses the same fixed XDiario name as the other text exports, so each run replaces the
            // previous file.
            string ArchivoXDiario = TxtRutaDirectorioEnlaceContable.Text + "\\XDiario.txt";

            if (File.Exists(ArchivoXDiario))
            {
                File.Delete(ArchivoXDiario);
            }
            FileStream fS = File.Create(ArchivoXDiario);
            fS.Close();


            int NumAsiento = 1;//variable destinada a llevar los asientos que vamos contabilizando  

            string Cadena;

            //para cada Cobro...
            foreach (DataRow Dr in dtAnticipos.Rows)
            {
                // The same selection as for payments: every row when ChkVolverATraspasar is
                // checked, otherwise only rows whose TRASPASADO is false.
                if ((!ChkVolverATraspasar.Checked && !Convert.ToBoolean(Dr["TRASPASADO"])) || ChkVolverATraspasar.Checked)
                {
                    // The template is rebuilt on every pass because the replacements below
                    // overwrite it. Its first line puts the amount in the first slot and its
                    // second line in the next slot, as in the payment templates.
                    Cadena = "{NUM_ASIENTO}{FECHA_COBRO}{FORMA_COBRO_CUENTA_CONTABLE_1}{CUENTA_CONTABLE_CLIENTE_1}0.00{S_COD_SERV_DISCRE}0.00       0            0.00 0.00 0.00{COD_SERV_DISCRE}00     0        0.000000            0.00            0.00                       0.002{IMPORTE_COBRO}            0.00            0.00F                  0            0.00            0.00F        EF      F            F                                0.00 0.00     0            0.00                                                                                                                                                                                                                0                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0F0                         0 0 0F                    0.00                                            0.00                                                    F                                   F                                         0 0         0                       0.00FF 0                                        0 0 0 0 0                                                                                 0" + Environment.NewLine + "{NUM_ASIENTO}{FECHA_COBRO}{CUENTA_CONTABLE_CLIENTE_2}{FORMA_COBRO_CUENTA_CONTABLE_2}0.00{S_COD_SERV_DISCRE}0.00       0            0.00 0.00 0.00{COD_SERV_DISCRE}00     0        0.000000            0.00            0.00                       0.002            0.00{IMPORTE_COBRO}            0.00F                  0            0.00            0.00F        EF      F            F                                0.00 0.00     0            0.00                                                                                                                                                                                                                0                                                                                0                                                                F          FF            0.00            0                                                                                  F   0                                               0.00                                                                        0.00                                         0F0                         0 0 0F                    0.00                                            0.00                                                    F                                   F                                         0 0         0                       0.00FF 0                                        0 0 0 0 0                                                                                 0" + Environment.NewLine;

                    //variables a sustituir
                    string Apunte = string.Format("{0:000000}", NumAsiento);
                    string FechaContable = Convert.ToDateTime(Dr["FECHA_COBRO"]).ToString("yyyyMMdd"); // ojo... no es la fecha de enlace contable, es la fecha del COBRO
                    string cFormaCobro1 = Convert.ToString(Dr["FORMA_COBRO_CUENTA_CONTABLE"]).Trim();
                    cFormaCobro1 = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, cFormaCobro1, 12);
                    string cCliente1 = Convert.ToString(Dr["CLIENTE_CUENTA_CONTABLE"]).Trim();
                    cCliente1 = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, cCliente1, 24);
                    // The reference text is "Servicio: " plus the service code, cut and padded to
                    // 37 characters. The code alone gets 25 characters in the field below.
                    string CodFactRecibo = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength("Servicio: " + Convert.ToString(Dr["COD_SERV_DISCRE"]), 37), 37);
                    string CodFactura = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, SubstringMaxLength(Convert.ToString(Dr["COD_SERV_DISCRE"]), 25), 25);
                    string ImporteCobro = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DELANTE, Utilidades.ImporteToString(Convert.ToDecimal(Dr["IMPORTE"])).Replace(',', '.'), 16);
                    string cCliente2 = Convert.ToString(Dr["CLIENTE_CUENTA_CONTABLE"]).Trim();
                    cCliente2 = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, cCliente2, 12);
                    string cFormaCobro2 = Convert.ToString(Dr["FORMA_COBRO_CUENTA_CONTABLE"]).Trim();
                    cFormaCobro2 = RellenaEspaciosEnBlanco(DELANTE_DETRAS.DETRAS, cFormaCobro2, 24);


                    // Each Replace fills the placeholder on both lines in one call.
                    // "{COD_SERV_DISCRE}" does not occur inside "{S_COD_SERV_DISCRE}", so the
                    // order of the calls does not matter.
                    Cadena = Cadena.Replace("{NUM_ASIENTO}", Apunte);
                    Cadena = Cadena.Replace("{FECHA_COBRO}", FechaContable);
                    Cadena = Cadena.Replace("{FORMA_COBRO_CUENTA_CONTABLE_1}", cFormaCobro1);
                    Cadena = Cadena.Replace("{CUENTA_CONTABLE_CLIENTE_1}", cCliente1);
                    Cadena = Cadena.Replace("{S_COD_SERV_DISCRE}", CodFactRecibo);
                    Cadena = Cadena.Replace("{COD_SERV_DISCRE}", CodFactura);
                    Cadena = Cadena.Replace("{IMPORTE_COBRO}", ImporteCobro);
                    Cadena = Cadena.Replace("{CUENTA_CONTABLE_CLIENTE_2}", cCliente2);
                    Cadena = Cadena.Replace("{FORMA_COBRO_CUENTA_CONTABLE_2}", cFormaCobro2);
                    
                    Cadena = Utilidades.QuitarCaracteresEspeciales(Cadena);

                    File.AppendAllText(ArchivoXDiario, Cadena);

                    //actuaiza la variable que lleva el asiento para el siguiente
                    NumAsiento++;
                    // Resetting the string is harmless because the template is reassigned at the
                    // start of the next written row.
                    Cadena = string.Empty;
                }
            }

            //Almacena un log del enlace contable
            EnlaceContableLog enlaceContableLog = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID, Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.Anticipo, Filtros, ArchivoXDiario, string.Empty);
            // Recorded under EnlaceContableTipo.Anticipo with the single XDiario path.
            enlaceContableLog.Insert();

            //Itera por todos los Cobros y actualiza su campo TRASPASADO = 1
            ServicioDiscrecionalCobro sdcob = new ServicioDiscrecionalCobro();

            int CodUsuario = Globals.LoggedUserID;
            // As with payments, a development machine marks the rows with user -1.
            if (Utilidades.SoyMaquinaDesarrollo()) CodUsuario = -1;

            //Contabiliza los cobros seleccionados
            sdcob.ContabilizarAnticipos(FiltrosAnticipos, CodUsuario);

            //fin proceso
            if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
            {
                System.Diagnostics.Process.Start(Path.GetDirectoryName(ArchivoXDiario));
            }

            this.Close();
        }
        #endregion

        #region Imputaciones en contasol

        /// <summary>
        /// Returns an income account for one invoice. When CuentaContableTipo is "E", the account
        /// comes from the company record. Otherwise it is looked up in DtServicioTipo.
        /// </summary>
        private string RecuperarCuentaContableIngresos(string CodFactura, int CodEmpresa, string Serie, Empresa Emp, DataTable DtServicioTipo)
        {
            string CuentaContable;

            // The comparison is case-sensitive, so only an upper-case "E" selects the company's
            // sales account.
            if (CuentaContableTipo == "E")
            {
                CuentaContable = Emp.CUENTA_CONTABLE_VENTAS;
            }
            else
            {
                try
                {
                    // For example, CodFactura "A-1", CodEmpresa 3 and Serie "B" give the filter
                    // COD_FACTURA = 'A-1' AND COD_EMPRESA = 3 AND SERIE = 'B'. The first matching
                    // row supplies the account.
                    string SelectFactura = string.Format("COD_FACTURA = '{0}' AND COD_EMPRESA = {1} AND SERIE = '{2}'", CodFactura, CodEmpresa, Serie);
                    DataRow[] DrsFactura = DtServicioTipo.Select(SelectFactura);
                    CuentaContable = Convert.ToString(DrsFactura[0]["CUENTA_CONTABLE"]);
                }
                catch (Exception)
                {
                    // Any exception, including no matching row, which makes DrsFactura[0] fail,
                    // yields an empty account instead of an error.
                    CuentaContable = string.Empty;
                }
            }
            return CuentaContable;
        }

        #endregion

        #region EnlaceVolcano
        /// <summary>
        /// Writes invoices to a new CSV through ConsultasEnlaceContable, unless some invoice has a
        /// service type without an accounting account. In that case only a warning is shown,
        /// nothing is written or marked, and the form stays open.
        /// </summary>
        private void EnlaceVolcano()
        {
            //Si hay alguna factura ke no esta relacionada con un servicio tipo  hay k mostrar un error y no presentar ninguna fichero o sea todo el proceso tiene que pararse

            if (facturasConServicioTipoSinCuentaContable.Count > 0)
            {
                // The translated detail text is shown inside the warning.
                string msgLog = Utilidades.Traducir("MErrorTraspasoContable2");

                Uc_MessageBox.Alert("tError", "MNoSePuedeRealizarElTraspasoContable", Uc_MessageBox.Tipo.Warning, msgLog);
            }
            else
            {
                // The selected CboTipoEnlaceVolcano value is passed unchanged to the CSV writer.
                string pc = Convert.ToString(CboTipoEnlaceVolcano.EditValue);

                // Removes ':', '/' and spaces from the current date and time text, so a time of
                // 14:07:09 contributes "140709". Separators of other cultures stay in the name.
                string FechaHoraEnlace = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
                // The timestamp in the name gives each run its own CSV, unlike the fixed XDiario
                // and XSubCta names.
                string VolcanoCSV = TxtRutaDirectorioEnlaceContable.Text + "\\VOLCANO_" + FechaHoraEnlace + ".csv";

                if (File.Exists(VolcanoCSV))
                {
                    File.Delete(VolcanoCSV);
                }
                FileStream fS = File.Create(VolcanoCSV);
                fS.Close();

                ConsultasEnlaceContable cec = new ConsultasEnlaceContable();
                // The CSV content is produced entirely by CrearCsvEnlaceVolcano from the path, the
                // CboTipoEnlaceVolcano value and Filtros. This method creates only the empty file.
                cec.CrearCsvEnlaceVolcano(VolcanoCSV, pc, Filtros);

                //Almacena un log del enlace contable
                EnlaceContableLog enlaceContableLog = new EnlaceContableLog(Globals.Empresa_Activa, Globals.LoggedUserID, Globals.MaquinaMac, SoftContabilidad, EnlaceContableTipo.Factura, Filtros, VolcanoCSV, string.Empty);
                enlaceContableLog.Insert();

                //Itera por todas las facturas y actualiza su campo TRASPASADO = 1
                FacturaCabecera fac = new FacturaCabecera();

                int CodUsuario = Globals.LoggedUserID;
                if (Utilidades.SoyMaquinaDesarrollo()) CodUsuario = -1;

                // Marks invoices with the same Filtros used to build the CSV. On a development
                // machine the user code passed is -1.
                fac.ContabilizarFacturas(Filtros, CodUsuario);
               

                //fin proceso
                if (Uc_MessageBox.Confirm("tProcesoFinalizado", "MDeseaAbrirElDirectorioDondeSeHanGeneradoLosArchivos"))
                {
                    System.Diagnostics.Process.Start(Path.GetDirectoryName(VolcanoCSV));
                }

                // Closes the form only after a successful export.
                this.Close();
            }
        }
        #endregion
    }
}
