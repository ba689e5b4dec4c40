/*
 * A one-component tint space. It passes the tint through TintTransform and gives the resulting
 * components to AlternateSpace for both colors and paints. Initialize must fill both properties
 * from the definition array before use, and PdfColorSpace.Create(document, array) does this. Kind
 * reports the alternate space's kind, so decode defaults follow the alternate space.
 */
namespace ComponentPro.Documents.PdfModel.Basic2
{
    [c_D0B(PdfTypeName = "Separation")]
    internal class SeparationColorSpace : PdfColorSpace
    {
        public SeparationColorSpace(PdfDocumentFile document) : base(document) { }

        public PdfColorSpace AlternateSpace { get; private set; }

        public PdfFunction TintTransform { get; private set; }

        public override PdfPaint DefaultPaint
        {
            get
            {
                // Replaces the base class's black default with ArgbColor.c_BH.
                return new SolidColorPaint(ArgbColor.c_BH);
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
                // The single component is the tint, whatever number of components the alternate
                // space has.
                return 1;
            }
        }

        public void Initialize(PdfArray definition)
        {
            // Item 1 of the definition array is not read here. Only the alternate space and the
            // tint transform are kept.
            AlternateSpace = definition.GetValueAs<PdfColorSpace>(2, EntryValueConverters.ColorSpaceValueConverter);
            TintTransform = definition.GetValueAs<PdfFunction>(3, EntryValueConverters.c_G2B);
            c_B4B = true;
        }

        public override ArgbColor GetColor(object[] components)
        {
            return AlternateSpace.GetColor(c_Z1B.ToObjectArray<double>(TintTransform.Calculate(ToDoubles(components))));
        }

        public override ArgbColor GetColor(byte[] data, int offset)
        {
            // The byte tint is scaled to 0..1 before the transform. For example, 255 gives 1.0 and
            // 0 gives 0.0.
            return AlternateSpace.GetColor(c_Z1B.ToObjectArray<double>(TintTransform.Calculate(new double[] { data[offset] / 255.0 })));
        }

        public override PdfPaint GetPaint(c_J3B resources, object[] components)
        {
            return AlternateSpace.GetPaint(resources, c_Z1B.ToObjectArray<double>(TintTransform.Calculate(ToDoubles(components))));
        }

        /// <summary>
        /// Each boxed component becomes a double, in order, which is the input form that Calculate
        /// takes.
        /// </summary>
        private static double[] ToDoubles(object[] components)
        {
            double[] values = new double[components.Length];
            for (int index = 0; index < components.Length; index++)
            {
                c_N0B.ConvertToDouble(components[index], out values[index]);
            }
            return values;
        }
    }
}
