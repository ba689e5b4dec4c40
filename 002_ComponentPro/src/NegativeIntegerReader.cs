/// <summary>
/// Maps markers 251–254 plus one byte to -(first-251)*256-second-108; for example, 251,0 gives -108
/// and 254,255 gives -1131.
/// </summary>
internal class NegativeIntegerReader : OperandReader
{
	public NegativeIntegerReader()
		: base(251, 254)
	{
	}

	public override object Read(OperandStreamReader reader)
	{
		byte first = reader.ReadByte();
		byte second = reader.ReadByte();
		return (short)(-(first - 251) * 256 - second - 108);
	}
}
