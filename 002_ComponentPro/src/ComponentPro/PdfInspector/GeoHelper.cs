/*
 * Static helpers shared by the PDF model: reading numbers and booleans out of boxed CLR values or
 * PDF primitive objects, testing flag bits, parsing enums without exceptions, and geometry for
 * text matrices and rectangles. Each Try method first sets a default result and returns false when
 * it cannot read the input. The numeric and boolean converters ignore that flag and use the
 * default directly. PdfInteger, PdfReal and PdfBoolean are populated before their primitive value
 * is read.
 */
using ComponentPro.Documents.Filters;
using ComponentPro.Util;
using Point = ComponentPro.Drawing.Point;
using Rect = ComponentPro.Drawing.Rect;
namespace ComponentPro.PdfInspector
{
    static class GeoHelper
    {
        /// <summary>
        /// Shifts the text matrix horizontally by the glyph's advance, tx = (HorizontalExtent ×
        /// EmSize + TextCharSpacing + TextWordSpacing) × TextHorizontalScaling / 100. With extent
        /// 0.5, size 12, character spacing 1, word spacing 0 and scaling 100, tx = (6 + 1) × 1 = 7.
        /// A scaling of 50 halves this to 3.5.
        /// </summary>
        public static TransformMatrix AdvanceTextMatrix(TransformMatrix matrix, CharacterGlyph graphicsState)
        {
            double size = graphicsState.HorizontalExtent, matrixTz = (size * graphicsState.EmSize + graphicsState.TextCharSpacing + graphicsState.TextWordSpacing) * (graphicsState.TextHorizontalScaling / 100.0);
            return new TransformMatrix(1, 0, 0, 1, matrixTz, 0)*matrix;
        }
        /// <summary>
        /// Accepts a boxed byte, int or double, and a PdfInteger or PdfReal after Populate. Any
        /// other type, float or long among them, returns false with a result of 0.
        /// </summary>
        public static bool TryGetDouble(object value, out double result)
        {
            result = 0;
            if (value == null)
                return false;
            if (value is byte) { result = (byte)value; return true; }
            if (value is int) { result = (int)value; return true; }
            if (value is double) { result = (double)value; return true; }
            PdfInteger intV = value as PdfInteger;
            if (intV != null)
            {
                intV.Populate();
                result = intV.PrimitiveValue;
                return true;
            }
            PdfReal fltV = value as PdfReal;
            if (fltV != null)
            {
                fltV.Populate();
                result = fltV.PrimitiveValue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns if a flag bit is set.
        /// </summary>
        /// <param name="flags">A set of flags stored in an Integer.</param>
        /// <param name="flagBit">The zero-based bit you need to check.</param>
        public static bool IsFlagSet(int flags, byte flagBit) { return ((flags & (1 << flagBit))) != 0; }

        /// <summary>
        /// Euclidean distance; for example (0,0) to (3,4) gives 5.
        /// </summary>
        public static double Distance(Point p1, Point p2)
        {
            return System.Math.Sqrt((p1.X - p2.X)*(p1.X - p2.X) + (p1.Y - p2.Y)*(p1.Y - p2.Y));
        }

        /// <summary>
        /// Only a boxed bool and a PdfBoolean are recognized. Numbers are not read as truth values,
        /// so 1 returns false with a result of false.
        /// </summary>
        public static bool TryGetBool(object value, out bool result)
        {
            result = false;
            if (value == null)
                return false;
            
            if (value is bool) { result = (bool)value; return true; }

            PdfBoolean boolV = value as PdfBoolean;
            if (boolV != null)
            {
                boolV.Populate();
                result = boolV.PrimitiveValue;
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Fractional input is truncated toward zero by the casts, so 2.9 gives 2 and -2.9 gives
        /// -2. A PdfReal is handled the same way after Populate.
        /// </summary>
        public static bool TryGetInt(object value, out int result) {
            result = 0;
            if (value == null)
                return false;
            
            if (value is byte) { result = (byte)value; return true; }
            if (value is int) { result = (int)value; return true; }
            if (value is double) { result = (int)(double)value; return true;}

            PdfInteger intV = value as PdfInteger;
            if (intV != null)
            {
                intV.Populate();
                result = intV.PrimitiveValue;
                return true;
            }
            PdfReal fltV = value as PdfReal;
            if (fltV != null)
            {
                fltV.Populate();
                result = (int)fltV.PrimitiveValue;
                return true;
            }
            
            return false;
        }

        public static bool TryParseEnum<TEnum>(string text, out TEnum result) where TEnum : struct
        {
            return TryParseEnum<TEnum>(text, out result, false);
        }

        /// <summary>
        /// Uses Enum.Parse and turns any exception it throws (null, empty or unknown text) into
        /// false with the default value. Enum.Parse also accepts numeric strings and
        /// comma-separated names, so "7" succeeds even when no member has the value 7.
        /// </summary>
        public static bool TryParseEnum<TEnum>(string text, out TEnum result, bool ignoreCase) where TEnum : struct
        {
            try
            {
                result = (TEnum)System.Enum.Parse(typeof(TEnum), text, ignoreCase);
                return true;
            }
            catch
            {
                result = default(TEnum);
                return false;
            }
        }

        /// <summary>
        /// Returns the axis-aligned box around the four transformed corners, so a rotation or skew
        /// can make it larger than the input; an identity matrix returns the input unchanged. If
        /// the corners map to x values 3, -1, -1 and 3, the result spans x from -1 to 3, whatever
        /// the order of the corners.
        /// </summary>
        public static Rect TransformRect(Rect rect, TransformMatrix matrix)
        {
            if (matrix.IsIdentityMatrix())
            { 
                return rect;
            }
            //transform the box
            Point[] corners = new Point[4];
            corners[0] = new Point(rect.Left, rect.Top);
            corners[1] = new Point(rect.Right, rect.Top);
            corners[2] = new Point(rect.Right, rect.Bottom);
            corners[3] = new Point(rect.Left, rect.Bottom);

            TransformPoints(matrix, corners);

            double minX = System.Math.Min(System.Math.Min(corners[0].X, corners[1].X), System.Math.Min(corners[2].X, corners[3].X));
            double maxX = System.Math.Max(System.Math.Max(corners[0].X, corners[1].X), System.Math.Max(corners[2].X, corners[3].X));
            double minY = System.Math.Min(System.Math.Min(corners[0].Y, corners[1].Y), System.Math.Min(corners[2].Y, corners[3].Y));
            double maxY = System.Math.Max(System.Math.Max(corners[0].Y, corners[1].Y), System.Math.Max(corners[2].Y, corners[3].Y));

            return new Rect(new Point(minX, minY), new Point(maxX, maxY));
        }

        /// <summary>
        /// Writes back through the array index, so each element is updated in place even if Point
        /// is a value type.
        /// </summary>
        static void TransformPoints(TransformMatrix matrix, Point[] points)
        {
            for (int i = 0; i < points.Length; i++)
            {
                Point transformed = matrix.c_FZ(points[i]);
                points[i].X = transformed.X;
                points[i].Y = transformed.Y;
            }
        }
    }
}
