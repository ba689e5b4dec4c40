/// <summary>
/// TIFF compression codes; CcittT4 and CcittT6 are aliases that share 3 and 4 with CcittFax3 and
/// CcittFax4. The hex values Next and PackBits are 32766 and 32773.
/// </summary>
internal enum TiffCompression
{
  None = 1,
  CcittRle = 2,
  CcittFax3 = 3,
  CcittT4 = 3,
  CcittFax4 = 4,
  CcittT6 = 4,
  Lzw = 5,
  OJpeg = 6,
  Jpeg = 7,
  Next = 0x7FFE,
  CcittRleW = 32771,
  PackBits = 0x8005,
  Thunderscan = 32809,
  IT8CTPad = 32895,
  IT8LW = 32896,
  IT8MP = 32897,
  IT8BL = 32898,
  PixarFilm = 32908,
  PixarLog = 32909,
  Deflate = 32946,
  Jbig = 34661,
  AdobeDeflate = 8,
  Dcs = 32947,
  SgiLog = 34676,
  SgiLog24 = 34677,
  Jp2000 = 34712,
}
