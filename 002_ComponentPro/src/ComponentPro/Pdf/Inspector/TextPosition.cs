namespace ComponentPro.Pdf.Inspector
{
    using ComponentPro.Drawing;

    /// <summary>
    /// A character index on a line; TextLine sets Location when it closes.
    /// </summary>
    internal class TextPosition
    {
        public TextPosition(int index)
        {
            Index = index;
        }

        public int Index { get; private set; }

        public Point Location { get; internal set; }
    }
}
