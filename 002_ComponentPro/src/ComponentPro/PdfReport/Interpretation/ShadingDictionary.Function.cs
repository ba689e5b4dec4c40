/*
 * Holds the entries shared by the function-driven shadings: the axis coordinates, the parameter
 * domain, the color function and the extend flags. Each is registered as a named field, so
 * PopulateFields fills it from the shading dictionary. Subclasses read these through the
 * properties and call GetColor. GetColor maps a parameter value through the function and then
 * through the inherited color space to produce a color.
 */
using ComponentPro.Drawing;
using ComponentPro.PdfReport.Interpretation.Functions;

namespace ComponentPro.PdfReport.Interpretation
{
    /// <summary>
    /// Represents the base class of all function based shadings.
    /// </summary>
    abstract class FunctionBasedShading : ShadingDictionary
    {
        private readonly Field1B<NumberArray1B> coords;
        private readonly Field1B<NumberArray1B> domain;
        private readonly ArrayField1B<Function1B> function;
        private readonly Field1B<NumberArray1B> extend;

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionBasedShading"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        public FunctionBasedShading(Document1B document)
            : base(document)
        {
            // Coords and Function are required and get no default, so they hold only what the
            // source supplies. Domain and Extend fall back to [0 1] and [false false] when their
            // entries are absent.
            this.coords = AddField<NumberArray1B>(new FieldInfo1B("Coords", required: true));
            this.domain = AddField<NumberArray1B>(new FieldInfo1B("Domain"), new NumberArray1B(document, new object[] { 0d, 1d }));
            // Function entries are built through the Pdf1B.CreateFunction factory instead of being
            // constructed directly.
            this.function = AddArrayField<Function1B>(new FieldInfo1B("Function", required: true), Pdf1B.CreateFunction);
            this.extend = AddField<NumberArray1B>(new FieldInfo1B("Extend"), new NumberArray1B(document, new object[] { false, false }));
        }

        /// <summary>
        /// Gets the (x0, y0, x1, y1) coordinates.
        /// </summary>
        public NumberArray1B Coords
        {
            get { return this.coords.Get(); }
            set { this.coords.Set(value); }
        }

        /// <summary>
        /// Gets the limiting values
        /// </summary>
        public new NumberArray1B Domain
        {
            get { return this.domain.Get(); }
            set { this.domain.Set(value); }
        }

        /// <summary>
        /// Gets an array of functions for this shading. The range of tᄇ must be a subset of the domain of the functions. If the functions represent a color gradient, each function should be a one-input function, with an input value between 0.0 and 1.0, and color values for each output. For a one-input function, the domain can be of any length. The color of the shading at tᄇ shall be determined by calling the functions and interpolating between their output values as outlined in section 4.6.4.1, “Calculation of Return Values.
        /// </summary>
        /// <value>
        /// The function.
        /// </value>
        public Function1B Function
        {
            get { return this.function.Get(); }
            set { this.function.Set(value); }
        }

        /// <summary>
        /// Gets an array of two boolean values specifying whether to extend the shading in same color beyond the limits of the coordinates.
        /// </summary>
        public NumberArray1B Extend
        {
            get { return this.extend.Get(); }
            set { this.extend.Set(value); }
        }

        /// <summary>
        /// Gets the color for the specified operand.
        /// </summary>
        /// <param name="opearant">The operand.</param>
        protected Color1B GetColor(double opearant)
        {
            //get props
            var outPuts = this.Function.GetOutput(new double[] { opearant });
            // The function receives a one-element input, and its outputs, converted to doubles,
            // are read as component values of ColorSpace. For example, t = 0.5 with a three-output
            // function gives three components, which the color space turns into one color.
            return this.ColorSpace.GetColor(FunctionUtil.ToArray<double>(outPuts));
        }
    }
}
