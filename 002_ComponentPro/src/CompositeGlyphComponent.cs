/// <summary>
/// Reads one component record of a composite glyph in stream order: flag bits, the component glyph
/// index, two arguments, then optional scale values, all combined into the TransformMatrix in c_FZ.
/// The bit constants name positions tested through HasFlagBit. Scaling is chosen by the first set
/// bit among 3, 6 and 7. Bit 3 reads one value used for both axes, bit 6 reads separate x and y
/// values, and bit 7 reads four values in the order scaleX, scale01, scale10, scaleY. When none is
/// set, the matrix keeps the identity scale, so only the offsets apply. Each read advances the
/// reader, so skipping one would misalign every later field.
/// </summary>
internal class CompositeGlyphComponent
{
    internal const int ArgumentsAreWordsBit = 0;

    internal const int ArgumentsAreXyValuesBit = 1;

    internal const int RoundXyToGridBit = 2;

    internal const int HasScaleBit = 3;

    internal const int MoreComponentsBit = 5;

    internal const int HasXyScaleBit = 6;

    internal const int HasTwoByTwoBit = 7;

    internal const int HasInstructionsBit = 8;

    internal const int UseMyMetricsBit = 9;

    internal const int OverlapCompoundBit = 10;

    public ushort FlagBits
    {
        get; private set;
    }

    public ushort ComponentGlyphIndex
    {
        get; private set;
    }

    public TransformMatrix c_FZ
    {
        get; private set;
    }

    internal bool HasFlagBit(byte bit)
    {
        return c_K9.c_M9(FlagBits, bit);
    }

    /// <summary>
    /// HasFlagBit(0) picks ReadSignedShort/ReadUnsignedShort over ReadSignedByte for the two arguments. Only when HasFlagBit(1) is set are they
    /// kept as offsets; otherwise they are read and discarded and the offsets stay 0.
    /// </summary>
    public void ReadData(FontFileReader reader)
    {
        FlagBits = reader.ReadUnsignedShort();
        ComponentGlyphIndex = reader.ReadUnsignedShort();
        int offsetX = 0;
        int offsetY = 0;
        if (HasFlagBit(0))
        {
            if (HasFlagBit(1))
            {
                offsetX = reader.ReadSignedShort();
                offsetY = reader.ReadSignedShort();
            }
            else
            {
                reader.ReadUnsignedShort();
                reader.ReadUnsignedShort();
            }
        }
        else if (HasFlagBit(1))
        {
            offsetX = reader.ReadSignedByte();
            offsetY = reader.ReadSignedByte();
        }
        else
        {
            reader.ReadSignedByte();
            reader.ReadSignedByte();
        }

        float scaleX = 1f;
        float scale01 = 0f;
        float scale10 = 0f;
        float scaleY = 1f;
        if (HasFlagBit(3))
        {
            scaleX = scaleY = reader.c_H5();
        }
        else if (HasFlagBit(6))
        {
            scaleX = reader.c_H5();
            scaleY = reader.c_H5();
        }
        else if (HasFlagBit(7))
        {
            scaleX = reader.c_H5();
            scale01 = reader.c_H5();
            scale10 = reader.c_H5();
            scaleY = reader.c_H5();
        }

        c_FZ = new TransformMatrix(scaleX, scale01, scale10, scaleY, offsetX, offsetY);
    }
}
