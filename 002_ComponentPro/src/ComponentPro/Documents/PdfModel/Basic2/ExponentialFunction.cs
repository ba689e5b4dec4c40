/*
 * Implements the exponential PDF function: each input is raised to the power N and used to blend
 * between the C0 and C1 arrays, one component at a time. The constructor registers C0 with a
 * default of [0], C1 with a default of [1], and a required N entry. The base class's Calculate
 * clips the inputs to the domain and then calls Evaluate. Evaluate runs EvaluateSingle once per
 * input and joins the results into one flat array. The number of outputs per input always comes
 * from the item count of C0.
 */
using System;

namespace ComponentPro.Documents.PdfModel.Basic2
{

    [c_D0B(PdfTypeName = "Function", SubtypeEntryKey = "FunctionType", SubtypeEntryValue = "2")]
    internal class ExponentialFunction : PdfFunction
    {
        private readonly c_X1B<PdfArray> c0;
        private readonly c_X1B<PdfArray> c1;
        private readonly c_X1B<PdfReal> exponent;

        public ExponentialFunction(PdfDocumentFile document) : base(document)
        {
            // The defaults mean that a dictionary without C0 and C1 yields one output that runs
            // from 0 to 1.
            c0 = this.CreateEagerProperty<PdfArray>(new PdfEntryDescriptor("C0"), new PdfArray(OwnerDocument, (System.Collections.Generic.IEnumerable<object>)new object[] { 0d }));
            c1 = this.CreateEagerProperty<PdfArray>(new PdfEntryDescriptor("C1"), new PdfArray(OwnerDocument, (System.Collections.Generic.IEnumerable<object>)new object[] { 1d }));
            exponent = this.CreateEagerProperty<PdfReal>(new PdfEntryDescriptor("N", true), EntryValueConverters.c_B5B);
        }

        public PdfArray C0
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

        public PdfArray C1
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

        public PdfReal N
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
            // Each input gets its own block of OutputCount values. For example, 2 inputs with a
            // 3-item C0 give 6 outputs, and input 1 fills indices 3 to 5.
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
            // C0 decides the output count. C1 is read at the same indices as C0.
            var values = new double[OutputCount];
            for (var index = 0; index < values.Length; index++)
            {
                double start;
                C0.GetRealAt(index, out start);
                double end;
                C1.GetRealAt(index, out end);
                values[index] = Exponential(start, end, value);
            }
            return values;
        }

        private double Exponential(double start, double end, double value)
        {
            // The result is linear in value^N. For example, with C0 = 0, C1 = 1 and N = 2, an
            // input of 0.5 gives 0 + 0.25 × 1 = 0.25. With N = 1 the blend is a straight line.
            return start + Math.Pow(value, N.PrimitiveValue) * (end - start);
        }
    }

}
