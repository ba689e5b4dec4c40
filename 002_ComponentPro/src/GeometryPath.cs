/*
 * Holds a path of figures, each a starting point followed by segments, together with a fill rule
 * and a transform. It can build a closed rectangle, copy its figures and compute an axis-aligned
 * bounding box from the stored points. QuadraticBezierSegment adds a segment kind with one control
 * point and one end point, and GetBounds reads both.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ComponentPro.Drawing;


#pragma warning disable 0219, 0169, 0618

internal class GeometryPath
{
    /// <summary>
    /// The figure starts at the top-left corner and lists the top-right, bottom-right and
    /// bottom-left corners. The side back to the start comes from IsSubpathClosed rather than from
    /// a fourth segment.
    /// </summary>
    internal static GeometryPath FromRect(ComponentPro.Drawing.Rect rect) {
        GeometryPath path = new GeometryPath();
        GeometryFigure figure = new GeometryFigure();
        figure.StartingPoint = new Point(rect.Left, rect.Top);
        figure.IsSubpathClosed = true;
        figure.ShouldFill = true;
        figure.c_MS.Add(new GeometryLineSegment() { c_SS = new Point(rect.Right, rect.Top) });
        figure.c_MS.Add(new GeometryLineSegment() { c_SS = new Point(rect.Right, rect.Bottom) });
        figure.c_MS.Add(new GeometryLineSegment() { c_SS = new Point(rect.Left, rect.Bottom) });
        path.Figures.Add(figure);
        return path;
    }


    private static void ExpandBounds(Point point, ref double minX, ref double maxX, ref double minY, ref double maxY) {
        minX = Math.Min(point.X, minX);
        maxX = Math.Max(point.X, maxX);
        minY = Math.Min(point.Y, minY);
        maxY = Math.Max(point.Y, maxY);
    }

    public GeometryPath() {
        Figures = new List<GeometryFigure>();
        Transform = TransformMatrix.Identity;
    }

    public List<GeometryFigure> Figures { get; set; }
    public PathFillRule FillRule { get; set; }

    public GeometryPath Clone() {
        GeometryPath path = new GeometryPath();
        path.FillRule = this.FillRule;
        path.Transform = this.Transform;
        // Each figure goes through MakeCopy, while the Transform value is assigned as is.
        foreach (GeometryFigure figure in Figures)
            path.Figures.Add(figure.MakeCopy());
        return path;
    }

    public TransformMatrix Transform { get; set; }

    public bool IsEmpty {
        get {
            return Figures == null || Figures.Count == 0;
        }
    }

    /// <summary>
    /// Works on the stored points only, so Transform is not applied. For curves the control points
    /// are included, so the box can be larger than the drawn curve. With no figures, the minimum
    /// values stay at positive infinity and the maximum values at negative infinity when they are
    /// passed to Rect.
    /// </summary>
    public Rect GetBounds() {
        double minX = double.PositiveInfinity;
        double minY = double.PositiveInfinity;
        double maxX = double.NegativeInfinity;
        double maxY = double.NegativeInfinity;
        foreach (GeometryFigure figure in Figures) {
            ExpandBounds(figure.StartingPoint, ref minX, ref maxX, ref minY, ref maxY);
            // Segment types other than these three add nothing to the bounds.
            foreach (GeometrySegment segment in figure.c_MS) {
                if (segment is GeometryLineSegment)
                    ExpandBounds((segment as GeometryLineSegment).c_SS, ref minX, ref maxX, ref minY, ref maxY);
                else if (segment is CubicCurveSegment) {
                    CubicCurveSegment bezier = (CubicCurveSegment)segment;
                    ExpandBounds(bezier.SegmentPoint1, ref minX, ref maxX, ref minY, ref maxY);
                    ExpandBounds(bezier.SegmentPoint2, ref minX, ref maxX, ref minY, ref maxY);
                    ExpandBounds(bezier.SegmentPoint3, ref minX, ref maxX, ref minY, ref maxY);
                }
                else if (segment is QuadraticBezierSegment) {
                    QuadraticBezierSegment quad = (QuadraticBezierSegment)segment;
                    ExpandBounds(quad.ControlPoint, ref minX, ref maxX, ref minY, ref maxY);
                    ExpandBounds(quad.EndPoint, ref minX, ref maxX, ref minY, ref maxY);
                }
            }
        }
        return new Rect(new Point(minX, minY), new Point(maxX, maxY));
    }

}

internal class QuadraticBezierSegment : GeometrySegment
{
    public Point ControlPoint { get; set; }
    public Point EndPoint { get; set; }

    public override GeometrySegment MakeCopy() {
        return new QuadraticBezierSegment() { ControlPoint = this.ControlPoint, EndPoint = this.EndPoint };
    }


    /// <summary>
    /// Replaces both points with the results of transform.c_FZ, changing this segment in place.
    /// </summary>
    public override void c_FZ(TransformMatrix transform) {
        ControlPoint = transform.c_FZ(ControlPoint);
        EndPoint = transform.c_FZ(EndPoint);
    }

}
