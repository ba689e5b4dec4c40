/*
 * Implements the shading pattern. It holds a required Shading entry and an optional ExtGState
 * dictionary, and builds its paint by handing the transform context and the components to the
 * shading's BuildPaint. ExtGState is stored and exposed, but CreatePatternPaint does not read it.
 */
namespace ComponentPro.Documents.PdfModel.Basic2
{
    [c_D0B(PdfTypeName = "Pattern", SubtypeEntryKey = "PatternType", SubtypeEntryValue = "2")]
    internal class ShadingPattern : PdfPattern
    {
        private readonly c_Y1B<PdfShadingObject> shading;
        private readonly c_X1B<PdfDictionary> extGState;

        public ShadingPattern(PdfDocumentFile document) : base(document)
        {
            this.shading = this.c_W1B<PdfShadingObject>(new PdfEntryDescriptor("Shading", true), EntryValueConverters.ShadingObjectConverter);
            this.extGState = this.CreateEagerProperty<PdfDictionary>(new PdfEntryDescriptor("ExtGState"));
        }

        public PdfShadingObject Shading
        {
            get
            {
                return this.shading.GetEntryValue();
            }
            set
            {
                this.shading.TrySetEntryValue(value);
            }
        }

        public PdfDictionary ExtGState
        {
            get
            {
                return this.extGState.GetEntryValue();
            }
            set
            {
                this.extGState.TrySetEntryValue(value);
            }
        }

        protected override PatternPaintBase CreatePatternPaint(TransformMatrix context, object[] components)
        {
            // All of the painting is delegated to the shading object, with the caller's context
            // and components passed through unchanged.
            return Shading.BuildPaint(context, components);
        }
    }
}
