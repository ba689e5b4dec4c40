/*
 * Finds search texts treated as regular expressions in a document's extracted page text, with the
 * same FindAll, FindNext and FindPrevious entry points as the literal search. For whole-word
 * search each pattern is wrapped with GetWordSeparatorPattern alternatives, and the matched span
 * is taken from the first capturing group that took part rather than the whole match. Match
 * indexes in extracted text are moved back to page-text indexes through
 * TextSearcher.ToPageTextOffset before building TextPositions. FindNext goes pattern by pattern
 * and page by page, while FindPrevious sorts one page's results by end index and walks back
 * through earlier pages.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using ComponentPro.Documents;

#region RegexTextSearch

internal static class RegexTextSearch
{
    /// <summary>
    /// The pattern is wrapped in a group and placed in four alternatives: between separators, at
    /// the start of text before a separator, after a separator at the end, or as the whole text;
    /// each alternative has its own copy of the group.
    /// </summary>
    private static string BuildWholeWordPattern(string pattern)
    {
        string separator = c_UCC.GetWordSeparatorPattern();
        pattern = "(" + pattern + ")";

        return separator + pattern + separator + "|^" + pattern + separator + "|" +
               separator + pattern + "$|^" + pattern + "$";
    }

    /// <summary>
    /// Returns the lowest group index above 0 that succeeded, or 0 for the whole match when none
    /// did.
    /// </summary>
    private static int GetMatchedGroupIndex(Match match)
    {
        for (int i = 1; i < match.Groups.Count; i++)
        {
            if (match.Groups[i].Success)
            {
                return i;
            }
        }

        return 0;
    }

    private static IList<SearchResult> FindAll(PageTextData page,
        string[] searchTexts, bool caseSensitive, bool wholeWordsOnly)
    {
        string text = page.ExtractText(TextSearchOptions.DefaultOptions);
        // Search texts go to Regex unchanged, so their metacharacters keep their regex meaning.
        RegexOptions regexOptions = caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase;

        if (wholeWordsOnly)
        {
            string[] array = new string[searchTexts.Length];
            for (int i = 0; i < searchTexts.Length; i++)
            {
                array[i] = BuildWholeWordPattern(searchTexts[i]);
            }

            searchTexts = array;
        }

        List<SearchResult> list = new List<SearchResult>();

        for (int i = 0; i < searchTexts.Length; i++)
        {
            string text2 = searchTexts[i];

            // Regex.Matches yields non-overlapping matches, unlike the literal search, which also
            // reports overlaps.
            MatchCollection matches = Regex.Matches(text, text2, regexOptions);

            foreach (Match match in matches)
            {
                // For whole words the group holds the word without the separator characters around
                // it, so its index and length give the reported span.
                int groupIndex = wholeWordsOnly ? RegexTextSearch.GetMatchedGroupIndex(match) : 0;
                int matchStart = match.Groups[groupIndex].Index -
                    TextSearcher.ToPageTextOffset(match.Groups[groupIndex].Index,
                        page, TextSearchOptions.DefaultOptions);

                TextPosition start = new TextPosition(page, matchStart);
                TextPosition end = new TextPosition(page,
                                                      matchStart + match.Groups[groupIndex].Length);
                list.Add(new SearchResult(start, end, i));
            }
        }

        return list;
    }

    private static SearchResult FindInPage(PageTextData page, string pattern,
                                      int startIndex, bool caseSensitive,
                                      bool wholeWordsOnly, int searchTextIndex)
    {
        startIndex += TextSearcher.ToSearchTextOffset(startIndex, page, TextSearchOptions.DefaultOptions);

        // Matching runs only on the text from startIndex onwards, so match indexes are relative to
        // that cut and startIndex is added back when the positions are built.
        string text = page.ExtractText(TextSearchOptions.DefaultOptions).Substring(startIndex);

        RegexOptions regexOptions = caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase;

        if (wholeWordsOnly)
        {
            pattern = BuildWholeWordPattern(pattern);
        }

        Match match = Regex.Match(text, pattern, regexOptions);
        if (match.Success)
        {
            int groupIndex = wholeWordsOnly ? RegexTextSearch.GetMatchedGroupIndex(match) : 0;
            // The offset correction is looked up at the absolute index, startIndex plus the group
            // index, not at the index inside the cut text.
            int matchStart = match.Groups[groupIndex].Index -
                TextSearcher.ToPageTextOffset(startIndex + match.Groups[groupIndex].Index,
                    page, TextSearchOptions.DefaultOptions);
            TextPosition end = new TextPosition(page,
                                                  startIndex + matchStart + match.Groups[groupIndex].Length);
            TextPosition start = new TextPosition(page, startIndex + matchStart);

            return new SearchResult(start, end, searchTextIndex);
        }

        return SearchResult.NotFound;
    }

    public static IList<SearchResult> FindAll(PdfTextDocument document, string[] searchTexts, bool caseSensitive,
                                            bool wholeWordsOnly)
    {
        List<SearchResult> list = new List<SearchResult>();
        for (int i = 0; i < document.NumberOfPages; i++)
        {
            list.AddRange(FindAll(document.GetPageTextData(i), searchTexts, caseSensitive, wholeWordsOnly));
        }

        return list;
    }

    public static SearchResult FindNext(PdfTextDocument document, TextPosition position,
                                     string[] searchTexts, bool caseSensitive, bool wholeWordsOnly)
    {
        int pageIndex = document.c_WCD(position.ContainingPage);
        int index = position.Index;

        // Patterns are the outer loop, so a match of an earlier pattern anywhere later in the
        // document wins over a nearer match of a later pattern.
        for (int i = 0; i < searchTexts.Length; i++)
        {
            string pattern = searchTexts[i];
            // Each pattern restarts from the position's index on its first page and from 0 on
            // later pages.
            index = position.Index;

            for (int k = pageIndex; k < document.NumberOfPages; k++)
            {
                SearchResult result =
                    RegexTextSearch.FindInPage(document.GetPageTextData(k), pattern, index, caseSensitive, wholeWordsOnly, i);

                if (result != SearchResult.NotFound)
                {
                    return result;
                }

                index = 0;
            }
        }

        return SearchResult.NotFound;
    }

    public static SearchResult FindPrevious(PdfTextDocument document, TextPosition position, string[] searchTexts,
        bool caseSensitive, bool wholeWordsOnly)
    {
        IList<SearchResult> results;

        int pageIndex = document.c_WCD(position.ContainingPage);
        results = RegexTextSearch.FindAll(document.GetPageTextData(pageIndex), searchTexts, caseSensitive, wholeWordsOnly);

        // OrderBy is stable, so among results with the same end index the later one in pattern
        // order is taken; with no result ending at or before the position, null falls through to
        // the earlier pages.
        SearchResult found =
        Enumerable.LastOrDefault(
            Enumerable.OrderBy(results, delegate(SearchResult r) { return r.Range.EndPosition.Index; }),
            delegate(SearchResult r) { return r.Range.EndPosition <= position; });

        if (found != null)
        {
            return found;
        }

        for (int i = pageIndex - 1; i >= 0; i--)
        {
            results = RegexTextSearch.FindAll(document.GetPageTextData(i), searchTexts, caseSensitive, wholeWordsOnly);

            if (results.Count > 0)
            {
                // On an earlier page every match counts, and the one with the greatest end index
                // is returned.
                return Enumerable.Last(Enumerable.OrderBy(results, delegate(SearchResult r) { return r.Range.EndPosition.Index; }));
            }
        }

        return SearchResult.NotFound;
    }
}

#endregion
