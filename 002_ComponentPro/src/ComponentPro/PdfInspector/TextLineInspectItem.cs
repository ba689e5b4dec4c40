namespace ComponentPro.PdfInspector
{
    /// <summary>
    ///  Represents an InspectItem which is generated when rendering the
    ///  TL PDF operator, to distinguish text line(s)
    /// </summary>
    internal class TextLineInspectItem : InspectItem
    {
        private readonly c_WF matrix;

        public TextLineInspectItem(c_WF matrix)
        {
            this.matrix = matrix;
        }

        public c_WF Matrix
        {
            get { return matrix; }
        }

        /// <summary>
        /// c_WF is a value type (it is used as c_WF?), so the clone holds its own copy of the
        /// matrix.
        /// </summary>
        public override InspectItem Clone()
        {
            return new TextLineInspectItem(Matrix);
        }
    }
}
