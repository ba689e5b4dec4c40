/*
 * Collects the letters and text positions of one line in the order they are added, then on Close
 * fixes the line's character index range and bounds and places each position midway between its
 * neighbours. Three lists share the added objects: letters and positions each keep one kind, while
 * items keeps both interleaved, and that interleaved order decides where positions are placed and
 * which letter is nearest. After Close, callers can map a character index or an x coordinate to a
 * position or letter, and the static comparers let a search rank lines and positions against an
 * index or x.
 */
namespace ComponentPro.Pdf.Inspector
{
    using ComponentPro.Drawing;
    using ComponentPro.Documents;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    // Represents a line with the first character index and the last character index.
    internal class TextLine
    {
        #region Epsilon

        // A small offset value for floating-point number comparison.
        internal const double Epsilon = 1E-5;

        #endregion

        #region Fields

        /// <summary>
        /// Only the letters, in add order; GetLetter indexes this list directly, not by character
        /// index.
        /// </summary>
        private readonly List<TextLetter> letters;

        /// <summary>
        /// Only the positions, in add order; GetPosition reaches them by index minus FirstIndex,
        /// and FindNearestIndex searches them by x.
        /// </summary>
        private readonly List<TextPosition> positions;

        /// <summary>
        /// Letters and positions interleaved in the order added; PlacePosition and GetNearestLetter
        /// look at neighbours in this list.
        /// </summary>
        private readonly List<object> items;

        #endregion

        #region Methods

        // Returns -1 when number is less than start.
        // Returns 0 when number is between start and end.
        // Returns 1 when number is greater than end.
        public static int CompareIndex(TextLine line, int index)
        {
            if (line.FirstIndex <= index && index <= line.LastIndex)
            {
                return 0;
            }

            // Reached only when index is outside FirstIndex..LastIndex, so not above LastIndex
            // means below FirstIndex; with range 5..9, index 3 gives -1 and 12 gives 1.
            return index > line.LastIndex ? 1 : -1;
        }

        // Compares the location of a text position with a horizontal coordinate.
        // Returns 0 when they are equal, 1 when the coordinate lies to the right, otherwise -1.
        public static int ComparePosition(TextPosition position, double x)
        {
            // Exact double equality with no Epsilon, so 0 comes back only for an equal X;
            // otherwise the sign tells a search which way to go.
            if (position.Location.X == x)
            {
                return 0;
            }
            else
            {
                return x > position.Location.X ? 1 : -1;
            }
        }

        // Returns -1 when the coordinate lies left of the line.
        // Returns 1 when the coordinate lies right of the line.
        // Returns 0 otherwise.
        public static int CompareCoordinate(TextLine line, double x)
        {
            if (x < line.Bounds.Left)
            {
                return -1;
            }

            // True when x is within Epsilon of the right edge or beyond it; there, if the last
            // position still lies at or right of x, the line counts as containing x, e.g. Right
            // 100, last position X 100.5 and x 100.2 give 0 instead of 1. Needs at least one
            // position.
            if (line.Bounds.Right - x < Epsilon)
            {
                if (line.positions.Last().Location.X >= x)
                {
                    return 0;
                }
            }

            // Any x from Left to Right inclusive gives 0.
            return line.Bounds.Right < x ? 1 : 0;
        }

        #endregion

        #region Constructors

