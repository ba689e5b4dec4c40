using System.Collections.Generic;
[c_D0B(c_R0B = "Font", c_T0B = "Subtype", c_V0B = "Type1")]
class Type1FontDictionary : SimpleFontDictionary {
    c_VJD fontKind;
    c_X5 embeddedFont;
    Type1FontProgram fontProgram;
    public Type1FontDictionary(PdfDocumentFile ownerDocument) : base(ownerDocument) {
        // Undetermined marks the kind as not yet decided; FontKind replaces it on first read.
        fontKind = c_VJD.Undetermined;
    }
    /// <summary>
    /// Reads the cached field without deciding it, so this returns null until FontKind has been
    /// read.
    /// </summary>
    protected override c_R2 SourceFont {
        get {
            switch (fontKind) {
                case c_VJD.EmbeddedCffFont:
                    return EmbeddedFont;
                case c_VJD.c_WJD:
                case c_VJD.c_XJD:
                case c_VJD.c_YJD:
                    return FontProgram;
            }
            return null;
        }
    }
    c_VJD FontKind {
        get {
            // Order of checks: FontFile3Stream in the descriptor, then Type1FontStream, then whether c_Q9B recognises
            // the BaseFont name, else c_XJD.
            if (fontKind == c_VJD.Undetermined) {
                if (FontDescriptorObject != null) {
                    if (FontDescriptorObject.FontFile3Stream != null) {
                        fontKind = c_VJD.EmbeddedCffFont;
                    } else {
                        if (FontDescriptorObject.Type1FontStream != null) {
                            fontKind = c_VJD.c_WJD;
                        } else {
                            if (BaseFontName != null && c_Q9B.c_ZAC(BaseFontName.c_YQB)) {
                                fontKind = c_VJD.c_YJD;
                            } else {
                                fontKind = c_VJD.c_XJD;
                            }
                        }
                    }
                } else {
                    if (BaseFontName != null && c_Q9B.c_ZAC(BaseFontName.c_YQB)) {
                        fontKind = c_VJD.c_YJD;
                    } else {
                        fontKind = c_VJD.c_XJD;
                    }
                }
            }
            return fontKind;
        }
    }
    c_X5 EmbeddedFont {
        get {
            if (embeddedFont == null && FontKind == c_VJD.EmbeddedCffFont) {
                embeddedFont = FontDescriptorObject.GetFontProgram();
            }
            return embeddedFont;
        }
    }
    Type1FontProgram FontProgram {
        get {
            // A null result is not cached, so kinds with no program are re-checked on every read.
            if (fontProgram == null) {
                if (FontKind == c_VJD.c_WJD) {
                    var data = c_D2B.ExtractStreamBytes(FontDescriptorObject.Type1FontStream.c_F5B);
                    fontProgram = new Type1FontProgram(data);
                } else {
                    if (FontKind == c_VJD.c_YJD) {
                        fontProgram = DocumentCatalog.c_BAC(BaseFontName.c_YQB);
                    } else {
                        if (FontKind == c_VJD.c_XJD) {
                            fontProgram = DocumentCatalog.c_KBC(BaseFontName.c_YQB);
                        }
                    }
                }
            }
            return fontProgram;
        }
    }
    protected override void c_OK(ContentStreamProcessor contentProcessor, c_GK glyphInfo) {
        // Without a descriptor, metrics come from c_Q9B for a recognised BaseFont name.
        if (FontDescriptorObject == null && BaseFontName != null && c_Q9B.c_ZAC(BaseFontName.c_YQB)) {
            var metrics = c_Q9B.c_ABC(BaseFontName.c_YQB);
            if (metrics != null) {
                glyphInfo.FontAscent = metrics.FontAscent;
                glyphInfo.FontDescent = metrics.FontDescent;
            }
        }
        base.c_OK(contentProcessor, glyphInfo);
    }
    protected override IEnumerable<c_GK> DecodeCharacterCodes(c_L2B encodedText) {
        switch (FontKind) {
            case c_VJD.c_WJD:
            case c_VJD.c_XJD:
            case c_VJD.c_YJD:
                return GetProgramGlyphs(encodedText);
            case c_VJD.EmbeddedCffFont:
                return GetEmbeddedGlyphs(encodedText);
            default:
                return base.DecodeCharacterCodes(encodedText);
        }
    }
    /// <summary>
    /// Encoding, when present, names the glyph; otherwise the embedded font maps the code itself.
    /// </summary>
    IEnumerable<c_GK> GetEmbeddedGlyphs(c_L2B encodedText) {
        foreach (var code in encodedText.c_YQB) {
            string name;
            if (FontEncodingObject != null) {
                name = FontEncodingObject.GlyphNameForCode(code);
            } else {
                name = EmbeddedFont.GetGlyphNameForCode(code);
            }
            var glyph = new c_GK() {
                c_YA = name,
                GlyphIdentifier = EmbeddedFont.c_U8(name),
                c_KJD = new CharacterCode(code),
            };
            yield return glyph;
        }
    }
    /// <summary>
    /// The code itself is kept as the glyph index for program-based fonts.
    /// </summary>
    IEnumerable<c_GK> GetProgramGlyphs(c_L2B encodedText) {
        foreach (var code in encodedText.c_YQB) {
            var name = FontEncodingObject != null ? FontEncodingObject.GlyphNameForCode(code) : FontProgram.GetGlyphNameForCode(code);
            var glyph = new c_GK() {
                c_YA = name,
                c_KJD = new CharacterCode(code),
                GlyphIdentifier = code,
            };
            yield return glyph;
        }
    }
}
