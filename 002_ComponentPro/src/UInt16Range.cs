/// <summary>
/// Bounds of an unsigned 16-bit value, 0 to 65535, as ushort constants.
/// </summary>
internal static class UInt16Range
{
  internal const ushort MinValue = 0;
  internal const ushort MaxValue = 65535;
}
