using System;

/// <summary>
/// Written from its caller, RealNumberReader: a 4-bit value, compared by value.
/// </summary>
internal struct Nibble : IEquatable<Nibble>
{
	private readonly byte value;

	public Nibble(byte value)
	{
		this.value = (byte)(value & 0x0F);
	}

	/// <summary>The high nibble first, then the low one.</summary>
	public static Nibble[] Split(byte block)
	{
		return new Nibble[] { new Nibble((byte)(block >> 4)), new Nibble(block) };
	}

	public bool Equals(Nibble other)
	{
		return this.value == other.value;
	}

	public override bool Equals(object obj)
	{
		return obj is Nibble && this.Equals((Nibble)obj);
	}

	public override int GetHashCode()
	{
		return this.value;
	}

	public static bool operator ==(Nibble left, Nibble right)
	{
		return left.Equals(right);
	}

	public static bool operator !=(Nibble left, Nibble right)
	{
		return !left.Equals(right);
	}
}
