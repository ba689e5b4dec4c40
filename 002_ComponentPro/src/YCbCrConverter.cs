/// <summary>
/// Converts pixels in place between YCbCr and RGB using the JFIF coefficients, with chroma centred
/// at 128. YCbCrToRgb clamps each channel to 0–255 and truncates the fraction, e.g. Y 100 with Cr
/// 200 gives red 100 + 1.402 × 72 = 200.9, stored as 200. RgbToYCbCr casts without clamping.
/// </summary>
internal class YCbCrConverter
{
    public static void YCbCrToRgb(ref byte channel1, ref byte channel2, ref byte channel3)
    {
        byte y = channel1;
        byte cb = channel2;
        byte cr = channel3;
        double red = y + 1.402 * (cr - 128);
        double green = y - 0.3441363 * (cb - 128) - 0.71413636 * (cr - 128);
        double blue = y + 1.772 * (cb - 128);
        channel1 = ((!(red > 255.0)) ? ((!(red < 0.0)) ? ((byte)red) : (byte)0) : (byte)255);
        channel2 = ((!(green > 255.0)) ? ((!(green < 0.0)) ? ((byte)green) : (byte)0) : (byte)255);
        channel3 = ((!(blue > 255.0)) ? ((!(blue < 0.0)) ? ((byte)blue) : (byte)0) : (byte)255);
    }

    public static void RgbToYCbCr(ref byte channel1, ref byte channel2, ref byte channel3)
    {
        byte red = channel1;
        byte green = channel2;
        byte blue = channel3;
        channel1 = (byte)(0.299 * red + 0.587 * green + 0.114 * blue);
        channel2 = (byte)(-0.168736 * red - 0.331264 * green + 0.5 * blue + 128.0);
        channel3 = (byte)(0.5 * red - 0.4186876 * green - 0.08131241 * blue + 128.0);
    }
}
