// Written from its callers: the component's own rectangle type (double coordinates), which no file held.
using System;

namespace ComponentPro.Drawing
{
    public struct Rect
    {
        public Rect(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        /// <summary>The rectangle spanned by two corners, in any order.</summary>
        public Rect(Point a, Point b)
            : this(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Abs(a.X - b.X), Math.Abs(a.Y - b.Y))
        {
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public double Left { get { return X; } }

        public double Top { get { return Y; } }

        public double Right { get { return X + Width; } }

        public double Bottom { get { return Y + Height; } }
    }
}
