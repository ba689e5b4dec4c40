/*
 * Parses a 64-entry quantization table and can print it as an 8-by-8 grid.
 */
using System.Text;

internal class QuantizationTable : JpegSegment
{
	private ushort[] _values;

	public byte TableId { get; private set; }

	/// <summary>
	/// Index must be 0 to 63, and ReadData must run first or _values is null.
	/// </summary>
	public ushort this[int index] => _values[index];

	public override void ReadData(JpegReader reader)
	{
		// Precision and table id come from two nibbles in that order; precision 0 reads 8-bit
		// entries, 1 reads 16-bit ones, and any other value reads nothing and leaves all 64
		// entries zero.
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

	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder();
		// Entries print in stored order, eight per line, so num runs from 0 to 63.
		int num = 0;
		for (int i = 0; i < 8; i++)
		{
			for (int j = 0; j < 8; j++)
			{
				stringBuilder.AppendFormat("{0} ", _values[num++]);
			}
			stringBuilder.AppendLine();
		}
		return stringBuilder.ToString();
	}
}
