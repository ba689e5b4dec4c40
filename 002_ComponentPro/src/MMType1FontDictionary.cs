/// <summary>
/// MMType1 fonts reuse the Type1 handling unchanged.
/// </summary>
[c_D0B(c_R0B = "Font", c_T0B = "Subtype", c_V0B = "MMType1")]
class MMType1FontDictionary : Type1FontDictionary {
    public MMType1FontDictionary(PdfDocumentFile ownerDocument) : base(ownerDocument) {
    }
}
