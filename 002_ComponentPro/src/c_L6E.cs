internal partial class c_L6E : c_N6E
{
	private enum DecodeState
	{
		Initial,
		Reading,
		Processing,
		Finished
	}

	private enum EntryKind
	{
		Primary,
		Secondary
	}

	/// <summary>
	/// Holds one entry from a flat short array in which entries are stored as consecutive triples.
	/// </summary>
	private struct ShortEntry
	{
		public short First;

		public short Second;

		public short Third;

		public ShortEntry(short first, short second, short third)
		{
			First = first;
			Second = second;
			Third = third;
		}

		public static ShortEntry FromArray(short[] values, int index)
		{
			// Entry index maps to offset index*3, so index 2 reads elements 6, 7 and 8; an index
			// past the last full triple throws.
			int num = index * 3;
			return new ShortEntry(values[num], values[num + 1], values[num + 2]);
		}
	}

	private struct TableEntry
	{
		public byte Operation;

		public byte Bits;

		public int Value;

		public TableEntry(byte operation, byte bits, int value)
		{
			Operation = operation;
			Bits = bits;
			Value = value;
		}

		public static TableEntry FromArray(int[] values, int index)
		{
			int num = index * 3;
			// In an unchecked context the byte casts keep only the low eight bits, so 300 becomes
			// 44.
			return new TableEntry((byte)values[num], (byte)values[num + 1], values[num + 2]);
		}
	}
}
