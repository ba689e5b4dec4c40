/// <summary>
/// Sample layout codes starting at 1, so the default 0 matches neither member.
/// </summary>
internal enum PlanarConfig
{
  Contiguous = 1,
  Separate = 2,
}
