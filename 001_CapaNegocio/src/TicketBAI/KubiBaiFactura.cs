using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Capa_Negocio.TicketBAI
{
    /// <summary>
    /// Representa los datos a enviar a KubiBAI para el alta de una factura
    /// </summary>
    public class KubiBaiFactura
    {
        /// <summary>
        /// Property names are lowercase with underscores so that they serialize exactly as the
        /// service's JSON field names. Renaming them changes the payload.
        /// </summary>
        public sender_data sender_data { get; set; }
        public List<recipient> recipients { get; set; }
        public invoice_data invoice_data { get; set; }
        public previous_invoice_data previous_invoice_data { get; set; }
        public List<income_data_item> income_data_items { get; set; }
        /// <summary>
        /// Stripped out before logging by QuitarInfoSensibleJson, which matches this exact name.
        /// </summary>
        public string certificate_password { get; set; }
        public Boolean async { get; set; }
        public string webhook_url { get; set; }

        /// <summary>
        /// Every child object and list starts non-null, so GetJsonFactura can add items without
        /// null checks. Empty lists are then dropped when the object is serialized.
        /// </summary>
        public KubiBaiFactura()
        {
            this.sender_data = new sender_data();
            this.recipients = new List<recipient>();
            this.invoice_data = new invoice_data();
            this.previous_invoice_data = new previous_invoice_data();
            this.income_data_items = new List<income_data_item>();
            this.async = false;
        }

        /// <summary>
        /// Genera el json de la factura
        /// </summary>
        public string GetJsonFactura(string CodFactura, int CodEmpresa, string Serie)
        {
            // Each instance is meant for a single call. The recipient and list items are appended
            // to this object's collections, so a second call on the same instance would duplicate
            // them.
            Empresa empresa = new ConsultaEmpresa().CargarFicha(CodEmpresa);
            EmpresaConfigTicketBAI config = new ConsultaEmpresaConfigTicketBAI().CargarFicha(CodEmpresa);
            FacturaCabecera facturaCabecera = new ConsultaFacturaCabecera().CargarFicha(CodFactura, CodEmpresa, Serie);
            List<FacturaCabeceraTotalesIva> facturaCabeceraTotalesIva = new ConsultaFacturaCabeceraTotalesIva().CargarGrid(CodFactura, CodEmpresa, Serie);
            FacturaCabeceraTotales facturaCabeceraTotales = new ConsultaFacturaCabeceraTotales().CargarFicha(CodFactura, CodEmpresa, Serie);
            List<IVA> IVAs = new ConsultaIVA().CargarGrid();

            // A VAT code counts as exempt when its rate is 0. These codes go into the exempt
            // items, and all other codes go into the not-exempt breakdown. The query is deferred,
            // so IVAs is scanned again each time it is used.
            var SoloIVAsExentos = IVAs.Where(iva => iva.POR_IVA == 0).Select(iva => iva.COD_IVA);

            #region Sender
            sender_data.sender_ticketbai_territory_id = config.TERRITORY_ID;
            sender_data.sender_is_individual = false;
            sender_data.sender_full_name = empresa.NOMBRE;
            sender_data.sender_id_card_number = empresa.NIF;

            recipient recipient = new recipient();
            // Spaces and hyphens are removed from the customer NIF; for example, "12 345-678Z"
            // becomes "12345678Z".
            recipient.tax_id_number = FixNifCliente(facturaCabecera.CLI_NIF);
            recipient.full_name = facturaCabecera.CLI_NOMBRE;
            // The fiscal postal code and address are used when they are non-empty; otherwise the
            // ordinary ones are used. Both fields must be non-null, because Length is read.
            recipient.postal_code = facturaCabecera.CLI_COD_POSTAL_FISCAL.Length>0 ? facturaCabecera.CLI_COD_POSTAL_FISCAL : facturaCabecera.CLI_COD_POSTAL;
            recipient.address = facturaCabecera.CLI_DOMICILIO_FISCAL.Length > 0 ? facturaCabecera.CLI_DOMICILIO_FISCAL : facturaCabecera.CLI_DOMICILIO;
            this.recipients.Add(recipient);
            #endregion Sender

            #region Invoice data
            // The fiscal year is taken from the invoice date, not from the series.
            invoice_data.fiscal_year = facturaCabecera.FECHA.Year;
            invoice_data.series_code = facturaCabecera.GetSerieFactura();

            invoice_data.invoice_number = facturaCabecera.GetCodFactura();
            // Both date fields come from the same FECHA value: the date-time as "yyyy-MM-dd
            // HH:mm:ss" and the operation date as "yyyy-MM-dd".
            invoice_data.invoice_datetime = facturaCabecera.FECHA.ToString("yyyy-MM-dd HH:mm:ss");
            invoice_data.operation_date = facturaCabecera.FECHA.ToString("yyyy-MM-dd");
            // Limited to 250 characters.
            invoice_data.description = Utiles.Truncate(string.Format("{0} - {1}", facturaCabecera.COD_FACTURA, facturaCabecera.CLI_NOMBRE), 250);
            invoice_data.total_amount = ImporteToCentimos(facturaCabeceraTotales.TOTAL);

            // A non-empty related invoice code turns this into a corrective invoice by
            // substitution ("S"). The rectified amounts are the replaced invoice's base and VAT
            // totals.
            if (facturaCabecera.COD_FACTURA_RELACIONADA.Length>0)
            {
                // The related invoice is looked up by code alone, without the company or series.
                var facturaRelacionada = new ConsultaFacturaCabecera().CargarFicha(facturaCabecera.COD_FACTURA_RELACIONADA);
                FacturaCabeceraTotales totalesRelacionada = new ConsultaFacturaCabeceraTotales().CargarFicha(facturaRelacionada.COD_FACTURA, facturaRelacionada.COD_EMPRESA, facturaRelacionada.SERIE);

                invoice_data.rectificative_reason_code = "R4";
                invoice_data.rectificative_type_code = "S";
                invoice_data.rectified_base_amount = ImporteToCentimos(totalesRelacionada.TOTAL_BASE);
                invoice_data.rectified_quota = ImporteToCentimos(totalesRelacionada.TOTAL_IVA);
                // Set to null so that NullValueHandling.Ignore leaves it out of the JSON.
                invoice_data.rectified_equalization_tax_quota = null;

                rectified_invoices rectificada = new rectified_invoices();
                rectificada.series_code = facturaRelacionada.GetSerieFactura();
                rectificada.invoice_number = facturaRelacionada.GetCodFactura();
                rectificada.invoice_date = facturaRelacionada.FECHA.ToString("yyyy-MM-dd");
                invoice_data.replaced_rectified_invoices.Add(rectificada);
            }
            

            // A single key, «01» (general regime), is always sent, whatever the invoice's VAT
            // lines contain.
            vat_key vat_Key = new vat_key();
            vat_Key.transaction_of_tax_significance_code = "01";
            invoice_data.vat_keys.Add(vat_Key);


            // One concept line per VAT total, holding base plus VAT as a single unit. For example,
            // a base of 100.00 with 21.00 VAT gives 12100 cents with quantity 1.
            foreach (var fcti in facturaCabeceraTotalesIva)
            {
                // Each VAT code must exist in IVAs, otherwise reading POR_IVA throws.
                var iva = IVAs.FirstOrDefault(i => i.COD_IVA == fcti.COD_IVA);

                concept concept = new concept();
                concept.description = string.Format("Importe al {0}%", iva.POR_IVA);
                concept.quantity = 1;
                concept.unit_price = ImporteToCentimos(fcti.IMPORTE_BASE + fcti.IMPORTE_IVA);
                concept.total_price = concept.unit_price;
                invoice_data.concepts.Add(concept);
            }

            foreach (var fcti in facturaCabeceraTotalesIva.Where(fcti => SoloIVAsExentos.Contains(fcti.COD_IVA)))
            {
                local_subject_exempt_item local_subject_exempt_item = new local_subject_exempt_item();
                // Every exempt line is sent with cause «E6», and its taxable amount is the base
                // only.
                local_subject_exempt_item.vat_exemption_cause_code = "E6";
                local_subject_exempt_item.taxable_amount = ImporteToCentimos(fcti.IMPORTE_BASE);
                invoice_data.local_subject_exempt_items.Add(local_subject_exempt_item);
            }

            foreach (var fcti in facturaCabeceraTotalesIva.Where(fcti => !SoloIVAsExentos.Contains(fcti.COD_IVA)))
            {
                IVA iva = IVAs.FirstOrDefault(i => i.COD_IVA == fcti.COD_IVA);

                local_subject_not_exempt_item local_subject_not_exempt_item = new local_subject_not_exempt_item();
                local_subject_not_exempt_item.vat_not_exempt_type = "S1";

                vat_breakdown_item temp = new vat_breakdown_item();
                temp.taxable_amount = ImporteToCentimos(fcti.IMPORTE_BASE);
                // The rate is sent in hundredths, so 21% becomes 2100.
                temp.tax_rate = ImporteToCentimos(iva.POR_IVA);
                temp.tax_quota = ImporteToCentimos(fcti.IMPORTE_IVA);

                local_subject_not_exempt_item.vat_breakdown_items.Add(temp);

                invoice_data.local_subject_not_exempt_items.Add(local_subject_not_exempt_item);
            }
            #endregion Invoice data

            #region Previous invoice data
            // Finds the log row of the invoice that chains before this one. The row object is
            // expected to be non-null even when no match exists.
            FacturaCabeceraLogTicketBAI facturaCabeceraLogTicketBAI = new ConsultaFacturaCabeceraLogTicketBAI().CargarFichaEncadenamientoFacturaAnterior(CodFactura, CodEmpresa, Serie);

            // The previous-invoice block is filled only when that earlier submission got a KubiBAI
            // id. Otherwise its fields stay null, and every one of them is omitted from the JSON.
            if (!String.IsNullOrEmpty(facturaCabeceraLogTicketBAI.KUBIBAI_ID))
            {
                var facturaEnriquecimiento = new ConsultaFacturaCabecera().CargarFicha(facturaCabeceraLogTicketBAI.COD_FACTURA, facturaCabeceraLogTicketBAI.COD_EMPRESA, facturaCabeceraLogTicketBAI.SERIE);
                previous_invoice_data.series_code = facturaEnriquecimiento.GetSerieFactura();
                previous_invoice_data.invoice_number = facturaEnriquecimiento.GetCodFactura();
                previous_invoice_data.invoice_date = facturaEnriquecimiento.FECHA.ToString("yyyy-MM-dd");
                previous_invoice_data.signature_value = facturaCabeceraLogTicketBAI.SIGNATURE_VALUE;
            }

            #endregion Previous invoice data

            #region Extra Data
            //Contraseña del certificado necesario para firmar la factura
            this.certificate_password = config.PASSWORD_CERTIFICADO.Length > 0 ? Crypt.Decrypt(config.PASSWORD_CERTIFICADO, Globals.CryptPass) : string.Empty;

            //Debe estar ausente o contener false. No se soporta el proceso de facturación http asíncrono.
            this.async = false;

            //Debe estar ausente o ser null. No se soporta el proceso de facturación http asíncrono.
            this.webhook_url = null;
            #endregion Extra Data

            // Null values are left out, and empty collections are dropped by the resolver. Only
            // populated sections reach the service.
            var settings = new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore, // This will ignore the inserting of null values in the JSON serialized output
                ContractResolver = ShouldSerializeContractResolver.Instance // Prevents null/empty collections from being serialized
            };

            string jsonFactura = JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented, settings);

            return jsonFactura;
        }

        /// <summary>
        /// Converts euros to integer cents. For example, 12.35 becomes 1235. Convert.ToInt32 rounds
        /// any half-cent to even, and it throws OverflowException once the cents exceed
        /// int.MaxValue.
        /// </summary>
        private int ImporteToCentimos(decimal importe)
        {
            return Convert.ToInt32(Math.Round(importe * 100, 2));
        }

        private string FixNifCliente(string nif)
        {
            // The NIF must be non-null.
            string temp = nif.Replace(" ", string.Empty).Replace("-", string.Empty).Trim();

            return temp;
        }
    }

    /// <summary>
    /// Hides collection properties that are null or empty, so the service never receives empty
    /// arrays. Strings are left out of this check, because a string is also IEnumerable.
    /// </summary>
    public class ShouldSerializeContractResolver : DefaultContractResolver
    {
        public static readonly ShouldSerializeContractResolver Instance = new ShouldSerializeContractResolver();

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);

            if (property.PropertyType != typeof(string))
            {
                if (property.PropertyType.GetInterface(nameof(System.Collections.IEnumerable)) != null)
                    property.ShouldSerialize =
                        instance =>
                        {
                            // The property is read back by reflection using its declared name. A
                            // list of value types does not cast to IEnumerable<object>, so such a
                            // list would never be serialized.
                            System.Collections.Generic.IEnumerable<object> e = (instance?.GetType().GetProperty(property.PropertyName).GetValue(instance) as System.Collections.Generic.IEnumerable<object>);
                    return e != null && e.Count() > 0;
                        };
            }
            return property;
        }
    }

    /// <summary>
    /// Empresa emisora
    /// </summary>
    public class sender_data
    {
        /// <summary>
        /// TerritoryId correspondiente a la Diputación Foral a la que la persona tributará a través de la expedición de facturas sujetas al TicketBAI
        /// </summary>
        public string sender_ticketbai_territory_id { get; set; }
        /// <summary>
        /// Si el campo contiene true, la empresa será de tipo individual, el campo sender_full_name no podrá ser nulo y deberá estar acompañado por los 
        /// campos sender_first_name, sender_last_name1 y sender_last_name2 deberán estar presentes y no ser nulos. 
        /// Si el campo contiene false, la empresa será de tipo jurídica. En caso de ser nulo se considerará un false.
        /// </summary>
        public bool? sender_is_individual { get; set; }
        /// <summary>
        /// Nombre completo de la empresa.
        /// </summary>
        public string sender_full_name { get; set; }
        /// <summary>
        /// Nombres de la persona individual que expide la factura. 
        /// Deberá estar presente y no ser nulo si la empresa está individualizada (is_individual = true)
        /// </summary>
        public string sender_first_name { get; set; }
        /// <summary>
        /// Primer apellido de la persona individual que expide la factura.
        /// </summary>
        public string sender_last_name1 { get; set; }
        /// <summary>
        /// Segundo apellido de la persona individual que expide la factura.
        /// </summary>
        public string sender_last_name2 { get; set; }
        /// <summary>
        /// Número de identificación fiscal de la empresa.
        /// En el caso del estado español, el NIF, el NIE o el CIF.
        /// </summary>
        public string sender_id_card_number { get; set; }
    }

    public class recipient
    {
        public string tax_id_number { get; set; }
        public string other_id_country_code { get; set; }
        public string other_id_type { get; set; }
        public string other_id_card_id { get; set; }
        /// <summary>
        /// Nombre completo del receptor de la factura
        /// </summary>
        public string full_name { get; set; }
        /// <summary>
        /// Código postal del receptor de la factura
        /// </summary>
        public string postal_code { get; set; }
        /// <summary>
        /// Dirección del receptor de la factura
        /// </summary>
        public string address { get; set; }
    }

    public class invoice_data
    {
        public invoice_data()
        {
            this.replaced_rectified_invoices = new List<rectified_invoices>();
            this.vat_keys = new List<vat_key>();
            this.concepts = new List<concept>();
            this.local_subject_exempt_items = new List<local_subject_exempt_item>();
            this.local_subject_not_exempt_items = new List<local_subject_not_exempt_item>();
            this.local_not_subject_items = new List<local_not_subject_item>();
            this.foreign_services_subject_exempt_items = new List<foreign_services_subject_exempt_item>();
            this.foreign_services_not_exempt_items = new List<foreign_services_not_exempt_item>();
            this.foreign_delivery_subject_exempt_items = new List<foreign_delivery_subject_exempt_item>();
            this.foreign_delivery_not_exempt_items = new List<foreign_delivery_not_exempt_item>();
            this.foreign_delivery_not_subject_items = new List<foreign_delivery_not_subject_item>();
        }
        /// <summary>
        /// Ejercicio Fiscal de la factura
        /// </summary>
        public int? fiscal_year { get; set; }
        /// <summary>
        /// Código de la persona externa en caso el de que la empresa emisora haya sido delegada.
        /// </summary>
        public string issued_by_third_party_code { get; set; }
        /// <summary>
        /// Código de la serie de la factura
        /// </summary>
        public string series_code { get; set; }
        /// <summary>
        /// Número de la factura
        /// </summary>
        public string invoice_number { get; set; }
        /// <summary>
        /// Fecha y hora de la factura
        /// </summary>
        public string invoice_datetime { get; set; }
        /// <summary>
        /// Indica si la factura es una factura simplificada.
        /// </summary>
        public bool? is_simplified_invoice { get; set; }
        /// <summary>
        /// Indica que la factura sustituye a una factura simplificada emitida previamente.
        /// </summary>
        public bool? issued_in_substitution_of_simplified { get; set; }
        /// <summary>
        /// Motivo de la rectificación de la factura. Debe seguir el formato RX, donde X es un caracter del R1 - R5.
        /// Obligatorio siempre y cuando el invoice_type_code sea alguno de las rectificativas(«type_r»,«type_rg_001_a»,«type_rg_002_a»,«type_rg_003_a»,«type_rg_004_a»,«type_rg_001_a_8»,«type_rg_002_a_8», «type_rg_003_a_8», «type_rg_004_a_8», «type_ef_001», «type_ef_002», «type_ef_003», «type_ef_004», «type_ea_001», «type_ea_002», «type_ea_003», «type_ea_004», «type_eg_001», «type_eg_002», «type_eg_003», «type_eg_004», «type_ed_001») 
        /// </summary>
        public string rectificative_reason_code { get; set; }
        /// <summary>
        /// Indica si la factura emitida es una factura que sustituye por completo el importe de una factura anterior (S), 
        /// o si por el contrario es una factura que sustituye parcialmente el importe de una factura anterior (I).
        /// Obligatorio siempre y cuando el invoice_type_code sea alguno de las rectificativas e igual a S o I.
        /// </summary>
        public string rectificative_type_code { get; set; }
        /// <summary>
        /// **ImporteTotalFacturaRectificada**. Sólo es obligatorio en las facturas rectificativas en las que el campo Tipo de rectificación (rectificative_type_code) 
        /// contiene la clave «S». Para el resto de casos se debe informar como null.
        /// </summary>
        public int? rectified_base_amount { get; set; }
        /// <summary>
        /// **CuotaRectificada**.Sólo es obligatorio en las facturas rectificativas en las que el campo Tipo de rectificación (rectificative_type_code) contiene la clave «S». 
        /// Para el resto de casos se debe informar como null.
        /// </summary>
        public int? rectified_quota { get; set; }
        /// <summary>
        /// **CuotaRectificadaRE**. En el caso de que se emitan facturas rectificativas por sustitución o aditivas cuya factura rectificada llevara recargo de equivalencia. 
        /// </summary>
        public int? rectified_equalization_tax_quota { get; set; }
        /// <summary>
        /// **FacturasRectificadasSustituidas**. Se utiliza para informar de las facturas rectificadas o sustituidas.
        /// </summary>
        public List<rectified_invoices> replaced_rectified_invoices { get; set; }
        /// <summary>
        /// Fecha de las operaciones de la factura (yyyy-mm-dd)
        /// </summary>
        public string operation_date { get; set; }
        /// <summary>
        /// Descripción. Normalmente descripciones, condiciones generales de la factura, etc.
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// Importe total de la factura. Deberá ser un entero en formato céntimo de euro (por ej. 1235 correspondería a un importe de 12.35). 
        /// </summary>
        public int? total_amount { get; set; }
        /// <summary>
        /// Retención soportada por la persona. Se cumplimentará con aquellas cantidades que se pueden deducir del IRPF por concepto de trabajo. 
        /// Ej. Retenciones practicadas sobre salario por prestar servicios profesionales. 
        /// Será un entero en formato céntimo de euro (por ej. 1235 correspondería a un importe de 12.35).
        /// </summary>
        public int? supported_withholding { get; set; }
        /// <summary>
        /// Importe sujeto a retención. Únicamente es obligatorio en las operaciones sujetas a retención.
        /// Será un entero en formato céntimo de euro (por ej. 1235 correspondería a un importe de 12.35).
        /// </summary>
        public int? taxable_amount_at_cost { get; set; }
        /// <summary>
        /// VATKey - Clave régimen especial o trascendencia. Ver sección de “vat-keys”.
        /// </summary>
        public List<vat_key> vat_keys { get; set; }
        /// <summary>
        /// Array de líneas de la factura
        /// </summary>
        public List<concept> concepts { get; set; }
        /// <summary>
        /// Array que contiene las exenciones por localización del IVA
        /// </summary>
        public List<local_subject_exempt_item> local_subject_exempt_items { get; set; }
        /// <summary>
        /// Array que contiene las sujeciones a no exenciones del IVA.
        /// </summary>
        public List<local_subject_not_exempt_item> local_subject_not_exempt_items { get; set; }
        /// <summary>
        /// Array que contiene las no sujeciones del IVA.
        /// </summary>
        public List<local_not_subject_item> local_not_subject_items { get; set; }
        /// <summary>
        /// Array que contiene las exenciones por servicios extranjeros.
        /// </summary>
        public List<foreign_services_subject_exempt_item> foreign_services_subject_exempt_items { get; set; }
        /// <summary>
        /// Array que contiene las no sujeciones del IVA.
        /// </summary>
        public List<foreign_services_not_exempt_item> foreign_services_not_exempt_items { get; set; }
        /// <summary>
        /// Array que contiene las exenciones por entregas o suministros intracomunitarios.
        /// </summary>
        public List<foreign_delivery_subject_exempt_item> foreign_delivery_subject_exempt_items { get; set; }
        /// <summary>
        /// Array que contiene las no exenciones por entregas o suministros intracomunitarios.
        /// </summary>
        public List<foreign_delivery_not_exempt_item> foreign_delivery_not_exempt_items { get; set; }
        /// <summary>
        /// Array que contiene las no sujeciones por entregas o suministros intracomunitarios.
        /// </summary>
        public List<foreign_delivery_not_subject_item> foreign_delivery_not_subject_items { get; set; }
    }

    public class previous_invoice_data
    {
        public string series_code { get; set; }
        public string invoice_number { get; set; }
        public string invoice_date { get; set; }
        public string signature_value { get; set; }        
    }

    public class income_data_item
    {
        public string epigraph { get; set; }
        public bool? is_different_taxable_income { get; set; }
        public int? irpf_income_amount { get; set; }
        public bool? uses_collection_criteria { get; set; }
    }

    public class rectified_invoices
    {
        /// <summary>
        /// Código de la serie de la factura rectificada o sustituso
        /// </summary>
        public string series_code { get; set; }
        /// <summary>
        /// Número de la factura rectificada o sustituida
        /// </summary>
        public string invoice_number { get; set; }
        /// <summary>
        /// Fecha de la factura rectificada o sustituida
        /// </summary>
        public string invoice_date { get; set; } 
    }

    /// <summary>
    /// Clave del IVA asociado a la factura. 
    /// </summary>
    public class vat_key
    {
        /// <summary>
        /// Código que indica el tipo de transacción de la factura. El campo no puede ser null.
        /// «01» Operación de régimen general.
        /// «02» Exportación.
        /// «03» Operaciones a las que se aplique el régimen especial de bienes usados, objetos de arte, antigüedades y objetos de colección.
        /// «04» Régimen especial del oro de inversión.
        /// «05» Régimen especial de las agencias de viajes.
        /// «06» Régimen especial grupo de entidades en IVA (Nivel Avanzado).
        /// «07» Régimen especial del criterio de caja.
        /// «08» Operaciones sujetas al IPSI/IGIC.
        /// «09» Facturación de las agencias de viaje que actúan como mediadoras en nombre y por cuenta ajena (D.F. 2ª Real Decreto1619/2012).
        /// «10» Cobros por cuenta de terceros de honorarios profesionales o de derechos derivados de la propiedad industrial, intelectual, etc. por cuenta de Sociedades, 
        /// Artistas y Deportistas.
        /// «11» Operaciones de arrendamiento de local de negocio.
        /// </summary>
        public string transaction_of_tax_significance_code { get; set; }
    }

    /// <summary>
    /// Concepto asociado a una factura.
    /// </summary>
    public class concept
    { 
        /// <summary>
        /// Descripción del concepto. Máximo 250 caracteres.
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// Cantidad en entero, siendo por ejemplo “243” equivalente a 2.43
        /// </summary>
        public int? quantity { get; set; }
        /// <summary>
        /// Precio unitario en entero, siendo por ejemplo “243” equivalente a 2.43
        /// </summary>
        public int? unit_price { get; set; }
        /// <summary>
        /// Descuento en entero, siendo por ejemplo “243” equivalente a 2.43
        /// </summary>
        public int? discount { get; set; }
        /// <summary>
        /// Precio total de la línea en formato entero, siendo por ejemplo “243” equivalente a 2.43
        /// </summary>
        public int? total_price { get; set; }
    }

    public class local_subject_exempt_item
    {
        /// <summary>
        /// Uno de los siguientes códigos:
        /// «E1» Exenta por el artículo 20.
        /// «E2» Exenta por el artículo 21.
        /// «E3» Exenta por el artículo 22.
        /// «E4» Exenta por el artículo 23 y 24.
        /// «E5» Exenta por el artículo 25.
        /// «E6» Exenta por otros motivos.
        /// </summary>
        public string vat_exemption_cause_code { get; set; }
        /// <summary>
        /// Base imponible cuya tributación estaría exenta sin esa exención.
        /// </summary>
        public int? taxable_amount { get; set; }
    }

    public class local_subject_not_exempt_item
    {
        public local_subject_not_exempt_item()
        {
            this.vat_breakdown_items = new List<vat_breakdown_item>();
        }
        /// <summary>
        /// Tipo de no exención:
        /// «p1» Segundo o succesivos criterios del artículo 4 apartado 5 de la ley 27/2014.
        /// «p2» Segundo o succesivos criterios del artículo 4 apartado 6 de la ley 27/2014.
        /// «p3» Sujeta, entregas de bienes y prestaciones de servicios.
        /// </summary>
        public string vat_not_exempt_type { get; set; }
        public List<vat_breakdown_item> vat_breakdown_items { get; set; }
    }

    public class vat_breakdown_item
    {
        public int? taxable_amount { get; set; }
        public int? tax_rate { get; set; }
        public int? tax_quota { get; set; }
        public int? equalization_tax_rate { get; set; }
        public int? equalization_tax_quota { get; set; }
        /// <summary>
        /// Si la operación es de recargo de equivalencia o del una operación con IGIC o IPSI
        /// </summary>
        public bool? is_equalization_or_simplified_operation { get; set; }
    }

    public class local_not_subject_item
    {   
        /// <summary>
        /// Posibles valores
        /// Prestaciones de servicios que se deriven de las relaciones laborales o estatutarias de los trabajadores por cuenta ajena.
        /// Causas con sede en el territorio de aplicación de régimen, IGIC, IPSI o ZEC.
        /// «OT» Otros
        /// </summary>
        public string cause_code { get; set; }
        public int? amount { get; set; }
    }
}
