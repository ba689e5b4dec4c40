// Stands in for the DevExpress WinForms library: base types the grid part (stubs/DevExpress/Grid)
// needs. The grid raises the repository items' Click, ButtonClick and CheckedChanged events, so
// it may see this part's internals.
using System.Drawing;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DevExpress.Stub.Grid")]

namespace DevExpress.Utils
{
    public enum AnchorAlignment { Default, Left, Top, Right, Bottom }
}

namespace DevExpress.Utils.Drawing
{
    // what a painter draws on: a rectangle on a graphics surface
    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics => Cache?.Graphics;
        public DevExpress.Utils.Paint.XPaint Paint => DevExpress.Utils.Paint.XPaint.Graphics;
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
    }
}
