/*
 * Exposes the FirstChar, Widths, FontDescriptor, Encoding and BaseFont entries of a PDF font
 * dictionary as typed properties, backed by entry objects created in the constructor. Character
 * widths are looked up in the Widths array relative to FirstChar and scaled down by 1000. Before
 * each glyph goes to the base handler, it gets ascent and descent from the descriptor, plus a
 * family and style that are resolved once and cached.
 */
using System.Drawing;
abstract class SimpleFontDictionary : PdfFontBase {
    public c_K3B BaseFontName {
        get {
            return baseFontEntry.GetEntryValue();
        }
        set {
            baseFontEntry.TrySetEntryValue(value);
        }
    }
    public PdfInteger FirstCharCode {
        get {
            return firstCharEntry.GetEntryValue();
        }
        set {
            firstCharEntry.TrySetEntryValue(value);
        }
    }
    public PdfArray GlyphWidths {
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
    readonly c_X1B<PdfInteger> firstCharEntry;
    readonly c_X1B<PdfArray> widthsEntry;
    readonly c_X1B<FontDescriptorBase> fontDescriptorEntry;
    readonly c_X1B<FontEncodingDictionary> encodingEntry;
    /// <summary>
    /// Guards fontFamilyName and fontStyle so they are worked out only on first use.
    /// </summary>
    bool fontResolved;
    string fontFamilyName;
    FontStyle fontStyle;
    /// <summary>
    /// FirstChar, Widths and BaseFont are registered with IsRequiredEntry set, FontDescriptor and Encoding
    /// without it.
    /// </summary>
    public SimpleFontDictionary(PdfDocumentFile ownerDocument) : base(ownerDocument) {
        firstCharEntry = this.CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor() {
            c_YA = "FirstChar",
            IsRequiredEntry = true
        });
        widthsEntry = this.CreateEagerProperty<PdfArray>(new PdfEntryDescriptor() {
            c_YA = "Widths",
            IsRequiredEntry = true
        });
        fontDescriptorEntry = this.CreateEagerProperty<FontDescriptorBase>(new PdfEntryDescriptor() {
            c_YA = "FontDescriptor"
        });
        encodingEntry = this.CreateEagerProperty<FontEncodingDictionary>(new PdfEntryDescriptor() {
            c_YA = "Encoding"
        }, EntryValueConverters.EncodingValueConverter);
        baseFontEntry = this.CreateEagerProperty<c_K3B>(new PdfEntryDescriptor() {
            c_YA = "BaseFont",
            IsRequiredEntry = true
        });
    }
    public override double GetCharacterWidth(CharacterGlyph glyphInfo) {
        if (GlyphWidths != null) {
            // Widths holds one entry per code starting at FirstChar; code 65 with FirstChar 32
            // gives index 33.
            int index = glyphInfo.CharCode.c_JJD - FirstCharCode.PrimitiveValue;
            if (0 <= index && index < GlyphWidths.ItemCount) {
                double width;
                GlyphWidths.GetRealAt(index, out width);
                // Widths values are in thousandths of a unit, so 500 becomes 0.5.
                width /= 1000;
                return width;
            }
            // A code outside the Widths range uses the descriptor's missing-glyph width, or the
            // base width if there is no descriptor.
            if (FontDescriptorObject != null) {
                return FontDescriptorObject.MissingGlyphWidth.PrimitiveValue / 1000;
            }
        }
        // Reached when there is no Widths array, or the code is out of range and there is no
        // descriptor.
        return base.GetCharacterWidth(glyphInfo);
    }
    void ResolveFont() {
        if (!fontResolved) {
            // Because && binds tighter than ||, the base font name is parsed whenever there is no
            // descriptor, or when the descriptor yields no family and style and the name is
            // non-null.
            if (FontDescriptorObject == null || !FontDescriptorObject.TryGetFamilyAndStyle(out fontFamilyName, out fontStyle) && BaseFontName.PrimitiveValue != null) {
                c_Q9B.TryGetFamilyAndStyle(BaseFontName.PrimitiveValue, out fontFamilyName, out fontStyle);
            }
            // Set even when both lookups fail, so resolution is never retried and the fields keep
            // their defaults.
            fontResolved = true;
        }
    }
    protected override void c_OK(ContentStreamProcessor contentProcessor, CharacterGlyph glyphInfo) {
        // Without a descriptor, glyphInfo keeps its existing ascent and descent.
        if (FontDescriptorObject != null) {
            glyphInfo.FontAscent = FontDescriptorObject.FontAscent.PrimitiveValue;
            glyphInfo.FontDescent = FontDescriptorObject.FontDescent.PrimitiveValue;
        }
        ResolveFont();
        glyphInfo.FamilyNameText = fontFamilyName;
        glyphInfo.c_M1 = fontStyle;
        // The glyph fields are all filled in before delegating to the base handler.
        base.c_OK(contentProcessor, glyphInfo);
    }
}
