/*
 * Groups a page's glyphs, in the order CollectGlyphs returns them, into words and lines and
 * returns them as a PageTextData. Build calls page.c_YT, and BeginPage creates the result and
 * opens the first line. Each glyph is then tested for a line break, then for a word break, and is
 * appended to the current word. Both tests compare the glyph only with the previous letter, which
 * GetLastChar finds. The fields carry this state between calls, and Finish clears the result, line
 * and word fields so the builder can process another page.
 */
using ComponentPro.Drawing;

using CoreDocuments = ComponentPro.Documents;

namespace ComponentPro.PdfInspector
{
    class TextLineBuilder
    {
        /// <summary>
        /// Largest horizontal gap, in BoundsRect units and after subtracting the previous glyph's
        /// character spacing, that keeps two glyphs in one word.
        /// </summary>
        internal const double MaxCharGap = 1;

        private readonly PdfTextDocument    _context;

        private PageTextData  _result;
        private PageTextLine _currentLine;
        private TextWord _currentWord;
        private CharacterGlyph  _currentChar;
        
        /// <summary>
        /// Running index over the page; each printable glyph takes one value and some word endings
        /// take an extra one, so indices can skip.
        /// </summary>
        private int        _charIndex;

        public TextLineBuilder(PdfTextDocument context)
        {
            this._context = context;
        }

        public PageTextData Build(CoreDocuments.PdfViewPage page)
        {
            page.c_YT();
            BeginPage(page);

            var chars = page.ContentElements.CollectGlyphs();
            
            foreach (var glyph in chars)
            {
                // Stored before the checks because EndWord, reached through StartLine or
                // StartWord, tests this glyph with IsWordBreak.
                _currentChar = glyph; 
                
                if (IsNewLine(glyph))         StartLine();
                else if (IsPunctuationBoundary(glyph) || IsWordBreak(glyph))  StartWord();

                AddChar(glyph);
            }

            return Finish();
        }

        private bool IsPrintable(string text)
        {
            return !c_Z1B.ContainsNonPrintable(text);
        }

        /// <summary>
        /// Searches back in order: the current word's last letter, then the current line via
        /// c_LHG.c_VLG, then the last finished line; it returns null at the start of a page.
        /// </summary>
        private TextLetter GetLastChar()
        {
            if (_currentWord.c_O0)
            {
                if (_currentLine.c_O0)
                {
                    var lastLine = _result.LastTextLine;
                    return (lastLine == null) ? null : lastLine.c_LHG.c_VLG;
                }
                else
                {
                    return _currentLine.c_LHG.c_VLG;
                }
            }
            else
            {
                return _currentWord.c_VLG;
            }
        }

        private bool IsWordBreak(CharacterGlyph glyph)
        {
            // Non-printable glyphs always split words, and AddChar then drops them.
            if (c_Z1B.ContainsNonPrintable(glyph.ToUnicode)) return true;

            var lastChar = GetLastChar();
            if (lastChar == null || lastChar.TextItemGlyph == null) return false;

            var dist = glyph.BoundsRect.Left - lastChar.BoundsRect.Right;
            dist -= lastChar.TextItemGlyph.TextCharSpacing;

            // Example: previous Right 100, TextCharSpacing 0.5, next Left 102 gives dist 1.5, which is above
            // MaxCharGap, so a new word starts.
            if (dist > MaxCharGap)                return true;
            // A glyph overlapping the previous one by more than half its width also starts a word,
            // e.g. width 6 and dist -4 is below -3.
            if (dist < -lastChar.BoundsRect.Width/2)  return true;

            return false;
        }

        private bool IsPunctuation(string text)
        {
            if (string.IsNullOrEmpty(text) || text.Length > 1) 
                return false;
            return char.IsPunctuation(text[0]);
        }

        private bool IsPunctuationBoundary(CharacterGlyph glyph)
        {
            var lastChar = GetLastChar();
            if (lastChar == null || lastChar.TextItemGlyph == null) return false;

            // True when exactly one side is punctuation: "a" then "," splits, "," then "," does
            // not.
            return IsPunctuation(glyph.ToUnicode) ^ IsPunctuation(lastChar.TextItemGlyph.ToUnicode);
        }

        private bool IsNewLine(CharacterGlyph glyph)
        {
            var lastChar = GetLastChar();
            
            if (lastChar == null) return false;                 
            // The glyph stays on the line when either vertical range contains the other; e.g.
            // previous 10–20 and next 12–18 stays, while next 15–25 starts a new line.
            if (lastChar.BoundsRect.Top >= glyph.BoundsRect.Top && lastChar.BoundsRect.Bottom <= glyph.BoundsRect.Bottom) return false; 
            if (glyph.BoundsRect.Top >= lastChar.BoundsRect.Top && glyph.BoundsRect.Bottom <= lastChar.BoundsRect.Bottom) return false; 
            
            return true;
        }
                
        private void AddChar(CharacterGlyph glyph)
        {
            if (!IsPrintable(glyph.ToUnicode)) return;

            _currentWord.AppendCharIndex(_charIndex++);

            _currentWord.AppendLetter(new TextLetter(glyph));
        }

        private void StartWord()
        {
            if (_currentWord != null)
            {
                if (_currentWord.c_O0) return;
                EndWord();
            }

            _currentWord = new TextWord();
        }

        private void EndWord()
        {
            EndWord(false);
        }

        private void EndWord(bool endOfLine)
        {
            if (!_currentWord.c_O0)
            {
                // At line end an extra index is always consumed; mid-line it is consumed, and true
                // is passed, only when the current glyph is itself a word break, not for a
                // punctuation-only split.
                if (endOfLine)
                {
                    _currentWord.AppendCharIndex(_charIndex++);
                    
                    _currentWord.c_VJG(false);
                }
                else if (IsWordBreak(_currentChar))
                {
                    _currentWord.AppendCharIndex(_charIndex++);

                    _currentWord.c_VJG(true);
                }
                else
                {
                    _currentWord.c_VJG(false);
                }

                _currentLine.c_UJG(_currentWord);
                _currentWord = null;
            }
        }

        private void StartLine()
        {
            if (_currentLine != null) EndLine();

            StartWord();
            _currentLine = new PageTextLine();
        }

        private void EndLine()
        {
            EndWord(true);

            if (!_currentLine.c_O0)
            {
                _currentLine.c_VJG();
                _result.AddTextLine(_currentLine);
                _currentLine = null;
            }
        }

        private void BeginPage(CoreDocuments.PdfViewPage page)
        {
            _result = new PageTextData(_context, page);
            StartLine();
            // Reset after the first line opens, so numbering restarts at 0 for each page.
            _charIndex = 0;
        }

        private PageTextData Finish()
        {
            EndLine();
            // The result is closed only after the last line has been added.
            _result.c_VJG();

            _currentLine = null;
            _currentWord = null;

            var result = _result;
            _result = null;

            return result;
        }
    }
}
