/*
 * Keeps a cursor in a document and runs repeated find-next and find-previous searches from it,
 * handing the work to RegexTextSearch or PlainTextSearch according to UseRegularExpression. After
 * each search the cursor moves past the hit, or wraps to the document start or end when nothing is
 * found, so repeated calls step through the matches. Changing the array of search texts resets the
 * cursor first. The static offset helpers convert between page-text indexes and indexes in the
 * extracted search text, and both search classes rely on them.
 */
using System;
using System.Collections.Generic;

using ComponentPro.Documents;

internal class TextSearcher
{
    private readonly PdfTextDocument document;
    /// <summary>
    /// Shared cursor that FindNext and FindPrevious read as their starting point and move after
    /// each call.
    /// </summary>
    private readonly TextPosition position;

    private TextSearchOptions options;
    private string[] searchTexts;

    public TextSearcher(PdfTextDocument document)
    {
        this.document = document;
        position = new TextPosition(this.document);
    }

    public SearchResult FindNext(string[] texts, TextSearchOptions options)
    {
        UpdateSearch(texts, options, true);

        SearchResult result;
        if (options.UseRegularExpression)
        {
            result = RegexTextSearch.FindNext(document, position, texts, options.CaseSensitive,
                                options.WholeWordsOnly);
        }
        else
        {
            result = PlainTextSearch.FindNext(document, position, texts, options.CaseSensitive,
                                options.WholeWordsOnly);
        }

        if (result == SearchResult.NotFound)
        {
            position.MoveToStartOfDocument();
        }
        else
        {
            position.MoveToPosition(result.Range.StartPosition);
            // Stepping one place past the match start lets the next call find later matches,
            // including ones that overlap this match.
            position.MoveToNextPosition();
        }

        return result;
    }

    public SearchResult FindPrevious(string[] texts, TextSearchOptions options)
    {
        UpdateSearch(texts, options, false);

        SearchResult result;
        if (options.UseRegularExpression)
        {
            result = RegexTextSearch.FindPrevious(document, position, texts, options.CaseSensitive,
                                options.WholeWordsOnly);
        }
        else
        {
            result = PlainTextSearch.FindPrevious(document, position, texts, options.CaseSensitive,
                                options.WholeWordsOnly);
        }

        if (result == SearchResult.NotFound)
        {
            // Nothing found wraps the cursor to the end, so the next backward search begins again
            // from there.
            position.MoveToEndOfDocument();
        }
        else
        {
            position.MoveToPosition(result.Range.EndPosition);
            // Stepping one place back from the match end stops the next backward search from
            // returning the same match, whose end would then be past the cursor.
            position.MoveToPreviousPosition();
        }

        return result;
    }

    /// <summary>
    /// FindAll neither reads nor moves the cursor.
    /// </summary>
    public IList<SearchResult> FindAll(string[] texts, TextSearchOptions options)
    {
        if (options.UseRegularExpression)
        {
            return RegexTextSearch.FindAll(document, texts, options.CaseSensitive,
                               options.WholeWordsOnly);
        }

        return PlainTextSearch.FindAll(document, texts, options.CaseSensitive,
                           options.WholeWordsOnly);
    }

    /// <summary>
    /// Adds up one contribution per line before the line whose c_KHG..c_MHG range holds index:
    /// separator.Length when the line's c_LHG.c_NHG holds, else one less; with a one-character
    /// separator that is 1 or 0 per line.
    /// </summary>
    internal static int ToSearchTextOffset(int index, PageTextData page,
        string separator)
    {
        int i = 0;
        foreach (PageTextLine line in page.TextLines)
        {
            if (line.c_KHG <= index && index < line.c_MHG)
            {
                break;
            }

            if (line.c_LHG != null && line.c_LHG.c_NHG)
            {
                i += separator.Length;
            }
            else
            {
                i += separator.Length - 1;
            }
        }

        return i;
    }

    /// <summary>
    /// Walks lines until i + c_MHG + separator.Length exceeds index, adding the same per-line
    /// amounts as ToSearchTextOffset; callers subtract the total to get a page-text index.
    /// </summary>
    internal static int ToPageTextOffset(int index, PageTextData page,
        string separator)
    {
        int i = 0;
        foreach (PageTextLine line in page.TextLines)
        {
            if (i + line.c_MHG + separator.Length > index)
            {
                break;
            }

            if (line.c_LHG != null && line.c_LHG.c_NHG)
            {
                i += separator.Length;
            }
            else
            {
                i += separator.Length - 1;
            }
        }

        return i;
    }

    /// <summary>
    /// Two nulls are equal and one null is not; arrays of different lengths are unequal even when
    /// the compared slices match, and otherwise count elements from the two start indexes are
    /// compared with CompareTo.
    /// </summary>
    public static bool ArraysEqual<T>(T[] first, T[] second,
        int firstIndex, int secondIndex, int count) where T : IComparable
    {
        if (first == null && second != null ||
            first != null && second == null)
        {
            return false;
        }

        if (first == null && second == null)
        {
            return true;
        }

        if (first.Length != second.Length)
        {
            return false;
        }

        for (int i = 0; i < count; i++)
        {
            if (first[firstIndex + i].CompareTo(second[secondIndex + i]) != 0)
            {
                return false;
            }
        }

        return true;
    }

    private void UpdateSearch(string[] texts, TextSearchOptions options, bool forward)
    {
        if (!ReferenceEquals(this.options, options))
        {
            this.options = options;
        }

        // The first call always differs because searchTexts starts null; a changed set of texts
        // moves the cursor to the start for forward search or the end for backward search.
        if (!ArraysEqual(searchTexts, texts, 0, 0, texts.Length))
        {
            searchTexts = texts;

            if (forward)
            {
                position.MoveToStartOfDocument();
            }
            else
            {
                position.MoveToEndOfDocument();
            }
        }
    }
}
