/// <summary>
/// Reads a 29 marker followed by a big-endian 32-bit signed value returned as int; for example, 00
/// 01 00 00 gives 65536.
/// </summary>
internal class LongIntegerReader : OperandReader
{
	public LongIntegerReader()
		: base(29, 29)
	{
	}

	public override object Read(OperandStreamReader reader)
	{
		reader.ReadByte();
		byte b1 = reader.ReadByte();
		byte b2 = reader.ReadByte();
		byte b3 = reader.ReadByte();
		byte b4 = reader.ReadByte();
		return b1 << 24 | b2 << 16 | b3 << 8 | b4;
	}
}
