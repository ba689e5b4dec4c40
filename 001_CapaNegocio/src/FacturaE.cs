/*
 * Data types that XmlSerializer turns into a Facturae 3.2.2 electronic invoice document.
 * Facturae322 is the root, holding the file header with its batch totals, the seller and buyer
 * parties, and the invoices, each with its header, issue data, taxes, totals, lines and
 * installments. Element names come from the property names; the attributes only rename elements,
 * wrap arrays or pick between alternatives, and the enums carry the schema codes through XmlEnum.
 * An element is left out when its reference is null or through the Specified and ShouldSerialize
 * conventions. Value-type properties without these conventions are always written, with their
 * default value if they were never set.
 */
using System;
using System.Xml.Serialization;

// Clases del esquema público Facturae 3.2.2 (factura electrónica) que usa GeneracionXmlFacturae para
// serializar el fichero con XmlSerializer: solo los elementos que se rellenan, en el orden del esquema.
namespace Capa_Negocio.FacturaE
{
    /// <summary>
    /// The root element carries the Facturae namespace, while Namespace = "" on its three children
    /// keeps those child elements unqualified.
    /// </summary>
    [XmlRoot("Facturae", Namespace = "http://www.facturae.gob.es/formato/Versiones/Facturaev3_2_2.xml")]
    public class Facturae322
    {
        [XmlElement(Namespace = "")] public FileHeaderType FileHeader { get; set; }
        [XmlElement(Namespace = "")] public PartiesType Parties { get; set; }
        /// <summary>
        /// XmlArray writes an Invoices wrapper with one Invoice element per entry, and IsNullable =
        /// false means a null entry produces no nil element.
        /// </summary>
        [XmlArray(Namespace = ""), XmlArrayItem("Invoice", IsNullable = false)] public InvoiceType[] Invoices { get; set; }
    }

    public class FileHeaderType
    {
        public SchemaVersionType SchemaVersion { get; set; }
        public ModalityType Modality { get; set; }
        public InvoiceIssuerTypeType InvoiceIssuerType { get; set; }
        public BatchType Batch { get; set; }
    }

    /// <summary>
    /// Totals for the whole file. InvoicesCount is written as a plain number, and each amount is a
    /// nested element holding a TotalAmount.
    /// </summary>
    public class BatchType
    {
        public string BatchIdentifier { get; set; }
        public long InvoicesCount { get; set; }
        public AmountType TotalInvoicesAmount { get; set; }
        public AmountType TotalOutstandingAmount { get; set; }
        public AmountType TotalExecutableAmount { get; set; }
        public CurrencyCodeType InvoiceCurrencyCode { get; set; }
    }

    /// <summary>
    /// The double is written with the serializer's invariant formatting and no rounding, so any
    /// fixing to two decimals has to be done before the value is set.
    /// </summary>
    public class AmountType
    {
        public double TotalAmount { get; set; }
    }

    public class PartiesType
    {
        public BusinessType SellerParty { get; set; }
        public BusinessType BuyerParty { get; set; }
    }

    public class BusinessType
    {
        public TaxIdentificationType TaxIdentification { get; set; }
        /// <summary>
        /// AdministrativeCentres becomes a wrapper of AdministrativeCentre elements, and the whole
        /// wrapper is left out while the array is null.
        /// </summary>
        [XmlArrayItem("AdministrativeCentre", IsNullable = false)] public AdministrativeCentreType[] AdministrativeCentres { get; set; }
        /// <summary>
        /// Item is written as an Individual or a LegalEntity element, chosen by the runtime type of
        /// the object. An object of any other type makes serialization fail.
        /// </summary>
        [XmlElement("Individual", typeof(IndividualType)), XmlElement("LegalEntity", typeof(LegalEntityType))] public object Item { get; set; }
    }

    /// <summary>
    /// When not assigned, PersonTypeCode defaults to F and ResidenceTypeCode to E, the first
    /// members of their enums.
    /// </summary>
    public class TaxIdentificationType
    {
        public PersonTypeCodeType PersonTypeCode { get; set; }
        public ResidenceTypeCodeType ResidenceTypeCode { get; set; }
        public string TaxIdentificationNumber { get; set; }
    }

