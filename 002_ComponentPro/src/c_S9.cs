using ComponentPro.Drawing;

internal class c_S9
{
    public c_S9(byte flags)
    {
        c_KFA = flags;
    }

    public c_S9(double x, double y, byte flags) : this(flags)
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
    public bool c_FAA
    {
        get
        {
            return (c_KFA & 1) != 0;
        }
    }
}
