using System.Drawing;
/// <summary>
/// Shared base for Type 1 style font dictionaries; each property reads or writes its dictionary
/// entry through the matching c_X1B field.
/// </summary>
abstract class c_Y2D : c_LJ {
    public c_K3B c_RJD {
        get {
            return baseFontEntry.c_SNA();
        }
        set {
            baseFontEntry.c_WAB(value);
        }
    }
    public c_R4B c_B3D {
        get {
            return firstCharEntry.c_SNA();
        }
        set {
            firstCharEntry.c_WAB(value);
        }
    }
    public c_R1B c_U0D {
        get {
            return widthsEntry.c_SNA();
        }
        set {
            widthsEntry.c_WAB(value);
        }
    }
    public c_V0D c_Z0 {
        get {
            return fontDescriptorEntry.c_SNA();
        }
        set {
            fontDescriptorEntry.c_WAB(value);
        }
    }
    public c_U9B c_X1A {
        get {
            return encodingEntry.c_SNA();
        }
        set {
            encodingEntry.c_WAB(value);
        }
    }
    readonly c_X1B<c_K3B> baseFontEntry;
    readonly c_X1B<c_R4B> firstCharEntry;
    readonly c_X1B<c_R1B> widthsEntry;
    readonly c_X1B<c_V0D> fontDescriptorEntry;
    readonly c_X1B<c_U9B> encodingEntry;
    bool fontResolved;
    string fontFamilyName;
    FontStyle fontStyle;
    /// <summary>
    /// FirstChar, Widths and BaseFont are registered with c_WHD set, FontDescriptor and Encoding
    /// without it.
    /// </summary>
    public c_Y2D(c_G0B c_W0B) : base(c_W0B) {
        firstCharEntry = this.c_T1B<c_R4B>(new c_S1B() {
            c_YA = "FirstChar",
            c_WHD = true
        });
        widthsEntry = this.c_T1B<c_R1B>(new c_S1B() {
            c_YA = "Widths",
            c_WHD = true
        });
        fontDescriptorEntry = this.c_T1B<c_V0D>(new c_S1B() {
            c_YA = "FontDescriptor"
        });
        encodingEntry = this.c_T1B<c_U9B>(new c_S1B() {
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
    public override double c_S1D(c_GK c_GM) {
        if (c_U0D != null) {
            int index = c_GM.c_KJD.c_JJD - c_B3D.c_YQB;
            if (0 <= index && index < c_U0D.ItemCount) {
                double width;
                c_U0D.c_H0B(index, out width);
                width /= 1000;
                return width;
            }
            // A code outside the Widths range falls back to the descriptor value scaled the same
            // way; only when Widths is absent or no descriptor exists does the base width apply.
            if (c_Z0 != null) {
                return c_Z0.c_W2D.c_YQB / 1000;
            }
        }
        return base.c_S1D(c_GM);
    }
    /// <summary>
    /// Runs once; the descriptor is tried first and the BaseFont name only when there is no
    /// descriptor or it yields nothing.
    /// </summary>
    void ResolveFont() {
        if (!fontResolved) {
            if (c_Z0 == null || !c_Z0.c_YBC(out fontFamilyName, out fontStyle) && c_RJD.c_YQB != null) {
                c_Q9B.c_YBC(c_RJD.c_YQB, out fontFamilyName, out fontStyle);
            }
            fontResolved = true;
        }
    }
    /// <summary>
    /// Descriptor metrics are copied before the base call so it sees them on the glyph.
    /// </summary>
    protected override void c_OK(c_N0D c_WG, c_GK c_GM) {
        if (c_Z0 != null) {
            c_GM.c_OBC = c_Z0.c_OBC.c_YQB;
            c_GM.c_PBC = c_Z0.c_PBC.c_YQB;
        }
        ResolveFont();
        c_GM.c_K1 = fontFamilyName;
        c_GM.c_M1 = fontStyle;
        base.c_OK(c_WG, c_GM);
    }
}
