using ComponentPro.Drawing;

internal class GlyphOutlinePoint
{
    public GlyphOutlinePoint(byte flags)
    {
        c_KFA = flags;
    }

    public GlyphOutlinePoint(double x, double y, byte flags) : this(flags)
    {
        c_SS = new Point(x, y);
    }

    public Point c_SS
    {
        get; set;
    }

    public byte c_KFA
    {
        get; set;
    }

    public byte c_ZBB
    {
        get; set;
    }

    /// <summary>
    /// True when bit 0 of c_KFA is set; other bits are ignored.
    /// </summary>
    public bool IsOnCurve
    {
        get
        {
            return (c_KFA & 1) != 0;
        }
    }
}
