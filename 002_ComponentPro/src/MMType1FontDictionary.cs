/// <summary>
/// Registers the PDF font dictionary with Subtype MMType1, reusing all Type1 font behaviour
/// unchanged.
/// </summary>
[c_D0B(PdfTypeName = "Font", SubtypeEntryKey = "Subtype", SubtypeEntryValue = "MMType1")]
class MMType1FontDictionary : Type1FontDictionary {
    public MMType1FontDictionary(PdfDocumentFile ownerDocument) : base(ownerDocument) {
    }
}