        public TextLine()
        {
            letters = new List<TextLetter>();
            positions = new List<TextPosition>();
            items = new List<object>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set by Close from the first position's Index; 0 until then.
        /// </summary>
        internal int FirstIndex { get; private set; }

        /// <summary>
        /// Set by Close from the last position's Index.
        /// </summary>
        internal int LastIndex { get; private set; }

        /// <summary>
        /// Set only by Close(bool), from its argument; Close() passes true.
        /// </summary>
        internal bool IsComplete { get; private set; }

        internal int Length => letters.Count;

        /// <summary>
        /// A line is empty only when it has neither letters nor positions.
        /// </summary>
        internal bool IsEmpty => letters.Count == 0 && positions.Count == 0;

        /// <summary>
        /// Set by Close through ComputeBounds from letter boxes only; positions do not widen it.
        /// </summary>
        internal Rect Bounds { get; private set; }

        /// <summary>
        /// LastOrDefault, so the type's default when no letter was added.
        /// </summary>
        internal TextLetter LastLetter => letters.LastOrDefault();

        public int LetterCount => this.letters.Count; 

        #endregion

        #region Methods

        /// <summary>
        /// Returns -1 for an index outside positions, which FindNearestIndex treats as no candidate
        /// because it accepts only distances above 0.
        /// </summary>
        private double GetDistance(int index, double x)
        {
            if (positions.Count > index && index >= 0)
            {
                return Math.Abs(positions[index].Location.X - x);
            }

            return -1;
        }

        /// <summary>
        /// For a letter, the top-left corner (X, Y) of its glyph's BoundsRect; for a position, its
        /// current Location.
        /// </summary>
        private Point GetLeftPoint(int index)
        {
            if (index >= items.Count || index < 0)
            {
                return default(Point);
            }

            Point point;
            if (items[index] is TextLetter)
            {
                CharacterGlyph letter = ((TextLetter)items[index]).TextItemGlyph;
                point = new Point(letter.BoundsRect.X, letter.BoundsRect.Y);
            }
            else
            {
                point = ((TextPosition)items[index]).Location;
            }

            return point;
        }

        /// <summary>
        /// Like GetLeftPoint but uses the glyph's right edge, with the same Y.
        /// </summary>
        private Point GetRightPoint(int index)
        {
            if (index > items.Count || index < 0)
            {
                return default(Point);
            }

            Point point;
            if (items[index] is TextLetter)
            {
                CharacterGlyph letter = ((TextLetter)items[index]).TextItemGlyph;
                point = new Point(letter.BoundsRect.Right, letter.BoundsRect.Y);
            }
            else
            {
                point = ((TextPosition)items[index]).Location;
            }

            return point;
        }

        /// <summary>
        /// Acts only on TextPosition items; letters and out-of-range indices are left alone.
        /// </summary>
        private void PlacePosition(int index)
        {
            if (index > items.Count || index < 0 || !(items[index] is TextPosition))
            {
                return;
            }

            Point next;
            Point previous;
            // At either end only one neighbour exists, so previous and next are the same point and
            // the position lands on it: the second item's left point for the first item, or the
            // previous item's right point for the last.
            if (index == 0)
            {
                previous = next = GetLeftPoint(index + 1);
            }
            else if (index == items.Count - 1)
            {
                previous = next = GetRightPoint(index - 1);
            }
            else
            {
                // Between two items the position goes halfway between the previous item's right X
                // and the next item's left X, with Y taken from the next item; e.g. 10 and 14 give
                // X = 10 + 4 / 2 = 12.
                previous = GetRightPoint(index - 1);
                next = GetLeftPoint(index + 1);
            }

            ((TextPosition)items[index]).Location = new Point(
                Math.Min(previous.X, next.X) + (Math.Abs(previous.X - next.X) / 2), next.Y);
        }

        /// <summary>
        /// Walks items from left to right, placing each position and growing the box over each
        /// letter's BoundsRect; in this order a neighbouring position on the left is already
        /// placed, while one on the right still has its old Location.
        /// </summary>
        private void ComputeBounds()
        {
            Rect rect;
            double left, top;
            // Starts from extreme values so the first letter sets every edge; with no letters the
            // rect is built from these extremes.
            left = top = double.MaxValue;
            double minValue = double.MinValue;
            double right, bottom;
            right = bottom = minValue;
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i] is TextPosition)
                {
                    PlacePosition(i);
                    continue;
                }

                rect = ((TextLetter)items[i]).BoundsRect;
                left = Math.Min(rect.Left, left);
                top = Math.Min(rect.Top, top);
                right = Math.Max(rect.Right, right);
                bottom = Math.Max(rect.Bottom, bottom);
            }

