/// <summary>
/// Converts pixels between YCCK and CMYK. The first three channels go through YCbCrConverter and
/// are inverted as 255 minus the value, while the fourth, K, passes through unchanged. E.g. Y 255
/// with Cb and Cr at 128 gives RGB white, so C, M and Y become 0. ConvertFromCmyk inverts first,
/// then converts.
/// </summary>
internal class YcckConverter
{
    public static void ConvertToCmyk(ref byte channel1, ref byte channel2, ref byte channel3, ref byte channel4)
    {
        byte first = channel1;
        byte second = channel2;
        byte third = channel3;
        byte black = channel4;
        YCbCrConverter.YCbCrToRgb(ref first, ref second, ref third);
        channel1 = (byte)(255 - first);
        channel2 = (byte)(255 - second);
        channel3 = (byte)(255 - third);
        channel4 = black;
    }

    public static void ConvertFromCmyk(ref byte channel1, ref byte channel2, ref byte channel3, ref byte channel4)
    {
        byte first = (byte)(255 - channel1);
        byte second = (byte)(255 - channel2);
        byte third = (byte)(255 - channel3);
        byte black = channel4;
        YCbCrConverter.RgbToYCbCr(ref first, ref second, ref third);
        channel1 = first;
        channel2 = second;
        channel3 = third;
        channel4 = black;
    }
}
