/*
 * Linear search that returns the first reader whose range holds the byte, or null when none does.
 */
using System.Collections.Generic;

internal class OperandReaderCollection : List<OperandReader>
{
	public OperandReader FindReader(byte value)
	{
		foreach (OperandReader reader in this)
		{
			if (reader.CanRead(value))
			{
				return reader;
			}
		}
		return null;
	}
}
