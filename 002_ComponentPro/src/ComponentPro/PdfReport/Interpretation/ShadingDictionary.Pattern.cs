/*
 * Resolves a type 2 pattern to paint. The Shading entry is kept as a generic dictionary field; on
 * request it is cast to ShadingDictionary and asked for its paint with the same matrix and
 * parameters. A value of another dictionary type throws InvalidCastException.
 */
using ComponentPro.Drawing;

namespace ComponentPro.PdfReport.Interpretation
{


    /// <summary>
    /// Represents type 2 shading patterns.
    /// </summary>
    class ShadingPattern : Pattern
    {
        private readonly Field1B<Dictionary1B> shading;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShadingPattern"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        public ShadingPattern(Document1B document)
            : base(document)
        {
            this.shading = AddField<Dictionary1B>(new FieldInfo1B("Shading"));
        }

        #region Overrides of Pattern

        protected override PatternPaint GetPatternProperties(Matrix matrix, object[] parameters)
        {
            var shadingDict = (ShadingDictionary)shading.Get();

            return shadingDict.GetPatternProperties(matrix, parameters);
        }

        #endregion
    }
}
