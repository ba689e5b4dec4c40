namespace ComponentPro.PdfInspector
{
    /// <summary>
    ///  Represents an InspectItem which is generated when rendering the
    ///  TL PDF operator, to distinguish text line(s)
    /// </summary>
    internal class TextLineInspectItem : InspectItem
    {
        private readonly ArgbColor matrix;

        public TextLineInspectItem(ArgbColor matrix)
        {
            this.matrix = matrix;
        }

        public ArgbColor Matrix
        {
            get { return matrix; }
        }

        /// <summary>
        /// ArgbColor is a value type (it is used as ArgbColor?), so the clone holds its own copy of the
        /// matrix.
        /// </summary>
        public override InspectItem Clone()
        {
            return new TextLineInspectItem(Matrix);
        }
    }
}
