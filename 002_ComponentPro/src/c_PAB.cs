using System.Linq;

internal class c_PAB : c_R2
{
    public c_P9A c_RAB
    {
        get; private set;
    }

    public c_PAB(byte[] data)
    {
        LoadFont(data);
    }

    public string c_AXA(ushort code)
    {
        return c_RAB.c_AXA(code);
    }

    private void LoadFont(byte[] data)
    {
        var parser = new c_QAB();
        parser.c_SXA(c_KAB.c_OAB(data));
        // Keeps only the first font the parser produced, or null when there is none.
        c_RAB = parser.c_JLA.Values.FirstOrDefault();
    }

    public override void c_F3(c_A3 glyph)
    {
        // Divides by 1000, so for example 500 becomes 0.5.
        glyph.c_H4 = c_RAB.c_F3(glyph) / 1000.0;
    }

    public override void c_G3(c_A3 glyph, double scale)
    {
        c_RAB.c_G3(glyph, scale);
    }
}
