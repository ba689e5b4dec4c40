internal class PfbSegmentHeader
{
    private readonly long headerOffset;

    private readonly int headerLength;

    public long StartOffset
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
    /// The default length of 6 covers the two bytes ReadData skips plus the 4-byte data length.
    /// </summary>
    public PfbSegmentHeader(long headerOffset, int headerLength = 6)
    {
        this.headerOffset = headerOffset;
        this.headerLength = headerLength;
    }

    public void ReadData(PfbSegmentStripper map)
    {
        map.ReadData();
        map.ReadData();
        DataLength = map.ReadLengthField();
    }

    /// <summary>
    /// The range is half-open, so the byte at StartOffset + HeaderLength is already data.
    /// </summary>
    public bool CoversPosition(long position)
    {
        return StartOffset <= position && position < StartOffset + HeaderLength;
    }
}
