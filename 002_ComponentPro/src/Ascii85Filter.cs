using System;

using ComponentPro.Documents.Filters;

/// <summary>
/// Represents the ASCII85 filter.
/// </summary>
internal class Ascii85Filter : IPdfFilter {
	// Encodes the raw data.
	public byte[] Encode(PdfObject encodedObject, byte[] data) {
		int length = data.Length;
		int groups = length / 4;
		int remainder = length - groups * 4;
		// Allows 5 characters per full group, remainder + 1 for a partial group, and 2 for "~>".
		// Example: 6 bytes give 5 + 3 + 2 = 10. 'z' groups use less space, hence the trim below.
		byte[] result = new byte[groups * 5 + (remainder == 0 ? 0 : remainder + 1) + 2];
		int source = 0;
		int target = 0;
		for (int group = 0; group < groups; group++) {
			uint value = ((uint)data[source] << 24) | ((uint)data[source + 1] << 16)
				| ((uint)data[source + 2] << 8) | data[source + 3];
			source += 4;
			// Only full groups use 'z'. A zero partial group still writes digits.
			if (value == 0u) {
				// A group of four zero bytes is written as a single character.
				result[target++] = (byte)'z';
			} else {
				target = WriteDigits(result, target, value, 5);
			}
		}
		if (remainder > 0) {
			// The last group is padded with zeros and only its leading digits are written.
			uint value = 0u;
			for (int i = 0; i < remainder; i++) {
				value |= (uint)data[source + i] << (24 - 8 * i);
			}
			// Each missing byte drops one trailing digit, leaving the remainder + 1 leading
			// digits.
			for (int i = remainder; i < 4; i++) {
				value /= 85u;
			}
			target = WriteDigits(result, target, value, remainder + 1);
		}
		result[target++] = (byte)'~';
		result[target++] = (byte)'>';
		if (target < result.Length) {
			Array.Resize(ref result, target);
		}
		return result;
	}

	// Decodes the encoded data.
	public byte[] Decode(PdfObject decodedObject, byte[] inputData, DecodeParameters parms) {
		int length = inputData.Length;
		int zeroGroups = 0;
		int count = 0;
		int position = 0;
		// Moves the significant characters to the start of the buffer and stops at the end marker.
		for (; position < length; position++) {
			char ch = (char)inputData[position];
			if (ch >= '!' && ch <= 'u') {
				inputData[count++] = (byte)ch;
			} else if (ch == 'z') {
				inputData[count++] = (byte)ch;
				zeroGroups++;
			} else if (ch == '~') {
				if (inputData[position + 1] == '>') {
					break;
				}
				throw new ArgumentException("Illegal character.", "data");
			}
		}
		// Input without a "~>" end marker is rejected.
		if (position == length) {
			throw new ArgumentException("Illegal character.", "data");
		}

		int digits = count - zeroGroups;
		int remainder = digits % 5;
		// A final group of a single digit cannot encode any byte.
		if (remainder == 1) {
			throw new InvalidOperationException("Illegal character.");
		}
		// Example: 2 'z' groups plus 12 digits give 4 * (2 + 2) + (2 - 1) = 17 bytes.
		int outputLength = 4 * (zeroGroups + digits / 5);
		if (remainder != 0) {
			outputLength += remainder - 1;
		}

		byte[] result = new byte[outputLength];
		int source = 0;
		int target = 0;
		// Stops once fewer than five digits remain, unless the next character is a 'z'.
		while (source + 4 < count || (source < count && inputData[source] == 'z')) {
			if (inputData[source] == 'z') {
				source++;
				// The zero bytes are already present in the new array.
				target += 4;
			} else {
				uint value = 0u;
				for (int i = 0; i < 5; i++) {
					value = value * 85u + (uint)(inputData[source++] - 33);
				}
				WriteBytes(result, target, value, 4);
				target += 4;
			}
		}

		// A partial group of n digits yields n - 1 bytes; for example, 3 digits give 2 bytes.
		// Missing digits are taken as zero.
		if (remainder > 1) {
			int byteCount = remainder - 1;
			uint value = 0u;
			for (int i = 0; i < 5; i++) {
				value = value * 85u + (i < remainder ? (uint)(inputData[source + i] - 33) : 0u);
			}
			if (value != 0u) {
				// Keeps the decoded bytes and rounds them up when they don't encode back to the same digits.
				int shift = 32 - 8 * byteCount;
				// Keeps only the leading byteCount bytes of the value.
				value &= uint.MaxValue << shift;
				uint divisor = 1u;
				for (int i = remainder; i < 5; i++) {
					divisor *= 85u;
				}
				byte[] check = new byte[remainder];
				WriteDigits(check, 0, value / divisor, remainder);
				for (int i = 0; i < remainder; i++) {
					if (check[i] != inputData[source + i]) {
						value += 1u << shift;
						break;
					}
				}
			}
			WriteBytes(result, target, value, byteCount);
		}
		return result;
	}

	// Gets the Name.
	public string Name {
		get {
			return "ASCII85Decode";
		}
	}

	// Writes the given number of base-85 digits, the most significant first.
	private static int WriteDigits(byte[] buffer, int offset, uint value, int count) {
		for (int i = count - 1; i >= 0; i--) {
			buffer[offset + i] = (byte)(value % 85u + 33u);
			value /= 85u;
		}
		return offset + count;
	}

	// Writes the given number of bytes of the value, the most significant first.
	private static void WriteBytes(byte[] buffer, int offset, uint value, int count) {
		for (int i = 0; i < count; i++) {
			buffer[offset + i] = (byte)(value >> (24 - 8 * i));
		}
	}
}
