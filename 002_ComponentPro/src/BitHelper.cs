/*
 * Converts between a byte and an array of its eight bits, least significant first, and tests
 * single bits of an int.
 */
using System.Drawing.Printing;
using System.Security.Cryptography;

internal static class BitHelper {
    internal static bool IsBitSet(int value, byte bit) {
        return ((value & (1 << bit)) != 0) ? true : false;
    }
	
    internal static byte[] ToBits(byte value) {
        byte[] bits = new byte[8];
        for (int i = 0; i < 8; i++) {
            // For example, 6 gives [0,1,1,0,0,0,0,0], and FromBits(bits, 0, 3) turns that back
            // into 6.
            bits[i] = (byte)(value % 2);
            value /= 2;
        }
        return bits;
    }

    internal static byte FromBits(byte[] bits, int offset, int count) {
        byte n = 0;
        int j = 1;
        for (int i = 0; i < count; i++) {
            n += (byte)(bits[offset + i] * j);
            j *= 2;
        }
        return n;
    }
}