            Bounds = new Rect(new Point(left, top), new Point(right, bottom));
        }

        /// <summary>
        /// The order of AddLetter and AddPosition calls sets the items order that Close later uses
        /// for placement.
        /// </summary>
        internal void AddLetter(TextLetter letter)
        {
            letters.Add(letter);
            items.Add(letter);
        }

        /// <summary>
        /// Stores the character index in a new position whose Location stays unset until Close
        /// places it.
        /// </summary>
        internal void AddPosition(int index)
        {
            TextPosition position = new TextPosition(index);
            positions.Add(position);
            items.Add(position);
        }

        /// <summary>
        /// Maps a character index by its offset from FirstIndex, so it relies on positions having
        /// consecutive indices; FirstIndex 20 and index 23 give positions[3], and an offset out of
        /// range gives null.
        /// </summary>
        internal TextPosition GetPosition(int index)
        {
            int offset = index - FirstIndex;
            if (offset < 0 || offset >= positions.Count)
            {
                return null;
            }

            return positions[offset];
        }

        /// <summary>
        /// index counts letters in add order, not characters; outside 0..LetterCount-1, List throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public TextLetter GetLetter(int index)
        {
            return letters[index];
        }

        internal TextLetter GetNearestLetter(int index)
        {
            TextPosition position = GetPosition(index);
            if (position == null)
            {
                return null;
            }

            int offset = items.IndexOf(position);
            if (offset < 0)
            {
                return null;
            }

            // Searches forward for the next letter, or backward when the position is the last
            // item, and returns null if that direction holds no letter; in items [L0, P1, L2, P3],
            // P1 gives L2 and P3 gives L2.
            int step = 1;
            if (offset == items.Count - 1)
            {
                step = -1;
            }

            do
            {
                offset += step;
            }
            while (offset >= 0 && offset < items.Count && !(items[offset] is TextLetter));

            return offset >= 0 && offset < items.Count ? (TextLetter)items[offset] : null;
        }

        internal void Close()
        {
            Close(true);
        }

        /// <summary>
        /// Does nothing on an empty line, so indices and bounds keep their previous values;
        /// otherwise it reads the first and last positions, so a line with letters needs at least
        /// one position. GetPosition, CompareIndex and Bounds depend on the values set here.
        /// </summary>
        internal void Close(bool complete)
        {
            if (IsEmpty)
            {
                return;
            }

            IsComplete = complete;
            FirstIndex = positions.First().Index;
            LastIndex = positions.Last().Index;
            ComputeBounds();
        }

        internal int FindNearestIndex(double x)
        {
            // Takes the position that c_Z1B.c_ZPA returns for x under ComparePosition, then checks
            // the entries just before and after it in positions and keeps the one closest in X;
            // for positions at X 10, 20 and 30 with indices 5, 6 and 7, if 20 is returned for x
            // 27, the distances 7, 17 and 3 give index 7.
            TextPosition found = c_Z1B.c_ZPA<TextPosition, double>(positions, x, new ItemComparison<TextPosition, double>(ComparePosition));
            int foundIndex = positions.IndexOf(found);
            double bestDistance = GetDistance(foundIndex, x);
            int bestIndex = foundIndex;
            double distance = GetDistance(foundIndex - 1, x);
            // A neighbour at distance 0, or -1 when outside the list, is never chosen.
            if (distance > 0 && distance < bestDistance)
            {
                bestDistance = distance;
                bestIndex = foundIndex - 1;
            }

            distance = GetDistance(foundIndex + 1, x);
            if (distance > 0 && distance < bestDistance)
            {
                bestDistance = distance;
                bestIndex = foundIndex + 1;
            }

            return positions[bestIndex].Index;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            foreach (TextLetter letter in letters)
            {
                // Letters whose c_KJG is 0 are written as a space, and all others through their
                // own ToString.
                if (letter.c_KJG == 0)
                {
                    builder.Append(' ');
                }
                else
                {
                    builder.Append(letter);
                }
            }

            return builder.ToString();
        }

        #endregion
    }
}
