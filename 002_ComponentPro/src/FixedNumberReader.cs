/// <summary>
/// Reads a five-byte operand: it skips the 255 marker, then reads four bytes as signed 16.16 fixed
/// point. For example, 00 01 80 00 gives 1 + 32768/65536 = 1.5, and FF FF 80 00 gives -1 + 0.5 =
/// -0.5.
/// </summary>
internal class FixedNumberReader : OperandReader
{
	public FixedNumberReader()
		: base(255, 255)
	{
	}

	public override object Read(OperandStreamReader reader)
	{
		reader.ReadByte();
		byte b = reader.ReadByte();
		byte b2 = reader.ReadByte();
		byte b3 = reader.ReadByte();
		byte b4 = reader.ReadByte();
		int integerPart = (short)(b << 8 | b2);
		int fractionPart = b3 << 8 | b4;
		return integerPart + fractionPart / 65536.0;
	}
}
