/*
 * Immutable key that pairs a font name with a FontStyle; equality and hashing use both, so it can
 * key the dictionary of loaded fonts.
 */
using System.Drawing;
using System;

internal class FontDescriptor
{
	private readonly string name;

	private readonly FontStyle style;

	public FontDescriptor(string name) : this(name, FontStyle.Regular)
	{
	}

	public FontDescriptor(string name, FontStyle style)
	{
		this.name = name;
		this.style = style;
	}

	public static bool operator==(FontDescriptor left, FontDescriptor right)
	{
		// Null on the left equals only null on the right; otherwise Equals decides, and Equals
		// returns false for a null argument.
		return object.ReferenceEquals(left, null) ? object.ReferenceEquals(right, null) : left.Equals(right);
	}

	public static bool operator!=(FontDescriptor left, FontDescriptor right)
	{
		return !(left == right);
	}

	public string Name
	{
		get
		{
			return this.name;
		}
	}

	public FontStyle Style
	{
		get
		{
			return this.style;
		}
	}

	public override int GetHashCode()
	{
		int hash = 17;
		hash = hash * 23 + ((this.Name != null) ? this.Name.GetHashCode() : 0);
		return hash * 23 + this.Style.GetHashCode();
	}

	public override bool Equals(object obj)
	{
		FontDescriptor other = obj as FontDescriptor;
		// Names are compared with string ==, which is ordinal and case-sensitive, so "Arial" and
		// "arial" are different keys.
		return other != null && this.Name == other.Name && this.Style == other.Style;
	}

	public override string ToString()
	{
		return this.Name;
	}
}
