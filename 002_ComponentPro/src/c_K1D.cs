using System.Collections.Generic;
[c_D0B(c_R0B = "Font", c_T0B = "Subtype", c_V0B = "Type1")]
class c_K1D : c_Y2D {
    c_VJD fontKind;
    c_X5 embeddedFont;
    c_PAB fontProgram;
    public c_K1D(c_G0B c_W0B) : base(c_W0B) {
        // Undetermined marks the kind as not yet decided; FontKind replaces it on first read.
        fontKind = c_VJD.Undetermined;
    }
    /// <summary>
    /// Reads the cached field without deciding it, so this returns null until FontKind has been
    /// read.
    /// </summary>
    protected override c_R2 c_K7 {
        get {
            switch (fontKind) {
                case c_VJD.c_G8:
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
            // Order of checks: c_P2D in the descriptor, then c_X2D, then whether c_Q9B recognises
            // the BaseFont name, else c_XJD.
            if (fontKind == c_VJD.Undetermined) {
                if (c_Z0 != null) {
                    if (c_Z0.c_P2D != null) {
                        fontKind = c_VJD.c_G8;
                    } else {
                        if (c_Z0.c_X2D != null) {
                            fontKind = c_VJD.c_WJD;
                        } else {
                            if (c_RJD != null && c_Q9B.c_ZAC(c_RJD.c_YQB)) {
                                fontKind = c_VJD.c_YJD;
                            } else {
                                fontKind = c_VJD.c_XJD;
                            }
                        }
                    }
                } else {
                    if (c_RJD != null && c_Q9B.c_ZAC(c_RJD.c_YQB)) {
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
            if (embeddedFont == null && FontKind == c_VJD.c_G8) {
                embeddedFont = c_Z0.c_DJD();
            }
            return embeddedFont;
        }
    }
    c_PAB FontProgram {
        get {
            // A null result is not cached, so kinds with no program are re-checked on every read.
            if (fontProgram == null) {
                if (FontKind == c_VJD.c_WJD) {
                    var data = c_D2B.c_HAB(c_Z0.c_X2D.c_F5B);
                    fontProgram = new c_PAB(data);
                } else {
                    if (FontKind == c_VJD.c_YJD) {
                        fontProgram = c_SJD.c_BAC(c_RJD.c_YQB);
                    } else {
                        if (FontKind == c_VJD.c_XJD) {
                            fontProgram = c_SJD.c_KBC(c_RJD.c_YQB);
                        }
                    }
                }
            }
            return fontProgram;
        }
    }
    protected override void c_OK(c_N0D c_WG, c_GK c_GM) {
        // Without a descriptor, metrics come from c_Q9B for a recognised BaseFont name.
        if (c_Z0 == null && c_RJD != null && c_Q9B.c_ZAC(c_RJD.c_YQB)) {
            var metrics = c_Q9B.c_ABC(c_RJD.c_YQB);
            if (metrics != null) {
                c_GM.c_OBC = metrics.c_OBC;
                c_GM.c_PBC = metrics.c_PBC;
            }
        }
        base.c_OK(c_WG, c_GM);
    }
    protected override IEnumerable<c_GK> c_GJD(c_L2B c_E4) {
        switch (FontKind) {
            case c_VJD.c_WJD:
            case c_VJD.c_XJD:
            case c_VJD.c_YJD:
                return GetProgramGlyphs(c_E4);
            case c_VJD.c_G8:
                return GetEmbeddedGlyphs(c_E4);
            default:
                return base.c_GJD(c_E4);
        }
    }
    /// <summary>
    /// Encoding, when present, names the glyph; otherwise the embedded font maps the code itself.
    /// </summary>
    IEnumerable<c_GK> GetEmbeddedGlyphs(c_L2B c_E4) {
        foreach (var code in c_E4.c_YQB) {
            string name;
            if (c_X1A != null) {
                name = c_X1A.c_F1D(code);
            } else {
                name = EmbeddedFont.c_AXA(code);
            }
            var glyph = new c_GK() {
                c_YA = name,
                GlyphIdentifier = EmbeddedFont.c_U8(name),
                c_KJD = new c_AJD(code),
            };
            yield return glyph;
        }
    }
    /// <summary>
    /// The code itself is kept as the glyph index for program-based fonts.
    /// </summary>
    IEnumerable<c_GK> GetProgramGlyphs(c_L2B c_E4) {
        foreach (var code in c_E4.c_YQB) {
            var name = c_X1A != null ? c_X1A.c_F1D(code) : FontProgram.c_AXA(code);
            var glyph = new c_GK() {
                c_YA = name,
                c_KJD = new c_AJD(code),
                GlyphIdentifier = code,
            };
            yield return glyph;
        }
    }
}