    public class AdministrativeCentreType
    {
        public string CentreCode { get; set; }
        public RoleTypeCodeType RoleTypeCode { get; set; }
        /// <summary>
        /// RoleTypeCode is written only while this flag is true, and XmlIgnore keeps the flag
        /// itself out of the document.
        /// </summary>
        [XmlIgnore] public bool RoleTypeCodeSpecified { get; set; }
        /// <summary>
        /// The property is named Item, but it always goes out as an AddressInSpain element; the
        /// same holds in LegalEntityType and IndividualType.
        /// </summary>
        [XmlElement("AddressInSpain")] public AddressType Item { get; set; }
        public string CentreDescription { get; set; }
    }

    public class LegalEntityType
    {
        public string CorporateName { get; set; }
        [XmlElement("AddressInSpain")] public AddressType Item { get; set; }
        public ContactDetailsType ContactDetails { get; set; }
    }

    public class IndividualType
    {
        public string Name { get; set; }
        public string FirstSurname { get; set; }
        [XmlElement("AddressInSpain")] public AddressType Item { get; set; }
        public ContactDetailsType ContactDetails { get; set; }
    }

    public class AddressType
    {
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string Town { get; set; }
        public string Province { get; set; }
        /// <summary>
        /// Left unset, CountryCode defaults to ABW, the first member. The text written is the
        /// member name itself, because CountryType has no XmlEnum.
        /// </summary>
        public CountryType CountryCode { get; set; }
    }

    public class ContactDetailsType
    {
        public string ElectronicMail { get; set; }
        public string ContactPersons { get; set; }
    }

    /// <summary>
    /// Each array becomes a wrapper element (TaxesOutputs, Items, PaymentDetails, LegalLiterals)
    /// with one named child per entry, and a null array drops its wrapper.
    /// </summary>
    public class InvoiceType
    {
        public InvoiceHeaderType InvoiceHeader { get; set; }
        public InvoiceIssueDataType InvoiceIssueData { get; set; }
        [XmlArrayItem("Tax", IsNullable = false)] public TaxOutputType[] TaxesOutputs { get; set; }
        public InvoiceTotalsType InvoiceTotals { get; set; }
        [XmlArrayItem("InvoiceLine", IsNullable = false)] public InvoiceLineType[] Items { get; set; }
        [XmlArrayItem("Installment", IsNullable = false)] public InstallmentType[] PaymentDetails { get; set; }
        [XmlArrayItem("LegalReference", IsNullable = false)] public string[] LegalLiterals { get; set; }
    }

    public class InvoiceHeaderType
    {
        public string InvoiceNumber { get; set; }
        public string InvoiceSeriesCode { get; set; }
        public InvoiceDocumentTypeType InvoiceDocumentType { get; set; }
        public InvoiceClassType InvoiceClass { get; set; }
        /// <summary>
        /// Corrective is written only when set; a null reference leaves the element out.
        /// </summary>
        public CorrectiveType Corrective { get; set; }
    }

    /// <summary>
    /// Each of its enums has a single member, so ReasonCode, ReasonDescription, CorrectionMethod
    /// and CorrectionMethodDescription always carry the same code. InvoiceIssueDate has no
    /// Specified flag and is always written.
    /// </summary>
    public class CorrectiveType
    {
        public string InvoiceNumber { get; set; }
        public string InvoiceSeriesCode { get; set; }
        public ReasonCodeType ReasonCode { get; set; }
        public ReasonDescriptionType ReasonDescription { get; set; }
        public PeriodDates TaxPeriod { get; set; }
        public CorrectionMethodType CorrectionMethod { get; set; }
        public CorrectionMethodDescriptionType CorrectionMethodDescription { get; set; }
        public string AdditionalReasonDescription { get; set; }
        /// <summary>
        /// DataType = "date" writes only the date part in xs:date form and drops the time of day.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime InvoiceIssueDate { get; set; }
    }

