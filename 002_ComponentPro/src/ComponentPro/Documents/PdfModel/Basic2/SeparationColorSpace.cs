namespace ComponentPro.Documents.PdfModel.Basic2
{
    [c_D0B(c_R0B = "Separation")]
    internal class SeparationColorSpace : PdfColorSpace
    {
        public SeparationColorSpace(PdfDocumentFile document) : base(document) { }

        public PdfColorSpace AlternateSpace { get; private set; }

        public PdfFunction TintTransform { get; private set; }

        public override c_VF DefaultPaint
        {
            get
            {
                return new c_XF(c_WF.c_BH);
            }
        }

        public override Documents.Filters.ColorSpace Kind
        {
            get
            {
                return AlternateSpace.Kind;
            }
        }

        public override int ComponentCount
        {
            get
            {
                return 1;
            }
        }

        public void Initialize(c_R1B definition)
        {
            AlternateSpace = definition.c_U3B<PdfColorSpace>(2, c_V1B.c_Z3B);
            TintTransform = definition.c_U3B<PdfFunction>(3, c_V1B.c_G2B);
            c_B4B = true;
        }

        public override c_WF GetColor(object[] components)
        {
            return AlternateSpace.GetColor(c_Z1B.c_A2B<double>(TintTransform.Calculate(ToDoubles(components))));
        }

        public override c_WF GetColor(byte[] data, int offset)
        {
            return AlternateSpace.GetColor(c_Z1B.c_A2B<double>(TintTransform.Calculate(new double[] { data[offset] / 255.0 })));
        }

        public override c_VF GetPaint(c_J3B resources, object[] components)
        {
            return AlternateSpace.GetPaint(resources, c_Z1B.c_A2B<double>(TintTransform.Calculate(ToDoubles(components))));
        }

        private static double[] ToDoubles(object[] components)
        {
            double[] values = new double[components.Length];
            for (int index = 0; index < components.Length; index++)
            {
                c_N0B.c_V3B(components[index], out values[index]);
            }
            return values;
        }
    }
}
