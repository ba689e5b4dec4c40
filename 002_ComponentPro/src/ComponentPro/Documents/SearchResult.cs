using System;

namespace ComponentPro.Documents
{
#region SearchResult

/// <summary>
///	Represents a text search result.
/// </summary>
public class SearchResult
{
    #region Fields

    /// <summary>
    /// A single shared instance. Callers test for it with ==, which is reference equality here, so
    /// it must stay one object.
    /// </summary>
    private static readonly SearchResult notFound;

    private readonly TextRange range;
    private readonly string result;
    private readonly int searchTextIndex;

    #endregion

    #region Constructors

    static SearchResult()
    {
        notFound = new SearchResult();
    }

    internal SearchResult(TextPosition start, TextPosition end, int searchTextIndex)
    {
        range = new TextRange(start, end);
        result = PdfTextDocument.GetTextBetween(start, end, " ");
        this.searchTextIndex = searchTextIndex;
    }

    /// <summary>
    /// The NotFound result has an empty range, a null Result and a SearchTextIndex of 0. That index
    /// equals the first string's, so test against NotFound instead.
    /// </summary>
    private SearchResult()
    {
        range = TextRange.Empty;
    }

    #endregion

    #region Properties

    /// <summary>
    /// 	Specifies that the search result was not found.
    /// </summary>
    public static SearchResult NotFound
    {
        get { return notFound; }
    }

    /// <summary>
    ///	Gets the range of the search result.
    /// </summary>
    public TextRange Range
    {
        get { return range; }
    }

    /// <summary>
    ///	Gets the value of the search result.
    /// </summary>
    public string Result
    {
        get { return result; }
    }

    /// <summary>
    /// 	Gets the index of the searched text for this result.
    /// </summary>
    /// <value>
    ///	Index of the searched text for this result.
    /// </value>
    public int SearchTextIndex
    {
        // Index into the searchTexts array passed to the search call.
        get { return searchTextIndex; }
    }

    #endregion

    #region Overrides

    /// <summary>
    ///	Returns the search result.
    /// </summary>
    public override string ToString()
    {
        return Result;
    }

    #endregion
}

#endregion
}
