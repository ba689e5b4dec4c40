internal class c_W9A
{
    private readonly long headerOffset;

    private readonly int headerLength;

    public long c_L6
    {
        get
        {
            return headerOffset;
        }
    }

    public int c_EAB
    {
        get
        {
            return headerLength;
        }
    }

    public uint c_FAB
    {
        get; private set;
    }

    /// <summary>
    /// The default length of 6 covers the two bytes c_Z4 skips plus the 4-byte data length.
    /// </summary>
    public c_W9A(long headerOffset, int headerLength = 6)
    {
        this.headerOffset = headerOffset;
        this.headerLength = headerLength;
    }

    public void c_Z4(c_V9A map)
    {
        map.c_Z4();
        map.c_Z4();
        c_FAB = map.c_GAB();
    }

    /// <summary>
    /// The range is half-open, so the byte at c_L6 + c_EAB is already data.
    /// </summary>
    public bool c_AAB(long position)
    {
        return c_L6 <= position && position < c_L6 + c_EAB;
    }
}
