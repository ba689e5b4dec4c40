namespace ComponentPro.PdfInspector
{
    internal abstract class SourcedInspectItem : InspectItem
    {
        /// <summary>
        /// Fixed at construction; clones pass this same source on.
        /// </summary>
        private readonly c_PJ source;

        public SourcedInspectItem(c_PJ source)
        {
            this.source = source;
        }

        public c_PJ Source
        {
            get { return source; }
        }
    }
    
}
