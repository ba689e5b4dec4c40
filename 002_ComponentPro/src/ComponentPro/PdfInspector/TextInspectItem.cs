/*
 * Holds the values captured for one text-showing operation: two matrices, start and end points,
 * fill and stroke flags, an optional line matrix and bounds, plus a Source from the base.
 * Everything except Glyphs is fixed at construction. Subclasses supply CreateCopy to rebuild
 * themselves, and Clone adds the glyph array on top, so each subclass handles only its own
 * constructor arguments.
 */
using ComponentPro.Drawing;

namespace ComponentPro.PdfInspector
{
    internal abstract class TextInspectItem : SourcedInspectItem
    {
        private readonly ArgbColor textMatrix;
        private readonly ArgbColor transformMatrix;
        private readonly Point startPoint;
        private readonly Point endPoint;
        private readonly bool hasFill;
        private readonly bool hasStroke;
        private readonly ArgbColor? lineMatrix;
        private readonly Rect? bounds;

        protected abstract TextInspectItem CreateCopy();

        public TextInspectItem(ArgbColor textMatrix, ArgbColor transformMatrix, Point startPoint, Point endPoint, bool hasFill, bool hasStroke, ArgbColor? lineMatrix,
            TransformMatrix source, Rect? bounds)
            : base(source)
        {
            this.textMatrix = textMatrix;
            this.transformMatrix = transformMatrix;
            this.startPoint = startPoint;
            this.endPoint = endPoint;
            this.hasFill = hasFill;
            this.hasStroke = hasStroke;
            this.lineMatrix = lineMatrix;
            this.bounds = bounds;
        }

        public Rect? Bounds
        {
            get { return bounds; }
        }

        public Point EndPoint
        {
            get { return endPoint; }
        }

        public Point StartPoint
        {
            get { return startPoint; }
        }

        /// <summary>
        /// This is the only settable state. CreateCopy does not carry it, so Clone copies it
        /// separately.
        /// </summary>
        public GlyphInfo[] Glyphs { get; set; }

        public ArgbColor? LineMatrix
        {
            get { return lineMatrix; }
        }

        public bool HasStroke
        {
            get { return hasStroke; }
        }

        public bool HasFill
        {
            get { return hasFill; }
        }

        public ArgbColor TransformMatrix
        {
            get { return transformMatrix; }
        }

        public ArgbColor TextMatrix
        {
            get { return textMatrix; }
        }

        /// <summary>
        /// Glyphs must be set before cloning, because Clone is called on the array directly and a
        /// null value throws NullReferenceException. GlyphInfo is a struct, so the cloned array
        /// holds its own element values, and writing into one item's array leaves the copy
        /// unchanged.
        /// </summary>
        public override InspectItem Clone()
        {
            var c = CreateCopy();
            c.Glyphs = (GlyphInfo[])Glyphs.Clone();
            return c;
        }
    }

    internal struct GlyphInfo
    {
        private readonly ArgbColor matrix;
        private readonly double width;

        public GlyphInfo(ArgbColor matrix, double width)
        {
            this.matrix = matrix;
            this.width = width;
        }

        public ArgbColor Matrix
        {
            get { return matrix; }
        }

        public double Width
        {
            get { return width; }
        }
    }
}
