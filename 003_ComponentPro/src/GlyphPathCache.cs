/*
 * Turns glyph outlines into GDI+ GraphicsPath objects, caches each built path and hands out
 * copies; it also converts a raster image of packed ARGB pixels into a 32-bit bitmap. Outlines are
 * cached by their GlyphOutline key, and font glyphs by font id and then glyph id. Both caches are
 * filled on first request using the identity transform. All cache access is serialized on one lock
 * object, and each cached lookup returns a clone, so callers may transform or dispose what they
 * get without affecting the cached copy.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

/// <summary>
/// Builds and caches graphics paths for glyph outlines and converts raster images to bitmaps.
/// </summary>
internal class GlyphPathCache
{
    /// <summary>
    /// Two-level cache: the outer key is the glyph's FontId and the inner key its GlyphId, so the
    /// same glyph number in different fonts gets separate entries.
    /// </summary>
    private Dictionary<int, Dictionary<ushort, GraphicsPath>> glyphPaths = new Dictionary<int, Dictionary<ushort, GraphicsPath>>();
    /// <summary>
    /// Keyed by the outline object, so a lookup hits only when the dictionary finds the key equal
    /// under GlyphOutline's own equality.
    /// </summary>
    private Dictionary<GlyphOutline, GraphicsPath> outlinePaths = new Dictionary<GlyphOutline, GraphicsPath>();
    private readonly object syncRoot = new object();

    /// <summary>
    /// Copies the six affine components in the order M11, M12, M21, M22, OffsetX, OffsetY,
    /// narrowing each to float for the GDI+ Matrix.
    /// </summary>
    public static Matrix ToMatrix(PdfMatrix matrix)
    {
        return new Matrix((float)matrix.M11, (float)matrix.M12, (float)matrix.M21, (float)matrix.M22, (float)matrix.OffsetX, (float)matrix.OffsetY);
    }

    public GraphicsPath GetPath(OutlineGlyph glyph)
    {
        return GetPath(glyph.Outline);
    }

    public GraphicsPath GetPath(GlyphOutline outline)
    {
        lock (syncRoot)
        {
            GraphicsPath path;
            if (!outlinePaths.TryGetValue(outline, out path))
            {
                // The path is built while this lock is held; C# locks are reentrant on the same
                // thread, so the nested lock in the two-argument overload does not block.
                path = GetPath(outline, PdfMatrix.Identity);
                outlinePaths[outline] = path;
            }
            // The cached path itself never leaves the class; a caller's Transform or Dispose acts
            // on this clone only.
            return (GraphicsPath)path.Clone();
        }
    }

    /// <summary>
    /// This overload builds a fresh path for any transform and does not touch the cache.
    /// </summary>
    public GraphicsPath GetPath(GlyphOutline outline, PdfMatrix transform)
    {
        lock (syncRoot)
        {
            Matrix matrix = ToMatrix(transform);
            GraphicsPath path = new GraphicsPath();

            foreach (PathContour contour in outline.Contours)
            {
                path.StartFigure();
                // current holds the untransformed end of the previous segment; each segment
                // transforms it together with its own points, so the matrix is applied once to
                // every point.
                PointF current = new PointF((float)contour.StartPoint.X, (float)contour.StartPoint.Y);

                foreach (PathSegment segment in contour.Segments)
                {
                    // Only line and cubic segments add to this path; a segment of any other type
                    // adds nothing and leaves current where it was.
                    if (segment is LineSegment)
                    {
                        LineSegment line = (LineSegment)segment;
                        PointF[] points = new PointF[2];
                        points[0] = current;
                        points[1] = new PointF((float)line.EndPoint.X, (float)line.EndPoint.Y);
                        matrix.TransformPoints(points);
                        path.AddLine(points[0], points[1]);
                        current = new PointF((float)line.EndPoint.X, (float)line.EndPoint.Y);
                    }
                    else if (segment is CubicBezierSegment)
                    {
                        CubicBezierSegment bezier = (CubicBezierSegment)segment;
                        PointF[] points = new PointF[4];
                        points[0] = current;
                        points[1] = new PointF((float)bezier.Point1.X, (float)bezier.Point1.Y);
                        points[2] = new PointF((float)bezier.Point2.X, (float)bezier.Point2.Y);
                        points[3] = new PointF((float)bezier.Point3.X, (float)bezier.Point3.Y);
                        matrix.TransformPoints(points);
                        path.AddBezier(points[0], points[1], points[2], points[3]);
                        current = new PointF((float)bezier.Point3.X, (float)bezier.Point3.Y);
                    }
                }

                // Open contours stay open figures, so a stroke does not join their last point back
                // to the start.
                if (contour.IsClosed)
                    path.CloseFigure();
            }

            return (GraphicsPath)path.Clone();
        }
    }

    public GraphicsPath GetGlyphPath(FontGlyph glyph)
    {
        lock (syncRoot)
        {
            Dictionary<ushort, GraphicsPath> fontPaths;
            // The inner dictionary for a font is created the first time any glyph from that font
            // is requested.
            if (!glyphPaths.TryGetValue(glyph.FontId, out fontPaths))
            {
                fontPaths = new Dictionary<ushort, GraphicsPath>();
                glyphPaths[glyph.FontId] = fontPaths;
            }

            GraphicsPath path;
            if (!fontPaths.TryGetValue(glyph.GlyphId, out path))
            {
                path = GetGlyphPath(glyph, PdfMatrix.Identity);
                fontPaths[glyph.GlyphId] = path;
            }
            return (GraphicsPath)path.Clone();
        }
    }

    private GraphicsPath GetGlyphPath(FontGlyph glyph, PdfMatrix transform)
    {
        lock (syncRoot)
        {
            Matrix matrix = ToMatrix(transform);
            GraphicsPath path = new GraphicsPath();

            // A glyph with no contours yields an empty path, which the caller still caches like
            // any other.
            if (glyph.Contours == null)
                return path;

            foreach (PathContour contour in glyph.Contours)
            {
                path.StartFigure();
                PointF current = new PointF((float)contour.StartPoint.X, (float)contour.StartPoint.Y);

                foreach (PathSegment segment in contour.Segments)
                {
                    if (segment is LineSegment)
                    {
                        LineSegment line = (LineSegment)segment;
                        PointF[] points = new PointF[2];
                        points[0] = current;
                        points[1] = new PointF((float)line.EndPoint.X, (float)line.EndPoint.Y);
                        matrix.TransformPoints(points);
                        path.AddLine(points[0], points[1]);
                        current = new PointF((float)line.EndPoint.X, (float)line.EndPoint.Y);
                    }
                    else if (segment is CubicBezierSegment)
                    {
                        CubicBezierSegment bezier = (CubicBezierSegment)segment;
                        PointF[] points = new PointF[4];
                        points[0] = current;
                        points[1] = new PointF((float)bezier.Point1.X, (float)bezier.Point1.Y);
                        points[2] = new PointF((float)bezier.Point2.X, (float)bezier.Point2.Y);
                        points[3] = new PointF((float)bezier.Point3.X, (float)bezier.Point3.Y);
                        matrix.TransformPoints(points);
                        path.AddBezier(points[0], points[1], points[2], points[3]);
                        current = new PointF((float)bezier.Point3.X, (float)bezier.Point3.Y);
                    }
                    else if (segment is QuadraticBezierSegment)
                    {
                        QuadraticBezierSegment bezier = (QuadraticBezierSegment)segment;
                        PointF[] points = new PointF[3];
                        points[0] = current;
                        points[1] = new PointF((float)bezier.Point1.X, (float)bezier.Point1.Y);
                        points[2] = new PointF((float)bezier.Point2.X, (float)bezier.Point2.Y);
                        matrix.TransformPoints(points);
                        // A quadratic curve becomes a cubic by placing each cubic control point
                        // two thirds of the way from an end point toward the quadratic control
                        // point. With ends (0,0) and (6,0) and control (3,3), c1 is (2,2) and c2
                        // is (4,2). Doing this after the transform gives the same result, because
                        // affine maps keep these ratios.
                        PointF c1 = new PointF(points[0].X + 2f / 3f * (points[1].X - points[0].X), points[0].Y + 2f / 3f * (points[1].Y - points[0].Y));
                        PointF c2 = new PointF(points[2].X + 2f / 3f * (points[1].X - points[2].X), points[2].Y + 2f / 3f * (points[1].Y - points[2].Y));
                        path.AddBezier(points[0], c1, c2, points[2]);
                        current = new PointF((float)bezier.Point2.X, (float)bezier.Point2.Y);
                    }
                }

                if (contour.IsClosed)
                    path.CloseFigure();
            }

            return (GraphicsPath)path.Clone();
        }
    }

    public Bitmap ToBitmap(RasterImage image)
    {
        // This method uses no cached state and takes no lock.
        Bitmap bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
        BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
        // The buffer covers the whole locked area, including any row padding, which stays zero; it
        // is copied to the bitmap in one block.
        byte[] buffer = new byte[data.Stride * bitmap.Height];

        for (int i = 0; i < image.Pixels.Length; i++)
        {
            Color color = Color.FromArgb(image.Pixels[i]);
            // Pixels are read in row-major order: with width 10, index 23 gives x = 3 and y = 2,
            // so its bytes start at Stride * 2 + 12.
            int x = i % image.Width;
            int y = i / image.Width;
            // Format32bppArgb stores each pixel in memory as B, G, R, A, so the channels of the
            // 0xAARRGGBB value read by Color.FromArgb are written in that order.
            buffer[data.Stride * y + 4 * x] = color.B;
            buffer[data.Stride * y + 4 * x + 1] = color.G;
            buffer[data.Stride * y + 4 * x + 2] = color.R;
            buffer[data.Stride * y + 4 * x + 3] = color.A;
        }

        // The pixels reach the bitmap only through this copy, which must happen before UnlockBits
        // releases the locked area.
        Marshal.Copy(buffer, 0, data.Scan0, buffer.Length);
        bitmap.UnlockBits(data);
        return bitmap;
    }

    public void Clear()
    {
        lock (syncRoot)
        {
            // Later requests rebuild any path that was removed here.
            glyphPaths.Clear();
            outlinePaths.Clear();
        }
    }
}
