/*
 * Sets up a type 1 tiling pattern by registering its PatternStream field, which falls back to the
 * object from CreateDefaultContents when the source has no such entry.
 */
using ComponentPro.Drawing;

namespace ComponentPro.PdfReport.Interpretation
{
    /// <summary>
    /// Represents type 1 tiling patterns.
    /// </summary>
    partial class TilingPattern : Pattern
    {
        private readonly Field1B<StreamObject1B> contents;

        /// <summary>
        /// Initializes a new instance of the <see cref="TilingPattern"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        public TilingPattern(Document1B document)
            : base(document)
        {
            this.contents = AddField<StreamObject1B>(new FieldInfo1B("PatternStream"), CreateDefaultContents());
        }
    }
}
