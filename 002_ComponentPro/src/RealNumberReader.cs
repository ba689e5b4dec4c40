/*
 * Decodes a real-number operand stored as nibbles. After the 30 marker, each byte is split into
 * nibbles that map to digits, a point, exponent markers or a minus sign, and nibble 15 ends the
 * number. The collected text is then parsed as a double.
 */
using System;
using System.Collections.Generic;

internal class RealNumberReader : OperandReader
{
	private static Dictionary<Nibble, string> nibbleText;

	private static Nibble endNibble;

	static RealNumberReader()
	{
		RealNumberReader.nibbleText = new Dictionary<Nibble, string>();
		RealNumberReader.nibbleText[new Nibble(0)] = "0";
		RealNumberReader.nibbleText[new Nibble(1)] = "1";
		RealNumberReader.nibbleText[new Nibble(2)] = "2";
		RealNumberReader.nibbleText[new Nibble(3)] = "3";
		RealNumberReader.nibbleText[new Nibble(4)] = "4";
		RealNumberReader.nibbleText[new Nibble(5)] = "5";
		RealNumberReader.nibbleText[new Nibble(6)] = "6";
		RealNumberReader.nibbleText[new Nibble(7)] = "7";
		RealNumberReader.nibbleText[new Nibble(8)] = "8";
		RealNumberReader.nibbleText[new Nibble(9)] = "9";
		RealNumberReader.nibbleText[new Nibble(10)] = ".";
		RealNumberReader.nibbleText[new Nibble(11)] = "E";
		RealNumberReader.nibbleText[new Nibble(12)] = "E-";
		RealNumberReader.nibbleText[new Nibble(13)] = "";
		RealNumberReader.nibbleText[new Nibble(14)] = "-";
		RealNumberReader.endNibble = new Nibble(15);
	}

	public RealNumberReader()
		: base(30, 30)
	{
	}

	public override object Read(OperandStreamReader reader)
	{
		bool flag = false;
		reader.ReadByte();
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		// Bytes are read whole, so a 15 ends reading even when that byte holds another nibble
		// after it. For example, nibbles 1,10,5,15 give "1.5", and 14,2,12,3,15 give "-2E-3".
		do
		{
			byte block = reader.ReadByte();
			Nibble[] array = Nibble.Split(block);
			for (int i = 0; i < array.Length; i++)
			{
				Nibble nibble = array[i];
				if (nibble == RealNumberReader.endNibble)
				{
					flag = true;
					break;
				}
				stringBuilder.Append(RealNumberReader.nibbleText[nibble]);
			}
		}
		while (!flag);
		// Invariant culture makes '.' the decimal separator on any machine, and NumberStyles.Any
		// accepts the leading minus and the exponent.
		return double.Parse(stringBuilder.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
	}
}
