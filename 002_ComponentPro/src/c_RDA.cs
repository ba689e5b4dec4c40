internal class c_RDA
{
    public ushort c_WS
    {
        get; private set;
    }

    public c_KEA c_NEA
    {
        get; private set;
    }

    /// <summary>
    /// A code given without a form gets c_KEA.c_UBB.
    /// </summary>
    public c_RDA(ushort code)
    {
        c_WS = code;
        c_NEA = c_KEA.c_UBB;
    }

    public c_RDA(ushort code, c_KEA form)
    {
        c_WS = code;
        c_NEA = form;
    }

    /// <summary>
    /// Formats as code(form);, e.g. 65(c_UBB);.
    /// </summary>
    public override string ToString()
    {
        return string.Format("{0}({1});", c_WS, c_NEA);
    }
}
