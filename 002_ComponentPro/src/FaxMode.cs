/// <summary>
/// Fax option bits 1, 2, 4 and 8; ClassF and NoRtc share 1.
/// </summary>
internal enum FaxMode
{
  ClassF = 1,
  Classic = 0,
  NoRtc = 1,
  NoEol = 2,
  ByteAlign = 4,
  WordAlign = 8,
}
