namespace ComponentPro.Documents.PdfModel.Basic2
{
    internal abstract class PdfFunction : c_K2B
    {
        private readonly c_X1B<c_R1B> domain;
        private readonly c_X1B<c_R1B> range;

        public PdfFunction(PdfDocumentFile document) : base(document)
        {
            this.domain = this.c_T1B<c_R1B>(new c_S1B("Domain", true));
            this.range = this.c_T1B<c_R1B>(new c_S1B("Range"));
        }

        public c_R1B Domain
        {
            get
            {
                return this.domain.GetEntryValue();
            }
            set
            {
                this.domain.TrySetEntryValue(value);
            }
        }

        public c_R1B Range
        {
            get
            {
                return this.range.GetEntryValue();
            }
            set
            {
                this.range.TrySetEntryValue(value);
            }
        }

        protected abstract double[] Evaluate(double[] inputs);

        public static double Interpolate(double value, double sourceMin, double sourceMax, double targetMin, double targetMax)
        {
            return targetMin + (value - sourceMin) * ((targetMax - targetMin) / (sourceMax - sourceMin));
        }

        public static PdfFunction Create(PdfDocumentFile document, c_M2B stream)
        {
            var function = CreateByType(document, stream.c_C3B);
            function.Load(stream);

            return function;
        }

        public static PdfFunction Create(PdfDocumentFile document, c_R2B dictionary)
        {
            var function = CreateByType(document, dictionary);
            function.Populate(dictionary);

            return function;
        }

        public static double Clip(double value, double min, double max)
        {
            if (value < min)
                return min;

            if (value > max)
                return max;

            return value;
        }

        public double[] Calculate(double[] inputs)
        {
            return ClipToRange(Evaluate(ClipToDomain(inputs)));
        }

        public virtual void Load(c_M2B stream)
        {
            this.Populate(stream.c_C3B);
        }

        private static PdfFunction CreateByType(PdfDocumentFile document, c_R2B dictionary)
        {
            int functionType;
            dictionary.c_V2B("FunctionType", out functionType);

            switch (functionType)
            {
                case 0:
                    return new SampledFunction(document);
                case 2:
                    return new ExponentialFunction(document);
                case 3:
                    return new c_A6B(document);
            }

            throw new System.NotSupportedException("Function type is not supported");
        }

        private double[] ClipToDomain(double[] inputs)
        {
            var clipped = new double[inputs.Length];
            for (var index = 0; index < inputs.Length; index++)
            {
                double min;
                Domain.c_H0B(2 * index, out min);
                double max;
                Domain.c_H0B(2 * index + 1, out max);

                clipped[index] = Clip(inputs[index], min, max);
            }
            return clipped;
        }

        private double[] ClipToRange(double[] outputs)
        {
            if (Range == null)
                return outputs;

            var clipped = new double[outputs.Length];
            for (var index = 0; index < outputs.Length; index++)
            {
                double min;
                Range.c_H0B(2 * index, out min);
                double max;
                Range.c_H0B(2 * index + 1, out max);

                clipped[index] = Clip(outputs[index], min, max);
            }
            return clipped;
        }
    }
}
