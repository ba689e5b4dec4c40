using ComponentPro.Drawing;

internal class GlyphOutlinePoint
{
    public GlyphOutlinePoint(byte flags)
    {
        FlagBits = flags;
    }

    public GlyphOutlinePoint(double x, double y, byte flags) : this(flags)
    {
        c_SS = new Point(x, y);
    }

    public Point c_SS
    {
        get; set;
    }

    public byte FlagBits
    {
        get; set;
    }

    public byte c_ZBB
    {
        get; set;
    }

    /// <summary>
    /// True when bit 0 of FlagBits is set; other bits are ignored.
    /// </summary>
    public bool IsOnCurve
    {
        get
        {
            return (FlagBits & 1) != 0;
        }
    }
}
