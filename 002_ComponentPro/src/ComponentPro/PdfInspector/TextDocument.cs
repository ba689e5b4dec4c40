/*
 * Extracts plain text between two text positions and reads the character on either side of a
 * position, treating page or line boundaries as a space. GetText orders the two positions first,
 * then either cuts a single line or walks line by line from the first line to the last, joining
 * the lines with the separator.
 */
using System;
using System.Linq;
using System.Text;
using ComponentPro.Drawing;
using ComponentPro.Documents;

namespace ComponentPro.PdfInspector
{
	internal partial class TextDocument
	{
        private readonly TextDocumentBuilder _builder;

        internal static string GetText( TextPosition start, TextPosition end, string separator )
        {
            TextPosition first, last;
            // The positions may come in either order; for example, a start of 40 and an end of 12
            // give first 12 and last 40.
            if (start < end) {
                first = start;
                last = end;
            }
            else {
                first = end;
                last = start;
            }

            TextPieceCollection firstLine = first.GetLine();
            TextPieceCollection lastLine = last.GetLine();
            if (firstLine == lastLine) {
                // Offsets are relative to the line's StartIndex; for example, StartIndex 100,
                // first 103 and last 108 give Substring(3, 5).
                return firstLine.ToString().Substring(first.Index - firstLine.StartIndex, last.Index - first.Index);
            }
            var sb = new StringBuilder();
            {
                TextPosition position = new TextPosition(first);
                TextPieceCollection line = null;
                sb.Append(firstLine.ToString().Substring(first.Index - firstLine.StartIndex));
                sb.Append(separator);
                do {
                    if (line != null) {
                        sb.Append(line.ToString());
                        sb.Append(separator);
                    }

                    // If no next line exists before lastLine is reached, the whole result becomes
                    // an empty string.
                    if (position.MoveToNextLine())
                        line = position.GetLine();
                    else
                        return string.Empty;
                } while (line != lastLine);
                sb.Append(lastLine.ToString().Substring(0, last.Index - lastLine.StartIndex));
            }
            return sb.ToString();
        }

		// Gets the char before index. if el located in the start of string, return empty char(0x20).
		internal static char GetCharBefore( TextPosition position )
		{
			if ( position.Index == 0 )
				return ' ';

			var line = position.GetLine();
			// A position at the start of a line has no earlier character on that line, so a space
			// is returned instead of reading from the previous line.
			if ( position.Index == line.StartIndex )
				return ' ';
			else
				return line.ToString()[position.Index - line.StartIndex - 1];
		}

		// Gets the char after index. if el located in the end of string, return empty char(0x20).
		internal static char GetCharAfter( TextPosition position )
		{
			if ( position.Index == position.Page.EndIndex )
				return ' ';

			var line = position.GetLine();
			if ( position.Index == line.EndIndex )
				return ' ';
			else
				return line.ToString()[position.Index - line.StartIndex];
		}

		internal TextDocument( int count )
		{
			_pages = new TextDocumentPage[count];
		}
	}
}
