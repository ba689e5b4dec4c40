/*
 * Turns glyph data into scaled drawing geometry and advance widths for a given font size. ToPoints
 * converts font units to points by dividing by the head table's EmUnits. BuildOutline then uses
 * the font's GlyphOutlines value to choose either the embedded CFF program or the font's own
 * contours. BuildFigure turns those contours into closed, filled figures made of line and
 * quadratic segments.
 */
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal class GlyphOutlineBuilder
  {
    internal const double PointsPerInch = 72.0;
    private const double Resolution = 72.0;
    private readonly FontFileBase font;

    public GlyphOutlineBuilder(FontFileBase font)
    {
      this.font = font;
    }

    public void SetAdvanceWidth(OutlinedGlyph glyph, double fontSize)
    {
      glyph.c_H4 = this.ToPoints((int) this.font.HmtxTable.ComputeAdvanceWidth(glyph.GlyphIdentifier), fontSize);
    }

    public double ToPoints(int units, double fontSize)
    {
      return this.ToPoints((double) units, fontSize);
    }

    public double ToPoints(double units, double fontSize)
    {
      // The two 72 factors cancel, leaving units * fontSize / EmUnits. For example, 1024 units at
      // 12 points with 2048 EmUnits gives 6 points.
      return units * 72.0 * fontSize / (72.0 * this.font.HeadTable.EmUnits);
    }

    public ComponentPro.Drawing.Point ToOutlinePoint(ComponentPro.Drawing.Point point, double fontSize)
    {
      double x = this.ToPoints(point.X, fontSize);
      double y = this.ToPoints(point.Y, fontSize);
      // Outline figures use this negated y, while ToPoint keeps the sign as it is.
      return new ComponentPro.Drawing.Point(x, -y);
    }

    public ComponentPro.Drawing.Point ToPoint(ComponentPro.Drawing.Point point, double fontSize)
    {
      double x = this.ToPoints(point.X, fontSize);
      double y = this.ToPoints(point.Y, fontSize);
      return new ComponentPro.Drawing.Point(x, y);
    }

    public void BuildOutline(OutlinedGlyph glyph, double fontSize)
    {
      // Any other GlyphOutlines value leaves the glyph untouched.
      switch (this.font.GlyphOutlines)
      {
        case c_J6.c_K6:
          this.BuildCompactOutline(glyph, fontSize);
          break;
        case c_J6.c_Y2:
          this.BuildGlyphOutline(glyph, fontSize);
          break;
      }
    }

    private static ComponentPro.Drawing.Point MidPoint(ComponentPro.Drawing.Point first, ComponentPro.Drawing.Point second)
    {
      return new ComponentPro.Drawing.Point((first.X + second.X) / 2.0, (first.Y + second.Y) / 2.0);
    }

    private static GeometryLineSegment CreateLineSegment(ComponentPro.Drawing.Point point)
    {
      return new GeometryLineSegment() { c_SS = point };
    }

    private static QuadraticCurveSegment CreateCurveSegment(ComponentPro.Drawing.Point control, ComponentPro.Drawing.Point end)
    {
      return new QuadraticCurveSegment() { SegmentPoint1 = control, SegmentPoint2 = end };
    }

    private GeometryFigure BuildFigure(GlyphOutlinePoint[] points, double fontSize)
    {
      GeometryFigure figure = new GeometryFigure();
      // The contour must hold at least one point, and the first point is taken as the start of the
      // figure.
      figure.StartingPoint = this.ToOutlinePoint(points[0].c_SS, fontSize);
      for (int index = 1; index < points.Length; ++index)
      {
        // An on-curve point becomes a line segment. An off-curve point followed by an on-curve one
        // gives a quadratic curve ending at that on-curve point, which is then skipped. Two
        // off-curve points in a row give a curve ending at their midpoint. Indexes wrap with
        // modulo, so for on P0, off P1, off P2 the result is a curve to mid(P1, P2) and then a
        // curve from P2 to P0.
        if (points[index].IsOnCurve)
          figure.c_MS.Add(GlyphOutlineBuilder.CreateLineSegment(this.ToOutlinePoint(points[index].c_SS, fontSize)));
        else if (points[(index + 1) % points.Length].IsOnCurve)
        {
          figure.c_MS.Add(GlyphOutlineBuilder.CreateCurveSegment(this.ToOutlinePoint(points[index].c_SS, fontSize), this.ToOutlinePoint(points[(index + 1) % points.Length].c_SS, fontSize)));
          ++index;
        }
        else
          figure.c_MS.Add(GlyphOutlineBuilder.CreateCurveSegment(this.ToOutlinePoint(points[index].c_SS, fontSize), this.ToOutlinePoint(GlyphOutlineBuilder.MidPoint(points[index].c_SS, points[(index + 1) % points.Length].c_SS), fontSize)));
      }
      figure.IsSubpathClosed = true;
      figure.ShouldFill = true;
      return figure;
    }

    private void BuildCompactOutline(OutlinedGlyph glyph, double fontSize)
    {
      this.font.EmbeddedCffFont.LoadGlyphOutline(glyph, fontSize);
    }

    private void BuildGlyphOutline(OutlinedGlyph glyph, double fontSize)
    {
      // A new collection replaces any earlier outline, and each contour becomes one figure.
      glyph.GlyphOutlines = new GlyphPathCollection();
      TrueTypeGlyph glyphData = this.font.LookupGlyph(glyph.GlyphIdentifier);
      foreach (GlyphOutlinePoint[] contour in glyphData.OutlineContours)
        glyph.GlyphOutlines.Add(this.BuildFigure(contour, fontSize));
    }
  }
}
