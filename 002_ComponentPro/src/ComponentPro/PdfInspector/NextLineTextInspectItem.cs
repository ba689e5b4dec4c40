/*
 * Extends a text inspect item with the word spacing, character spacing and leading recorded for
 * the quote-style text operators. These three, like the base fields, are set only through the
 * constructor and are exposed read-only.
 */
using ComponentPro.Drawing;

namespace ComponentPro.PdfInspector
{
    /// <summary>
    ///  Represents an InspectItem which is generated when rendering 
    ///  the " and ' PDF operators
    /// </summary>
    internal class NextLineTextInspectItem : TextInspectItem
    {
        private readonly double wordSpacing;
        private readonly double characterSpacing;
        private readonly double leading;

        /// <summary>
        /// Passes every shared value to TextInspectItem and keeps only leading, word spacing and
        /// character spacing here.
        /// </summary>
        public NextLineTextInspectItem(ArgbColor textMatrix, ArgbColor transformMatrix, Point startPoint, Point endPoint, double wordSpacing, double characterSpacing, bool hasFill, bool hasStroke, ArgbColor? lineMatrix,
                          TransformMatrix source, Rect? bounds, double leading)
            : base(textMatrix, transformMatrix, startPoint, endPoint, hasFill, hasStroke, lineMatrix, source, bounds)
        {
            this.leading = leading;
            this.wordSpacing = wordSpacing;
            this.characterSpacing = characterSpacing;
        }

        public double WordSpacing
        {
            get { return wordSpacing; }
        }

        public double CharacterSpacing
        {
            get { return characterSpacing; }
        }

        public double Leading
        {
            get { return leading; }
        }

        /// <summary>
        /// Rebuilds the item from its own getters. TextInspectItem.Clone calls this and then copies
        /// Glyphs, which this constructor does not set.
        /// </summary>
        protected override TextInspectItem CreateCopy()
        {
            return new NextLineTextInspectItem(TextMatrix, TransformMatrix, StartPoint, EndPoint, WordSpacing, CharacterSpacing, HasFill, HasStroke, LineMatrix, Source, Bounds, Leading);
        }
    }
}
