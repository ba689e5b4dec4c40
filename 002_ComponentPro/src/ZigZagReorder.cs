/// <summary>
/// Converts a 64-entry block from zigzag order to natural row-major order by moving the source
/// entry at position i to result[ZigZagOrder[i]], so source[2] lands at result[8]; a new block is
/// returned.
/// </summary>
internal class ZigZagReorder
{
    private static readonly int[] ZigZagOrder = new int[JpegConstants.DctSize2]
    {
        0, 1, 8, 16, 9, 2, 3, 10,
        17, 24, 32, 25, 18, 11, 4, 5,
        12, 19, 26, 33, 40, 48, 41, 34,
        27, 20, 13, 6, 7, 14, 21, 28,
        35, 42, 49, 56, 57, 50, 43, 36,
        29, 22, 15, 23, 30, 37, 44, 51,
        58, 59, 52, 45, 38, 31, 39, 46,
        53, 60, 61, 54, 47, 55, 62, 63
    };

    public static JpegBlock ToNaturalOrder(JpegBlock source)
    {
        JpegBlock result = new JpegBlock();
        for (int i = 0; i < ZigZagOrder.Length; i++)
        {
            result[ZigZagOrder[i]] = source[i];
        }
        return result;
    }

    public ZigZagReorder()
    {
    }
}
