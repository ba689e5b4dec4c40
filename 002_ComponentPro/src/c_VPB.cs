/// <summary>
/// Keywords looked for in Type 1 font programs.
/// </summary>
internal class c_VPB
{
    internal const string c_WPB = "FontDirectory";
    internal const string c_V1A = "Private";
    internal const string c_XPB = "RD";
    internal const string c_YPB = "ND";
    internal const string c_ZPB = "NP";

    public c_VPB()
    {
    }
}
