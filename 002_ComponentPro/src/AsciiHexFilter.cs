using System;

using ComponentPro.Documents.Filters;

/// <summary>
/// Represents the Hex filter.
/// </summary>
internal class AsciiHexFilter : IPdfFilter {
	public byte[] Encode(PdfObject encodedObject, byte[] data) {
		int len = data.Length;
		// Sets the processing buffer.
		byte[] temp = new byte[2 * len];
		int i = 0, j = 0;
		// Starts with the encoding processing.
		for (; i < len; i++) {
			byte b = data[i];
			// Each byte becomes two uppercase digits, high nibble first; for example, 0xA5 gives
			// "A5". No end marker is written.
			temp[j++] = (byte)((b >> 4) + ((b >> 4) < 10 ? '0' : ((byte)'A' - 10)));
			temp[j++] = (byte)((b & (byte)0x0F) + ((b & (byte)0x0F) < 10 ? '0' : ((byte)'A' - 10)));
		}
		// Returns the encoded buffer.
		return temp;
	}

	public byte[] Decode(PdfObject decodedObject, System.IO.Stream stream, DecodeParameters parms) {
		// Stream decoding is not supported.
		throw new NotSupportedException();
	}

	// Gets the Name.
	public string Name {
		get {
			return "ASCIIHexDecode";
		}
	}

	public byte[] Decode(PdfObject decodedObject, byte[] inputData, DecodeParameters parms) {
		inputData = c_TJD.c_FOD(inputData);
		int length = inputData.Length;
		// An odd number of digits is completed with a trailing zero digit.
		if (length % 2 == 1) {
			length++;
			byte[] original = inputData;
			inputData = new byte[length];
			original.CopyTo(inputData, 0);
			inputData[length - 1] = (byte)'0';
		}
		length >>= 1;
		byte[] result = new byte[length];
		int source = 0;
		for (int i = 0; i < length; i++) {
			byte high = inputData[source++];
			byte low = inputData[source++];
			result[i] = (byte)(HexValue(high) * 16 + HexValue(low));
		}
		return result;
	}

	// Gets the value of a single hexadecimal digit.
	private static int HexValue(byte digit) {
		// Lowercase is tested first because 'a' lies above both 'A' and '9'.
		if (digit >= 'a') {
			return digit - 'a' + 10;
		}
		if (digit > '9') {
			return digit - 'A' + 10;
		}
		return digit - '0';
	}
}
