internal class c_JNB : c_VHB
{
	private ushort[] _values;

	public byte c_RGB { get; private set; }

	public override void c_Z4(c_ZDB reader)
	{
		byte precision = reader.c_BJB();
		c_RGB = reader.c_BJB();
		_values = new ushort[64];
		for (int i = 0; i < _values.Length; i++)
		{
			byte currentPrecision = precision;
			if (currentPrecision != 0)
			{
				if (currentPrecision != 1)
				{
					// Any other precision skips the read, so all 64 entries stay zero and nothing
					// is consumed.
					continue;
				}
				_values[i] = reader.c_WHB();
			}
			else
			{
				_values[i] = reader.c_CJB();
			}
		}
	}
}
