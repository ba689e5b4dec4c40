using System.Drawing;

namespace ComponentPro.PdfInspector
{
  /// <summary>
  /// Graphics-state parameter dictionary; each field maps one key of that dictionary.
  /// </summary>
  [c_D0B]
  class c_NZD : c_K2B
  {
    private readonly c_X1B<c_S4B> lineWidth;
    private readonly c_X1B<c_R4B> lineCap;
    private readonly c_X1B<c_R4B> lineJoin;
    private readonly c_X1B<c_S4B> miterLimit;
    private readonly c_X1B<c_R1B> dashPattern;
    private readonly c_X1B<c_K3B> renderingIntent;
    private readonly c_X1B<c_T7B> strokeOverprint;
    private readonly c_X1B<c_T7B> fillOverprint;
    private readonly c_X1B<c_R4B> overprintMode;
    private readonly c_X1B<c_R1B> font;
    private readonly c_X1B<c_S4B> strokeAlpha;
    private readonly c_X1B<c_S4B> fillAlpha;
    private readonly c_X1B<c_T7B> alphaIsShape;

    public c_NZD(PdfDocumentFile document)
      : base(document)
    {
      // LW, ML, CA and ca take the c_V1B.c_B5B argument; the other entries are read without it.
      lineWidth = c_T1B<c_S4B>(new c_S1B { c_YA = "LW" }, c_V1B.c_B5B);
      lineCap = c_T1B<c_R4B>(new c_S1B { c_YA = "LC" });
      lineJoin = c_T1B<c_R4B>(new c_S1B { c_YA = "LJ" });
      miterLimit = c_T1B<c_S4B>(new c_S1B { c_YA = "ML" }, c_V1B.c_B5B);
      dashPattern = c_T1B<c_R1B>(new c_S1B { c_YA = "D" });
      renderingIntent = c_T1B<c_K3B>(new c_S1B { c_YA = "RI" });
      // Key lookup is case-sensitive: "OP" is the stroke overprint and "op" the fill overprint.
      strokeOverprint = c_T1B<c_T7B>(new c_S1B { c_YA = "OP" });
      fillOverprint = c_T1B<c_T7B>(new c_S1B { c_YA = "op" });
      overprintMode = c_T1B<c_R4B>(new c_S1B { c_YA = "OPM" });
      // Font is read as an array, not as a font dictionary.
      font = c_T1B<c_R1B>(new c_S1B { c_YA = "Font" });
      // "CA" is the stroking alpha and "ca" the non-stroking alpha; only the case tells them
      // apart.
      strokeAlpha = c_T1B<c_S4B>(new c_S1B { c_YA = "CA" }, c_V1B.c_B5B);
      fillAlpha = c_T1B<c_S4B>(new c_S1B { c_YA = "ca" }, c_V1B.c_B5B);
      alphaIsShape = c_T1B<c_T7B>(new c_S1B { c_YA = "AIS" });
    }

    public c_S4B c_A0D
    {
      get { return lineWidth.GetEntryValue(); }
      set { lineWidth.TrySetEntryValue(value); }
    }

    public c_R4B c_B0D
    {
      get { return lineCap.GetEntryValue(); }
      set { lineCap.TrySetEntryValue(value); }
    }

    public c_R4B c_C0D
    {
      get { return lineJoin.GetEntryValue(); }
      set { lineJoin.TrySetEntryValue(value); }
    }

    public c_S4B c_D0D
    {
      get { return miterLimit.GetEntryValue(); }
      set { miterLimit.TrySetEntryValue(value); }
    }

    public c_R1B c_E0D
    {
      get { return dashPattern.GetEntryValue(); }
      set { dashPattern.TrySetEntryValue(value); }
    }

    public c_K3B c_F0D
    {
      get { return renderingIntent.GetEntryValue(); }
      set { renderingIntent.TrySetEntryValue(value); }
    }

    public c_T7B c_G0D
    {
      get { return strokeOverprint.GetEntryValue(); }
      set { strokeOverprint.TrySetEntryValue(value); }
    }

    public c_T7B c_H0D
    {
      get { return fillOverprint.GetEntryValue(); }
      set { fillOverprint.TrySetEntryValue(value); }
    }

    public c_R4B c_J0D
    {
      get { return overprintMode.GetEntryValue(); }
      set { overprintMode.TrySetEntryValue(value); }
    }

    public c_R1B ParsedFont
    {
      get { return font.GetEntryValue(); }
      set { font.TrySetEntryValue(value); }
    }

    public c_S4B c_K0D
    {
      get { return strokeAlpha.GetEntryValue(); }
      set { strokeAlpha.TrySetEntryValue(value); }
    }

    public c_S4B c_GCC
    {
      get { return fillAlpha.GetEntryValue(); }
      set { fillAlpha.TrySetEntryValue(value); }
    }

    public c_T7B c_M0D
    {
      get { return alphaIsShape.GetEntryValue(); }
      set { alphaIsShape.TrySetEntryValue(value); }
    }
  }
}
