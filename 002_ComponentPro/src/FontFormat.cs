/// <summary>
/// Written from its caller, FontProgram.DetectFormat: the kinds of font file it tells apart.
/// </summary>
internal enum FontFormat
{
	Unknown,
	TrueType,
	OpenType
}
