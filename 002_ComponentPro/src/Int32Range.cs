/// <summary>
/// An inclusive range of ints from LowerBound to UpperBound; the parameterless one holds only 0,
/// and a range with min above max contains nothing.
/// </summary>
internal class Int32Range
{
    public int LowerBound
    {
        get; private set;
    }

    public int UpperBound
    {
        get; private set;
    }

    public Int32Range()
    {
        UpperBound = 0;
        LowerBound = UpperBound;
    }

    public Int32Range(int min, int max)
    {
        LowerBound = min;
        UpperBound = max;
    }

    public bool ContainsValue(int value)
    {
        return LowerBound <= value && value <= UpperBound;
    }
}
