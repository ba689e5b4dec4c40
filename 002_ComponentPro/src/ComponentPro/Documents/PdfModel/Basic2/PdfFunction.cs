/*
 * Base class for PDF functions. It holds the required Domain and the optional Range, picks the
 * concrete subclass from FunctionType, and wraps the subclass's Evaluate with clipping. Creating a
 * function from a stream goes through Load, which SampledFunction overrides to read its sample
 * table. Creating one from a dictionary only populates the entries. Calculate always clips the
 * inputs to Domain, then evaluates, then clips the outputs to Range when a Range is present.
 */
namespace ComponentPro.Documents.PdfModel.Basic2
{
    internal abstract class PdfFunction : PdfModelObject
    {
        private readonly c_X1B<PdfArray> domain;
        private readonly c_X1B<PdfArray> range;

        public PdfFunction(PdfDocumentFile document) : base(document)
        {
            this.domain = this.CreateEagerProperty<PdfArray>(new PdfEntryDescriptor("Domain", true));
            this.range = this.CreateEagerProperty<PdfArray>(new PdfEntryDescriptor("Range"));
        }

        public PdfArray Domain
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

        public PdfArray Range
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

        /// <summary>
        /// This is a linear map between two intervals. For example, 5 in [0, 10] mapped to [0, 100]
        /// gives 50. When sourceMin equals sourceMax, the double division gives infinity or NaN and
        /// does not throw.
        /// </summary>
        public static double Interpolate(double value, double sourceMin, double sourceMax, double targetMin, double targetMax)
        {
            return targetMin + (value - sourceMin) * ((targetMax - targetMin) / (sourceMax - sourceMin));
        }

        public static PdfFunction Create(PdfDocumentFile document, PdfStream stream)
        {
            var function = CreateByType(document, stream.StreamDictionary);
            // Load fills the entries from the stream dictionary, and subclasses may also read the
            // stream data here.
            function.Load(stream);

            return function;
        }

        public static PdfFunction Create(PdfDocumentFile document, PdfDictionary dictionary)
        {
            var function = CreateByType(document, dictionary);
            function.Populate(dictionary);

            return function;
        }

        /// <summary>
        /// The min bound is checked first. For example, 1.5 clipped to [0, 1] gives 1.
        /// </summary>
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

        public virtual void Load(PdfStream stream)
        {
            this.Populate(stream.StreamDictionary);
        }

        /// <summary>
        /// Only types 0, 2 and 3 are created. Any other value, type 4 included, throws
        /// NotSupportedException.
        /// </summary>
        private static PdfFunction CreateByType(PdfDocumentFile document, PdfDictionary dictionary)
        {
            int functionType;
            dictionary.GetIntValue("FunctionType", out functionType);

            switch (functionType)
            {
                case 0:
                    return new SampledFunction(document);
                case 2:
                    return new ExponentialFunction(document);
                case 3:
                    return new StitchingFunction(document);
            }

            throw new System.NotSupportedException("Function type is not supported");
        }

        /// <summary>
        /// Input i uses the Domain pair at 2i and 2i+1. For example, a Domain of [0 1 0 2] clips
        /// inputs (1.5, −1) to (1, 0).
        /// </summary>
        private double[] ClipToDomain(double[] inputs)
        {
            var clipped = new double[inputs.Length];
            for (var index = 0; index < inputs.Length; index++)
            {
                double min;
                Domain.GetRealAt(2 * index, out min);
                double max;
                Domain.GetRealAt(2 * index + 1, out max);

                clipped[index] = Clip(inputs[index], min, max);
            }
            return clipped;
        }

        private double[] ClipToRange(double[] outputs)
        {
            // Without a Range the outputs pass through unchanged. With a Range, output i uses the
            // pair at 2i and 2i+1.
            if (Range == null)
                return outputs;

            var clipped = new double[outputs.Length];
            for (var index = 0; index < outputs.Length; index++)
            {
                double min;
                Range.GetRealAt(2 * index, out min);
                double max;
                Range.GetRealAt(2 * index + 1, out max);

                clipped[index] = Clip(outputs[index], min, max);
            }
            return clipped;
        }
    }
}
