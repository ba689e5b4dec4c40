/*
 * Represents a PDF Type1 font dictionary and decides lazily where its glyphs come from. The first
 * read of FontKind classifies the font from its descriptor and BaseFont name, and caches the
 * result in fontKind. EmbeddedFont and FontProgram then load the matching program on demand.
 * DecodeCharacterCodes uses the same kind to turn each code of a string into a CharacterGlyph. No
 * member here resets the cached kind or programs, so the first classification holds for the life
 * of the object.
 */
using System.Collections.Generic;
[c_D0B(PdfTypeName = "Font", SubtypeEntryKey = "Subtype", SubtypeEntryValue = "Type1")]
class Type1FontDictionary : SimpleFontDictionary {
    Type1FontKind fontKind;
    CffFontProgram embeddedFont;
    Type1FontProgram fontProgram;
    public Type1FontDictionary(PdfDocumentFile ownerDocument) : base(ownerDocument) {
        // Undetermined marks the kind as not yet decided; FontKind replaces it on first read.
        fontKind = Type1FontKind.Undetermined;
    }
    /// <summary>
    /// Reads the cached field without deciding it, so this returns null until FontKind has been
    /// read.
    /// </summary>
    protected override PdfFontProgram SourceFont {
        get {
            switch (fontKind) {
                case Type1FontKind.EmbeddedCffFont:
                    return EmbeddedFont;
                case Type1FontKind.EmbeddedType1Font:
                case Type1FontKind.SubstituteFont:
                case Type1FontKind.StandardFont:
                    return FontProgram;
            }
            return null;
        }
    }
    Type1FontKind FontKind {
        get {
            // Order of checks: FontFile3Stream in the descriptor, then Type1FontStream, then whether c_Q9B recognises
            // the BaseFont name, else SubstituteFont.
            if (fontKind == Type1FontKind.Undetermined) {
                // Both branches end in the same test: a BaseFont name that c_Q9B recognises gives
                // StandardFont, and a missing or unrecognised name gives SubstituteFont.
                if (FontDescriptorObject != null) {
                    if (FontDescriptorObject.FontFile3Stream != null) {
                        fontKind = Type1FontKind.EmbeddedCffFont;
                    } else {
                        if (FontDescriptorObject.Type1FontStream != null) {
                            fontKind = Type1FontKind.EmbeddedType1Font;
                        } else {
                            if (BaseFontName != null && c_Q9B.IsStandardFontName(BaseFontName.PrimitiveValue)) {
                                fontKind = Type1FontKind.StandardFont;
                            } else {
                                fontKind = Type1FontKind.SubstituteFont;
                            }
                        }
                    }
                } else {
                    if (BaseFontName != null && c_Q9B.IsStandardFontName(BaseFontName.PrimitiveValue)) {
                        fontKind = Type1FontKind.StandardFont;
                    } else {
                        fontKind = Type1FontKind.SubstituteFont;
                    }
                }
            }
            return fontKind;
        }
    }
    CffFontProgram EmbeddedFont {
        get {
            // Only the EmbeddedCffFont kind loads anything; for every other kind this stays null.
            // Once loaded, the program is cached in embeddedFont.
            if (embeddedFont == null && FontKind == Type1FontKind.EmbeddedCffFont) {
                embeddedFont = FontDescriptorObject.GetFontProgram();
            }
            return embeddedFont;
        }
    }
    Type1FontProgram FontProgram {
        get {
            // A null result is not cached, so kinds with no program are re-checked on every read.
            if (fontProgram == null) {
                if (FontKind == Type1FontKind.EmbeddedType1Font) {
                    // The raw bytes of the Type1FontStream are fetched through the owning document
                    // by their indirect reference, then parsed as a Type1FontProgram.
                    var data = OwnerDocument.ExtractStreamBytes(FontDescriptorObject.Type1FontStream.IndirectReference);
                    fontProgram = new Type1FontProgram(data);
                } else {
                    if (FontKind == Type1FontKind.StandardFont) {
                        // Standard and substitute programs both come from DocumentCatalog, keyed
                        // by the BaseFont name, through c_BAC and c_KBC respectively.
                        fontProgram = DocumentCatalog.c_BAC(BaseFontName.PrimitiveValue);
                    } else {
                        if (FontKind == Type1FontKind.SubstituteFont) {
                            fontProgram = DocumentCatalog.c_KBC(BaseFontName.PrimitiveValue);
                        }
                    }
                }
            }
            return fontProgram;
        }
    }
    protected override void c_OK(ContentStreamProcessor contentProcessor, CharacterGlyph glyphInfo) {
        // Without a descriptor, metrics come from c_Q9B for a recognised BaseFont name.
        if (FontDescriptorObject == null && BaseFontName != null && c_Q9B.IsStandardFontName(BaseFontName.PrimitiveValue)) {
            var metrics = c_Q9B.GetStandardFontMetrics(BaseFontName.PrimitiveValue);
            // The ascent and descent are set before base.c_OK runs, so the base class sees them.
            // When a descriptor exists, or the metrics come back null, glyphInfo is passed on
            // unchanged.
            if (metrics != null) {
                glyphInfo.FontAscent = metrics.FontAscent;
                glyphInfo.FontDescent = metrics.FontDescent;
            }
        }
        base.c_OK(contentProcessor, glyphInfo);
    }
    protected override IEnumerable<CharacterGlyph> DecodeCharacterCodes(PdfString encodedText) {
        // Every kind other than EmbeddedCffFont reads its glyph names through FontProgram.
        switch (FontKind) {
            case Type1FontKind.EmbeddedType1Font:
            case Type1FontKind.SubstituteFont:
            case Type1FontKind.StandardFont:
                return GetProgramGlyphs(encodedText);
            case Type1FontKind.EmbeddedCffFont:
                return GetEmbeddedGlyphs(encodedText);
            default:
                return base.DecodeCharacterCodes(encodedText);
        }
    }
    /// <summary>
    /// Encoding, when present, names the glyph; otherwise the embedded font maps the code itself.
    /// </summary>
    IEnumerable<CharacterGlyph> GetEmbeddedGlyphs(PdfString encodedText) {
        // Glyphs are produced lazily, one per element of the string's value, and only as the
        // caller enumerates. The glyph identifier is whatever EmbeddedFont.LookupGlyphId returns
        // for the chosen name.
        foreach (var code in encodedText.PrimitiveValue) {
            string name;
            if (FontEncodingObject != null) {
                name = FontEncodingObject.GlyphNameForCode(code);
            } else {
                name = EmbeddedFont.GetGlyphNameForCode(code);
            }
            var glyph = new CharacterGlyph() {
                c_YA = name,
                GlyphIdentifier = EmbeddedFont.LookupGlyphId(name),
                CharCode = new CharacterCode(code),
            };
            yield return glyph;
        }
    }
    /// <summary>
    /// The code itself is kept as the glyph index for program-based fonts.
    /// </summary>
    IEnumerable<CharacterGlyph> GetProgramGlyphs(PdfString encodedText) {
        foreach (var code in encodedText.PrimitiveValue) {
            // An Encoding entry takes precedence over the program's own code-to-name mapping.
            var name = FontEncodingObject != null ? FontEncodingObject.GlyphNameForCode(code) : FontProgram.GetGlyphNameForCode(code);
            var glyph = new CharacterGlyph() {
                c_YA = name,
                CharCode = new CharacterCode(code),
                GlyphIdentifier = code,
            };
            yield return glyph;
        }
    }
}
