using System.Drawing;
/// <summary>
/// Shared base for Type 1 style font dictionaries; each property reads or writes its dictionary
/// entry through the matching c_X1B field.
/// </summary>
abstract class SimpleFontDictionary : PdfFontBase {
    public c_K3B BaseFontName {
        get {
            return baseFontEntry.GetEntryValue();
        }
        set {
            baseFontEntry.TrySetEntryValue(value);
        }
    }
    public c_R4B FirstCharCode {
        get {
            return firstCharEntry.GetEntryValue();
        }
        set {
            firstCharEntry.TrySetEntryValue(value);
        }
    }
    public c_R1B GlyphWidths {
        get {
            return widthsEntry.GetEntryValue();
        }
        set {
            widthsEntry.TrySetEntryValue(value);
        }
    }
    public FontDescriptorBase FontDescriptorObject {
        get {
            return fontDescriptorEntry.GetEntryValue();
        }
        set {
            fontDescriptorEntry.TrySetEntryValue(value);
        }
    }
    public FontEncodingDictionary FontEncodingObject {
        get {
            return encodingEntry.GetEntryValue();
        }
        set {
            encodingEntry.TrySetEntryValue(value);
        }
    }
    readonly c_X1B<c_K3B> baseFontEntry;
    readonly c_X1B<c_R4B> firstCharEntry;
    readonly c_X1B<c_R1B> widthsEntry;
    readonly c_X1B<FontDescriptorBase> fontDescriptorEntry;
    readonly c_X1B<FontEncodingDictionary> encodingEntry;
    bool fontResolved;
    string fontFamilyName;
    FontStyle fontStyle;
    /// <summary>
    /// FirstChar, Widths and BaseFont are registered with c_WHD set, FontDescriptor and Encoding
    /// without it.
    /// </summary>
    public SimpleFontDictionary(PdfDocumentFile ownerDocument) : base(ownerDocument) {
        firstCharEntry = this.c_T1B<c_R4B>(new c_S1B() {
            c_YA = "FirstChar",
            c_WHD = true
        });
        widthsEntry = this.c_T1B<c_R1B>(new c_S1B() {
            c_YA = "Widths",
            c_WHD = true
        });
        fontDescriptorEntry = this.c_T1B<FontDescriptorBase>(new c_S1B() {
            c_YA = "FontDescriptor"
        });
        encodingEntry = this.c_T1B<FontEncodingDictionary>(new c_S1B() {
            c_YA = "Encoding"
        }, c_V1B.c_X8A);
        baseFontEntry = this.c_T1B<c_K3B>(new c_S1B() {
            c_YA = "BaseFont",
            c_WHD = true
        });
    }
    /// <summary>
    /// Widths are stored in thousandths of a unit, so 500 for code 65 with FirstChar 32 sits at
    /// index 33 and yields 0.5.
    /// </summary>
    public override double GetCharacterWidth(CharacterGlyph glyphInfo) {
        if (GlyphWidths != null) {
            int index = glyphInfo.CharCode.c_JJD - FirstCharCode.c_YQB;
            if (0 <= index && index < GlyphWidths.ItemCount) {
                double width;
                GlyphWidths.c_H0B(index, out width);
                width /= 1000;
                return width;
            }
            // A code outside the Widths range falls back to the descriptor value scaled the same
            // way; only when Widths is absent or no descriptor exists does the base width apply.
            if (FontDescriptorObject != null) {
                return FontDescriptorObject.MissingGlyphWidth.c_YQB / 1000;
            }
        }
        return base.GetCharacterWidth(glyphInfo);
    }
    /// <summary>
    /// Runs once; the descriptor is tried first and the BaseFont name only when there is no
    /// descriptor or it yields nothing.
    /// </summary>
    void ResolveFont() {
        if (!fontResolved) {
            if (FontDescriptorObject == null || !FontDescriptorObject.TryGetFamilyAndStyle(out fontFamilyName, out fontStyle) && BaseFontName.c_YQB != null) {
                c_Q9B.TryGetFamilyAndStyle(BaseFontName.c_YQB, out fontFamilyName, out fontStyle);
            }
            fontResolved = true;
        }
    }
    /// <summary>
    /// Descriptor metrics are copied before the base call so it sees them on the glyph.
    /// </summary>
    protected override void c_OK(ContentStreamProcessor contentProcessor, CharacterGlyph glyphInfo) {
        if (FontDescriptorObject != null) {
            glyphInfo.FontAscent = FontDescriptorObject.FontAscent.c_YQB;
            glyphInfo.FontDescent = FontDescriptorObject.FontDescent.c_YQB;
        }
        ResolveFont();
        glyphInfo.FamilyNameText = fontFamilyName;
        glyphInfo.c_M1 = fontStyle;
        base.c_OK(contentProcessor, glyphInfo);
    }
}
