/// <summary>
/// Decodes one block of a baseline JPEG scan from Huffman-coded bits: a DC difference with the
/// component's DC table, then coefficients from index 1 up to JpegConstants.DctSize2 with its AC
/// table, returning false as soon as a symbol or bit read fails. Extend turns a raw bitCount-bit
/// value into a signed one: for bitCount 3 and value 2 the threshold is 4, and 2 + (-8 + 1) gives
/// -5. Each AC symbol's high nibble is a zero run and its low nibble a bit size. Size 0 with run 15
/// skips sixteen positions counting the loop step, and any other size-0 symbol ends the block.
/// </summary>
internal class BaselineScanDecoder : ScanDecoder
{
    public override void DecodeScan(JpegDecoder scan)
    {
    }

    private static int Extend(int value, int bitCount)
    {
        int threshold = 1 << bitCount - 1;
        if (value < threshold)
        {
            threshold = (-1 << bitCount) + 1;
            value += threshold;
        }

        return value;
    }

    private static bool DecodeDifference(JpegReader reader, HuffmanTable table, out int difference)
    {
        difference = 0;
        int size;
        if (table.c_BEB(reader, out size) && reader.ReadBits(size, out difference))
        {
            difference = Extend(difference, size);
            return true;
        }

        return false;
    }

    private static bool DecodeCoefficients(JpegReader reader, HuffmanTable table, JpegBlock block)
    {
        for (int i = 1; i < JpegConstants.DctSize2; i++)
        {
            int value;
            if (!table.c_BEB(reader, out value))
            {
                return false;
            }

            int run = value >> 4;
            value %= 16;
            if (value != 0)
            {
                i += run;
                if (!reader.ReadBits(value, out run))
                {
                    return false;
                }

                value = Extend(run, value);
                block[i] = value;
            }
            else
            {
                if (run != 15)
                {
                    break;
                }

                i += 15;
            }
        }

        return true;
    }

    public override bool TryDecodeBlock(JpegDecoder scan, JpegComponent component, out JpegBlock block)
    {
        block = new JpegBlock();
        int difference;
        if (DecodeDifference(scan.InputReader, component.DcHuffmanTable, out difference) && DecodeCoefficients(scan.InputReader, component.AcHuffmanTable, block))
        {
            // The decoded difference is added to component.PreviousDc, and the sum is stored as
            // coefficient 0.
            difference = component.PreviousDc + difference;
            block[0] = difference;
            return true;
        }

        return false;
    }
}
