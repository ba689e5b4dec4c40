internal class c_JPA
{
    public int c_HQA
    {
        get; private set;
    }

    public int c_JQA
    {
        get; private set;
    }

    /// <summary>
    /// The default range is 0..0, which contains only 0.
    /// </summary>
    public c_JPA()
    {
        c_JQA = 0;
        c_HQA = c_JQA;
    }

    public c_JPA(int min, int max)
    {
        c_HQA = min;
        c_JQA = max;
    }

    /// <summary>
    /// Both bounds are inclusive. If min is greater than max, no value matches.
    /// </summary>
    public bool c_MPA(int value)
    {
        return c_HQA <= value && value <= c_JQA;
    }
}
