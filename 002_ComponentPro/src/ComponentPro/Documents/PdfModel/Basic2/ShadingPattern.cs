namespace ComponentPro.Documents.PdfModel.Basic2
{
    [c_D0B(c_R0B = "Pattern", c_T0B = "PatternType", c_V0B = "2")]
    internal class ShadingPattern : c_P2B
    {
        private readonly c_Y1B<c_Q1B> shading;
        private readonly c_X1B<c_R2B> extGState;

        public ShadingPattern(PdfDocumentFile document) : base(document)
        {
            this.shading = this.c_W1B<c_Q1B>(new c_S1B("Shading", true), c_V1B.c_O4B);
            this.extGState = this.c_T1B<c_R2B>(new c_S1B("ExtGState"));
        }

        public c_Q1B Shading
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

        public c_R2B ExtGState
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

        protected override c_U2B CreatePatternPaint(TransformMatrix context, object[] components)
        {
            return Shading.BuildPaint(context, components);
        }
    }
}
