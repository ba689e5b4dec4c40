/*
 * Finds literal search texts in a document's extracted page text with Knuth–Morris–Pratt matching,
 * one page at a time. SearchPage does the matching and turns each hit into a SearchResult with
 * page positions. FindAll gathers every hit on every page, FindNext returns the first hit from a
 * position onwards, and FindPrevious returns the last hit ending at or before a position, walking
 * back a page at a time. Offsets are moved between page-text and search-text indexes by
 * TextSearcher's two offset helpers on the way in and out.
 */
using System.Collections.Generic;
using System.Linq;

using ComponentPro.Documents;

internal static class PlainTextSearch
{
    /// <summary>
    /// pi[q] is the length of the longest proper prefix of pattern that is also a suffix of
    /// pattern[0..q]; for "abab" it is [0,0,1,2], which lets the scan resume after a mismatch
    /// without re-reading text.
    /// </summary>
    private static int[] ComputePrefixFunction(string pattern)
    {
        int[] pi = new int[pattern.Length];
        pi[0] = 0;

        int k = 0;
        int q = 1;

        while (q < pattern.Length)
        {
            // On a mismatch, fall back to the next shorter border until the next character can
            // extend it or k reaches 0.
            while (k > 0 && pattern[k] != pattern[q])
            {
                k = pi[k - 1];
            }

            if (pattern[k] == pattern[q])
            {
                k++;
            }

            pi[q] = k;
            q++;
        }

        return pi;
    }

    private static IList<SearchResult> SearchPage(PageTextData page,
        string[] searchTexts, int startIndex, bool caseSensitive, bool wholeWordsOnly, bool stopAtFirst)
    {
        string text = page.ExtractText(TextSearchOptions.DefaultOptions);
        // The caller's index is a page-text offset, but matching runs over the extracted text, so
        // it is shifted into that text before use.
        startIndex += TextSearcher.ToSearchTextOffset(startIndex, page, TextSearchOptions.DefaultOptions);

        List<SearchResult> list = new List<SearchResult>();

        // A start outside the extracted text yields an empty list rather than an exception.
        if (startIndex < 0 || startIndex >= text.Length)
        {
            return list;
        }

        // Case-insensitive search lowercases both the page text and each search text, so indexes
        // still line up one to one.
        if (!caseSensitive)
        {
            text = text.ToLower();
        }

        // Results come out grouped by search text, then by position, so the first entry is not
        // always the earliest on the page.
        for (int i = 0; i < searchTexts.Length; i++)
        {
            string text2;
            if (!caseSensitive)
            {
                text2 = searchTexts[i].ToLower();
            }
            else
            {
                text2 = searchTexts[i];
            }

            int[] pi = ComputePrefixFunction(text2);

            int k = 0;
            int q = startIndex;
            while (q < text.Length)
            {
                while (k > 0 && text2[k] != text[q])
                {
                    k = pi[k - 1];
                }

                if (text2[k] == text[q])
                {
                    k++;
                }

                if (k == text2.Length)
                {
                    bool flag = true;

                    if (wholeWordsOnly)
                    {
                        // For whole words, the character after the match, if any, and the one just
                        // before it must both pass c_UCC.c_ZCC; a match touching either end of the
                        // text only checks the side that exists.
                        if (q < text.Length - 1 && !c_UCC.c_ZCC(text[q + 1]))
                        {
                            flag = false;
                        }

                        if (q - text2.Length >= 0
                            && !c_UCC.c_ZCC(text[q - text2.Length]))
                        {
                            flag = false;
                        }
                    }

                    if (flag)
                    {
                        // q is the match's last character, so the start is q - length + 1, then
                        // shifted back from the search-text index to a page-text index.
                        int matchStart = q - text2.Length + 1;
                        matchStart -= TextSearcher.ToPageTextOffset(matchStart, page, TextSearchOptions.DefaultOptions);

                        TextPosition start = new TextPosition(page, matchStart);
                        TextPosition end = new TextPosition(page, matchStart + text2.Length);

                        list.Add(new SearchResult(start, end, i));

                        // With stopAtFirst the first accepted match of the earliest search text
                        // that has one is returned, even if a later search text matches earlier on
                        // the page.
                        if (stopAtFirst)
                        {
                            return list;
                        }
                    }

                    // Falling back to a border keeps overlapping matches: "aa" in "aaa" is found
                    // at 0 and again at 1.
                    k = pi[k - 1];
                }

                q++;
            }
        }

        return list;
    }

    public static IList<SearchResult> FindAll(PdfTextDocument document, string[] searchTexts, bool caseSensitive,
                                            bool wholeWordsOnly)
    {
        List<SearchResult> list = new List<SearchResult>();
        for (int i = 0; i < document.NumberOfPages; i++)
        {
            // Each page is searched from its start, with every hit kept.
            list.AddRange(SearchPage(document.GetPageTextData(i), searchTexts, 0, caseSensitive, wholeWordsOnly, false));
        }

        return list;
    }

    public static SearchResult FindNext(PdfTextDocument document, TextPosition position, string[] searchTexts,
                                     bool caseSensitive, bool wholeWordsOnly)
    {
        int pageIndex = document.c_WCD(position.ContainingPage);
        int index = position.Index;

        // Only the first page starts at the position's index; later pages start at 0.
        for (int i = pageIndex; i < document.NumberOfPages; i++)
        {
            IList<SearchResult> list = SearchPage(document.GetPageTextData(i), searchTexts, index,
                caseSensitive, wholeWordsOnly, true);

            if (list.Count > 0)
            {
                return list[0];
            }

            index = 0;
        }

        return SearchResult.NotFound;
    }

    private static SearchResult LastByPosition(IEnumerable<SearchResult> results)
    {
        SearchResult last = null;
        foreach (SearchResult r in results)
        {
            // Using <= means that among results with the same end, the one later in the list wins;
            // an empty input returns null.
            if (last == null || last.Range.EndPosition <= r.Range.EndPosition)
            {
                last = r;
            }
        }

        return last;
    }

    public static SearchResult FindPrevious(PdfTextDocument document, TextPosition position,
        string[] searchTexts, bool caseSensitive, bool wholeWordsOnly)
    {
        IList<SearchResult> results = new List<SearchResult>();

        int pageIndex = document.c_WCD(position.ContainingPage);
        // The whole current page is searched, then only matches ending at or before the position
        // are kept.
        results = SearchPage(document.GetPageTextData(pageIndex), searchTexts, 0, caseSensitive, wholeWordsOnly, false);

        // LastByPosition gives null when no match on this page ends at or before position.
        SearchResult found =
        LastByPosition(Enumerable.Where(
            results, delegate(SearchResult r) { return r.Range.EndPosition <= position; }));

        if (found != null)
        {
            return found;
        }

        // Earlier pages have no cutoff, so the last match on the nearest earlier page with any
        // match is returned.
        for (int i = pageIndex - 1; i >= 0; i--)
        {
            IList<SearchResult> list = SearchPage(document.GetPageTextData(i), searchTexts, 0,
                caseSensitive, wholeWordsOnly, false);

            if (list.Count > 0)
            {
                return LastByPosition(list);
            }
        }

        return SearchResult.NotFound;
    }
}
