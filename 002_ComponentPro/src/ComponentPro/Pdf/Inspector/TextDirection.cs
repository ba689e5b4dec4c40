/*
 * Declares shared enums, two delegates and a tile record for the inspector: PDF token and object
 * kinds, TIFF tags, field types, flags and field values, font kinds and style names, and text
 * layout and rendering settings. Several enums use the numbers fixed by the TIFF and PDF formats,
 * such as TIFF tag 256 for ImageWidth.
 */
using System;
using System.Collections.Generic;

namespace ComponentPro.Pdf.Inspector
{
internal enum TextDirection
{
/// <summary>
/// None is -1 while the directions are the bits 1, 2 and 4, so a zero value matches no named
/// member.
/// </summary>
None=-1,
LeftToRight=1,
RightToLeft=2,
TopToBottom=4
}
}
namespace ComponentPro.Pdf.Inspector
{
using System;
using System.Collections.Generic;
/// <summary>
/// None takes the implicit value 0, and the rest count up from 1 to EndOfFile at 9.
/// </summary>
internal enum TokenKind
{
None,
Number=1,
String=2,
Name=3,
ArrayStart=4,
ArrayEnd=5,
DictionaryStart=6,
DictionaryEnd=7,
Keyword=8,
EndOfFile=9
}
/// <summary>
/// LittleEndian is 0, so a default ByteOrder value is little-endian.
/// </summary>
internal enum ByteOrder
{
LittleEndian=0,
BigEndian=1
}
internal enum SearchMode
{
Exact,
Partial=1
}
internal enum JpegProcess
{
Baseline=1,
Lossless=14
}
/// <summary>
/// Runs from None at 0 to EndOfFile at 14, covering PDF value types and parser-level items such as
/// Operator, Comment and Keyword.
/// </summary>
internal enum ObjectKind
{
None,
Boolean=1,
Integer=2,
Real=3,
String=4,
Name=5,
Array=6,
Dictionary=7,
Stream=8,
Null=9,
Reference=10,
Operator=11,
Comment=12,
Keyword=13,
EndOfFile=14
}
/// <summary>
/// A reader callback that produces a T from a FontFileBase, with a FontFileReader passed alongside.
/// </summary>
internal delegate T ValueReader<T>(FontFileBase reader,FontFileReader context);
internal static class FontStyleNames
{
/// <summary>
/// 700 is the bold weight on the 100 to 900 weight scale used by OpenType and CSS.
/// </summary>
public const int BoldWeight=700;
/// <summary>
/// The style strings are lower case, so an ordinal compare matches them only against lower-cased
/// input.
/// </summary>
public const string Black="black";
public const string Bold="bold";
public const string Italic="italic";
public const string Oblique="oblique";
/// <summary>
/// ".notdef" is the conventional glyph name for a font's missing-character glyph.
/// </summary>
public const string NotDefGlyph=".notdef";
}
[Flags]
internal enum TiffFlags
{
MostSignificantBitFirst=1,
LeastSignificantBitFirst=2,
/// <summary>
/// FillOrder is 3, the OR of MostSignificantBitFirst and LeastSignificantBitFirst, so masking with
/// it isolates both fill-order bits.
/// </summary>
FillOrder=3,
DirtyDirectory=8,
BufferSetup=16,
CoderSetup=32,
BeenWriting=64,
Swab=128,
NoBitReverse=256,
MyBuffer=512,
IsTiled=1024,
PostEncode=4096,
InSubIfd=8192,
Upsampled=16384,
StripChop=32768,
HeaderOnly=65536,
NoReadRaw=131072
}
internal enum HorizontalAlignment
{
Unknown,
Start=1,
Center=2,
End=3
}
/// <summary>
/// Values follow the TIFF ExtraSamples codes: 0 unspecified, 1 associated alpha, 2 unassociated
/// alpha.
/// </summary>
internal enum ExtraSample
{
None,
AssociatedAlpha=1,
UnassociatedAlpha=2
}
internal enum MatchKind
{
None,
Partial=1,
Full=2
}
/// <summary>
/// Members are the TIFF field type codes 1 to 13, stored as short like the type field of a TIFF
/// directory entry.
/// </summary>
internal enum TiffType : short
{
NoType,
/// <summary>
/// Any and NoType are both 0, so they cannot be told apart at run time.
/// </summary>
Any=0,
Byte=1,
Ascii=2,
Short=3,
Long=4,
Rational=5,
SByte=6,
Undefined=7,
SShort=8,
SLong=9,
SRational=10,
Float=11,
Double=12,
Ifd=13
}
/// <summary>
/// Values are TIFF tag numbers, such as ImageWidth 256 and StripOffsets 273; Exif and DNG tags
/// share this enum.
/// </summary>
internal enum TiffTag
{
Ignore,
NewSubfileType=254,
SubfileType=255,
ImageWidth=256,
ImageLength=257,
BitsPerSample=258,
Compression=259,
Photometric=262,
Threshholding=263,
CellWidth=264,
CellLength=265,
FillOrder=266,
DocumentName=269,
ImageDescription=270,
Make=271,
Model=272,
StripOffsets=273,
Orientation=274,
SamplesPerPixel=277,
RowsPerStrip=278,
StripByteCounts=279,
MinSampleValue=280,
MaxSampleValue=281,
XResolution=282,
YResolution=283,
PlanarConfig=284,
PageName=285,
XPosition=286,
YPosition=287,
FreeOffsets=288,
FreeByteCounts=289,
GrayResponseUnit=290,
GrayResponseCurve=291,
/// <summary>
/// T4Options and Group3Options are aliases for tag 292, as are T6Options and Group4Options for 293.
/// </summary>
T4Options=292,
Group3Options=292,
T6Options=293,
Group4Options=293,
ResolutionUnit=296,
PageNumber=297,
ColorResponseUnit=300,
TransferFunction=301,
Software=305,
DateTime=306,
Artist=315,
HostComputer=316,
Predictor=317,
WhitePoint=318,
PrimaryChromaticities=319,
ColorMap=320,
HalftoneHints=321,
TileWidth=322,
TileLength=323,
TileOffsets=324,
TileByteCounts=325,
BadFaxLines=326,
CleanFaxData=327,
ConsecutiveBadFaxLines=328,
SubIfd=330,
InkSet=332,
InkNames=333,
NumberOfInks=334,
DotRange=336,
TargetPrinter=337,
ExtraSamples=338,
SampleFormat=339,
SMinSampleValue=340,
SMaxSampleValue=341,
ClipPath=343,
XClipPathUnits=344,
YClipPathUnits=345,
Indexed=346,
JpegTables=347,
OpiProxy=351,
JpegProc=512,
JpegInterchangeFormat=513,
JpegInterchangeFormatLength=514,
JpegRestartInterval=515,
JpegLosslessPredictors=517,
JpegPointTransforms=518,
JpegQTables=519,
JpegDcTables=520,
JpegAcTables=521,
YCbCrCoefficients=529,
YCbCrSubsampling=530,
YCbCrPositioning=531,
ReferenceBlackWhite=532,
XmlPacket=700,
OpiImageId=32781,
RefPts=32953,
RegionTackPoint=32954,
RegionWarpCorners=32955,
RegionAffine=32956,
Matteing=32995,
DataType=32996,
ImageDepth=32997,
TileDepth=32998,
PixarImageFullWidth=33300,
PixarImageFullLength=33301,
PixarTextureFormat=33302,
PixarWrapModes=33303,
PixarFovCot=33304,
PixarMatrixWorldToScreen=33305,
PixarMatrixWorldToCamera=33306,
WriterSerialNumber=33405,
Copyright=33432,
RichTiffIptc=33723,
It8Site=34016,
It8ColorSequence=34017,
It8Header=34018,
It8RasterPadding=34019,
It8BitsPerRunLength=34020,
It8BitsPerExtendedRunLength=34021,
It8ColorTable=34022,
It8ImageColorIndicator=34023,
It8BackgroundColorIndicator=34024,
It8ImageColorValue=34025,
It8BackgroundColorValue=34026,
It8PixelIntensityRange=34027,
It8TransparencyIndicator=34028,
It8ColorCharacterization=34029,
It8HcUsage=34030,
It8TrapIndicator=34031,
It8CmykEquivalent=34032,
FrameCount=34232,
Photoshop=34377,
ExifIfd=34665,
IccProfile=34675,
JbigOptions=34750,
GpsIfd=34853,
FaxRecvParams=34908,
FaxSubAddress=34909,
FaxRecvTime=34910,
FaxDcs=34911,
StoNits=37439,
FedexEdr=34929,
InteroperabilityIfd=40965,
DngVersion=50706,
DngBackwardVersion=50707,
UniqueCameraModel=50708,
LocalizedCameraModel=50709,
CfaPlaneColor=50710,
CfaLayout=50711,
LinearizationTable=50712,
BlackLevelRepeatDim=50713,
BlackLevel=50714,
BlackLevelDeltaH=50715,
BlackLevelDeltaV=50716,
WhiteLevel=50717,
DefaultScale=50718,
DefaultCropOrigin=50719,
DefaultCropSize=50720,
ColorMatrix1=50721,
ColorMatrix2=50722,
CameraCalibration1=50723,
CameraCalibration2=50724,
ReductionMatrix1=50725,
ReductionMatrix2=50726,
AnalogBalance=50727,
AsShotNeutral=50728,
AsShotWhiteXY=50729,
BaselineExposure=50730,
BaselineNoise=50731,
BaselineSharpness=50732,
BayerGreenSplit=50733,
LinearResponseLimit=50734,
CameraSerialNumber=50735,
LensInfo=50736,
ChromaBlurRadius=50737,
AntiAliasStrength=50738,
ShadowScale=50739,
DngPrivateData=50740,
MakerNoteSafety=50741,
CalibrationIlluminant1=50778,
CalibrationIlluminant2=50779,
BestQualityScale=50780,
RawDataUniqueId=50781,
OriginalRawFileName=50827,
OriginalRawFileData=50828,
ActiveArea=50829,
MaskedAreas=50830,
AsShotIccProfile=50831,
AsShotPreProfileMatrix=50832,
CurrentIccProfile=50833,
CurrentPreProfileMatrix=50834,
DcsHueShiftValues=65535,
/// <summary>
/// From here values exceed 65535, the largest number a TIFF directory entry's 16-bit tag field can
/// hold, so they never match a tag read from a file.
/// </summary>
FaxMode=65536,
JpegQuality=65537,
JpegColorMode=65538,
JpegTablesMode=65539,
FaxFillFunc=65540,
PixarLogDataFormat=65549,
DcsImagerType=65550,
DcsInterpMode=65551,
DcsBalanceArray=65552,
DcsCorrectMatrix=65553,
DcsGamma=65554,
DcsToeShoulderPoints=65555,
DcsCalibrationFd=65556,
ZipQuality=65557,
PixarLogQuality=65558,
DcsClipRectangle=65559,
SgiLogDataFormat=65560,
SgiLogEncode=65561,
/// <summary>
/// Exif tag numbers continue here out of numeric order; position in the enum does not affect the
/// values.
/// </summary>
ExposureTime=33434,
FNumber=33437,
ExposureProgram=34850,
SpectralSensitivity=34852,
IsoSpeedRatings=34855,
Oecf=34856,
ExifVersion=36864,
DateTimeOriginal=36867,
DateTimeDigitized=36868,
ComponentsConfiguration=37121,
CompressedBitsPerPixel=37122,
ShutterSpeedValue=37377,
ApertureValue=37378,
BrightnessValue=37379,
ExposureBiasValue=37380,
MaxApertureValue=37381,
SubjectDistance=37382,
MeteringMode=37383,
LightSource=37384,
Flash=37385,
FocalLength=37386,
SubjectArea=37396,
MakerNote=37500,
UserComment=37510,
SubSecTime=37520,
SubSecTimeOriginal=37521,
SubSecTimeDigitized=37522,
FlashpixVersion=40960,
ColorSpace=40961,
PixelXDimension=40962,
PixelYDimension=40963,
RelatedSoundFile=40964,
FlashEnergy=41483,
SpatialFrequencyResponse=41484,
FocalPlaneXResolution=41486,
FocalPlaneYResolution=41487,
FocalPlaneResolutionUnit=41488,
SubjectLocation=41492,
ExposureIndex=41493,
SensingMethod=41495,
FileSource=41728,
SceneType=41729,
CfaPattern=41730,
CustomRendered=41985,
ExposureMode=41986,
WhiteBalance=41987,
DigitalZoomRatio=41988,
FocalLengthIn35mmFilm=41989,
SceneCaptureType=41990,
GainControl=41991,
Contrast=41992,
Saturation=41993,
Sharpness=41994,
DeviceSettingDescription=41995,
SubjectDistanceRange=41996,
ImageUniqueId=42016
}
internal enum TextAlign
{
Left,
Center=1,
Right=2
}
/// <summary>
/// Values follow the TIFF CleanFaxData codes 0 to 2.
/// </summary>
internal enum CleanFaxData
{
Clean,
Regenerated=1,
Unclean=2
}
internal enum Threshholding
{
Bilevel=1,
Halftone=2,
ErrorDiffuse=3
}
/// <summary>
/// Numbering starts at Type0 = 1, so default(FontKind), which is 0, has no name.
/// </summary>
internal enum FontKind
{
Type0=1,
Type1=2,
MultipleMaster=3,
Type3=4,
TrueType=5,
CidType0=6,
CidType2=7,
OpenType=8,
Bare=9,
Standard14=10
}
/// <summary>
/// These are the TIFF Predictor codes: 1 no prediction, 2 horizontal differencing, 3 floating
/// point.
/// </summary>
internal enum Predictor
{
None=1,
Horizontal=2,
FloatingPoint=3
}
/// <summary>
/// Unknown is 3, placed between Dotted and Double rather than at 0 or the end.
/// </summary>
internal enum BorderStyle
{
Solid,
Dashed=1,
Dotted=2,
Unknown=3,
Double=4,
Groove=5,
Ridge=6,
Inset=7
}
/// <summary>
/// Hidden is 0, so a default Visibility value is Hidden.
/// </summary>
internal enum Visibility
{
Hidden,
Visible=1
}
internal enum Direction
{
Horizontal,
Vertical=1
}
/// <summary>
/// Values 1 to 5 are the TIFF response-unit codes, from tenths to hundred-thousandths.
/// </summary>
internal enum GrayResponseUnit
{
Tenths=1,
Hundredths=2,
Thousandths=3,
TenThousandths=4,
HundredThousandths=5
}
/// <summary>
/// Values 1 to 8 are the TIFF Orientation codes; each name gives where row 0 and column 0 lie, e.g.
/// TopLeft means row 0 at the top and column 0 at the left.
/// </summary>
internal enum Orientation
{
TopLeft=1,
TopRight=2,
BottomRight=3,
BottomLeft=4,
LeftTop=5,
RightTop=6,
RightBottom=7,
LeftBottom=8
}
/// <summary>
/// Declaration order differs from numeric order: None 0, Center 1, Edge 2.
/// </summary>
internal enum Anchor
{
Edge=2,
None=0,
Center=1
}
/// <summary>
/// Listed out of order; numerically Default 0, Low 1, Medium 2, High 3, Highest 4.
/// </summary>
internal enum RenderQuality
{
Default=0,
Highest=4,
High=3,
Low=1,
Medium=2
}
/// <summary>
/// Values 0 to 7 equal the PDF text rendering mode operands set by the Tr operator.
/// </summary>
internal enum TextRenderMode
{
Fill,
Stroke=1,
FillStroke=2,
Invisible=3,
FillClip=4,
StrokeClip=5,
FillStrokeClip=6,
Clip=7
}
/// <summary>
/// TIFF ResolutionUnit codes, where 1 means no absolute unit.
/// </summary>
internal enum ResolutionUnit
{
None=1,
Inch=2,
Centimeter=3
}
internal enum VerticalAlignment
{
Unknown,
Start=1,
Center=2,
End=3
}
internal enum WritingMode
{
Horizontal,
Vertical=1,
Mixed=2
}
internal enum ColorResponseUnit
{
Tenths=1,
Hundredths=2,
Thousandths=3,
TenThousandths=4,
HundredThousandths=5
}
internal enum SampleFormat
{
UnsignedInteger=1,
SignedInteger=2,
FloatingPoint=3,
Void=4,
ComplexInteger=5,
ComplexFloatingPoint=6
}
/// <summary>
/// Compares an item with a value of another type; TextLine passes ComparePosition here, which
/// returns -1, 0 or 1 for a position against an x coordinate.
/// </summary>
internal delegate int ItemComparison<T1,T2>(T1 item,T2 value);
/// <summary>
/// Undefined is 0, so a zeroed field reads as Undefined until it is set to Initialized.
/// </summary>
internal enum InitState
{
Undefined,
Initialized=1
}
/// <summary>
/// One tile's offset, length, width and height, each an unsigned 32-bit value.
/// </summary>
internal struct TileInfo
{
public uint Offset;
public uint Length;
public uint Width;
public uint Height;
}
}
