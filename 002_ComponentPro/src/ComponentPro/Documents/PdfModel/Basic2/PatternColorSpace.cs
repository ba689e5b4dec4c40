/*
 * Turns PDF colour operands into paint for pattern colour spaces and radial shadings.
 * PatternColorSpace takes the pattern name from the last operand and looks the pattern up in the
 * resources. It then hands the pattern UnderlyingSpace and the remaining operands and lets it
 * build the paint; it never produces a plain colour. RadialShading reads CoordsArray, DomainArray
 * and ExtendArray and builds a RadialGradient. Its intermediate stops are sampled along the domain
 * at a step that shrinks as the circles spread further apart.
 */
namespace ComponentPro.Documents.PdfModel.Basic2
{
    internal class PatternColorSpace : PdfColorSpace
    {
        public PatternColorSpace(PdfDocumentFile document) : base(document) { }

        public override int ComponentCount
        {
            get
            {
                // A pattern space takes its component count from UnderlyingSpace, which must be
                // set before this is read.
                return UnderlyingSpace.ComponentCount;
            }
        }

        public override Documents.Filters.ColorSpace Kind
        {
            get
            {
                return Documents.Filters.ColorSpace.Pattern;
            }
        }

        public PdfColorSpace UnderlyingSpace { get; set; }

        public override ArgbColor GetColor(object[] components)
        {
            // Both GetColor overloads throw; colours in this space are available only as paint
            // through GetPaint.
            throw new System.NotSupportedException("This method is not supported.");
        }

        public override ArgbColor GetColor(byte[] data, int offset)
        {
            throw new System.NotSupportedException("This method is not supported.");
        }

        public override PdfPaint GetPaint(c_J3B resources, object[] components)
        {
            // The last operand is the pattern name and the rest are colour components. For [0.2,
            // 0.5, 0.8, name], nameIndex is 3 and the pattern receives [0.2, 0.5, 0.8].
            var nameIndex = components.Length - 1;
            var patternName = (c_K3B)components[nameIndex];
            PdfPattern pattern = resources.GetPatternResource(patternName);
            // Assigned before BuildPaint runs, so the pattern gets this space's underlying space
            // along with the components.
            pattern.UnderlyingColorSpace = UnderlyingSpace;

            var patternComponents = new object[nameIndex];
            for (var index = 0; index < nameIndex; index++)
            {
                patternComponents[index] = components[index];
            }

            return pattern.BuildPaint(patternComponents);
        }
    }

    [c_D0B(PdfTypeName = "Shading", SubtypeEntryKey = "ShadingType", SubtypeEntryValue = "3")]
    internal class RadialShading : PdfShading
    {
        public RadialShading(PdfDocumentFile document) : base(document) { }

        public override GradientPaint BuildPaint(TransformMatrix context, object[] components)
        {
            // CoordsArray holds six reals in order: the start centre's x, y and radius, then the
            // end centre's x, y and radius.
            double startX;
            CoordsArray.GetRealAt(0, out startX);
            double startY;
            CoordsArray.GetRealAt(1, out startY);
            double startRadius;
            CoordsArray.GetRealAt(2, out startRadius);
            double endX;
            CoordsArray.GetRealAt(3, out endX);
            double endY;
            CoordsArray.GetRealAt(4, out endY);
            double endRadius;
            CoordsArray.GetRealAt(5, out endRadius);

            double domainStart;
            DomainArray.GetRealAt(0, out domainStart);
            double domainEnd;
            DomainArray.GetRealAt(1, out domainEnd);

            bool extendStart;
            ExtendArray.GetBooleanAt(0, out extendStart);
            bool extendEnd;
            ExtendArray.GetBooleanAt(1, out extendEnd);

            double distance = c_N0B.DistanceBetween(
                new ComponentPro.Drawing.Point(startX, startY),
                new ComponentPro.Drawing.Point(endX, endY)
            );
            double radiusDelta = System.Math.Abs(endRadius - startRadius);

            // step is one over three times c_FZ of the distance plus the radius difference, so a
            // larger gradient gives a smaller step and more stops. Centres 30 apart with radii 5
            // and 15 give 40, and a c_FZ result of 40 gives a step of 1/120.
            var step = 1 / (context.c_FZ(radiusDelta + distance) * 3);

            System.Nullable<ComponentPro.Drawing.Rect> bounds = null;
            if (c_MH != null)
                bounds = c_MH.ToRect();

            return new RadialGradient(
                ComputeColor(domainStart),
                ComputeColor(domainEnd),
                new ComponentPro.Drawing.Point(startX, startY),
                new ComponentPro.Drawing.Point(endX, endY),
                startRadius,
                endRadius,
                extendStart,
                extendEnd,
                c_L0B(),
                context,
                bounds,
                step
            ) {
                GradientStops = CreateStops(
                    domainStart,
                    domainEnd,
                    step
                )
            };
        }

        private GradientStop[] CreateStops(double start, double end, double step)
        {
            var stops = new System.Collections.Generic.List<GradientStop>();

            // Stops lie strictly between start and end, because the end colours are passed to
            // RadialGradient separately. Start 0, end 1 and step 0.25 give 0.25, 0.5 and 0.75, and
            // a start at or past the end gives none.
            for (var position = start + step; position < end; position += step)
            {
                stops.Add(new GradientStop(
                    ComputeColor(position),
                    position
                ));
            }

            return stops.ToArray();
        }
    }
}
