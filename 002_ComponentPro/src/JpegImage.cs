/*
 * Turns decoded JPEG component planes into either packed ARGB integers or interleaved byte
 * buffers. The constructor stores the planes as given, and every conversion walks them row by row,
 * top row first and left to right. That puts pixel (x, y) at index y * width + x, so with width 4
 * pixel (1, 2) is entry 9. ConvertToColors picks its conversion from the argument it receives.
 * ToBytes picks from the stored color space, or from the plane count when that space is
 * Undetermined. The per-pixel color math is done by YCbCrConverter, YcckConverter and ArgbColor.
 */
using System;

internal class JpegImage
{
    public int HorizontalExtent
    {
        get { return width; }
    }

    private readonly int width;

    public int VerticalExtent
    {
        get { return this.height; }
    }

    private readonly int height;

    public JpegColorSpace ImageColorSpace
    {
        get { return this.colorSpace; }
    }

    private readonly JpegColorSpace colorSpace;
    /// <summary>
    /// Holds one two-dimensional array per component, each read at [y, x] for every x below width
    /// and y below height. The conversions index planes 0 to 2 or 0 to 3 without checking how many
    /// planes there are.
    /// </summary>
    private readonly int[][,] planes;

    public JpegImage(int width, int height, JpegColorSpace colorSpace, int[][,] planes)
    {
        this.width = width;
        this.height = height;
        this.colorSpace = colorSpace;
        this.planes = planes;
    }

    /// <summary>
    /// The stored ImageColorSpace plays no part here, and any value other than the three listed
    /// throws NotSupportedException.
    /// </summary>
    public int[] ConvertToColors(JpegColorSpace colorSpace)
    {
        JpegColorSpace space = colorSpace;
        switch (space)
        { 
            case JpegColorSpace.GrayscaleSpace:
                return this.ToGrayPixels();
            case JpegColorSpace.c_EDB:
                return this.ToRgbPixels();
            case JpegColorSpace.c_FDB:
                return this.ToCmykPixels();
            default:
            throw new NotSupportedException("Color space is not supported.");
        }
    }

    public byte[] ToBytes()
    {
        JpegColorSpace space = this.ImageColorSpace;

        switch (space)
        {
            case JpegColorSpace.c_BDB:
                return this.ToRgbBytes();
            case JpegColorSpace.c_CDB:
                return this.ToCmykBytes();
            case JpegColorSpace.c_BZ:
                return this.ToRawBytes();
            case JpegColorSpace.Undetermined:
                // With no declared color space, the plane count decides: 1 plane is copied raw, 3
                // go through YCbCr to RGB and 4 through YCCK to CMYK. Any other count, such as 2,
                // throws.
                switch (this.planes.Length)
                {
                    case 1:
                        return this.ToRawBytes();
                    case 3:
                        return this.ToRgbBytes();
                    case 4:
                        return this.ToCmykBytes();
                    default:
                        throw new NotSupportedException("Color space is not supported.");
                }
            default:
                throw new NotSupportedException("Color space is not supported.");
        }
    }

    private int[] ToGrayPixels()
    {
        int[] result = new int[this.width * this.height];
        int index = 0;

        for (int y = 0; y < this.height; y++)
        {
            for (int x = 0; x < this.width; x++)
            {
                // In an unchecked context the cast to byte keeps only the low 8 bits, so a sample
                // of 256 becomes 0 and -1 becomes 255. Every conversion below casts its samples
                // the same way.
                result[index++] = ArgbColor.FromGray(
                    (byte)this.planes[0][y, x]).ToArgbValue();
            }
        }

        return result;
    }

    private int[] ToCmykPixels()
    {
        int[] result = new int[this.width * this.height];
        int index = 0;

        for (int y = 0; y < this.height; y++)
            for (int x = 0; x < this.width; x++)
            {
                byte channel0 = (byte)this.planes[0][y, x];
                byte channel1 = (byte)this.planes[1][y, x];
                byte channel2 = (byte)this.planes[2][y, x];
                byte channel3 = (byte)this.planes[3][y, x];

                // The four channels are rewritten in place through ref, so channel0 to channel3
                // hold the converted values when they are packed.
                YcckConverter.ConvertToCmyk(ref channel0, ref channel1, ref channel2, ref channel3);

                result[index++] = ArgbColor.ConvertFromCmyk(channel0, channel1, channel2, channel3).ToArgbValue();
            }

        return result;
    }

    private int[] ToRgbPixels()
    {
        int[] result = new int[this.width * this.height];
        int index = 0;

        for (int y = 0; y < this.height; y++)
            for (int x = 0; x < this.width; x++)
            {
                byte channel0 = (byte)this.planes[0][y, x];
                byte channel1 = (byte)this.planes[1][y, x];
                byte channel2 = (byte)this.planes[2][y, x];

                YCbCrConverter.YCbCrToRgb(ref channel0, ref channel1, ref channel2);
                // Alpha is fixed at 0xFF, so every pixel is fully opaque.
                result[index++] = ArgbColor.FromArgbComponents((byte)0xFF, channel0, channel1, channel2).ToArgbValue();
            }
        return result;
    }

    private byte[] ToRawBytes()
    {
        // One byte per plane per pixel, interleaved: with 3 planes, pixel (0, 0) fills bytes 0 to
        // 2 and pixel (1, 0) fills bytes 3 to 5. Samples are copied with no color conversion.
        byte[] result = new byte[this.width * this.height * this.planes.Length];
        int index = 0;

        for (int y = 0; y < this.height; y++)
        {
            for (int x = 0; x < this.width; x++)
            {
                for (int plane = 0; plane < this.planes.Length; plane++)
                {
                    result[index++] = (byte)this.planes[plane][y, x];
                }
            }
        }
        return result;
    }

    private byte[] ToCmykBytes()
    {
        // Four bytes per pixel, in the channel order YcckConverter leaves them.
        byte[] result = new byte[this.width * this.height * 4];
        int index = 0;

        for (int y = 0; y < this.height; y++)
        {
            for (int x = 0; x < this.width; x++)
            {
                byte channel0 = (byte)this.planes[0][y, x];
                byte channel1 = (byte)this.planes[1][y, x];
                byte channel2 = (byte)this.planes[2][y, x];
                byte channel3 = (byte)this.planes[3][y, x];

                YcckConverter.ConvertToCmyk(ref channel0, ref channel1, ref channel2, ref channel3);

                result[index++] = channel0;
                result[index++] = channel1;
                result[index++] = channel2;
                result[index++] = channel3;
            }
        }

        return result;
    }

    private byte[] ToRgbBytes()
    {
        // Three bytes per pixel, ordered as YCbCrToRgb leaves channel0, channel1 and channel2.
        byte[] result = new byte[this.width * this.height * 3];
        int index = 0;

        for (int y = 0; y < this.height; y++)
        {
            for (int x = 0; x < this.width; x++)
            {
                byte channel0 = (byte)this.planes[0][y, x];
                byte channel1 = (byte)this.planes[1][y, x];
                byte channel2 = (byte)this.planes[2][y, x];

                YCbCrConverter.YCbCrToRgb(ref channel0, ref channel1, ref channel2);

                result[index++] = channel0;
                result[index++] = channel1;
                result[index++] = channel2;
            }
        }

        return result;
    }
}
