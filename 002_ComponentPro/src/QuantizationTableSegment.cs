/// <summary>
/// Reads a table id and 64 quantization values: one byte each when the leading precision nibble is
/// 0, two when it is 1, none otherwise; the values stay private.
/// </summary>
internal class QuantizationTableSegment : JpegSegment
{
	private ushort[] _values;

	public byte TableId { get; private set; }

	public override void ReadData(JpegReader reader)
	{
		byte precision = reader.ReadNibble();
		TableId = reader.ReadNibble();
		_values = new ushort[64];
		for (int i = 0; i < _values.Length; i++)
		{
			byte currentPrecision = precision;
			if (currentPrecision != 0)
			{
				if (currentPrecision != 1)
				{
					continue;
				}
				_values[i] = reader.ReadUInt16Value();
			}
			else
			{
				_values[i] = reader.ReadUInt8();
			}
		}
	}
}
