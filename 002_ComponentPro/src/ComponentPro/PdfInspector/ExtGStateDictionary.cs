/*
 * Exposes the entries of a graphics-state parameter dictionary as typed properties. The
 * constructor binds each field to its key once through CreateEagerProperty. Every property then
 * reads through GetEntryValue and writes through TrySetEntryValue on that same field, so only the
 * field a property uses ties it to its key. Adding an entry means adding a field, a binding in the
 * constructor and a property, and all three must use the same type argument.
 */
using System.Drawing;

namespace ComponentPro.PdfInspector
{
  /// <summary>
  /// Graphics-state parameter dictionary; each field maps one key of that dictionary.
  /// </summary>
  [c_D0B]
  class ExtGStateDictionary : PdfModelObject
  {
    /// <summary>
    /// Each field is created once in the constructor and never replaced; its type argument fixes
    /// the PDF object type the entry is read as.
    /// </summary>
    private readonly c_X1B<PdfReal> lineWidth;
    private readonly c_X1B<PdfInteger> lineCap;
    private readonly c_X1B<PdfInteger> lineJoin;
    private readonly c_X1B<PdfReal> miterLimit;
    private readonly c_X1B<PdfArray> dashPattern;
    private readonly c_X1B<c_K3B> renderingIntent;
    private readonly c_X1B<PdfBoolean> strokeOverprint;
    private readonly c_X1B<PdfBoolean> fillOverprint;
    private readonly c_X1B<PdfInteger> overprintMode;
    private readonly c_X1B<PdfArray> font;
    private readonly c_X1B<PdfReal> strokeAlpha;
    private readonly c_X1B<PdfReal> fillAlpha;
    private readonly c_X1B<PdfBoolean> alphaIsShape;

    /// <summary>
    /// Every field must be bound here before any property is used, because the properties
    /// dereference the fields directly.
    /// </summary>
    public ExtGStateDictionary(PdfDocumentFile document)
      : base(document)
    {
      // LW, ML, CA and ca take the EntryValueConverters.c_B5B argument; the other entries are read without it.
      lineWidth = CreateEagerProperty<PdfReal>(new PdfEntryDescriptor { c_YA = "LW" }, EntryValueConverters.c_B5B);
      lineCap = CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor { c_YA = "LC" });
      lineJoin = CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor { c_YA = "LJ" });
      miterLimit = CreateEagerProperty<PdfReal>(new PdfEntryDescriptor { c_YA = "ML" }, EntryValueConverters.c_B5B);
      // D is read as a single array; this class does not split it into its parts.
      dashPattern = CreateEagerProperty<PdfArray>(new PdfEntryDescriptor { c_YA = "D" });
      renderingIntent = CreateEagerProperty<c_K3B>(new PdfEntryDescriptor { c_YA = "RI" });
      // Key lookup is case-sensitive: "OP" is the stroke overprint and "op" the fill overprint.
      strokeOverprint = CreateEagerProperty<PdfBoolean>(new PdfEntryDescriptor { c_YA = "OP" });
      fillOverprint = CreateEagerProperty<PdfBoolean>(new PdfEntryDescriptor { c_YA = "op" });
      // OPM is read as an integer, separate from the two overprint flags above.
      overprintMode = CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor { c_YA = "OPM" });
      // Font is read as an array, not as a font dictionary.
      font = CreateEagerProperty<PdfArray>(new PdfEntryDescriptor { c_YA = "Font" });
      // "CA" is the stroking alpha and "ca" the non-stroking alpha; only the case tells them
      // apart.
      strokeAlpha = CreateEagerProperty<PdfReal>(new PdfEntryDescriptor { c_YA = "CA" }, EntryValueConverters.c_B5B);
      fillAlpha = CreateEagerProperty<PdfReal>(new PdfEntryDescriptor { c_YA = "ca" }, EntryValueConverters.c_B5B);
      alphaIsShape = CreateEagerProperty<PdfBoolean>(new PdfEntryDescriptor { c_YA = "AIS" });
    }

    /// <summary>
    /// Each property below follows the same pattern: the getter returns GetEntryValue of its field,
    /// and the setter passes the value to TrySetEntryValue.
    /// </summary>
    public PdfReal LineWidth
    {
      get { return lineWidth.GetEntryValue(); }
      set { lineWidth.TrySetEntryValue(value); }
    }

    public PdfInteger LineCapStyle
    {
      get { return lineCap.GetEntryValue(); }
      set { lineCap.TrySetEntryValue(value); }
    }

    public PdfInteger LineJoinStyle
    {
      get { return lineJoin.GetEntryValue(); }
      set { lineJoin.TrySetEntryValue(value); }
    }

    public PdfReal MiterLimit
    {
      get { return miterLimit.GetEntryValue(); }
      set { miterLimit.TrySetEntryValue(value); }
    }

    public PdfArray DashPattern
    {
      get { return dashPattern.GetEntryValue(); }
      set { dashPattern.TrySetEntryValue(value); }
    }

    public c_K3B RenderingIntent
    {
      get { return renderingIntent.GetEntryValue(); }
      set { renderingIntent.TrySetEntryValue(value); }
    }

    public PdfBoolean StrokeOverprint
    {
      get { return strokeOverprint.GetEntryValue(); }
      set { strokeOverprint.TrySetEntryValue(value); }
    }

    public PdfBoolean FillOverprint
    {
      get { return fillOverprint.GetEntryValue(); }
      set { fillOverprint.TrySetEntryValue(value); }
    }

    public PdfInteger OverprintMode
    {
      get { return overprintMode.GetEntryValue(); }
      set { overprintMode.TrySetEntryValue(value); }
    }

    /// <summary>
    /// Despite its name, ParsedFont returns the Font entry as a PdfArray; no font object is built
    /// from it.
    /// </summary>
    public PdfArray ParsedFont
    {
      get { return font.GetEntryValue(); }
      set { font.TrySetEntryValue(value); }
    }

    public PdfReal StrokeAlpha
    {
      get { return strokeAlpha.GetEntryValue(); }
      set { strokeAlpha.TrySetEntryValue(value); }
    }

    /// <summary>
    /// Bound to the lowercase ca key; swapping the case in the constructor would swap the two alpha
    /// properties.
    /// </summary>
    public PdfReal FillAlpha
    {
      get { return fillAlpha.GetEntryValue(); }
      set { fillAlpha.TrySetEntryValue(value); }
    }

    public PdfBoolean AlphaIsShape
    {
      get { return alphaIsShape.GetEntryValue(); }
      set { alphaIsShape.TrySetEntryValue(value); }
    }
  }
}
