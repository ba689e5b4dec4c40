namespace ComponentPro.Documents.PdfModel.Basic2
{
    internal class PatternColorSpace : PdfColorSpace
    {
        public PatternColorSpace(PdfDocumentFile document) : base(document) { }

        public override int ComponentCount
        {
            get
            {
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

        public override c_WF GetColor(object[] components)
        {
            throw new System.NotSupportedException("This method is not supported.");
        }

        public override c_WF GetColor(byte[] data, int offset)
        {
            throw new System.NotSupportedException("This method is not supported.");
        }

        public override c_VF GetPaint(c_J3B resources, object[] components)
        {
            var nameIndex = components.Length - 1;
            var patternName = (c_K3B)components[nameIndex];
            c_P2B pattern = resources.c_M3B(patternName);
            pattern.c_G3B = UnderlyingSpace;

            var patternComponents = new object[nameIndex];
            for (var index = 0; index < nameIndex; index++)
            {
                patternComponents[index] = components[index];
            }

            return pattern.BuildPaint(patternComponents);
        }
    }

    [c_D0B(c_R0B = "Shading", c_T0B = "ShadingType", c_V0B = "3")]
    internal class RadialShading : c_F0B
    {
        public RadialShading(PdfDocumentFile document) : base(document) { }

        public override c_DG BuildPaint(TransformMatrix context, object[] components)
        {
            double startX;
            c_A1B.c_H0B(0, out startX);
            double startY;
            c_A1B.c_H0B(1, out startY);
            double startRadius;
            c_A1B.c_H0B(2, out startRadius);
            double endX;
            c_A1B.c_H0B(3, out endX);
            double endY;
            c_A1B.c_H0B(4, out endY);
            double endRadius;
            c_A1B.c_H0B(5, out endRadius);

            double domainStart;
            c_F1B.c_H0B(0, out domainStart);
            double domainEnd;
            c_F1B.c_H0B(1, out domainEnd);

            bool extendStart;
            c_DEB.c_J0B(0, out extendStart);
            bool extendEnd;
            c_DEB.c_J0B(1, out extendEnd);

            double distance = c_N0B.c_O0B(
                new ComponentPro.Drawing.Point(startX, startY),
                new ComponentPro.Drawing.Point(endX, endY)
            );
            double radiusDelta = System.Math.Abs(endRadius - startRadius);

            var step = 1 / (context.c_FZ(radiusDelta + distance) * 3);

            System.Nullable<ComponentPro.Drawing.Rect> bounds = null;
            if (c_MH != null)
                bounds = c_MH.c_K0B();

            return new c_HG(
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
                c_O1B = CreateStops(
                    domainStart,
                    domainEnd,
                    step
                )
            };
        }

        private c_Q0B[] CreateStops(double start, double end, double step)
        {
            var stops = new System.Collections.Generic.List<c_Q0B>();

            for (var position = start + step; position < end; position += step)
            {
                stops.Add(new c_Q0B(
                    ComputeColor(position),
                    position
                ));
            }

            return stops.ToArray();
        }
    }
}
