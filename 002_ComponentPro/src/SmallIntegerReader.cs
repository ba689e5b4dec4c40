/// <summary>
/// Single-byte operands 32–246 map to b-139, giving -107 through 107.
/// </summary>
internal class SmallIntegerReader : OperandReader
{
	public SmallIntegerReader()
		: base(32, 246)
	{
	}

	public override object Read(OperandStreamReader reader)
	{
		byte b = reader.ReadByte();
		return (sbyte)(b - 139);
	}
}
