/*
 * Holds delimiter and whitespace character constants, plus int-taking tests that classify a
 * character or peek at a byte source to decide whether a number begins.
 */
using System;

internal static class PdfLexerChars
{
	public const char NulChar = '\0';

	public const char c_PNB = '\0';

	public const byte SpaceByte = 32;

	public const char SingleQuoteChar = '\'';

	public const char DoubleQuoteChar = '"';

	public const char SpaceChar = ' ';

	public const char TabChar = '\t';

	public const char LineFeedChar = '\n';

	public const char FormFeedChar = '\f';

	public const char CarriageReturnChar = '\r';

	public const char PeriodChar = '.';

	public const char OpenParenChar = '(';

	public const char CloseParenChar = ')';

	public const char LessThanChar = '<';

	public const char GreaterThanChar = '>';

	public const char PercentChar = '%';

	public const char c_YA = '/';

	public const char OpenBracket = '[';

	public const char CloseBracket = ']';

	public const char OpenBraceChar = '{';

	public const char CloseBraceChar = '}';

	public const char BackslashChar = '\\';

	public const char MinusChar = '-';

	public const char PlusChar = '+';

	public const char VerticalBarChar = '|';

	public static readonly char[] CommaOrMinusChars = new char[2] { ',', '-' };

	public static bool IsWhiteSpaceChar(int value)
	{
		// The cast wraps rather than throws, so -1 becomes U+FFFF, which is not whitespace and
		// gives false.
		char c = (char)value;
		return char.IsWhiteSpace(c);
	}

	public static bool IsOctalDigit(int value)
	{
		char c = (char)value;
		// Accepts '0' (48) through '7' (55) only.
		if (48 <= c)
		{
			return c <= 55;
		}
		return false;
	}

	public static bool IsHexDigit(int value)
	{
		char c = (char)value;
		// Covers digits 0-9 and uppercase A-F; lowercase a-f are tested on the next line.
		if ((48 <= c && c <= 57) || (65 <= c && c <= 70))
		{
			return true;
		}
		return (97 <= c && c <= 102) ? true : false;
	}

	public static bool IsWhiteSpaceOrDelimiter(int value)
	{
		char c = (char)value;
		if (char.IsWhiteSpace(c))
		{
			return true;
		}
		// NUL counts as a delimiter alongside parentheses, slash, percent, angle brackets,
		// brackets and braces; the vertical bar does not.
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

	public static bool IsLetterChar(int value)
	{
		char c = (char)value;
		return char.IsLetter(c);
	}

	public static bool IsAtNumberStart(IByteSource reader)
	{
		// A sign must be followed by a digit or period: "-.5" and "+3" qualify, while "-x" does
		// not.
		char c = (char)reader.PeekAhead(0);
		if (c == '+' || c == '-')
		{
			char next = (char)reader.PeekAhead(1);
			return IsDigitOrPoint(next);
		}
		return IsDigitOrPoint(c);
	}

	public static bool IsPfbSegmentMarker(int value)
	{
		// Inclusive range 80 to 128.
		if (80 <= value)
		{
			return value <= 128;
		}
		return false;
	}

	private static bool IsDigitOrPoint(char c)
	{
		// char.IsDigit also accepts Unicode decimal digits outside ASCII.
		if (!char.IsDigit(c))
		{
			return c == '.';
		}
		return true;
	}
}
