/*
 * Reads bits from one byte, most significant first; c_FS loads a new byte only after c_O0 shows
 * all eight bits are spent.
 */
using System;

internal class ByteBitReader
{
	private byte _currentByte;

	private int _bitsRemaining;

	public bool c_O0 => _bitsRemaining <= 0;

	public byte c_FS
	{
		get
		{
			return _currentByte;
		}
		set
		{
			if (!c_O0)
			{
				throw new InvalidOperationException("There are still bits remaining.");
			}
			_currentByte = value;
			_bitsRemaining = 8;
		}
	}

	public ByteBitReader()
	{
	}

	public int ReadBits(int count)
	{
		if (count == 0)
		{
			return 0;
		}
		int result = 0;
		if (_bitsRemaining >= count)
		{
			_bitsRemaining -= count;
			// With byte 10110000 and count 3, shifting right by 5 gives 101, and the byte then
			// becomes 10000000.
			result = _currentByte >> 8 - count;
			_currentByte <<= count;
			return result;
		}
		throw new NotSupportedException("Not enought bits.");
	}
}
