/// <summary>
/// Pairs a TiffFieldInfo with a count and the value's raw bytes.
/// </summary>
internal struct TiffTagValue
{
  public TiffFieldInfo Info;
  public int Count;
  public byte[] Value;
}
