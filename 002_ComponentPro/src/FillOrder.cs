/// <summary>
/// Bit order codes starting at 1, so the default 0 names neither.
/// </summary>
internal enum FillOrder
{
  MostSignificantBitFirst = 1,
  LeastSignificantBitFirst = 2,
}
