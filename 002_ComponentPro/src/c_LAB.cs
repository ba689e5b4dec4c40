using System;

/// <summary>
/// Each test casts its int argument to char first, so a negative value wraps to a high char that
/// none of the range tests accept.
/// </summary>
internal static class c_LAB
{
	public const char c_QZA = '\0';

	public const char c_PNB = '\0';

	public const byte c_QNB = 32;

	public const char c_RNB = '\'';

	public const char c_SNB = '"';

	public const char c_TNB = ' ';

	public const char c_UNB = '\t';

	public const char c_VNB = '\n';

	public const char c_WNB = '\f';

	public const char c_XNB = '\r';

	public const char c_YNB = '.';

	public const char c_ZNB = '(';

	public const char c_AOB = ')';

	public const char c_BOB = '<';

	public const char c_COB = '>';

	public const char c_DOB = '%';

	public const char c_YA = '/';

	public const char c_EOB = '[';

	public const char c_FOB = ']';

	public const char c_GOB = '{';

	public const char c_HOB = '}';

	public const char c_JOB = '\\';

	public const char c_KOB = '-';

	public const char c_MOB = '+';

	public const char c_LOB = '|';

	public static readonly char[] c_NOB = new char[2] { ',', '-' };

	public static bool c_OOB(int value)
	{
		char c = (char)value;
		return char.IsWhiteSpace(c);
	}

	/// <summary>
	/// True only for '0' through '7', the octal digits.
	/// </summary>
	public static bool c_POB(int value)
	{
		char c = (char)value;
		if (48 <= c)
		{
			return c <= 55;
		}
		return false;
	}

	/// <summary>
	/// True for '0' to '9', 'A' to 'F' and 'a' to 'f'.
	/// </summary>
	public static bool c_QOB(int value)
	{
		char c = (char)value;
		if ((48 <= c && c <= 57) || (65 <= c && c <= 70))
		{
			return true;
		}
		return (97 <= c && c <= 102) ? true : false;
	}

	/// <summary>
	/// Whitespace, NUL and the PDF delimiters; '\\', '-' and '+' are not included.
	/// </summary>
	public static bool c_ROB(int value)
	{
		char c = (char)value;
		if (char.IsWhiteSpace(c))
		{
			return true;
		}
		switch (c)
		{
		case '\0':
		case '%':
		case '(':
		case ')':
		case '/':
		case '<':
		case '>':
		case '[':
		case ']':
		case '{':
		case '}':
			return true;
		default:
			return false;
		}
	}

	public static bool c_SOB(int value)
	{
		char c = (char)value;
		return char.IsLetter(c);
	}

	/// <summary>
	/// Looks at offsets 0 and 1: a sign counts only when followed by a digit or '.', so "-.5" and
	/// "+3" match but "-x" does not.
	/// </summary>
	public static bool c_TOB(c_NNB reader)
	{
		char c = (char)reader.c_OYA(0);
		if (c == '+' || c == '-')
		{
			char next = (char)reader.c_OYA(1);
			return IsDigitOrPoint(next);
		}
		return IsDigitOrPoint(c);
	}

	public static bool c_NAB(int value)
	{
		if (80 <= value)
		{
			return value <= 128;
		}
		return false;
	}

	private static bool IsDigitOrPoint(char c)
	{
		if (!char.IsDigit(c))
		{
			return c == '.';
		}
		return true;
	}
}
