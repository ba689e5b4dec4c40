/*
 * Implements the sampled PDF function. Load reads a grid of integer samples from the stream data.
 * Evaluate maps each input through Domain and Encode to a grid position, rounds it to the nearest
 * sample, and decodes the stored integers through Decode into outputs, with no interpolation
 * between neighbouring samples. Load must run before Evaluate, because only Load fills outputCount
 * and the sample table. PdfFunction.Create arranges this when the function comes from a stream.
 */
using System;

namespace ComponentPro.Documents.PdfModel.Basic2
{
    [c_D0B(PdfTypeName = "Function", SubtypeEntryKey = "FunctionType", SubtypeEntryValue = "0")]
    internal class SampledFunction : PdfFunction
    {
        private readonly c_X1B<PdfArray> size;
        private readonly c_X1B<PdfInteger> bitsPerSample;
        private readonly c_X1B<PdfArray> encode;
        private readonly c_X1B<PdfArray> decode;

        /// <summary>
        /// Both fields are filled only by Load. Each row of samples holds one value per output.
        /// </summary>
        private int outputCount;
        private int[][] samples;

        public SampledFunction(PdfDocumentFile document) : base(document)
        {
            this.size = this.CreateEagerProperty<PdfArray>(new PdfEntryDescriptor("Size", true));
            this.bitsPerSample = this.CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor("BitsPerSample", true), EntryValueConverters.IntegerValueConverter);
            this.encode = this.CreateEagerProperty<PdfArray>(new PdfEntryDescriptor("Encode"));
            this.decode = this.CreateEagerProperty<PdfArray>(new PdfEntryDescriptor("Decode"));
        }

        public PdfArray Size
        {
            get
            {
                return this.size.GetEntryValue();
            }
            set
            {
                this.size.TrySetEntryValue(value);
            }
        }

        public PdfInteger BitsPerSample
        {
            get
            {
                return this.bitsPerSample.GetEntryValue();
            }
            set
            {
                this.bitsPerSample.TrySetEntryValue(value);
            }
        }

        /// <summary>
        /// When Encode is missing, the default is [0, Size_i−1] for each dimension. It is stored
        /// back, so later reads return the same array. For example, a Size of [4 8] gives [0 3 0
        /// 7].
        /// </summary>
        public PdfArray Encode
        {
            get
            {
                if (this.encode.GetEntryValue() == null)
                {
                    var defaultEncode = new PdfArray(this.OwnerDocument);
                    for (var index = 0; index < this.Size.ItemCount; index++)
                    {
                        int dimension;
                        this.Size.GetIntValue(index, out dimension);
                        defaultEncode.AddElement(0);
                        defaultEncode.AddElement(dimension - 1);
                    }

                    this.Encode = defaultEncode;
                }

                return this.encode.GetEntryValue();
            }
            set
            {
                this.encode.TrySetEntryValue(value);
            }
        }

        public PdfArray Decode
        {
            get
            {
                // When Decode is missing, Range is returned in its place, so the outputs decode
                // straight into the Range intervals.
                if (this.decode.GetEntryValue() == null)
                    return this.Range;

                return this.decode.GetEntryValue();
            }
            set
            {
                this.decode.TrySetEntryValue(value);
            }
        }

