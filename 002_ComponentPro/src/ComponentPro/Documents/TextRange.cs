/*
 * Holds a pair of text positions marking a range, or neither position when built as an empty
 * range. Empty returns a new instance on each call, and IsEmpty is true only for that
 * position-less form.
 */
using ComponentPro.Drawing;

namespace ComponentPro.Documents
{
    public class TextRange
    {
        private readonly TextPosition _start;
        private readonly TextPosition _end;

        /// <summary>
        /// Stores new TextPosition objects built from the arguments rather than the caller's
        /// instances.
        /// </summary>
        internal TextRange(TextPosition start, TextPosition end)
        {
            this._start = new TextPosition(start);
            this._end = new TextPosition(end);
        }

        private TextRange()
        {
            _start = null;
            _end = null;
        }

        public static TextRange Empty
        {
            get
            {
                return new TextRange();
            }
        }

        public TextPosition StartPosition
        {
            get
            {
                return _start;
            }
        }

        public TextPosition EndPosition
        {
            get
            {
                return _end;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return (_start == null && _end == null);
            }
        }
    }
}
