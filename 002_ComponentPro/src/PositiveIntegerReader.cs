/// <summary>
/// Maps markers 247–250 plus one byte to (first-247)*256+second+108; for example, 247,0 gives 108
/// and 250,255 gives 1131.
/// </summary>
internal class PositiveIntegerReader : OperandReader
{
	public PositiveIntegerReader()
		: base(247, 250)
	{
	}

	public override object Read(OperandStreamReader reader)
	{
		byte first = reader.ReadByte();
		byte second = reader.ReadByte();
		return (short)((first - 247) * 256 + second + 108);
	}
}
