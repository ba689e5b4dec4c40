/*
 * Operand decoders each claim a range of leading bytes, and two shared collections are built once
 * by the static constructor: one for dictionary data and one for charstrings. A stream peeks the
 * next byte, finds the first reader whose range holds it, and lets that reader consume the whole
 * operand including the marker. Readers hold only their range, so one set of instances serves
 * every stream.
 */
using System;

internal abstract class OperandReader
{
	private readonly ByteRange range;

	public abstract object Read(OperandStreamReader reader);

	public static OperandReaderCollection DictionaryReaders { get; private set; }

	public static OperandReaderCollection CharStringReaders { get; private set; }

	/// <summary>
	/// Dictionary data also has reals (30) and 32-bit integers (29) but no reader for 255.
	/// </summary>
	private static void InitializeDictionaryReaders()
	{
		OperandReader.DictionaryReaders = new OperandReaderCollection();
		OperandReader.DictionaryReaders.Add(new SmallIntegerReader());
		OperandReader.DictionaryReaders.Add(new PositiveIntegerReader());
		OperandReader.DictionaryReaders.Add(new NegativeIntegerReader());
		OperandReader.DictionaryReaders.Add(new ShortIntegerReader());
		OperandReader.DictionaryReaders.Add(new LongIntegerReader());
		OperandReader.DictionaryReaders.Add(new RealNumberReader());
	}

	/// <summary>
	/// Charstrings use 255 for 16.16 fixed values instead and have no reader for 29 or 30.
	/// </summary>
	private static void InitializeCharStringReaders()
	{
		OperandReader.CharStringReaders = new OperandReaderCollection();
		OperandReader.CharStringReaders.Add(new ShortIntegerReader());
		OperandReader.CharStringReaders.Add(new SmallIntegerReader());
		OperandReader.CharStringReaders.Add(new PositiveIntegerReader());
		OperandReader.CharStringReaders.Add(new NegativeIntegerReader());
		OperandReader.CharStringReaders.Add(new FixedNumberReader());
	}

	static OperandReader()
	{
		OperandReader.InitializeDictionaryReaders();
		OperandReader.InitializeCharStringReaders();
	}

	public OperandReader(byte first, byte last)
	{
		this.range = new ByteRange(first, last);
	}

	/// <summary>
	/// Matches against the first and last byte given to the constructor, so a single-byte range
	/// like (28, 28) claims just that byte.
	/// </summary>
	public bool CanRead(byte value)
	{
		return this.range.Contains(value);
	}
}
