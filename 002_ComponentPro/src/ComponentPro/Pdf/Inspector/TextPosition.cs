/*
 * Holds a character index fixed at construction and a Location that only this assembly can set;
 * the copy constructor keeps both.
 */
namespace ComponentPro.Documents
{
    using ComponentPro.Drawing;

    public class TextPosition
    {
        public TextPosition(int index)
        {
            Index = index;
        }

        public TextPosition(TextPosition other) : this(other.Index)
        {
            Location = other.Location;
        }

        public int Index { get; private set; }

        public Point Location { get; internal set; }
    }
}
