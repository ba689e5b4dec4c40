/*
 * Converts between byte sequences and integers for font and CMap data. The readers take up to four
 * bytes and pad them with leading zeros to an even length, then fold them most significant byte
 * first into an int, and they return -1 when the input cannot be read. TrimAllWhiteSpaces strips
 * PDF whitespace bytes, and ConvertBytesFromInt writes an int back out low byte first.
 */
using System.Collections.Generic;

namespace ComponentPro.Documents
{
    internal static class ByteUtils
    {
        /// <summary>
        /// Largest input the padding step accepts; five or more bytes make the readers return -1.
        /// </summary>
        public const int INT_32_BYTES = 4;

        public static char ConvertByteToCharValue(int byteVal)
        {
            return (char)byteVal;
        }

        public static int PadAndConvertBytesToIntegerValue(byte[] bytes, int offset, int count)
        {
            byte[] buf = new byte[count];
            for (int i = 0; i < count; i++)
            {
                buf[i] = bytes[offset + i];
            }
            return PadAndConvertBytesToIntegerValue(buf);
        }

        public static int PadAndConvertBytesToIntegerValue(byte[] bytes)
        {
            byte[] buffer = PadBytesToInt32Bytes(bytes);
            if (buffer == null)
                return -1;

            // The bytes are folded most significant first: {0x01, 0x02} gives 0x01, shifted to
            // 0x100, then 0x102 = 258. An empty array skips the loop and gives 0.
            int val = 0;
            int c = buffer.Length;
            for (int i = 0; i < c; i++)
            {
                val |= (c <= i) ? 0 : ((buffer[i] & 0xFF));
                if (i < (c - 1))
                    val <<= 8;
            }

            return val;
        }

        private static byte[] PadBytesToInt32Bytes(byte[] bytes)
        {
            if (bytes == null || bytes.Length > INT_32_BYTES)
                return null;

            if (bytes.Length == 0)
                return bytes;

            int count = bytes.Length;
            // Rounds the count up to even, so 1 becomes 2 and 3 becomes 4; the extra byte is a
            // leading zero and leaves the value unchanged.
            int len = ((count / 2) + count % 2) * 2;

            byte[] buf = new byte[len];
            if (count == 1)
            {
                buf[0] = 0;
                buf[1] = bytes[0];
            }
            else if (len == 2)
            {
                buf[0] = bytes[0];
                buf[1] = bytes[1];
            }
            else if (count == 3)
            {
                buf[0] = 0;
                buf[1] = bytes[0];
                buf[2] = bytes[1];
                buf[3] = bytes[2];
            }
            else
            {
                buf[0] = bytes[0];
                buf[1] = bytes[1];
                buf[2] = bytes[2];
                buf[3] = bytes[3];
            }

            return buf;
        }

        public static int ConvertBytesAToIntegerValue(byte[] bytes, int offset, int count)
        {
            // An offset outside the array gives -1.
            if (offset < 0 || bytes.Length <= offset)
                return -1;

            List<byte> buf = new List<byte>();
            for (int i = 0; i < count; i++)
            {
                // Each position past the end inserts a zero at the front, so the bytes that exist
                // read as a smaller number: a final 0x05 read with count 2 becomes {0x00, 0x05} =
                // 5.
                if (offset + i < bytes.Length)
                    buf.Add(bytes[offset + i]);
                else
                    buf.Insert(0, 0);
            }

            return PadAndConvertBytesToIntegerValue(buf.ToArray());
        }

        public static int ConvertBytesEToIntegerValue(byte[] bytes, int offset, int count)
        {
            // At least four bytes must remain from offset (offset <= Length - 4), otherwise -1.
            if (offset < 0 || bytes.Length - 3 <= offset)
                return -1;

            List<byte> buf = new List<byte>();
            for (int i = 0; i < count; i++)
            {
                if (offset + i < bytes.Length)
                    buf.Add(bytes[offset + i]);
                else
                    buf.Insert(0, 0);
            }

            return PadAndConvertBytesToIntegerValue(buf.ToArray());
        }

        /// <summary>
        /// Compacts the array in place, dropping NUL, tab, line feed, form feed, carriage return
        /// and space. The caller's array is overwritten either way, and a shorter copy is returned
        /// only when something was removed.
        /// </summary>
        public static byte[] TrimAllWhiteSpaces(byte[] bytes)
        {
            int length = bytes.Length;
            int i = 0, j = 0;
            while (i < length)
            {
                switch (bytes[i])
                {
                    case 0:
                    case 9:
                    case 10:
                    case 12:
                    case 13:
                    case 32:
                        // j is the write position; decrementing here cancels the j++ below. For
                        // {'a', ' ', 'b'}, b moves to index 1 and j ends at 2.
                        j--;
                        break;
                    default:
                        if (i != j)
                            bytes[j] = bytes[i];
                        break;
                }
                i++;
                j++;
            }

            if (j < length)
            {
                byte[] t = bytes;
                bytes = new byte[j];
                for (int l = 0; l < j; l++)
                    bytes[l] = t[l];

            }

            return bytes;
        }

        /// <summary>
        /// Writes low byte first, the reverse of the readers: 0x01020304 fills d with 04 03 02 01.
        /// A d longer than four bytes throws IndexOutOfRangeException.
        /// </summary>
        public static void ConvertBytesFromInt(int val, byte[] d)
        {
            byte[] t = new byte[4];
            t[0] = (byte)(val & 0xFF);
            t[1] = (byte)((val >> 8) & 0xFF);
            t[2] = (byte)((val >> 16) & 0xFF);
            t[3] = (byte)(val >> 24);

            for (int i = 0; i < d.Length; i++)
                d[i] = t[i];
        }
    }
}
