using System;

namespace ComponentPro.Documents.PdfModel.Basic2
{

    [c_D0B(c_R0B = "Function", c_T0B = "FunctionType", c_V0B = "2")]
    internal class ExponentialFunction : PdfFunction
    {
        private readonly c_X1B<c_R1B> c0;
        private readonly c_X1B<c_R1B> c1;
        private readonly c_X1B<c_S4B> exponent;

        public ExponentialFunction(PdfDocumentFile document) : base(document)
        {
            c0 = this.c_T1B<c_R1B>(new c_S1B("C0"), new c_R1B(c_D2B, (System.Collections.Generic.IEnumerable<object>)new object[] { 0d }));
            c1 = this.c_T1B<c_R1B>(new c_S1B("C1"), new c_R1B(c_D2B, (System.Collections.Generic.IEnumerable<object>)new object[] { 1d }));
            exponent = this.c_T1B<c_S4B>(new c_S1B("N", true), c_V1B.c_B5B);
        }

        public c_R1B C0
        {
            get
            {
                return c0.GetEntryValue();
            }
            set
            {
                c0.TrySetEntryValue(value);
            }
        }

        public c_R1B C1
        {
            get
            {
                return c1.GetEntryValue();
            }
            set
            {
                c1.TrySetEntryValue(value);
            }
        }

        public c_S4B N
        {
            get
            {
                return exponent.GetEntryValue();
            }
            set
            {
                exponent.TrySetEntryValue(value);
            }
        }

        public int OutputCount
        {
            get
            {
                return C0.ItemCount;
            }
        }

        protected override double[] Evaluate(double[] inputs)
        {
            var outputs = new double[inputs.Length * OutputCount];
            for (var inputIndex = 0; inputIndex < inputs.Length; inputIndex++)
            {
                var values = EvaluateSingle(inputs[inputIndex]);
                for (var valueIndex = 0; valueIndex < values.Length; valueIndex++)
                {
                    outputs[inputIndex * OutputCount + valueIndex] = values[valueIndex];
                }
            }
            return outputs;
        }

        private double[] EvaluateSingle(double value)
        {
            var values = new double[OutputCount];
            for (var index = 0; index < values.Length; index++)
            {
                double start;
                C0.c_H0B(index, out start);
                double end;
                C1.c_H0B(index, out end);
                values[index] = Exponential(start, end, value);
            }
            return values;
        }

        private double Exponential(double start, double end, double value)
        {
            return start + Math.Pow(value, N.c_YQB) * (end - start);
        }
    }

}
