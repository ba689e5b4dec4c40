using System;

namespace ComponentPro.Documents.PdfModel.Basic2
{
    [c_D0B(c_R0B = "Function", c_T0B = "FunctionType", c_V0B = "0")]
    internal class SampledFunction : PdfFunction
    {
        private readonly c_X1B<c_R1B> size;
        private readonly c_X1B<c_R4B> bitsPerSample;
        private readonly c_X1B<c_R1B> encode;
        private readonly c_X1B<c_R1B> decode;

        private int outputCount;
        private int[][] samples;

        public SampledFunction(PdfDocumentFile document) : base(document)
        {
            this.size = this.c_T1B<c_R1B>(new c_S1B("Size", true));
            this.bitsPerSample = this.c_T1B<c_R4B>(new c_S1B("BitsPerSample", true), c_V1B.c_Y4B);
            this.encode = this.c_T1B<c_R1B>(new c_S1B("Encode"));
            this.decode = this.c_T1B<c_R1B>(new c_S1B("Decode"));
        }

        public c_R1B Size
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

        public c_R4B BitsPerSample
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

        public c_R1B Encode
        {
            get
            {
                if (this.encode.GetEntryValue() == null)
                {
                    var defaultEncode = new c_R1B(this.c_D2B);
                    for (var index = 0; index < this.Size.ItemCount; index++)
                    {
                        int dimension;
                        this.Size.c_V2B(index, out dimension);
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

        public c_R1B Decode
        {
            get
            {
                if (this.decode.GetEntryValue() == null)
                    return this.Range;

                return this.decode.GetEntryValue();
            }
            set
            {
                this.decode.TrySetEntryValue(value);
            }
        }

        public override void Load(c_M2B stream)
        {
            base.Load(stream);

            var data = stream.c_FS;
            var reader = new SampleReader(data, BitsPerSample.c_YQB);

            long sampleCount = 1;
            for (var index = 0; index < Size.ItemCount; index++)
            {
                int dimension;
                Size.c_V2B(index, out dimension);
                if (dimension < 0)
                    throw new FormatException("Sample size is invalid.");
                sampleCount *= dimension;
                if (sampleCount > int.MaxValue)
                    throw new FormatException("Sample size is invalid.");
            }

            outputCount = Range.ItemCount / 2;

            long bitsPerEntry = (long)outputCount * BitsPerSample.c_YQB;
            if (bitsPerEntry > 0)
            {
                long availableBits = (data == null ? 0L : (long)data.Length) * 8;
                if (sampleCount > availableBits / bitsPerEntry)
                    throw new FormatException("Sample data is shorter than the declared size.");
            }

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
                Domain.c_H0B(2 * index, out domainMin);
                double domainMax;
                Domain.c_H0B(2 * index + 1, out domainMax);
                double encodeMin;
                Encode.c_H0B(2 * index, out encodeMin);
                double encodeMax;
                Encode.c_H0B(2 * index + 1, out encodeMax);
                int dimension;
                Size.c_V2B(index, out dimension);

                positions[index] = EncodeInput(inputs[index], domainMin, domainMax, encodeMin, encodeMax, dimension);
            }

            var sampleIndex = GetSampleIndex(positions);

            var sample = samples[sampleIndex];

            var outputs = new double[sample.Length];

            var maxSampleValue = (1 << BitsPerSample.c_YQB) - 1;
            for (var index = 0; index < sample.Length; index++)
            {
                double decodeMin;
                Decode.c_H0B(2 * index, out decodeMin);
                double decodeMax;
                Decode.c_H0B(2 * index + 1, out decodeMax);

                outputs[index] = DecodeSample(sample[index], maxSampleValue, decodeMin, decodeMax);
            }
            return outputs;
        }

        private static int EncodeInput(double value, double domainMin, double domainMax, double encodeMin, double encodeMax, int size)
        {
            var encoded = Interpolate(value, domainMin, domainMax, encodeMin, encodeMax);
            encoded = Clip(encoded, 0, size - 1);
            return (int)Math.Round(encoded);
        }

        private static double DecodeSample(double sample, double maxSampleValue, double decodeMin, double decodeMax)
        {
            return Interpolate(sample, 0, maxSampleValue, decodeMin, decodeMax);
        }

        private int GetSampleIndex(int[] positions)
        {
            var sampleIndex = positions[0];

            var stride = 1;
            for (var index = 1; index < positions.Length; index++)
            {
                int dimension;
                Size.c_V2B(index - 1, out dimension);

                stride *= dimension;
                sampleIndex += stride * positions[index];
            }

            return sampleIndex;
        }
    }

}
