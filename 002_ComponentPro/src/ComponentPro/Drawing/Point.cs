// Written from its callers: the component's own point type (double coordinates), which no file held.
namespace ComponentPro.Drawing
{
    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
