/*
 * Builds a Facturae electronic invoice XML file for one stored invoice and returns the path of the
 * file it writes. GenerarXML loads the issuing company, the invoice header, its totals, its VAT
 * summaries, its lines and the client's administrative centres. It then flattens them into a
 * dictionary of template keys, where values are strings, booleans or lists of nested dictionaries.
 * It chooses the normal or the rectifying template depending on whether the invoice references
 * another one, fills the template through HtmlTemplates, and writes the result to a timestamped
 * file in the given folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using ValidarNifCifNie = Capa_Negocio.ValidarNifCifNie;

namespace Capa_Presentacion.Modulos.Facturacion.FacturaE
{
    public static class GeneracionXML
    {
        /// <summary>
        /// Every backslash in the installation directory is doubled, and the literal segments also
        /// carry doubled separators, so a directory "C:\App" gives
        /// "C:\\App\\Modulos\\Facturacion\\FacturaE\\facturae_template.xml".
        /// </summary>
        private static string PathTemplateXML = Globals.DirectorioInstalacion.Replace("\\", "\\\\") + "\\\\Modulos\\\\Facturacion\\\\FacturaE\\\\facturae_template.xml";
        private static string PathTemplateRectificativaXML = Globals.DirectorioInstalacion.Replace("\\", "\\\\") + "\\\\Modulos\\\\Facturacion\\\\FacturaE\\\\facturae_rectificativa_template.xml";
        /// <summary>
        /// Used with decimal.ToString, so amounts always have exactly two decimals and no group
        /// separator; the decimal symbol still depends on the current culture.
        /// </summary>
        private static string FormatoImporteFacturaE = "0.00";        
        private static string FormatoFechaFacturaE = "yyyy-MM-dd";        

        /// <summary>
        /// The three centre codes are read only when OficinaContable is non-empty, and
        /// OficinaContable must not be null because its Length is read. CarpetaDestino may end with
        /// or without a backslash.
        /// </summary>
        public static string GenerarXML(string CodFactura, int CodEmpresa, string Serie, string OficinaContable, string OrganoGestor, string UnidadTramitadora, string CarpetaDestino)
        {
            // Root set of template values. Keys starting with "_" hold lists of nested
            // dictionaries for repeated sections, and keys starting with "@" hold booleans.
            Dictionary<string, object> diccionario = new Dictionary<string, object>();

            // --- Datos del emisor
            Empresa oEmpresa = new ConsultaEmpresa().CargarFicha(Convert.ToInt32(CodEmpresa));
            // The company configuration supplies COD_IMPUESTO_FACTE, which is copied into every
            // header and line tax entry below.
            CompanyConfig oCompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // --- Datos de la cabecera de la factura
            FacturaCabecera CabeceraFactura = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, Serie);
            
            // --- Datos de los totales de la cabecera de la factura
            FacturaCabeceraTotales CabeceraTotales = new ConsultaFacturaCabeceraTotales().CargarFicha(CodFactura, CodEmpresa, Serie);
            
            // --- Datos de los totales de los impuestos de la cabecera de la factura
            DataTable TotalesIvaCabecera = new ConsultaFacturaCabeceraTotalesIva().ConsultaGrid(CodFactura, CodEmpresa, Serie);
            
            // --- Datos de las líneas de la factura
            DataTable LineasFactura = new ConsultaFacturaDetalle().ConsultaGrid(CodFactura, CodEmpresa, Serie);
            
            // --- Datos de los totales de los impuestos de las líneas de la factura 
            DataTable TotalesIvaLineas = new ConsultaFacturaDetalle().ConsultaGridTotalesIVA(CodFactura, CodEmpresa, Serie);            

            // --- Datos de los departamentos administrativos
            DataTable CentrosAdm = new ConsultaClienteCentroAdministrativo().ConsultaGrid(CabeceraFactura.COD_CLIENTE);

            // Takes the two characters just before the first hyphen of the invoice code, so
            // "FA-00012" gives IndexOf 2 and Substring(0, 2) = "FA". If the code has fewer than
            // two characters before a hyphen, or no hyphen, the start index is negative and
            // Substring throws.
            string TipoFactura = CabeceraFactura.COD_FACTURA.Substring(CabeceraFactura.COD_FACTURA.IndexOf('-') - 2, 2);

            diccionario["BATCH_IDENTIFIER"] = Utilidades.TrimYMaxLength(oEmpresa.NIF + CabeceraFactura.COD_FACTURA, 70);
            // The comma is replaced so the decimal separator is a dot under any culture. For
            // example, 1234.5 formats as "1234,50" in a Spanish culture and becomes "1234.50".
            diccionario["TOTAL_FACTURA"] = CabeceraTotales.TOTAL.ToString(FormatoImporteFacturaE).Replace(",", ".");

            // --- Datos del emisor
            diccionario["EMPRESA_CIF"] = Utilidades.TrimYMaxLength(oEmpresa.NIF, 30, 3);
            diccionario["EMPRESA_NOMBRE"] = Utilidades.TrimYMaxLength(oEmpresa.NOMBRE, 80);
            diccionario["EMPRESA_DIRECCION"] = Utilidades.TrimYMaxLength(oEmpresa.DOMICILIO, 80);
            diccionario["EMPRESA_COD_POSTAL"] = Utilidades.TrimYMaxLength(oEmpresa.COD_POSTAL, 5);
            diccionario["EMPRESA_POBLACION"] = Utilidades.TrimYMaxLength(oEmpresa.POBLACION, 50);
            diccionario["EMPRESA_PROVINCIA"] = Utilidades.TrimYMaxLength(oEmpresa.PROVINCIA, 20);                                    

            // --- Datos del receptor    
            string CLIENTE_NIF;
            // The trimmed NIF is kept in a local variable because it is also used below to
            // classify the client as a natural or legal person.
            CLIENTE_NIF = Utilidades.TrimYMaxLength(CabeceraFactura.CLI_NIF, 30, 3);
            diccionario["CLIENTE_NIF"] = CLIENTE_NIF;
            diccionario["CLIENTE_NOMBRE"] = Utilidades.TrimYMaxLength(CabeceraFactura.CLI_NOMBRE, 80);
            // Each client address field prefers its fiscal variant and falls back to the ordinary
            // address only when the fiscal field is exactly empty.
            diccionario["CLIENTE_DIRECCION"] = CabeceraFactura.CLI_DOMICILIO_FISCAL != string.Empty ? Utilidades.TrimYMaxLength(CabeceraFactura.CLI_DOMICILIO_FISCAL, 80) : Utilidades.TrimYMaxLength(CabeceraFactura.CLI_DOMICILIO, 80);
            diccionario["CLIENTE_COD_POSTAL"] = CabeceraFactura.CLI_COD_POSTAL_FISCAL != string.Empty ? Utilidades.TrimYMaxLength(CabeceraFactura.CLI_COD_POSTAL_FISCAL, 5) : Utilidades.TrimYMaxLength(CabeceraFactura.CLI_COD_POSTAL, 5);
            diccionario["CLIENTE_POBLACION"] = CabeceraFactura.CLI_POBLACION_FISCAL != string.Empty ? Utilidades.TrimYMaxLength(CabeceraFactura.CLI_POBLACION_FISCAL, 50) : Utilidades.TrimYMaxLength(CabeceraFactura.CLI_POBLACION, 50);
            diccionario["CLIENTE_PROVINCIA"] = CabeceraFactura.CLI_PROVINCIA_FISCAL != string.Empty ? Utilidades.TrimYMaxLength(CabeceraFactura.CLI_PROVINCIA_FISCAL, 20) : Utilidades.TrimYMaxLength(CabeceraFactura.CLI_PROVINCIA, 20);

            // --- Datos de la cabecera de la factura
            diccionario["COD_FACTURA"] = Utilidades.TrimYMaxLength(CabeceraFactura.COD_FACTURA, 20);
            diccionario["FECHA_FACTURA"] = CabeceraFactura.FECHA.ToString(FormatoFechaFacturaE);
            diccionario["SERIE_FACTURACION"] = Utilidades.TrimYMaxLength(TipoFactura, 20);

            // Defaults to a natural person ("F"). Only a CIF, or a VAT id on an invoice sent with
            // an accounting office, switches to a legal person ("J"). Any other type returned by
            // GetTipo keeps the default.
            diccionario["PERSON_TYPE_CODE"] = "F";
            diccionario["@PERSON_TYPE_CODE_F"] = true;
            diccionario["@PERSON_TYPE_CODE_J"] = false;

            ValidarNifCifNie.Tipo TipoNif = ValidarNifCifNie.GetTipo(CLIENTE_NIF);
            if (TipoNif == ValidarNifCifNie.Tipo.CIF)
            {
                diccionario["PERSON_TYPE_CODE"] = "J";
                diccionario["@PERSON_TYPE_CODE_J"] = true;
                diccionario["@PERSON_TYPE_CODE_F"] = false;
            }
            else if(TipoNif == ValidarNifCifNie.Tipo.NIE || TipoNif == ValidarNifCifNie.Tipo.NIF)
            {
                diccionario["PERSON_TYPE_CODE"] = "F";
                diccionario["@PERSON_TYPE_CODE_F"] = true;
                diccionario["@PERSON_TYPE_CODE_J"] = false;
            }
              else if (TipoNif == ValidarNifCifNie.Tipo.VATID && OficinaContable.Length > 0)
            {
                diccionario["PERSON_TYPE_CODE"] = "J";
                diccionario["@PERSON_TYPE_CODE_J"] = true;
                diccionario["@PERSON_TYPE_CODE_F"] = false;
            }

            // A non-empty accounting office code marks the invoice for FACe presentation and pulls
            // the three administrative centres from the client's centre table.
            diccionario["@PRESENTAR_FACE"] = false;
            if (OficinaContable.Length > 0)
            {                
                diccionario["@PRESENTAR_FACE"] = true;

                // Role '01' is matched together with the exact code. Select(...)[0] throws if the
                // client has no centre with that role and code, so each passed code must exist for
                // its role.
                string filtroOficinaContable = $"ROL='01' AND CODIGO='{OficinaContable}'";
                DataRow drOficinaContable = CentrosAdm.Select(filtroOficinaContable)[0];
                diccionario["CODIGO_OFICINA_CONTABLE"] = Convert.ToString(drOficinaContable["CODIGO"]);
                diccionario["DESCRIPCION_OFICINA_CONTABLE"] = Convert.ToString(drOficinaContable["NOMBRE_CENTRO"]);
                diccionario["DIRECCION_OFICINA_CONTABLE"] = Convert.ToString(drOficinaContable["DOMICILIO"]);
                diccionario["COD_POSTAL_OFICINA_CONTABLE"] = Convert.ToString(drOficinaContable["COD_POSTAL"]);
                diccionario["POBLACION_OFICINA_CONTABLE"] = Convert.ToString(drOficinaContable["POBLACION"]);
                diccionario["PROVINCIA_OFICINA_CONTABLE"] = Convert.ToString(drOficinaContable["PROVINCIA"]);

                // The same lookup is done for role '02', using the OrganoGestor code.
                string filtroOrganoGestor = $"ROL='02' AND CODIGO='{OrganoGestor}'";
                DataRow drOrganoGestor = CentrosAdm.Select(filtroOrganoGestor)[0];
                diccionario["CODIGO_ORGANO_GESTOR"] = Convert.ToString(drOrganoGestor["CODIGO"]);
                diccionario["DESCRIPCION_ORGANO_GESTOR"] = Convert.ToString(drOrganoGestor["NOMBRE_CENTRO"]);
                diccionario["DIRECCION_ORGANO_GESTOR"] = Convert.ToString(drOrganoGestor["DOMICILIO"]);
                diccionario["COD_POSTAL_ORGANO_GESTOR"] = Convert.ToString(drOrganoGestor["COD_POSTAL"]);
                diccionario["POBLACION_ORGANO_GESTOR"] = Convert.ToString(drOrganoGestor["POBLACION"]);
                diccionario["PROVINCIA_ORGANO_GESTOR"] = Convert.ToString(drOrganoGestor["PROVINCIA"]);

                // The same lookup is done for role '03', using the UnidadTramitadora code.
                string filtroUnidadTramitadora = $"ROL='03' AND CODIGO='{UnidadTramitadora}'";
                DataRow drUnidadTramitadora = CentrosAdm.Select(filtroUnidadTramitadora)[0];
                diccionario["CODIGO_UNIDAD_TRAMITADORA"] = Convert.ToString(drUnidadTramitadora["CODIGO"]);
                diccionario["DESCRIPCION_UNIDAD_TRAMITADORA"] = Convert.ToString(drUnidadTramitadora["NOMBRE_CENTRO"]);
                diccionario["DIRECCION_UNIDAD_TRAMITADORA"] = Convert.ToString(drUnidadTramitadora["DOMICILIO"]);
                diccionario["COD_POSTAL_UNIDAD_TRAMITADORA"] = Convert.ToString(drUnidadTramitadora["COD_POSTAL"]);
                diccionario["POBLACION_UNIDAD_TRAMITADORA"] = Convert.ToString(drUnidadTramitadora["POBLACION"]);
                diccionario["PROVINCIA_UNIDAD_TRAMITADORA"] = Convert.ToString(drUnidadTramitadora["PROVINCIA"]);
            }

            // A non-empty related invoice code makes this a rectifying invoice. The same test
            // later selects the rectifying template.
            if (CabeceraFactura.COD_FACTURA_RELACIONADA.Length > 0)
            {
                // The related invoice is loaded by its code alone, without company or series.
                FacturaCabecera CabeceraFacturaRelacionada = new ConsultaFacturaCabecera().CargarFicha(CabeceraFactura.COD_FACTURA_RELACIONADA);

                diccionario["COD_FACTURA_RELACIONADA"] = CabeceraFactura.COD_FACTURA_RELACIONADA;
                diccionario["FECHA_FACTURA_RELACIONADA"] = CabeceraFacturaRelacionada.FECHA.ToString(FormatoFechaFacturaE);
                // The end date of the rectified period is the generation day, not a stored value.
                diccionario["FECHA_FACTURA_RELACIONADA_FIN"] = DateTime.Now.ToString(FormatoFechaFacturaE);
            }

            /// Totales de los impuestos de la cabecera de la factura
            List<Dictionary<string, object>> _TIPO_IVA = new List<Dictionary<string, object>>();
            // Each VAT rate summary row becomes one entry of the "_TIPO_IVA" list. POR_IVA is
            // passed as the raw column value, while the base and tax amounts are formatted with
            // dot decimals.
            foreach (DataRow dr in TotalesIvaCabecera.Rows)
            {
                Dictionary<string, object> diccionarioTotalesIva = new Dictionary<string, object>();
                diccionarioTotalesIva["COD_IMPUESTO_FACTE"] = oCompanyConfig.COD_IMPUESTO_FACTE;
                diccionarioTotalesIva["POR_IVA"] = dr["POR_IVA"];
                diccionarioTotalesIva["IMPORTE_BASE"] = Convert.ToDecimal(dr["IMPORTE_BASE"]).ToString(FormatoImporteFacturaE).Replace(",", "."); ;
                diccionarioTotalesIva["IMPORTE_IVA"] = Convert.ToDecimal(dr["IMPORTE_IVA"]).ToString(FormatoImporteFacturaE).Replace(",", "."); ;
                _TIPO_IVA.Add(diccionarioTotalesIva);
            }
            diccionario["_TIPO_IVA"] = _TIPO_IVA;
            // Header totals use the same two-decimal, dot-separated format as the tax entries.
            diccionario["TOTAL_IMPORTE"] = CabeceraTotales.TOTAL_IMPORTE.ToString(FormatoImporteFacturaE).Replace(",", ".") ;
            diccionario["TOTAL_IVA"] = CabeceraTotales.TOTAL_IVA.ToString(FormatoImporteFacturaE).Replace(",", ".");
            diccionario["TOTAL"] = CabeceraTotales.TOTAL.ToString(FormatoImporteFacturaE).Replace(",", ".");

            /// Detalle de la factura
            List<Dictionary<string, object>> _FACTURA_DETALLE = new List<Dictionary<string, object>>();
            // Each invoice line becomes one "_FACTURA_DETALLE" entry. Its description is trimmed
            // to 2500 characters.
            foreach (DataRow dr in LineasFactura.Rows)
            {
                Dictionary<string, object> diccionarioLineas = new Dictionary<string, object>();
                diccionarioLineas["FACTURA_DETALLE_DESCRIPCION"] = Utilidades.TrimYMaxLength(Convert.ToString(dr["DESCRIPCION"]), 2500);
                diccionarioLineas["FACTURA_DETALLE_TOTAL_IMPORTE"] = Convert.ToDecimal(dr["TOTAL_IMPORTE"]).ToString(FormatoImporteFacturaE).Replace(",", ".");

                int codServicio = Convert.ToInt32(dr["COD_SERVICIO"]);
                string tipo = Convert.ToString(dr["TIPO"]);
                List<Dictionary<string, object>> lista = new List<Dictionary<string, object>>();
                // Line tax rows are matched to a line by series, service code and type. A line
                // with no matching row gets an empty tax list rather than an error.
                DataRow[] drTotalesIVA = TotalesIvaLineas.Select("SERIE='" + Serie + "' AND COD_SERVICIO=" + codServicio.ToString() + " AND TIPO='" + tipo + "'");

                foreach(DataRow drIva in drTotalesIVA)
                {
                    Dictionary<string, object> diccionarioDetalleTotalesIva = new Dictionary<string, object>();
                    diccionarioDetalleTotalesIva["COD_IMPUESTO_FACTE"] = oCompanyConfig.COD_IMPUESTO_FACTE;
                    diccionarioDetalleTotalesIva["FACTURA_DETALLE_POR_IVA"] = drIva["POR_IVA"];
                    diccionarioDetalleTotalesIva["FACTURA_DETALLE_IMPORTE_BASE"] = Convert.ToDecimal(drIva["IMPORTE_BASE"]).ToString(FormatoImporteFacturaE).Replace(",", ".");
                    diccionarioDetalleTotalesIva["FACTURA_DETALLE_IMPORTE_IVA"] = Convert.ToDecimal(drIva["IMPORTE_IVA"]).ToString(FormatoImporteFacturaE).Replace(",", ".");
                    lista.Add(diccionarioDetalleTotalesIva);
                }
                diccionarioLineas["_FACTURA_DETALLE_TIPO_IVA"] = lista;
                _FACTURA_DETALLE.Add(diccionarioLineas);
            }
            diccionario["_FACTURA_DETALLE"] = _FACTURA_DETALLE;
            
            // The normal template is read first and is replaced by the rectifying one when a
            // related invoice exists. The file must be present at the path built above, or
            // ReadAllText throws.
            string template = File.ReadAllText(PathTemplateXML);

            if (CabeceraFactura.COD_FACTURA_RELACIONADA.Length > 0)
                template = File.ReadAllText(PathTemplateRectificativaXML);

            HtmlTemplates oHtmlTemplate = new HtmlTemplates();
            // The template is filled in the application's default language from the dictionary
            // built above.
            string ResultadoXml = oHtmlTemplate.volcar_template(template, Globals.AppIdiomaDefecto, diccionario);

            string documentoTemp = CarpetaDestino;            
            if (!documentoTemp.EndsWith("\\"))
                documentoTemp += "\\";
            // The timestamp comes from the culture-dependent DateTime.Now.ToString(), with colons,
            // slashes and spaces removed. A "dd/MM/yyyy HH:mm:ss" pattern therefore becomes 14
            // digits, which keeps the name usable as a file name.
            string fechaHora = DateTime.Now.ToString().Replace(":", string.Empty).Replace("/", string.Empty).Replace(" ", string.Empty);
            documentoTemp += "facturae-" + CodFactura + "-" + fechaHora + ".xml";
            // A file with the same name is overwritten. WriteLine adds a trailing newline after
            // the XML, and Close flushes the content to disk.
            StreamWriter sw = new StreamWriter(documentoTemp);

            sw.WriteLine(ResultadoXml);
            sw.Close();

            // The full path of the written file is returned so the caller can open or send it.
            return documentoTemp;
        }
    }
}
