using System.Drawing;

namespace ComponentPro.PdfInspector
{
  /// <summary>
  /// Graphics-state parameter dictionary; each field maps one key of that dictionary.
  /// </summary>
  [c_D0B]
  class ExtGStateDictionary : c_K2B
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

    public ExtGStateDictionary(PdfDocumentFile document)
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

    public c_S4B LineWidth
    {
      get { return lineWidth.GetEntryValue(); }
      set { lineWidth.TrySetEntryValue(value); }
    }

    public c_R4B LineCapStyle
    {
      get { return lineCap.GetEntryValue(); }
      set { lineCap.TrySetEntryValue(value); }
    }

    public c_R4B LineJoinStyle
    {
      get { return lineJoin.GetEntryValue(); }
      set { lineJoin.TrySetEntryValue(value); }
    }

    public c_S4B MiterLimit
    {
      get { return miterLimit.GetEntryValue(); }
      set { miterLimit.TrySetEntryValue(value); }
    }

    public c_R1B DashPattern
    {
      get { return dashPattern.GetEntryValue(); }
      set { dashPattern.TrySetEntryValue(value); }
    }

    public c_K3B RenderingIntent
    {
      get { return renderingIntent.GetEntryValue(); }
      set { renderingIntent.TrySetEntryValue(value); }
    }

    public c_T7B StrokeOverprint
    {
      get { return strokeOverprint.GetEntryValue(); }
      set { strokeOverprint.TrySetEntryValue(value); }
    }

    public c_T7B FillOverprint
    {
      get { return fillOverprint.GetEntryValue(); }
      set { fillOverprint.TrySetEntryValue(value); }
    }

    public c_R4B OverprintMode
    {
      get { return overprintMode.GetEntryValue(); }
      set { overprintMode.TrySetEntryValue(value); }
    }

    public c_R1B ParsedFont
    {
      get { return font.GetEntryValue(); }
      set { font.TrySetEntryValue(value); }
    }

    public c_S4B StrokeAlpha
    {
      get { return strokeAlpha.GetEntryValue(); }
      set { strokeAlpha.TrySetEntryValue(value); }
    }

    public c_S4B FillAlpha
    {
      get { return fillAlpha.GetEntryValue(); }
      set { fillAlpha.TrySetEntryValue(value); }
    }

    public c_T7B AlphaIsShape
    {
      get { return alphaIsShape.GetEntryValue(); }
      set { alphaIsShape.TrySetEntryValue(value); }
    }
  }
}
