/// <summary>
/// TIFF photometric codes; CieLab jumps to 8, and LogL and LogLuv are 32844 and 32845.
/// </summary>
internal enum Photometric
{
  MinIsWhite,
  MinIsBlack,
  Rgb,
  Palette,
  Mask,
  Separated,
  YCbCr,
  CieLab = 8,
  IccLab,
  ItuLab,
  LogL = 32844,
  LogLuv,
}