    public class PeriodDates
    {
        [XmlElement(DataType = "date")] public DateTime StartDate { get; set; }
        [XmlElement(DataType = "date")] public DateTime EndDate { get; set; }
    }

    public class InvoiceIssueDataType
    {
        [XmlElement(DataType = "date")] public DateTime IssueDate { get; set; }
        [XmlElement(DataType = "date")] public DateTime OperationDate { get; set; }
        /// <summary>
        /// XmlSerializer finds this method by its ShouldSerialize name and writes OperationDate
        /// only when it differs from DateTime.MinValue. IssueDate has no such method and is always
        /// written.
        /// </summary>
        public bool ShouldSerializeOperationDate() { return OperationDate != DateTime.MinValue; }
        public PeriodDates InvoicingPeriod { get; set; }
        public CurrencyCodeType InvoiceCurrencyCode { get; set; }
        public CurrencyCodeType TaxCurrencyCode { get; set; }
        public LanguageCodeType LanguageName { get; set; }
    }

    public class TaxOutputType
    {
        public TaxTypeCodeType TaxTypeCode { get; set; }
        public double TaxRate { get; set; }
        public AmountType TaxableBase { get; set; }
        public AmountType TaxAmount { get; set; }
    }

    /// <summary>
    /// Adds nothing to TaxOutputType. Line taxes use this type in InvoiceLineType.TaxesOutputs and
    /// serialize to the same child elements.
    /// </summary>
    public class InvoiceLineTypeTax : TaxOutputType
    {
    }

    /// <summary>
    /// All ten totals are plain doubles without Specified flags, so each one is always written, as
    /// 0 when it was never set.
    /// </summary>
    public class InvoiceTotalsType
    {
        public double TotalGrossAmount { get; set; }
        public double TotalGeneralDiscounts { get; set; }
        public double TotalGeneralSurcharges { get; set; }
        public double TotalGrossAmountBeforeTaxes { get; set; }
        public double TotalTaxOutputs { get; set; }
        public double TotalTaxesWithheld { get; set; }
        public double InvoiceTotal { get; set; }
        public double TotalOutstandingAmount { get; set; }
        public double TotalExecutableAmount { get; set; }
        public double TotalReimbursableExpenses { get; set; }
    }

    /// <summary>
    /// Every reference date, and SequenceNumber, comes with a Specified flag and is written only
    /// when that flag is true. The description, quantity, unit, prices and amounts have no flag and
    /// are always written.
    /// </summary>
    public class InvoiceLineType
    {
        public string IssuerContractReference { get; set; }
        [XmlElement(DataType = "date")] public DateTime IssuerContractDate { get; set; }
        [XmlIgnore] public bool IssuerContractDateSpecified { get; set; }
        public string IssuerTransactionReference { get; set; }
        [XmlElement(DataType = "date")] public DateTime IssuerTransactionDate { get; set; }
        [XmlIgnore] public bool IssuerTransactionDateSpecified { get; set; }
        public string ReceiverContractReference { get; set; }
        [XmlElement(DataType = "date")] public DateTime ReceiverContractDate { get; set; }
        [XmlIgnore] public bool ReceiverContractDateSpecified { get; set; }
        public string ReceiverTransactionReference { get; set; }
        [XmlElement(DataType = "date")] public DateTime ReceiverTransactionDate { get; set; }
        [XmlIgnore] public bool ReceiverTransactionDateSpecified { get; set; }
        public string FileReference { get; set; }
        [XmlElement(DataType = "date")] public DateTime FileDate { get; set; }
        [XmlIgnore] public bool FileDateSpecified { get; set; }
        public double SequenceNumber { get; set; }
        [XmlIgnore] public bool SequenceNumberSpecified { get; set; }
        [XmlArrayItem("DeliveryNote", IsNullable = false)] public DeliveryNoteType[] DeliveryNotesReferences { get; set; }
        public string ItemDescription { get; set; }
        public double Quantity { get; set; }
        public UnitOfMeasureType UnitOfMeasure { get; set; }
        public double UnitPriceWithoutTax { get; set; }
        public double TotalCost { get; set; }
        public double GrossAmount { get; set; }
        /// <summary>
        /// Line taxes are written as Tax children under the line's own TaxesOutputs wrapper,
        /// separate from the invoice-level one.
        /// </summary>
        [XmlArrayItem("Tax", IsNullable = false)] public InvoiceLineTypeTax[] TaxesOutputs { get; set; }
        public string AdditionalLineItemInformation { get; set; }
    }

