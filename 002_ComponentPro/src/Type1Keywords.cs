/// <summary>
/// Type 1 font program keywords as constants: the font directory and private dictionary names and
/// the RD, ND, NP abbreviations.
/// </summary>
internal class Type1Keywords
{
    internal const string FontDirectoryKeyword = "FontDirectory";
    internal const string PrivateKeyword = "Private";
    internal const string ReadDataKeyword = "RD";
    internal const string DefineKeyword = "ND";
    internal const string NoAccessPutKeyword = "NP";

    public Type1Keywords()
    {
    }
}
