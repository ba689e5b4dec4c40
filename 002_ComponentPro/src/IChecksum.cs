/// <summary>
/// Update takes a running value and a buffer slice and returns a new value.
/// </summary>
internal interface IChecksum
{
  long Update(long value, byte[] buffer, int offset, int count);
}
