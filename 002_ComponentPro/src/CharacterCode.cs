using System;

/// <summary>
/// Written from its callers (ICharacterDecoder, CharacterCodeMap, which calls it CharacterCode): a character code of
/// one to four bytes. Codes compare by their big-endian value; equal codes also have the same
/// length. The parameterless value is the empty code.
/// </summary>
internal struct CharacterCode : IEquatable<CharacterCode>
{
	private readonly byte[] bytes;

	public CharacterCode(byte[] bytes)
	{
		this.bytes = bytes;
	}

	/// <summary>A two-byte code.</summary>
	public CharacterCode(int code)
		: this(new byte[] { (byte)(code >> 8), (byte)code })
	{
	}

	/// <summary>The number of bytes.</summary>
	public int ByteCount { get { return bytes == null ? 0 : bytes.Length; } }

	/// <summary>The bytes.</summary>
	public byte[] CodeBytes { get { return bytes ?? new byte[0]; } }

	/// <summary>True for the empty code.</summary>
	public bool c_O0 { get { return ByteCount == 0; } }

	private long Value
	{
		get
		{
			long value = 0;
			foreach (byte b in CodeBytes)
				value = (value << 8) | b;
			return value;
		}
	}

	public bool Equals(CharacterCode other)
	{
		return ByteCount == other.ByteCount && Value == other.Value;
	}

	public override bool Equals(object obj)
	{
		return obj is CharacterCode && Equals((CharacterCode)obj);
	}

	public override int GetHashCode()
	{
		return (int)Value ^ (ByteCount << 28);
	}

	public static bool operator <=(CharacterCode left, CharacterCode right)
	{
		return left.Value <= right.Value;
	}

	public static bool operator >=(CharacterCode left, CharacterCode right)
	{
		return left.Value >= right.Value;
	}
}