        public override void Load(PdfStream stream)
        {
            base.Load(stream);

            var data = stream.c_FS;
            var reader = new SampleReader(data, BitsPerSample.PrimitiveValue);

            // The sample count is the product of the Size entries. For example, [4 8] gives 32. A
            // negative dimension, or a product above int.MaxValue, is rejected. A zero dimension
            // gives an empty table.
            long sampleCount = 1;
            for (var index = 0; index < Size.ItemCount; index++)
            {
                int dimension;
                Size.GetIntValue(index, out dimension);
                if (dimension < 0)
                    throw new FormatException("Sample size is invalid.");
                sampleCount *= dimension;
                if (sampleCount > int.MaxValue)
                    throw new FormatException("Sample size is invalid.");
            }

            // There is one output for each Range pair. For example, a 6-item Range gives 3
            // outputs.
            outputCount = Range.ItemCount / 2;

            // The data must hold sampleCount × outputCount × bps bits. The check compares against
            // availableBits / bitsPerEntry so that the product is never formed. For example, 32
            // samples with 3 outputs at 8 bits need 768 bits, which is 96 bytes.
            long bitsPerEntry = (long)outputCount * BitsPerSample.PrimitiveValue;
            if (bitsPerEntry > 0)
            {
                long availableBits = (data == null ? 0L : (long)data.Length) * 8;
                if (sampleCount > availableBits / bitsPerEntry)
                    throw new FormatException("Sample data is shorter than the declared size.");
            }

            // Samples are read back to back in stream order, with no realignment between grid
            // points.
            samples = new int[(int)sampleCount][];
            for (int sampleIndex = 0; sampleIndex < sampleCount; sampleIndex++)
            {
                samples[sampleIndex] = new int[outputCount];

                for (int outputIndex = 0; outputIndex < outputCount; outputIndex++)
                {
                    samples[sampleIndex][outputIndex] = reader.ReadData();
                }
            }
        }

        protected override double[] Evaluate(double[] inputs)
        {
            var positions = new int[inputs.Length];

            for (int index = 0; index < inputs.Length; index++)
            {
                double domainMin;
                Domain.GetRealAt(2 * index, out domainMin);
                double domainMax;
                Domain.GetRealAt(2 * index + 1, out domainMax);
                double encodeMin;
                Encode.GetRealAt(2 * index, out encodeMin);
                double encodeMax;
                Encode.GetRealAt(2 * index + 1, out encodeMax);
                int dimension;
                Size.GetIntValue(index, out dimension);

                positions[index] = EncodeInput(inputs[index], domainMin, domainMax, encodeMin, encodeMax, dimension);
            }

            // The per-dimension positions become one flat index into samples.
            var sampleIndex = GetSampleIndex(positions);

            var sample = samples[sampleIndex];

            var outputs = new double[sample.Length];

            // This is the largest raw sample value. For example, 8 bits per sample gives 255.
            var maxSampleValue = (1 << BitsPerSample.PrimitiveValue) - 1;
            for (var index = 0; index < sample.Length; index++)
            {
                double decodeMin;
                Decode.GetRealAt(2 * index, out decodeMin);
                double decodeMax;
                Decode.GetRealAt(2 * index + 1, out decodeMax);

                outputs[index] = DecodeSample(sample[index], maxSampleValue, decodeMin, decodeMax);
            }
            return outputs;
        }

        /// <summary>
        /// For example, with Domain [0 1], Encode [0 3] and Size 4, an input of 0.6 maps to 1.8 and
        /// rounds to 2. Math.Round rounds halves to even by default, so 2.5 gives 2 and 1.5 gives
        /// 2.
        /// </summary>
        private static int EncodeInput(double value, double domainMin, double domainMax, double encodeMin, double encodeMax, int size)
        {
            var encoded = Interpolate(value, domainMin, domainMax, encodeMin, encodeMax);
            encoded = Clip(encoded, 0, size - 1);
            return (int)Math.Round(encoded);
        }

        /// <summary>
        /// For example, a sample of 128 with a maximum of 255 and a Decode pair of [0 1] gives
        /// about 0.502.
        /// </summary>
        private static double DecodeSample(double sample, double maxSampleValue, double decodeMin, double decodeMax)
        {
            return Interpolate(sample, 0, maxSampleValue, decodeMin, decodeMax);
        }

        /// <summary>
        /// The first dimension varies fastest: index = p0 + p1·S0 + p2·S0·S1. For example, a Size
        /// of [4 8] with positions [2, 5] gives 2 + 5·4 = 22.
        /// </summary>
        private int GetSampleIndex(int[] positions)
        {
            var sampleIndex = positions[0];

            var stride = 1;
            for (var index = 1; index < positions.Length; index++)
            {
                int dimension;
                Size.GetIntValue(index - 1, out dimension);

                stride *= dimension;
                sampleIndex += stride * positions[index];
            }

            return sampleIndex;
        }
    }

}
