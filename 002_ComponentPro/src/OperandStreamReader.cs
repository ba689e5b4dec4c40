/// <summary>
/// Decodes one operand per ReadOperand call. The next byte is peeked rather than consumed, so the
/// reader chosen for it reads its own marker.
/// </summary>
internal class OperandStreamReader : ByteReader
{
	private readonly OperandReaderCollection readers;

	public OperandStreamReader(byte[] data, OperandReaderCollection readers)
		: base(data)
	{
		this.readers = readers;
	}

	public object ReadOperand()
	{
		byte first = this.PeekByte(0);
		OperandReader reader = this.readers.FindReader(first);
		return reader.Read(this);
	}
}
