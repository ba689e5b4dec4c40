internal class PfbSegmentHeader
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

    public int HeaderLength
    {
        get
        {
            return headerLength;
        }
    }

    public uint DataLength
    {
        get; private set;
    }

    /// <summary>
    /// The default length of 6 covers the two bytes c_Z4 skips plus the 4-byte data length.
    /// </summary>
    public PfbSegmentHeader(long headerOffset, int headerLength = 6)
    {
        this.headerOffset = headerOffset;
        this.headerLength = headerLength;
    }

    public void c_Z4(PfbSegmentStripper map)
    {
        map.c_Z4();
        map.c_Z4();
        DataLength = map.ReadLengthField();
    }

    /// <summary>
    /// The range is half-open, so the byte at c_L6 + HeaderLength is already data.
    /// </summary>
    public bool CoversPosition(long position)
    {
        return c_L6 <= position && position < c_L6 + HeaderLength;
    }
}