    public class DeliveryNoteType
    {
        public string DeliveryNoteNumber { get; set; }
        [XmlElement(DataType = "date")] public DateTime DeliveryNoteDate { get; set; }
        [XmlIgnore] public bool DeliveryNoteDateSpecified { get; set; }
    }

    public class InstallmentType
    {
        [XmlElement(DataType = "date")] public DateTime InstallmentDueDate { get; set; }
        /// <summary>
        /// InstallmentAmount is a string, so its number format is whatever text is put in it,
        /// unlike the double amounts elsewhere.
        /// </summary>
        public string InstallmentAmount { get; set; }
        public PaymentMeansType PaymentMeans { get; set; }
        public AccountType AccountToBeCredited { get; set; }
    }

    public class AccountType
    {
        /// <summary>
        /// Both alternatives are strings, so the type alone cannot pick the element.
        /// XmlChoiceIdentifier reads ItemElementName to write Item as either AccountNumber or IBAN.
        /// </summary>
        [XmlElement("AccountNumber", typeof(string)), XmlElement("IBAN", typeof(string)), XmlChoiceIdentifier("ItemElementName")] public string Item { get; set; }
        /// <summary>
        /// Defaults to AccountNumber, the first member, if never set.
        /// </summary>
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
    }

    /// <summary>
    /// IncludeInSchema = false keeps this helper enum out of generated schemas. Its member names
    /// must match the element names listed on AccountType.Item.
    /// </summary>
    [XmlType(IncludeInSchema = false)] public enum ItemChoiceType { AccountNumber, IBAN }
    /// <summary>
    /// XmlEnum sets the text written for a member, so Item322 goes out as "3.2.2" and the other
    /// ItemNN members as their quoted codes.
    /// </summary>
    public enum SchemaVersionType { [XmlEnum("3.2.2")] Item322 }
    public enum ModalityType { I, L }
    public enum InvoiceIssuerTypeType { EM, RE, TE }
    public enum CurrencyCodeType { EUR }
    public enum LanguageCodeType { es }
    public enum PersonTypeCodeType { F, J }
    public enum ResidenceTypeCodeType { E, R, U }
    public enum RoleTypeCodeType { [XmlEnum("01")] Item01, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04 }
    public enum InvoiceDocumentTypeType { FC, FA, AF }
    public enum InvoiceClassType { OO, OR, OC, CO, CR, CC }
    public enum ReasonCodeType { [XmlEnum("16")] Item16 }
    public enum ReasonDescriptionType { [XmlEnum("Base imponible")] Baseimponible }
    public enum CorrectionMethodType { [XmlEnum("01")] Item01 }
    public enum CorrectionMethodDescriptionType { [XmlEnum("Rectificación íntegra")] Rectificacióníntegra }
    public enum UnitOfMeasureType { [XmlEnum("01")] Item01 }
    /// <summary>
    /// The value 4 sets only the number behind the member; the document text is the XmlEnum code
    /// "04".
    /// </summary>
    public enum PaymentMeansType { [XmlEnum("04")] Transferencia = 4 }

