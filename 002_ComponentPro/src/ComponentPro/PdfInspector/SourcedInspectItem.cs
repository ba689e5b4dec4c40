/*
 * Base for inspect items that carry a TransformMatrix source, stored once and read through Source.
 */
namespace ComponentPro.PdfInspector
{
    internal abstract class SourcedInspectItem : InspectItem
    {
        private readonly TransformMatrix source;

        public SourcedInspectItem(TransformMatrix source)
        {
            this.source = source;
        }

        public TransformMatrix Source
        {
            get { return source; }
        }
    }
    
}
