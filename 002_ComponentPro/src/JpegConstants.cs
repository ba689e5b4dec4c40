/// <summary>
/// DctSize2 is 64, the square of DctSize 8, one full block.
/// </summary>
internal static class JpegConstants
{
  public const int DctSize = 8;
  public const int BitsInSample = 8;
  public const int DctSize2 = 64;
  public const int QuantTableCount = 4;
}
