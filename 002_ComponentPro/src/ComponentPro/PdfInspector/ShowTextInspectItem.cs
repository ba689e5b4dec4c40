using ComponentPro.Drawing;

namespace ComponentPro.PdfInspector
{
    /// <summary>
    ///  Represents an InspectItem which is generated when rendering
    ///  a TJ or Tj PDF operator
    /// </summary>
    internal class ShowTextInspectItem : TextInspectItem
    {
        public ShowTextInspectItem(ArgbColor textMatrix, ArgbColor transformMatrix, Point startPoint, Point endPoint, bool hasFill, bool hasStroke, ArgbColor? lineMatrix, TransformMatrix source, Rect? bounds)
            : base(textMatrix, transformMatrix, startPoint, endPoint, hasFill, hasStroke, lineMatrix, source, bounds)
        {
        }

        /// <summary>
        /// Copies every constructor value but not Glyphs. TextInspectItem.Clone sets the glyph
        /// array after this returns, so leave it out here.
        /// </summary>
        protected override TextInspectItem CreateCopy()
        {
            return new ShowTextInspectItem(TextMatrix, TransformMatrix, StartPoint, EndPoint, HasFill, HasStroke, LineMatrix, Source, Bounds);
        }
    }
}
