/*
 * Declares internal enums for compression levels, text styles, color spaces, filter kinds and path
 * commands, along with small interfaces for matching objects, getting image and font data,
 * resolving glyph names and reading bytes.
 */
namespace ComponentPro.Pdf.Inspector
{
internal enum CompressionLevel
{
None=0,
Fastest=1,
Fast=2,
Normal=10,
High=20,
Maximum=30,
Default=100
}
internal enum TextStyle
{
/// <summary>
/// Style values are separate bits, so they can be OR-ed together; Regular is 0 and has no bit set.
/// </summary>
Regular=0,
Bold=1,
Italic=2,
Underline=4
}
internal enum ColorSpaceKind
{
DeviceGray=0,
DeviceRgb=1,
DeviceCmyk=2,
Indexed=3,
Separation=4,
DeviceN=5,
Pattern=6
}
}
namespace ComponentPro.Pdf.Inspector
{
internal interface IObjectMatcher
{
PdfEntryDescriptor Key{get;}bool IsMatch(object value);
}
internal enum FilterKind
{
Undefined=-1,
None=0,
AsciiHex=1,
Ascii85=2,
Lzw=3,
Flate=4,
RunLength=5,
CcittFax=6,
Jbig2=7,
Dct=8,
Jpx=9
}
internal interface IResourceProvider
{
byte[] GetImageData(int index);byte[] GetFontData(int index);c_OXA FindFont(string name);
}
internal enum PathCommand:int
{
MoveTo=1,
LineTo=2,
CurveTo=3,
ClosePath=4,
Rectangle=5,
CurveToV=6,
CurveToY=7,
Arc=8
}
internal interface IGlyphNameResolver
{
string GetGlyphName(c_D6 font, ushort code);
}
internal interface IByteReader
{
byte ReadByte();
bool IsEnd{get;}
byte Peek(int offset=0);
}
}