    /// <summary>Código de impuesto (CompanyConfig.COD_IMPUESTO_FACTE, convertido desde su número).</summary>
    public enum TaxTypeCodeType
    {
        /// <summary>
        /// Item01 = 1 starts the numbering at one, so casting a code number gives the member with
        /// the same code: 1 becomes Item01 and is written "01", and 29 becomes Item29. A number
        /// outside 1–29 casts to an undefined value, which XmlSerializer refuses to write.
        /// </summary>
        [XmlEnum("01")] Item01 = 1, [XmlEnum("02")] Item02, [XmlEnum("03")] Item03, [XmlEnum("04")] Item04, [XmlEnum("05")] Item05,
        [XmlEnum("06")] Item06, [XmlEnum("07")] Item07, [XmlEnum("08")] Item08, [XmlEnum("09")] Item09, [XmlEnum("10")] Item10,
        [XmlEnum("11")] Item11, [XmlEnum("12")] Item12, [XmlEnum("13")] Item13, [XmlEnum("14")] Item14, [XmlEnum("15")] Item15,
        [XmlEnum("16")] Item16, [XmlEnum("17")] Item17, [XmlEnum("18")] Item18, [XmlEnum("19")] Item19, [XmlEnum("20")] Item20,
        [XmlEnum("21")] Item21, [XmlEnum("22")] Item22, [XmlEnum("23")] Item23, [XmlEnum("24")] Item24, [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26, [XmlEnum("27")] Item27, [XmlEnum("28")] Item28, [XmlEnum("29")] Item29
    }

    /// <summary>País ISO 3166-1 alfa-3 (FacturaCabecera.CLI_PAIS se lee con ToEnum).</summary>
    public enum CountryType
    {
            /// <summary>
            /// Members are the three-letter codes and are written as their own names, so a parsed
            /// country string must match one of them exactly.
            /// </summary>
            ABW, AFG, AGO, AIA, ALA, ALB, AND, ARE, ARG, ARM, ASM, ATA, ATF, ATG, AUS, AUT, AZE, BDI, BEL,
            BEN, BES, BFA, BGD, BGR, BHR, BHS, BIH, BLM, BLR, BLZ, BMU, BOL, BRA, BRB, BRN, BTN, BVT, BWA,
            CAF, CAN, CCK, CHE, CHL, CHN, CIV, CMR, COD, COG, COK, COL, COM, CPV, CRI, CUB, CUW, CXR, CYM,
            CYP, CZE, DEU, DJI, DMA, DNK, DOM, DZA, ECU, EGY, ERI, ESH, ESP, EST, ETH, FIN, FJI, FLK, FRA,
            FRO, FSM, GAB, GBR, GEO, GGY, GHA, GIB, GIN, GLP, GMB, GNB, GNQ, GRC, GRD, GRL, GTM, GUF, GUM,
            GUY, HKG, HMD, HND, HRV, HTI, HUN, IDN, IMN, IND, IOT, IRL, IRN, IRQ, ISL, ISR, ITA, JAM, JEY,
            JOR, JPN, KAZ, KEN, KGZ, KHM, KIR, KNA, KOR, KWT, LAO, LBN, LBR, LBY, LCA, LIE, LKA, LSO, LTU,
            LUX, LVA, MAC, MAF, MAR, MCO, MDA, MDG, MDV, MEX, MHL, MKD, MLI, MLT, MMR, MNE, MNG, MNP, MOZ,
            MRT, MSR, MTQ, MUS, MWI, MYS, MYT, NAM, NCL, NER, NFK, NGA, NIC, NIU, NLD, NOR, NPL, NRU, NZL,
            OMN, PAK, PAN, PCN, PER, PHL, PLW, PNG, POL, PRI, PRK, PRT, PRY, PSE, PYF, QAT, REU, ROU, RUS,
            RWA, SAU, SDN, SEN, SGP, SGS, SHN, SJM, SLB, SLE, SLV, SMR, SOM, SPM, SRB, SSD, STP, SUR, SVK,
            SVN, SWE, SWZ, SXM, SYC, SYR, TCA, TCD, TGO, THA, TJK, TKL, TKM, TLS, TON, TTO, TUN, TUR, TUV,
            TWN, TZA, UGA, UKR, UMI, URY, USA, UZB, VAT, VCT, VEN, VGB, VIR, VNM, VUT, WLF, WSM, YEM, ZAF,
            ZMB, ZWE
    }
}
