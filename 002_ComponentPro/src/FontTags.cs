/// <summary>
/// Written from its caller, FontProgram.DetectFormat: the table-directory tag that starts an
/// OpenType font with CFF outlines ("OTTO", read big-endian).
/// </summary>
internal static class FontTags
{
	internal const uint OpenType = 0x4F54544F;
}
