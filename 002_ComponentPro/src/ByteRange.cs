/// <summary>
/// Written from its caller, OperandReader: the bytes from First to Last, both included.
/// </summary>
internal struct ByteRange
{
	private readonly byte first;

	private readonly byte last;

	public ByteRange(byte first, byte last)
	{
		this.first = first;
		this.last = last;
	}

	public bool Contains(byte value)
	{
		return value >= this.first && value <= this.last;
	}
}
