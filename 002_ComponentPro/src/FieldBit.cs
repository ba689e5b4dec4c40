/// <summary>
/// Holds small numeric identifiers as short constants, except SetLongs, which is an int. Most
/// values lie between 1 and 49, with gaps between them. SampleFormat is written in hex as 0x20,
/// which is 32 and falls between ExtraSamples at 31 and SMinSampleValue at 33. Position and
/// SetLongs both equal 4, and Pseudo and Ignore both equal 0. Custom is 65, Codec is 66 and Last is
/// 127, so every listed value stays below 128.
/// </summary>
internal static class FieldBit
{
  internal const short ImageDimensions = 1;
  internal const short TileDimensions = 2;
  internal const short Resolution = 3;
  internal const short Position = 4;
  internal const int SetLongs = 4;
  internal const short SubFileType = 5;
  internal const short BitsPerSample = 6;
  internal const short Compression = 7;
  internal const short Photometric = 8;
  internal const short Thresholding = 9;
  internal const short FillOrder = 10;
  internal const short Orientation = 15;
  internal const short RowsPerStrip = 17;
  internal const short SamplesPerPixel = 16;
  internal const short MinSampleValue = 18;
  internal const short MaxSampleValue = 19;
  internal const short PlanarConfig = 20;
  internal const short ResolutionUnit = 22;
  internal const short PageNumber = 23;
  internal const short StripByteCounts = 24;
  internal const short StripOffsets = 25;
  internal const short ColorMap = 26;
  internal const short ExtraSamples = 31;
  internal const short SampleFormat = 0x20;
  internal const short SMinSampleValue = 33;
  internal const short SMaxSampleValue = 34;
  internal const short ImageDepth = 35;
  internal const short TileDepth = 36;
  internal const short HalftoneHints = 37;
  internal const short YCbCrSubsampling = 39;
  internal const short YCbCrPositioning = 40;
  internal const short RefBlackWhite = 41;
  public const short Pseudo = 0;
  internal const short TransferFunction = 44;
  public const short Ignore = 0;
  internal const short InkNames = 46;
  internal const short SubIfd = 49;
  public const short Codec = 66;
  public const short Custom = 65;
  public const short Last = 127;
}
