/*
 * Builds a Facturae 3.2.2 electronic invoice as an XML string for one stored invoice, identified
 * by invoice code, company and series. GenerarXml322 loads the company, company configuration,
 * client, invoice header, Facturae header fields and the detail and VAT tables, then calls the
 * Get* builders in a fixed order. Line items are built first, then header tax summaries computed
 * from those lines, then the invoice whose totals come from those lines and summaries, and finally
 * the file header that sums the invoice totals. Line items come either one per detail row or, with
 * the B2B flag, one per detail row and VAT rate. Amounts are doubles, rounded away from zero by
 * MoneyToDoubleXDecimales at each step. The finished object graph is serialized with
 * XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Capa_Negocio
{
	public static class GeneracionXmlFacturae
	{
		/// <summary>
		/// Returns the serialized Facturae 3.2.2 XML for one invoice. xmlParaB2b is passed to
		/// GetItems; when it is true, lines are split per VAT rate by GetItemsB2b and carry no
		/// contract, transaction or file references. Nothing is caught here, so any exception
		/// thrown by the queries or builders reaches the caller.
		/// </summary>
		public static string GenerarXml322(string codFactura, int codEmpresa, string serie, bool xmlParaB2b)
		{
			var empresa = new ConsultaEmpresa().CargarFicha(codEmpresa);
			// The company configuration supplies COD_IMPUESTO_FACTE, which becomes the tax type
			// code of every tax entry, and LITERAL_IMPUESTO, which is used in B2B line
			// descriptions.
			var companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
			var facturaCabecera = new ConsultaFacturaCabecera().CargarFicha(codFactura, codEmpresa, serie);
			var facturaCabeceraCamposFacturaE = new ConsultaFacturaCabeceraCamposFacturaE().CargarFicha(codFactura, codEmpresa, serie);
			var cliente = new ConsultaCliente().CargarFicha(facturaCabecera.COD_CLIENTE);

			// The four codes returned by RecuperarDir3 select the administrative centre rows in
			// GetAdministrativeCentres; an empty accounting office code means no centres are
			// emitted at all.
			var (oficinaContable, organoGestor, unidadTramitadora, organoProponente) = new ConsultaFacturaCabeceraCamposFacturaE().RecuperarDir3(codFactura, codEmpresa, serie);
			var formaPago = new ConsultaFormaPago().CargarFicha(facturaCabecera.COD_FORMA_PAGO);

			// Trimming here makes whitespace-only addresses and postcodes count as empty in
			// GetLegalOrIndividualEntity, so its fallbacks apply; Trim requires these four fields
			// to be non-null.
			facturaCabecera.CLI_DOMICILIO_FISCAL = facturaCabecera.CLI_DOMICILIO_FISCAL.Trim();
			facturaCabecera.CLI_DOMICILIO = facturaCabecera.CLI_DOMICILIO.Trim();
			facturaCabecera.CLI_COD_POSTAL_FISCAL = facturaCabecera.CLI_COD_POSTAL_FISCAL.Trim();
			facturaCabecera.CLI_COD_POSTAL = facturaCabecera.CLI_COD_POSTAL.Trim();

			var dtFacturaCabeceraTotales = new ConsultaFacturaCabeceraTotales().CargarFicha(codFactura, codEmpresa, serie);
			// Header VAT table with one row per rate; its POR_IVA values decide which tax
			// summaries GetTaxesOutputs emits.
			var dtFacturaCabeceraTotalesIva = new ConsultaFacturaCabeceraTotalesIva().ConsultaGrid(codFactura, codEmpresa, serie);
			// Detail rows and their per-service VAT breakdown, both fetched for this single
			// invoice code; GetItems joins them on COD_SERVICIO and TIPO.
			var dtFacturaDetalle = new Facturacion().ConsultaImpresionFacturaDetalle(new string[] { codFactura }, "FACTURA");
			var dtFacturaDetalleTotalesIVA = new Facturacion().ConsultaImpresionFacturaDetalleConcepto(new string[] { codFactura }, "FACTURA");
			// The client's administrative centres, later searched by ROL and CODIGO.
			var dtCentrosAdministrativos = new ConsultaClienteCentroAdministrativo().ConsultaGrid(facturaCabecera.COD_CLIENTE);

			string clienteNif = Utiles.TrimYMaxLength(facturaCabecera.CLI_NIF, 30, 3);
			var tipoNif = ValidarNifCifNie.GetTipo(clienteNif);
			// The person type is decided from the NIF before it is blanked for foreign clients. A
			// NIF or NIE gives an individual (F); any other classification gives a legal entity
			// (J).
			var tipoPersona = tipoNif == ValidarNifCifNie.Tipo.NIF || tipoNif == ValidarNifCifNie.Tipo.NIE ? FacturaE.PersonTypeCodeType.F : FacturaE.PersonTypeCodeType.J;
			// Only a CLI_PAIS of exactly "ESP" counts as Spanish. For any other client the tax
			// number is sent empty and GetBuyerParty sets the residence to U instead of R.
			var clienteEspanol = facturaCabecera.CLI_PAIS == "ESP";
			clienteNif = clienteEspanol ? clienteNif : string.Empty;
			var sellerParty = GetSellerParty(empresa);
			var administrativeCentres = GetAdministrativeCentres(oficinaContable, organoGestor, unidadTramitadora, organoProponente, dtCentrosAdministrativos);
			var legalOrIndividualEntity = GetLegalOrIndividualEntity(tipoPersona, facturaCabecera, cliente);
			var buyerParty = GetBuyerParty(tipoPersona, clienteNif, administrativeCentres, legalOrIndividualEntity, clienteEspanol);
			// The order matters. GetTaxesOutputs sums the taxes carried by these lines,
			// GetInvoices sums those tax outputs and the line costs, and GetFileHeader sums the
			// invoice totals, so each step needs the result of the one before.
			var invoiceLines = GetItems(dtFacturaDetalle, dtFacturaDetalleTotalesIVA, facturaCabeceraCamposFacturaE, companyConfig, xmlParaB2b);
			var taxesOutputs = GetTaxesOutputs(dtFacturaCabeceraTotalesIva, companyConfig, invoiceLines);
			var invoices = GetInvoices(facturaCabecera, taxesOutputs, dtFacturaCabeceraTotales, invoiceLines, facturaCabeceraCamposFacturaE, formaPago);

			var fileHeader = GetFileHeader(empresa, facturaCabecera, invoices);

			var facturae322 = new FacturaE.Facturae322
			{
				FileHeader = fileHeader,
				Parties = new FacturaE.PartiesType
				{
					SellerParty = sellerParty,
					BuyerParty = buyerParty,
				},
				Invoices = invoices
			};

			string xmlOutput = string.Empty;
			var serializer = new System.Xml.Serialization.XmlSerializer(typeof(FacturaE.Facturae322));
			// XmlSerializer writes the whole graph into the writer, and the text is read inside
			// the using block, before the writer is disposed.
			using (var writer = new Utf8StringWriter())
			{
				serializer.Serialize(writer, facturae322);
				xmlOutput = writer.ToString();
			}

			return xmlOutput;
		}

		/// <summary>
		/// Genera la cabecera de un fichero Facturae
		/// </summary>
		/// <param name="empresa">ficha con los datos de la entidad que emite la factura (normalmente nosotros)</param>
		/// <param name="facturaCabecera">Ficha con los datos de la factura (fecha, codigo etc.)</param>
		/// <param name="invoices">Lista con los datos de las facturas incluidas en el fichero</param>
		/// <returns>
		/// Una instancia de FileHeaderType con los datos de la cabecera de un fichero FacturaE
		/// </returns>
		public static FacturaE.FileHeaderType GetFileHeader(Empresa empresa, FacturaCabecera facturaCabecera, FacturaE.InvoiceType[] invoices)
		{
			// Batch totals are sums over the invoices; GetInvoices always supplies exactly one,
			// which matches the fixed InvoicesCount of 1. Outstanding and executable equal the
			// invoice total there, so a single total of 181.5 gives 181.5 in all three batch
			// amounts.
			double totalGrossAmount = invoices.Sum(i => i.InvoiceTotals.InvoiceTotal);
			double totalOutstandingAmount = invoices.Sum(i => i.InvoiceTotals.TotalOutstandingAmount);
			double totalExecutableAmount = invoices.Sum(i => i.InvoiceTotals.TotalExecutableAmount);

			// The batch identifier is the company NIF followed by the invoice code, passed through
			// Utiles.TrimYMaxLength with 70. The currency is fixed to EUR.
			var fileHeaderType = new FacturaE.FileHeaderType
			{
				SchemaVersion = FacturaE.SchemaVersionType.Item322,
				Modality = FacturaE.ModalityType.I,
				InvoiceIssuerType = FacturaE.InvoiceIssuerTypeType.EM,
				Batch = new FacturaE.BatchType
				{
					BatchIdentifier = Utiles.TrimYMaxLength(empresa.NIF + facturaCabecera.COD_FACTURA, 70),
					InvoicesCount = 1,
					TotalInvoicesAmount = new FacturaE.AmountType { TotalAmount = MoneyToDoubleXDecimales(totalGrossAmount, 2) },
					TotalOutstandingAmount = new FacturaE.AmountType { TotalAmount = MoneyToDoubleXDecimales(totalOutstandingAmount, 2) },
					TotalExecutableAmount = new FacturaE.AmountType { TotalAmount = MoneyToDoubleXDecimales(totalExecutableAmount, 2) },
					InvoiceCurrencyCode = FacturaE.CurrencyCodeType.EUR
				}
			};

			return fileHeaderType;
		}

		/// <summary>
		/// Genera una instancia de SellerPartyType con los datos de la entidad emisora del fichero Facturae
		/// </summary>
		/// <param name="empresa">ficha con los datos de la entidad que emite la factura (normalmente nosotros)</param>
		/// <returns>
		/// Una instancia de SellerPartyType con los datos de la entidad emisora del fichero Facturae
		/// </returns>
		public static FacturaE.BusinessType GetSellerParty(Empresa empresa)
		{
			// Both the legal-entity and the individual forms are built, and the switch below
			// returns one of them. Both use resident status and country ESP. The individual form
			// puts the whole company name into both Name and FirstSurname, with a limit of 40
			// each.
			var asJuridica = new FacturaE.BusinessType
			{
				TaxIdentification = new FacturaE.TaxIdentificationType
				{
					PersonTypeCode = FacturaE.PersonTypeCodeType.J,
					ResidenceTypeCode = FacturaE.ResidenceTypeCodeType.R,
					TaxIdentificationNumber = Utiles.TrimYMaxLength(empresa.NIF, 30, 3)
				},
				Item = new FacturaE.LegalEntityType
				{
					CorporateName = Utiles.TrimYMaxLength(empresa.NOMBRE, 80),
					Item = new FacturaE.AddressType
					{
						Address = Utiles.TrimYMaxLength(empresa.DOMICILIO, 80),
						PostCode = Utiles.TrimYMaxLength(empresa.COD_POSTAL, 5),
						Town = Utiles.TrimYMaxLength(empresa.POBLACION, 50),
						Province = Utiles.TrimYMaxLength(empresa.PROVINCIA, 20),
						CountryCode = FacturaE.CountryType.ESP
					}
				}
			};
			var asFisica = new FacturaE.BusinessType
			{
				TaxIdentification = new FacturaE.TaxIdentificationType
				{
					PersonTypeCode = FacturaE.PersonTypeCodeType.F,
					ResidenceTypeCode = FacturaE.ResidenceTypeCodeType.R,
					TaxIdentificationNumber = Utiles.TrimYMaxLength(empresa.NIF, 30, 3)
				},
				Item = new FacturaE.IndividualType
				{
					Name = Utiles.TrimYMaxLength(empresa.NOMBRE, 40),
					FirstSurname = Utiles.TrimYMaxLength(empresa.NOMBRE, 40),
					Item = new FacturaE.AddressType
					{
						Address = Utiles.TrimYMaxLength(empresa.DOMICILIO, 80),
						PostCode = Utiles.TrimYMaxLength(empresa.COD_POSTAL, 5),
						Town = Utiles.TrimYMaxLength(empresa.POBLACION, 50),
						Province = Utiles.TrimYMaxLength(empresa.PROVINCIA, 20),
						CountryCode = FacturaE.CountryType.ESP
					}
				}
			};

			// NIF and NIE classifications return the individual form. Every other result of
			// ValidarNifCifNie.GetTipo returns the legal-entity form.
			switch (ValidarNifCifNie.GetTipo(empresa.NIF))
			{
				case ValidarNifCifNie.Tipo.NIF:
				case ValidarNifCifNie.Tipo.NIE:
					return asFisica;
				default:
					return asJuridica;
			}
		}

		/// <summary>
		/// Returns an empty array when the accounting office code is null or empty. Otherwise roles
		/// 01, 02 and 03 are looked up by role and code and are mandatory: when no row matches,
		/// indexing the empty Select result throws IndexOutOfRangeException. Each centre gets
		/// country ESP, and its fields go through TrimYMaxLength with limits of 10 for the code, 80
		/// for the address, 5 for the postcode, 50 for the town, 20 for the province and 2500 for
		/// the description.
		/// </summary>
		public static FacturaE.AdministrativeCentreType[] GetAdministrativeCentres(string oficinaContable, string organoGestor, string unidadTramitadora, string organoProponente, DataTable dtCentrosAdministrativos)
		{
			var lista = new List<FacturaE.AdministrativeCentreType>();
			if (!string.IsNullOrEmpty(oficinaContable))
			{
				// When several rows match, the first one returned by Select is used.
				var filtro = string.Format("ROL='01' AND CODIGO='{0}'", oficinaContable);
				var rowOficinaContable = dtCentrosAdministrativos.Select(filtro)[0];
				var codigoRowOficinaContable = Utiles.TrimYMaxLength(Convert.ToString(rowOficinaContable["CODIGO"]), 10);
				var nombreCentroRowOficinaContable = Utiles.TrimYMaxLength(Convert.ToString(rowOficinaContable["NOMBRE_CENTRO"]), 2500);
				var domicilioRowOficinaContable = Utiles.TrimYMaxLength(Convert.ToString(rowOficinaContable["DOMICILIO"]), 80);
				var codigoPostalRowOficinaContable = Utiles.TrimYMaxLength(Convert.ToString(rowOficinaContable["COD_POSTAL"]), 5);
				var poblacionRowOficinaContable = Utiles.TrimYMaxLength(Convert.ToString(rowOficinaContable["POBLACION"]), 50);
				var provinciaRowOficinaContable = Utiles.TrimYMaxLength(Convert.ToString(rowOficinaContable["PROVINCIA"]), 20);
				lista.Add(new FacturaE.AdministrativeCentreType()
				{
					CentreCode = codigoRowOficinaContable,
					RoleTypeCodeSpecified = true,
					RoleTypeCode = FacturaE.RoleTypeCodeType.Item01,
					Item = new FacturaE.AddressType()
					{
						Address = domicilioRowOficinaContable,
						PostCode = codigoPostalRowOficinaContable,
						Town = poblacionRowOficinaContable,
						Province = provinciaRowOficinaContable,
						CountryCode = FacturaE.CountryType.ESP
					},
					CentreDescription = nombreCentroRowOficinaContable,
				});

				// The managing body and the processing unit are looked up only inside the
				// accounting-office branch, so roles 02 and 03 never appear without role 01.
				filtro = string.Format("ROL='02' AND CODIGO='{0}'", organoGestor);
				var rowOrganoGestor = dtCentrosAdministrativos.Select(filtro)[0];
				var codigoRowOrganoGestor = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoGestor["CODIGO"]), 10);
				var nombreCentroRowOrganoGestor = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoGestor["NOMBRE_CENTRO"]), 2500);
				var domicilioRowOrganoGestor = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoGestor["DOMICILIO"]), 80);
				var codigoPostalRowOrganoGestor = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoGestor["COD_POSTAL"]), 5);
				var poblacionRowOrganoGestor = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoGestor["POBLACION"]), 50);
				var provinciaRowOrganoGestor = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoGestor["PROVINCIA"]), 20);
				lista.Add(new FacturaE.AdministrativeCentreType()
				{
					CentreCode = codigoRowOrganoGestor,
					RoleTypeCodeSpecified = true,
					RoleTypeCode = FacturaE.RoleTypeCodeType.Item02,
					Item = new FacturaE.AddressType()
					{
						Address = domicilioRowOrganoGestor,
						PostCode = codigoPostalRowOrganoGestor,
						Town = poblacionRowOrganoGestor,
						Province = provinciaRowOrganoGestor,
						CountryCode = FacturaE.CountryType.ESP
					},
					CentreDescription = nombreCentroRowOrganoGestor,
				});

				filtro = string.Format("ROL='03' AND CODIGO='{0}'", unidadTramitadora);
				var rowUnidadTramitadora = dtCentrosAdministrativos.Select(filtro)[0];
				var codigoRowUnidadTramitadora = Utiles.TrimYMaxLength(Convert.ToString(rowUnidadTramitadora["CODIGO"]), 10);
				var nombreCentroRowUnidadTramitadora = Utiles.TrimYMaxLength(Convert.ToString(rowUnidadTramitadora["NOMBRE_CENTRO"]), 2500);
				var domicilioRowUnidadTramitadora = Utiles.TrimYMaxLength(Convert.ToString(rowUnidadTramitadora["DOMICILIO"]), 80);
				var codigoPostalRowUnidadTramitadora = Utiles.TrimYMaxLength(Convert.ToString(rowUnidadTramitadora["COD_POSTAL"]), 5);
				var poblacionRowUnidadTramitadora = Utiles.TrimYMaxLength(Convert.ToString(rowUnidadTramitadora["POBLACION"]), 50);
				var provinciaRowUnidadTramitadora = Utiles.TrimYMaxLength(Convert.ToString(rowUnidadTramitadora["PROVINCIA"]), 20);
				lista.Add(new FacturaE.AdministrativeCentreType()
				{
					CentreCode = codigoRowUnidadTramitadora,
					RoleTypeCodeSpecified = true,
					RoleTypeCode = FacturaE.RoleTypeCodeType.Item03,
					Item = new FacturaE.AddressType()
					{
						Address = domicilioRowUnidadTramitadora,
						PostCode = codigoPostalRowUnidadTramitadora,
						Town = poblacionRowUnidadTramitadora,
						Province = provinciaRowUnidadTramitadora,
						CountryCode = FacturaE.CountryType.ESP
					},
					CentreDescription = nombreCentroRowUnidadTramitadora,
				});

				// Unlike roles 01 to 03, a missing role 04 is tolerated. An empty code or a code
				// with no matching row skips it instead of throwing.
				if (organoProponente != string.Empty)
				{
					filtro = string.Format("ROL='04' AND CODIGO='{0}'", organoProponente);
					var rowOrganoProponente = dtCentrosAdministrativos.Select(filtro);
					if (rowOrganoProponente.Length > 0)
					{
						var rowOrganoProponente0 = rowOrganoProponente[0];
						var codigoRowOrganoProponente = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoProponente0["CODIGO"]), 10);
						var nombreCentroRowOrganoProponente = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoProponente0["NOMBRE_CENTRO"]), 2500);
						var domicilioRowOrganoProponente = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoProponente0["DOMICILIO"]), 80);
						var codigoPostalRowOrganoProponente = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoProponente0["COD_POSTAL"]), 5);
						var poblacionRowOrganoProponente = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoProponente0["POBLACION"]), 50);
						var provinciaRowOrganoProponente = Utiles.TrimYMaxLength(Convert.ToString(rowOrganoProponente0["PROVINCIA"]), 20);
						lista.Add(new FacturaE.AdministrativeCentreType()
						{
							CentreCode = codigoRowOrganoProponente,
							RoleTypeCodeSpecified = true,
							RoleTypeCode = FacturaE.RoleTypeCodeType.Item04,
							Item = new FacturaE.AddressType()
							{
								Address = domicilioRowOrganoProponente,
								PostCode = codigoPostalRowOrganoProponente,
								Town = poblacionRowOrganoProponente,
								Province = provinciaRowOrganoProponente,
								CountryCode = FacturaE.CountryType.ESP
							},
							CentreDescription = nombreCentroRowOrganoProponente,
						});
					}
				}
			}
			// The array order is role 01, 02, 03, then 04 when present.
			return lista.ToArray();
		}

		/// <summary>
		/// Returns a LegalEntityType for J or an IndividualType for F, typed as object because
		/// BusinessType.Item takes either; any other person type gives null. The address falls back
		/// from the fiscal fields to the ordinary ones. Address and postcode fall back further to
		/// "desconocido" and "00000" when both are empty; town and province have no third fallback.
		/// A non-empty CLI_PAIS is parsed with Utiles.ToEnum into the country code; an empty one
		/// gives ESP. E-mail and contact name prefer the client's Facturae contact and fall back to
		/// the general fields.
		/// </summary>
		public static object GetLegalOrIndividualEntity(FacturaE.PersonTypeCodeType personTypeCode, FacturaCabecera facturaCabecera, Cliente cliente)
		{
			object legalOrIndividualEntity = null;
			if (personTypeCode == FacturaE.PersonTypeCodeType.J)
			{
				legalOrIndividualEntity = new FacturaE.LegalEntityType()
				{
					CorporateName = Utiles.TrimYMaxLength(facturaCabecera.CLI_NOMBRE, 80),
					Item = new FacturaE.AddressType()
					{
						Address = !string.IsNullOrEmpty(facturaCabecera.CLI_DOMICILIO_FISCAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_DOMICILIO_FISCAL, 80) : (!string.IsNullOrEmpty(facturaCabecera.CLI_DOMICILIO) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_DOMICILIO, 80) : "desconocido"),
						PostCode = !string.IsNullOrEmpty(facturaCabecera.CLI_COD_POSTAL_FISCAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_COD_POSTAL_FISCAL, 5) : (!string.IsNullOrEmpty(facturaCabecera.CLI_COD_POSTAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_COD_POSTAL, 5) : "00000"),
						Town = !string.IsNullOrEmpty(facturaCabecera.CLI_POBLACION_FISCAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_POBLACION_FISCAL, 50) : Utiles.TrimYMaxLength(facturaCabecera.CLI_POBLACION, 50),
						Province = !string.IsNullOrEmpty(facturaCabecera.CLI_PROVINCIA_FISCAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_PROVINCIA_FISCAL, 20) : Utiles.TrimYMaxLength(facturaCabecera.CLI_PROVINCIA, 20),
						CountryCode = !string.IsNullOrEmpty(facturaCabecera.CLI_PAIS) ? Utiles.ToEnum<FacturaE.CountryType>(facturaCabecera.CLI_PAIS) : FacturaE.CountryType.ESP
					},
					ContactDetails = new FacturaE.ContactDetailsType()
					{
						ElectronicMail = !string.IsNullOrEmpty(cliente.CONTACTO_FACTURAE_MAIL) ? cliente.CONTACTO_FACTURAE_MAIL : cliente.E_MAIL,
						ContactPersons = !string.IsNullOrEmpty(cliente.CONTACTO_FACTURAE_NOMBRE) ? cliente.CONTACTO_FACTURAE_NOMBRE : cliente.NOMBRE
					}
				};
			}
			else if (personTypeCode == FacturaE.PersonTypeCodeType.F)
			{
				// The individual form puts the whole client name into both Name and FirstSurname,
				// with a limit of 80 each, rather than splitting it.
				legalOrIndividualEntity = new FacturaE.IndividualType()
				{
					Name = Utiles.TrimYMaxLength(facturaCabecera.CLI_NOMBRE, 80),
					FirstSurname = Utiles.TrimYMaxLength(facturaCabecera.CLI_NOMBRE, 80),
					Item = new FacturaE.AddressType()
					{
						Address = !string.IsNullOrEmpty(facturaCabecera.CLI_DOMICILIO_FISCAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_DOMICILIO_FISCAL, 80) : (!string.IsNullOrEmpty(facturaCabecera.CLI_DOMICILIO) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_DOMICILIO, 80) : "desconocido"),
						PostCode = !string.IsNullOrEmpty(facturaCabecera.CLI_COD_POSTAL_FISCAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_COD_POSTAL_FISCAL, 5) : (!string.IsNullOrEmpty(facturaCabecera.CLI_COD_POSTAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_COD_POSTAL, 5) : "00000"),
						Town = !string.IsNullOrEmpty(facturaCabecera.CLI_POBLACION_FISCAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_POBLACION_FISCAL, 50) : Utiles.TrimYMaxLength(facturaCabecera.CLI_POBLACION, 50),
						Province = !string.IsNullOrEmpty(facturaCabecera.CLI_PROVINCIA_FISCAL) ? Utiles.TrimYMaxLength(facturaCabecera.CLI_PROVINCIA_FISCAL, 20) : Utiles.TrimYMaxLength(facturaCabecera.CLI_PROVINCIA, 20),
						CountryCode = !string.IsNullOrEmpty(facturaCabecera.CLI_PAIS) ? Utiles.ToEnum<FacturaE.CountryType>(facturaCabecera.CLI_PAIS) : FacturaE.CountryType.ESP
					},
					ContactDetails = new FacturaE.ContactDetailsType()
					{
						ElectronicMail = !string.IsNullOrEmpty(cliente.CONTACTO_FACTURAE_MAIL) ? cliente.CONTACTO_FACTURAE_MAIL : cliente.E_MAIL,
						ContactPersons = !string.IsNullOrEmpty(cliente.CONTACTO_FACTURAE_NOMBRE) ? cliente.CONTACTO_FACTURAE_NOMBRE : cliente.NOMBRE
					}
				};
			}
			return legalOrIndividualEntity;
		}

		/// <summary>
		/// A null or empty centre array becomes null, so the AdministrativeCentres element is left
		/// out of the XML instead of being written as an empty element.
		/// </summary>
		public static FacturaE.BusinessType GetBuyerParty(FacturaE.PersonTypeCodeType personTypeCode, string clienteNif, FacturaE.AdministrativeCentreType[] administrativeCentres, object legalOrIndividualEntity, bool clienteEspanol)
		{
			var buyerParty = new FacturaE.BusinessType
			{
				TaxIdentification = new FacturaE.TaxIdentificationType
				{
					PersonTypeCode = personTypeCode,
					ResidenceTypeCode = clienteEspanol ? FacturaE.ResidenceTypeCodeType.R : FacturaE.ResidenceTypeCodeType.U,
					TaxIdentificationNumber = clienteNif
				},
				AdministrativeCentres = administrativeCentres == null || administrativeCentres.Length == 0 ? null : administrativeCentres,
				Item = legalOrIndividualEntity
			};
			return buyerParty;
		}

		/// <summary>
		/// Produces one tax summary per row of the header VAT table, in table order. The rate is
		/// POR_IVA rounded to 2 decimals. Base and amount are not read from the table: they are
		/// summed from the line taxes whose TaxRate equals that rate exactly, then rounded to 2.
		/// For example, lines taxed at 21% with bases 100 and 50 and amounts 21 and 10.5 give a
		/// summary with base 150 and amount 31.5. A header rate that no line tax matches gets zero
		/// for both.
		/// </summary>
		public static FacturaE.TaxOutputType[] GetTaxesOutputs(DataTable dtFacturaCabeceraTotalesIva, CompanyConfig config, FacturaE.InvoiceLineType[] invoiceLines)
		{
			FacturaE.TaxOutputType[] taxesOutputs = new FacturaE.TaxOutputType[dtFacturaCabeceraTotalesIva.Rows.Count];
			for (int i = 0; i < dtFacturaCabeceraTotalesIva.Rows.Count; i++)
			{
				var porcentajeIva = MoneyToDoubleXDecimales(dtFacturaCabeceraTotalesIva.Rows[i]["POR_IVA"], 2);
				var tIvaBase = invoiceLines.Where(line => line.TaxesOutputs.Any(tax => tax.TaxRate == porcentajeIva)).Sum(line => line.TaxesOutputs.Where(tax => tax.TaxRate == porcentajeIva).Sum(tax => tax.TaxableBase.TotalAmount));

				var tIvaCuota = invoiceLines.Where(line => line.TaxesOutputs.Any(tax => tax.TaxRate == porcentajeIva)).Sum(line => line.TaxesOutputs.Where(tax => tax.TaxRate == porcentajeIva).Sum(tax => tax.TaxAmount.TotalAmount));

				taxesOutputs[i] = new FacturaE.TaxOutputType
				{
					TaxTypeCode = (FacturaE.TaxTypeCodeType)Convert.ToInt32(config.COD_IMPUESTO_FACTE),
					TaxRate = porcentajeIva,
					TaxableBase = new FacturaE.AmountType { TotalAmount = MoneyToDoubleXDecimales(tIvaBase, 2) },
					TaxAmount = new FacturaE.AmountType { TotalAmount = MoneyToDoubleXDecimales(tIvaCuota, 2) }
				};
			}
			return taxesOutputs;
		}

		/// <summary>
		/// Builds one invoice line per detail row, unless the B2B flag hands the work to
		/// GetItemsB2b. Each line has quantity 1, a unit price and cost equal to TOTAL_IMPORTE, no
		/// discounts or charges, and one tax entry per distinct rate found for its COD_SERVICIO and
		/// TIPO in the VAT breakdown. A row with no matching VAT rows still becomes a line, with an
		/// empty tax array.
		/// </summary>
		public static FacturaE.InvoiceLineType[] GetItems(DataTable dtFacturaDetalle, DataTable dtFacturaDetalleTotalesIVA, FacturaCabeceraCamposFacturaE facturaCabeceraCamposFacturaE, CompanyConfig config, bool lineasDeFacturaParaB2b = false)
		{
			if (lineasDeFacturaParaB2b)
			{
				return GetItemsB2b(dtFacturaDetalle, dtFacturaDetalleTotalesIVA, facturaCabeceraCamposFacturaE, config);
			}
			else
			{
				FacturaE.InvoiceLineType[] items = new FacturaE.InvoiceLineType[dtFacturaDetalle.Rows.Count];
				for (int i = 0; i < dtFacturaDetalle.Rows.Count; i++)
				{
					var row = dtFacturaDetalle.Rows[i];

					var codFactura = Convert.ToString(row["COD_FACTURA"]);
					var codEmpresa = Convert.ToInt32(row["COD_EMPRESA"]);
					var serie = Convert.ToString(row["SERIE"]);

					var codServicio = Convert.ToInt32(row["COD_SERVICIO"]);
					var tipo = Convert.ToString(row["TIPO"]);
					var codServicioRuta = row["COD_SERV_RUTA"] == DBNull.Value ? -1 : Convert.ToInt32(row["COD_SERV_RUTA"]);

					// Anonymous types compare by value, so Distinct merges VAT rows that share
					// service, type and rate into one entry per rate. Field<int> and Field<float>
					// throw InvalidCastException when a column holds another type or, for these
					// value types, a null.
					var groupInvoiceTaxes = dtFacturaDetalleTotalesIVA.AsEnumerable().Select(s => new { codServicio = s.Field<int>("COD_SERVICIO"), tipo = s.Field<string>("TIPO"), porcentajeIva = s.Field<float>("POR_IVA"), })
						.Distinct().Where(s => s.codServicio == codServicio && s.tipo == tipo).ToList();
					var taxesOutputs = new FacturaE.InvoiceLineTypeTax[groupInvoiceTaxes.Count];
					for (int j = 0; j < groupInvoiceTaxes.Count; j++)
					{
						var groupInvoiceTax = groupInvoiceTaxes[j];
						var porcentajeIva = Convert.ToDouble(groupInvoiceTax.porcentajeIva);
						var campoImporteBase = "IMPORTE_BASE";
						// Sums use the IMPORTE column when the table has one and IMPORTE_BASE
						// otherwise.
						if (dtFacturaDetalleTotalesIVA.Columns.Contains("IMPORTE"))
						{
							campoImporteBase = "IMPORTE";
						}
						// FirstOrDefault cannot return null here, because the current tax group
						// was taken from the same table with the same service and type. A null
						// unit-of-measure value becomes an empty string.
						var unidadMedidaImporte = dtFacturaDetalleTotalesIVA.AsEnumerable().Select(w => new { unidadMedidaImporte = w.Field<string>("RUTA_UNIDAD_MEDIDA_IMPORTE"), codServicio = w.Field<int>("COD_SERVICIO"), tipo = w.Field<string>("TIPO") })
							.Where(w => w.codServicio == codServicio && w.tipo == tipo).FirstOrDefault().unidadMedidaImporte ?? string.Empty;

						// The multiplier defaults to 1. Only for TIPO "R" with unit "S" is the
						// full invoice detail reloaded, once per such tax group, and the
						// multiplier set to the number of rows whose COD_SERV_RUTA equals this
						// service code and whose TIPO matches. With three such rows and a summed
						// amount of 10, the taxable base becomes 30.
						var cantidadDias = 1;
						if (groupInvoiceTax.tipo == "R" && unidadMedidaImporte == "S")
						{
							var consultaFacturaDetalle = new ConsultaFacturaDetalle();
							var dtFacturaDetalleCompleta = consultaFacturaDetalle.ConsultaGrid(codFactura, codEmpresa, serie);
							cantidadDias = dtFacturaDetalleCompleta.Select(string.Format("COD_SERV_RUTA={0} AND TIPO = '{1}'", groupInvoiceTax.codServicio, groupInvoiceTax.tipo)).Length;
						}
						// The filter is formatted with the invariant culture, so the float rate is
						// written with a dot, as the DataTable expression parser expects.
						// Continuing the example, a base of 30 at 21% gives a tax amount of 6.3.
						// The amount is computed from the unrounded base, and rounding happens
						// only when the values are stored.
						var taxableBase = cantidadDias * Convert.ToDouble(dtFacturaDetalleTotalesIVA.Compute("SUM(" + campoImporteBase + ")", string.Format(CultureInfo.InvariantCulture, "COD_SERVICIO={0} AND TIPO = '{1}' AND POR_IVA = {2}", groupInvoiceTax.codServicio, groupInvoiceTax.tipo, groupInvoiceTax.porcentajeIva)));
						var taxAmount = taxableBase * porcentajeIva / 100;
						taxesOutputs[j] = new FacturaE.InvoiceLineTypeTax
						{
							TaxTypeCode = (FacturaE.TaxTypeCodeType)Convert.ToInt32(config.COD_IMPUESTO_FACTE),
							TaxRate = MoneyToDoubleXDecimales(porcentajeIva, 4),
							TaxableBase = new FacturaE.AmountType { TotalAmount = MoneyToDoubleXDecimales(taxableBase, 2) },
							TaxAmount = new FacturaE.AmountType { TotalAmount = MoneyToDoubleXDecimales(taxAmount, 2) }
						};
					}

					// With quantity fixed at 1, unit price, total cost and gross amount hold the
					// same value, rounded to 4, 2 and 2 decimals. For example, TOTAL_IMPORTE
					// 12.3456 gives 12.3456, 12.35 and 12.35.
					var quantity = 1;//Cantidad (unidades) solicitadas en la factura
					var unitPriceWithoutTax = Convert.ToDouble(row["TOTAL_IMPORTE"]);//Precio unitario sin impuestos, imputado para la cantidad que se refleja en la factura.
					var totalCost = quantity * unitPriceWithoutTax;//Coste de la línea de factura. No incluye impuestos.
					double discountsAmount = 0;
					double chargesAmount = 0;
					var grossAmount = totalCost - discountsAmount + chargesAmount;
					items[i] = new FacturaE.InvoiceLineType()
					{
						ItemDescription = Utiles.TrimYMaxLength(Convert.ToString(row["DESCRIPCION"]) + " " + Convert.ToString(row["DESCRIPCION_AMPLIACION"]), 2500),
						Quantity = quantity,
						UnitOfMeasure = FacturaE.UnitOfMeasureType.Item01,
						UnitPriceWithoutTax = MoneyToDoubleXDecimales(unitPriceWithoutTax, 4),
						TotalCost = MoneyToDoubleXDecimales(totalCost, 2),
						GrossAmount = MoneyToDoubleXDecimales(grossAmount, 2),
						TaxesOutputs = taxesOutputs,
						AdditionalLineItemInformation = Utiles.TrimYMaxLength(Convert.ToString(row["REFERENCIA_SERVICIO"]), 2500),
					};
					// Copies the header's contract, transaction and file references onto every
					// line. Each date is marked as specified only when it differs from
					// DateTime.MinValue, so XmlSerializer leaves unset dates out through the
					// matching Specified property.
					if (!lineasDeFacturaParaB2b)
					{
						items[i].IssuerContractReference = facturaCabeceraCamposFacturaE.CONTRATO_EMISOR;
						items[i].IssuerContractDateSpecified = facturaCabeceraCamposFacturaE.FECHA_CONTRATO_EMISOR != DateTime.MinValue;
						items[i].IssuerContractDate = facturaCabeceraCamposFacturaE.FECHA_CONTRATO_EMISOR;
						items[i].IssuerTransactionReference = facturaCabeceraCamposFacturaE.OPERACION_EMISOR;
						items[i].IssuerTransactionDateSpecified = facturaCabeceraCamposFacturaE.FECHA_OPERACION_EMISOR != DateTime.MinValue;
						items[i].IssuerTransactionDate = facturaCabeceraCamposFacturaE.FECHA_OPERACION_EMISOR;
						items[i].ReceiverContractReference = facturaCabeceraCamposFacturaE.CONTRATO_RECEPTOR;
						// Each receiver date flag is driven by its own date.
						items[i].ReceiverContractDateSpecified = facturaCabeceraCamposFacturaE.FECHA_CONTRATO_RECEPTOR != DateTime.MinValue;
						items[i].ReceiverContractDate = facturaCabeceraCamposFacturaE.FECHA_CONTRATO_RECEPTOR;
						items[i].ReceiverTransactionReference = facturaCabeceraCamposFacturaE.OPERACION_RECEPTOR;
						items[i].ReceiverTransactionDateSpecified = facturaCabeceraCamposFacturaE.FECHA_OPERACION_RECEPTOR != DateTime.MinValue;
						items[i].ReceiverTransactionDate = facturaCabeceraCamposFacturaE.FECHA_OPERACION_RECEPTOR;
						items[i].FileReference = facturaCabeceraCamposFacturaE.EXPEDIENTE;
						items[i].FileDateSpecified = facturaCabeceraCamposFacturaE.FECHA_EXPEDIENTE != DateTime.MinValue;
						items[i].FileDate = facturaCabeceraCamposFacturaE.FECHA_EXPEDIENTE;
						// LINEA_DEL_PEDIDO becomes the sequence number, which is emitted only when
						// it is greater than zero.
						items[i].SequenceNumber = Convert.ToDouble(facturaCabeceraCamposFacturaE.LINEA_DEL_PEDIDO);
						items[i].SequenceNumberSpecified = facturaCabeceraCamposFacturaE.LINEA_DEL_PEDIDO > 0;
					}

					// A delivery note reference is attached only when both the number and the date
					// are set, and the same note goes on every line.
					if (!string.IsNullOrEmpty(facturaCabeceraCamposFacturaE.NUMERO_ALBARAN) && facturaCabeceraCamposFacturaE.FECHA_ALBARAN != DateTime.MinValue)
					{
						items[i].DeliveryNotesReferences = new FacturaE.DeliveryNoteType[]
						{
							new FacturaE.DeliveryNoteType
							{
								DeliveryNoteNumber = facturaCabeceraCamposFacturaE.NUMERO_ALBARAN,
								DeliveryNoteDateSpecified = true,
								DeliveryNoteDate = facturaCabeceraCamposFacturaE.FECHA_ALBARAN
							}
						};
					}
				}

				return items;
			}
		}

		//Metodo que retorna las lineas de detalle de una factura pero abriendolas por iva (asi funciona en los sistemas de Bizkaia)
		public static FacturaE.InvoiceLineType[] GetItemsB2b(DataTable dtFacturaDetalle, DataTable dtFacturaDetalleTotalesIVA, FacturaCabeceraCamposFacturaE facturaCabeceraCamposFacturaE, CompanyConfig config)
		{
			// Builds one line per pair of detail row and distinct VAT rate for that row's service
			// and type. A row taxed at two rates therefore yields two lines, and a row with no VAT
			// breakdown yields none. Each line's only tax entry carries its own rate. Contract,
			// transaction, file and sequence references are not set here, but delivery notes are
			// still attached.
			var listaLineasFacturaE = new List<FacturaE.InvoiceLineType>();
			foreach (DataRow row in dtFacturaDetalle.Rows)
			{
				var codServicio = Convert.ToInt32(row["COD_SERVICIO"]);
				var tipo = Convert.ToString(row["TIPO"]);

				var descripcionCliente = Convert.ToString(row["DESCRIPCION"]);
				var descripcionAmpliacionCliente = Convert.ToString(row["DESCRIPCION_AMPLIACION"]);
				var referenciaServicio = Convert.ToString(row["REFERENCIA_SERVICIO"]);

				var codFactura = Convert.ToString(row["COD_FACTURA"]);
				var codEmpresa = Convert.ToInt32(row["COD_EMPRESA"]);
				var serie = Convert.ToString(row["SERIE"]);
				var codServicioRuta = row["COD_SERV_RUTA"] == DBNull.Value ? -1 : Convert.ToInt32(row["COD_SERV_RUTA"]);

				var groupInvoiceTaxes = dtFacturaDetalleTotalesIVA.AsEnumerable().Select(s => new { codServicio = s.Field<int>("COD_SERVICIO"), tipo = s.Field<string>("TIPO"), porcentajeIva = s.Field<float>("POR_IVA"), })
					.Distinct().Where(s => s.codServicio == codServicio && s.tipo == tipo).ToList();//registros distintos de calculo de impuestos para un mismo servicio, dependiendo del porcentaje de iva del impuesto
				foreach (var groupInvoiceTax in groupInvoiceTaxes)
				{
					var porcentajeIva = Convert.ToDouble(groupInvoiceTax.porcentajeIva);
					var campoImporteBase = "IMPORTE_BASE";
					if (dtFacturaDetalleTotalesIVA.Columns.Contains("IMPORTE"))
					{
						campoImporteBase = "IMPORTE";
					}
					var unidadMedidaImporte = dtFacturaDetalleTotalesIVA.AsEnumerable().Select(w => new { unidadMedidaImporte = w.Field<string>("RUTA_UNIDAD_MEDIDA_IMPORTE"), codServicio = w.Field<int>("COD_SERVICIO"), tipo = w.Field<string>("TIPO") })
						.Where(w => w.codServicio == codServicio && w.tipo == tipo).FirstOrDefault().unidadMedidaImporte ?? string.Empty;

					var cantidadDias = 1;
					// Same day-count rule as in GetItems: only TIPO "R" with unit "S" reloads the
					// invoice detail and multiplies the summed base by the number of matching
					// rows.
					if (groupInvoiceTax.tipo == "R" && unidadMedidaImporte == "S")
					{
						var consultaFacturaDetalle = new ConsultaFacturaDetalle();
						var dtFacturaDetalleCompleta = consultaFacturaDetalle.ConsultaGrid(codFactura, codEmpresa, serie);
						cantidadDias = dtFacturaDetalleCompleta.Select(string.Format("COD_SERV_RUTA={0} AND TIPO = '{1}'", groupInvoiceTax.codServicio, groupInvoiceTax.tipo)).Length;
					}
					var taxableBase = cantidadDias * Convert.ToDouble(dtFacturaDetalleTotalesIVA.Compute("SUM(" + campoImporteBase + ")", string.Format(CultureInfo.InvariantCulture, "COD_SERVICIO={0} AND TIPO = '{1}' AND POR_IVA = {2}", groupInvoiceTax.codServicio, groupInvoiceTax.tipo, groupInvoiceTax.porcentajeIva)));
					var taxAmount = taxableBase * porcentajeIva / 100;
					var taxesOutputs = new[]
					{
						new FacturaE.InvoiceLineTypeTax
						{
							TaxTypeCode = (FacturaE.TaxTypeCodeType)Convert.ToInt32(config.COD_IMPUESTO_FACTE),
							TaxRate = MoneyToDoubleXDecimales(porcentajeIva, 4),
							TaxableBase = new FacturaE.AmountType { TotalAmount = MoneyToDoubleXDecimales(taxableBase, 2) },
							TaxAmount = new FacturaE.AmountType { TotalAmount = MoneyToDoubleXDecimales(taxAmount, 2) }
						}
					};

					var quantity = 1;//Cantidad (unidades) solicitadas en la factura
					// The line price is the tax group's base, not TOTAL_IMPORTE, so the split
					// lines of one row add up to that row's VAT breakdown. For example, bases of
					// 80 at 21% and 20 at 10% give lines priced 80 and 20.
					var unitPriceWithoutTax = taxableBase;//Precio unitario sin impuestos, imputado para la cantidad que se refleja en la factura.
					var totalCost = quantity * unitPriceWithoutTax;//Coste de la línea de factura. No incluye impuestos.
					double discountsAmount = 0;
					double chargesAmount = 0;
					var grossAmount = totalCost - discountsAmount + chargesAmount;
					var invoiceLine = new FacturaE.InvoiceLineType()
					{
						ItemDescription = Utiles.TrimYMaxLength($"{config.LITERAL_IMPUESTO} {porcentajeIva}% - {descripcionCliente} {descripcionAmpliacionCliente}", 2500),
						Quantity = quantity,
						UnitOfMeasure = FacturaE.UnitOfMeasureType.Item01,
						UnitPriceWithoutTax = MoneyToDoubleXDecimales(unitPriceWithoutTax, 4),
						TotalCost = MoneyToDoubleXDecimales(totalCost, 2),
						GrossAmount = MoneyToDoubleXDecimales(grossAmount, 2),
						TaxesOutputs = taxesOutputs,
						AdditionalLineItemInformation = Utiles.TrimYMaxLength(referenciaServicio, 2500),
					};

					if (!string.IsNullOrEmpty(facturaCabeceraCamposFacturaE.NUMERO_ALBARAN) && facturaCabeceraCamposFacturaE.FECHA_ALBARAN != DateTime.MinValue)
					{
						invoiceLine.DeliveryNotesReferences = new FacturaE.DeliveryNoteType[]
						{
							new FacturaE.DeliveryNoteType
							{
								DeliveryNoteNumber = facturaCabeceraCamposFacturaE.NUMERO_ALBARAN,
								DeliveryNoteDateSpecified = true,
								DeliveryNoteDate = facturaCabeceraCamposFacturaE.FECHA_ALBARAN
							}
						};
					}

					listaLineasFacturaE.Add(invoiceLine);
				}
			}
			var items = listaLineasFacturaE.ToArray();
			return items;
		}

		/// <summary>
		/// Builds the file's single invoice. The gross amount is the sum of the lines' already
		/// rounded TotalCost, and the tax is the sum of the header tax amounts. With no discounts,
		/// surcharges or withholdings, the invoice, outstanding and executable totals all equal
		/// gross plus tax: lines of 100 and 50 with 31.5 of tax give 181.5. Corrective data,
		/// payment details, the invoicing period, the operation date and the legal text are added
		/// afterwards, only when their source fields are set.
		/// </summary>
		public static FacturaE.InvoiceType[] GetInvoices(FacturaCabecera facturaCabecera, FacturaE.TaxOutputType[] taxesOutputs,
			FacturaCabeceraTotales facturaCabeceraTotales, FacturaE.InvoiceLineType[] lineaFactura, FacturaCabeceraCamposFacturaE
			facturaCabeceraCamposFacturaE, FormaPago formaPago)
		{
			FacturaE.InvoiceType[] invoices = new FacturaE.InvoiceType[1];
			// The series code is the two characters just before the first '-' of the invoice code;
			// "AB24-0001" gives "24". A code with no '-', or with it in the first two positions,
			// makes Substring throw ArgumentOutOfRangeException.
			var invoiceSeriesCode = facturaCabecera.COD_FACTURA.Substring(facturaCabecera.COD_FACTURA.IndexOf('-') - 2, 2);
			double totalGrossAmount = lineaFactura.Sum(x => x.TotalCost);
			double totalGeneralDiscounts = 0;
			double totalGeneralSurcharges = 0;
			var totalGrossAmountBeforeTaxes = totalGrossAmount - totalGeneralDiscounts + totalGeneralSurcharges;
			var totalTaxOutputs = taxesOutputs.Sum(x => x.TaxAmount.TotalAmount);
			var totalTaxesWithheld = 0;
			var invoiceTotal = totalGrossAmountBeforeTaxes + totalTaxOutputs - totalTaxesWithheld;
			var totalOutstandingAmount = invoiceTotal;
			var totalExecutableAmount = invoiceTotal;

			invoices[0] = new FacturaE.InvoiceType
			{
				InvoiceHeader = new FacturaE.InvoiceHeaderType
				{
					InvoiceNumber = Utiles.TrimYMaxLength(facturaCabecera.COD_FACTURA, 20),
					InvoiceSeriesCode = Utiles.TrimYMaxLength(invoiceSeriesCode, 20),
					InvoiceDocumentType = FacturaE.InvoiceDocumentTypeType.FC,
					InvoiceClass = FacturaE.InvoiceClassType.OO,
				},
				InvoiceIssueData = new FacturaE.InvoiceIssueDataType
				{
					IssueDate = facturaCabecera.FECHA,
					InvoiceCurrencyCode = FacturaE.CurrencyCodeType.EUR,
					TaxCurrencyCode = FacturaE.CurrencyCodeType.EUR,
					LanguageName = FacturaE.LanguageCodeType.es
				},
				TaxesOutputs = taxesOutputs,
				InvoiceTotals = new FacturaE.InvoiceTotalsType
				{
					TotalGrossAmount = MoneyToDoubleXDecimales(totalGrossAmount, 2),
					TotalGeneralDiscounts = 0,
					TotalGeneralSurcharges = 0,
					TotalGrossAmountBeforeTaxes = MoneyToDoubleXDecimales(totalGrossAmountBeforeTaxes, 2),
					TotalTaxOutputs = MoneyToDoubleXDecimales(totalTaxOutputs, 2),
					TotalTaxesWithheld = 0,
					InvoiceTotal = MoneyToDoubleXDecimales(invoiceTotal, 2),
					TotalOutstandingAmount = MoneyToDoubleXDecimales(totalOutstandingAmount, 2),
					TotalExecutableAmount = MoneyToDoubleXDecimales(totalExecutableAmount, 2),
					TotalReimbursableExpenses = 0
				},
				Items = lineaFactura
			};
			// A non-empty related invoice code marks this as a corrective invoice. The related
			// invoice is loaded by its code alone and the class becomes OR. The corrective block
			// describes a full rectification (method 01) of the taxable base with reason 16, and
			// its tax period and issue date are all set to the related invoice's date.
			var esFacturaRectificativa = !string.IsNullOrEmpty(facturaCabecera.COD_FACTURA_RELACIONADA);
			if (esFacturaRectificativa)
			{
				var facturaQueRectifica = new ConsultaFacturaCabecera().CargarFicha(facturaCabecera.COD_FACTURA_RELACIONADA);
				invoices[0].InvoiceHeader.InvoiceClass = FacturaE.InvoiceClassType.OR;
				invoices[0].InvoiceHeader.Corrective = new FacturaE.CorrectiveType
				{
					InvoiceNumber = facturaQueRectifica.COD_FACTURA,
					InvoiceSeriesCode = facturaQueRectifica.GetSerieFactura(),
					ReasonCode = FacturaE.ReasonCodeType.Item16,
					ReasonDescription = FacturaE.ReasonDescriptionType.Baseimponible,
					TaxPeriod = new FacturaE.PeriodDates
					{
						StartDate = facturaQueRectifica.FECHA,
						EndDate = facturaQueRectifica.FECHA
					},
					CorrectionMethod = FacturaE.CorrectionMethodType.Item01,
					CorrectionMethodDescription = FacturaE.CorrectionMethodDescriptionType.Rectificacióníntegra,
					AdditionalReasonDescription = Utiles.TrimYMaxLength("", 2500),
					InvoiceIssueDate = facturaQueRectifica.FECHA,
				};
			}
			// Payment details are written only for the Facturae payment type "04". They hold one
			// transfer instalment, due on the invoice date, for the whole total written with two
			// decimals and a dot (181.5 becomes "181.50"), credited to the invoice's IBAN.
			if (formaPago.COD_FACTURAE_TIPO == "04")
			{
				invoices[0].PaymentDetails = new FacturaE.InstallmentType[]
				{
					new FacturaE.InstallmentType
					{
						InstallmentDueDate = facturaCabecera.FECHA,
						InstallmentAmount = MoneyToDoubleXDecimales(invoiceTotal, 2).ToString("F2", CultureInfo.InvariantCulture),
						PaymentMeans = FacturaE.PaymentMeansType.Transferencia,
						AccountToBeCredited = new FacturaE.AccountType
						{
							ItemElementName = FacturaE.ItemChoiceType.IBAN,
							Item = facturaCabecera.COD_IBAN
						}
					}
				};
			}

			// The invoicing period is added only when both its start and end dates differ from
			// DateTime.MinValue. The existing issue data object is reused, so the issue date,
			// currencies and language set above are kept.
			if (facturaCabeceraCamposFacturaE.FECHA_INICIO_FACTURACION != DateTime.MinValue
				&& facturaCabeceraCamposFacturaE.FECHA_FIN_FACTURACION != DateTime.MinValue)
			{
				var invoiceIssueData = invoices[0].InvoiceIssueData ?? CrearInvoiceIssueData(facturaCabecera);
				invoiceIssueData.InvoicingPeriod = new FacturaE.PeriodDates()
				{
					StartDate = facturaCabeceraCamposFacturaE.FECHA_INICIO_FACTURACION,
					EndDate = facturaCabeceraCamposFacturaE.FECHA_FIN_FACTURACION
				};
				invoices[0].InvoiceIssueData = invoiceIssueData;
			}

			// A set issuer operation date is written into the same issue data object, next to any
			// invoicing period.
			if (facturaCabeceraCamposFacturaE.FECHA_OPERACION_EMISOR != DateTime.MinValue)
			{
				var invoiceIssueData = invoices[0].InvoiceIssueData ?? CrearInvoiceIssueData(facturaCabecera);
				invoiceIssueData.OperationDate = facturaCabeceraCamposFacturaE.FECHA_OPERACION_EMISOR;
				invoices[0].InvoiceIssueData = invoiceIssueData;
			}

			// TEXTO_LEGAL must not be null; when it has text it becomes the invoice's only legal
			// literal.
			if (facturaCabeceraCamposFacturaE.TEXTO_LEGAL.Length > 0)
			{
				invoices[0].LegalLiterals = new string[] { facturaCabeceraCamposFacturaE.TEXTO_LEGAL };
			}

			return invoices;
		}

		/// <summary>
		/// Supplies issue data with the same defaults as the initial construction: the invoice
		/// date, EUR for both currencies and Spanish as the language.
		/// </summary>
		private static FacturaE.InvoiceIssueDataType CrearInvoiceIssueData(FacturaCabecera facturaCabecera)
		{
			return new FacturaE.InvoiceIssueDataType()
			{
				IssueDate = facturaCabecera.FECHA,
				InvoiceCurrencyCode = FacturaE.CurrencyCodeType.EUR,
				TaxCurrencyCode = FacturaE.CurrencyCodeType.EUR,
				LanguageName = FacturaE.LanguageCodeType.es
			};
		}

		public static double MoneyToDoubleXDecimales(object money, int numDecimales)
		{
			return Math.Round(Convert.ToDouble(money), numDecimales, MidpointRounding.AwayFromZero);
		}

	}
}
