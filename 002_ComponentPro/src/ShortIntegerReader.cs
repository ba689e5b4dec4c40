/// <summary>
/// Reads a 28 marker and two big-endian bytes as a signed 16-bit value; for example, FF FE gives
/// -2.
/// </summary>
internal class ShortIntegerReader : OperandReader
{
	public ShortIntegerReader()
		: base(28, 28)
	{
	}

	public override object Read(OperandStreamReader reader)
	{
		reader.ReadByte();
		byte high = reader.ReadByte();
		byte low = reader.ReadByte();
		return (short)(high << 8 | low);
	}
}
