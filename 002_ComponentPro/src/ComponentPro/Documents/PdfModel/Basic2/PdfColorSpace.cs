using System;

namespace ComponentPro.Documents.PdfModel.Basic2
{
    internal abstract class PdfColorSpace : PdfModelObject
    {
        /// <summary>
        /// IsSupported and Create match against the full names. The short forms only reach the
        /// switches after NormalizeName has replaced them.
        /// </summary>
        private const string DeviceGrayName = "DeviceGray";
        private const string GrayShortName = "G";
        private const string DeviceRgbName = "DeviceRGB";
        private const string RgbShortName = "RGB";
        private const string DeviceCmykName = "DeviceCMYK";
        private const string CmykShortName = "CMYK";
        private const string CalGrayName = "CalGray";
        private const string CalRgbName = "CalRGB";
        private const string CalCmykName = "CalCMYK";
        private const string IccBasedName = "ICCBased";
        private const string IndexedName = "Indexed";
        private const string IndexedShortName = "I";
        private const string PatternName = "Pattern";
        private const string SeparationName = "Separation";

        /// <summary>
        /// Number of components per color. CreateComponents sizes its array from this value.
        /// </summary>
        public abstract int ComponentCount { get; }

        public abstract Documents.Filters.ColorSpace Kind { get; }

        public abstract PdfPaint GetPaint(c_J3B resources, object[] components);

        /// <summary>
        /// Builds a color from boxed component values. The protected helpers below read these
        /// values from the end of the array.
        /// </summary>
        public abstract ArgbColor GetColor(object[] components);

        /// <summary>
        /// Builds a color from raw bytes that start at offset in data.
        /// </summary>
        public abstract ArgbColor GetColor(byte[] data, int offset);

        public PdfColorSpace(PdfDocumentFile document) : base(document) { }

        /// <summary>
        /// Black is used unless a subclass overrides it. SeparationColorSpace does override it.
        /// </summary>
        public virtual PdfPaint DefaultPaint
        {
            get
            {
                return new SolidColorPaint(ArgbColor.BlackColor);
            }
        }

        /// <summary>
        /// Returns the image's c_BEB array when it is set. Otherwise it builds a default from the
        /// image's color space and bit depth.
        /// </summary>
        public static PdfArray GetDecode(ImageXObject image)
        {
            if (image.c_BEB != null)
                return image.c_BEB;

            return CreateDefaultDecode(image);
        }

        /// <summary>
        /// Every slot gets the same boxed byte. For example, a 3-component space with value 0 gives
        /// {0, 0, 0}.
        /// </summary>
        public static object[] CreateComponents(PdfColorSpace colorSpace, byte value)
        {
            var components = new object[colorSpace.ComponentCount];
            for (var index = 0; index < colorSpace.ComponentCount; index++)
            {
                components[index] = value;
            }
            return components;
        }

        /// <summary>
        /// CalCMYK counts as supported, and so do the short names, because of the normalization.
        /// </summary>
        public static bool IsSupported(string name)
        {
            name = NormalizeName(name);

            switch (name)
            {
                case DeviceGrayName:
                case DeviceRgbName:
                case DeviceCmykName:
                case CalCmykName:
                case CalGrayName:
                case CalRgbName:
                case IccBasedName:
                case IndexedName:
                case PatternName:
                case SeparationName:
                    {
                        return true;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Unknown names, and a null name (which NormalizeName passes through unchanged), reach the
        /// throw below. CalCMYK is served by the device CMYK class.
        /// </summary>
        public static PdfColorSpace Create(PdfDocumentFile document, string name)
        {
            name = NormalizeName(name);

            switch (name)
            {
                case DeviceGrayName:
                    {
                        return new DeviceGrayColorSpace(document);
                    }
                case DeviceRgbName:
                    {
                        return new DeviceRgbColorSpace(document);
                    }
                case DeviceCmykName:
                case CalCmykName:
                    {
                        return new DeviceCmykColorSpace(document);
                    }
                case CalGrayName:
                    {
                        return new CalGrayColorSpace(document);
                    }
                case CalRgbName:
                    {
                        return new CalRgbColorSpace(document);
                    }
                case IccBasedName:
                    {
                        return new IccBasedColorSpace(document);
                    }
                case IndexedName:
                    {
                        return new IndexedColorSpace(document);
                    }
                case PatternName:
                    {
                        return new PatternColorSpace(document);
                    }
                case SeparationName:
                    {
                        return new SeparationColorSpace(document);
                    }
            }

            throw new NotSupportedException("Color space is not supported.");
        }

        public static PdfColorSpace Create(PdfDocumentFile document, PdfArray definition)
        {
            // Item 0 of a color space array is always the family name. Only the subclasses below
            // read any further items.
            var familyName = definition.GetValueAs<c_K3B>(0);
            var colorSpace = Create(document, familyName.PrimitiveValue);

            var iccBased = colorSpace as IccBasedColorSpace;
            if (iccBased != null)
            {
                // For an ICC-based space, item 1 holds the profile stream.
                iccBased.ProfileStream = definition.GetValueAs<c_LTD>(1);

                return iccBased;
            }

            var indexed = colorSpace as IndexedColorSpace;
            if (colorSpace is IndexedColorSpace)
            {
                // The indexed space reads the rest of the definition array itself.
                indexed.LoadDefinition(definition);

                return indexed;
            }

            var separation = colorSpace as SeparationColorSpace;
            if (separation != null)
            {
                // Initialize reads the alternate space from item 2 and the tint transform from
                // item 3.
                separation.Initialize(definition);

                return separation;
            }

            var pattern = colorSpace as PatternColorSpace;
            // A bare [/Pattern] array keeps the pattern with no underlying space. Only a longer
            // array sets one, from item 1.
            if (pattern != null && definition.ItemCount > 1)
            {
                pattern.UnderlyingSpace = definition.GetValueAs<PdfColorSpace>(1, EntryValueConverters.ColorSpaceValueConverter);

                return pattern;
            }

            // Device and calibrated families come back as created, and any extra array items are
            // not read.
            return colorSpace;
        }

        /// <summary>
        /// Only subclasses that can decode image samples override this method. The base version
        /// always throws.
        /// </summary>
        public virtual ArgbColor[] GetImageColors(ImageXObject image, byte[] data)
        {
            throw new InvalidOperationException("This method is not supported.");
        }

        public override string ToString()
        {
            return GetType().Name;
        }

        /// <summary>
        /// The Decode array holds one min/max pair per component in R, G, B order. Each pixel takes
        /// three samples in a row.
        /// </summary>
        protected static ArgbColor[] DecodeRgbImage(ImageXObject image, byte[] data)
        {
            var bitsPerComponent = image.BitsPerComponentEntry.PrimitiveValue;
            var reader = new SampleReader(data, bitsPerComponent);
            var colors = new ArgbColor[image.VerticalExtent.PrimitiveValue * image.HorizontalExtent.PrimitiveValue];
            var decode = GetDecode(image);

            double redMin;
            decode.GetRealAt(0, out redMin);
            double redMax;
            decode.GetRealAt(1, out redMax);
            double greenMin;
            decode.GetRealAt(2, out greenMin);
            double greenMax;
            decode.GetRealAt(3, out greenMax);
            double blueMin;
            decode.GetRealAt(4, out blueMin);
            double blueMax;
            decode.GetRealAt(5, out blueMax);

            double sampleMin = 0;
            // This is the largest raw sample value, for example 255 at 8 bits per component or 15
            // at 4 bits. A sample of 128 with a decode pair of [0 1] therefore becomes 128/255 ≈
            // 0.502.
            double sampleMax = Math.Pow(2, bitsPerComponent) - 1;

            var index = 0;
            for (var row = 0; row < image.VerticalExtent.PrimitiveValue; row++)
            {
                for (var column = 0; column < image.HorizontalExtent.PrimitiveValue; column++)
                {
                    // C# evaluates arguments from left to right, so the three ReadData calls map
                    // to red, green and blue in stream order.
                    colors[index++] = ArgbColor.FromArgbComponents(
                        1,
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, redMin, redMax),
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, greenMin, greenMax),
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, blueMin, blueMax)
                    );
                }
                // Each row starts on a new byte. Any padding bits left after the last pixel of a
                // row are skipped.
                reader.AlignToByte();
            }

            return colors;
        }

        /// <summary>
        /// Same scheme as the RGB decoder, with a single decode pair and one sample per pixel.
        /// </summary>
        protected static ArgbColor[] DecodeGrayImage(ImageXObject image, byte[] data)
        {
            var bitsPerComponent = image.BitsPerComponentEntry.PrimitiveValue;
            var reader = new SampleReader(data, bitsPerComponent);
            var colors = new ArgbColor[image.VerticalExtent.PrimitiveValue * image.HorizontalExtent.PrimitiveValue];
            var decode = GetDecode(image);

            double grayMin;
            decode.GetRealAt(0, out grayMin);
            double grayMax;
            decode.GetRealAt(1, out grayMax);

            double sampleMin = 0;
            double sampleMax = Math.Pow(2, bitsPerComponent) - 1;

            int index = 0;
            for (int row = 0; row < image.VerticalExtent.PrimitiveValue; row++)
            {
                for (int column = 0; column < image.HorizontalExtent.PrimitiveValue; column++)
                {
                    colors[index++] = ArgbColor.FromGray(PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, grayMin, grayMax));
                }
                reader.AlignToByte();
            }

            return colors;
        }

        /// <summary>
        /// Four samples per pixel, read in C, M, Y, K order. Argument evaluation order again
        /// decides which sample feeds which channel.
        /// </summary>
        protected static ArgbColor[] DecodeCmykImage(ImageXObject image, byte[] data)
        {
            var bitsPerComponent = image.BitsPerComponentEntry.PrimitiveValue;
            var reader = new SampleReader(data, bitsPerComponent);
            var colors = new System.Collections.Generic.List<ArgbColor>(image.VerticalExtent.PrimitiveValue * image.HorizontalExtent.PrimitiveValue);
            var decode = GetDecode(image);

            double cyanMin;
            decode.GetRealAt(0, out cyanMin);
            double cyanMax;
            decode.GetRealAt(1, out cyanMax);
            double magentaMin;
            decode.GetRealAt(2, out magentaMin);
            double magentaMax;
            decode.GetRealAt(3, out magentaMax);
            double yellowMin;
            decode.GetRealAt(4, out yellowMin);
            double yellowMax;
            decode.GetRealAt(5, out yellowMax);
            double blackMin;
            decode.GetRealAt(6, out blackMin);
            double blackMax;
            decode.GetRealAt(7, out blackMax);

            double sampleMin = 0;
            double sampleMax = Math.Pow(2, bitsPerComponent) - 1;

            for (int row = 0; row < image.VerticalExtent.PrimitiveValue; row++)
            {
                for (int column = 0; column < image.HorizontalExtent.PrimitiveValue; column++)
                {
                    colors.Add(ArgbColor.ConvertFromCmyk(
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, cyanMin, cyanMax),
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, magentaMin, magentaMax),
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, yellowMin, yellowMax),
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, blackMin, blackMax)
                    ));
                }
                reader.AlignToByte();
            }

            return colors.ToArray();
        }

        /// <summary>
        /// The decoded value is cast to int, which drops any fraction, and used as an index into
        /// the palette through ComputeColor. With the default Decode of [0, 2^bpc−1], the index
        /// equals the raw sample. For example, a sample of 7 at 8 bits gives index 7.
        /// </summary>
        protected static ArgbColor[] DecodeIndexedImage(ImageXObject image, IndexedColorSpace colorSpace, byte[] data)
        {
            var bitsPerComponent = image.BitsPerComponentEntry.PrimitiveValue;
            var reader = new SampleReader(data, bitsPerComponent);
            var colors = new System.Collections.Generic.List<ArgbColor>(image.VerticalExtent.PrimitiveValue * image.HorizontalExtent.PrimitiveValue);
            var decode = GetDecode(image);

            double indexMin;
            decode.GetRealAt(0, out indexMin);
            double indexMax;
            decode.GetRealAt(1, out indexMax);

            double sampleMin = 0;
            double sampleMax = Math.Pow(2, bitsPerComponent) - 1;

            for (int row = 0; row < image.VerticalExtent.PrimitiveValue; row++)
            {
                for (int column = 0; column < image.HorizontalExtent.PrimitiveValue; column++)
                {
                    colors.Add(colorSpace.ComputeColor(
                        (int)PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, indexMin, indexMax)
                    ));
                }
                reader.AlignToByte();
            }

            return colors.ToArray();
        }

        /// <summary>
        /// Only the last item is read, so any items in front of it are ignored. For example,
        /// components {x, 0.5} give gray 0.5.
        /// </summary>
        protected static ArgbColor GrayFromComponents(object[] components)
        {
            double gray;
            c_N0B.ConvertToDouble(components[components.Length - 1], out gray);

            return ArgbColor.FromGray(gray);
        }

        /// <summary>
        /// Red, green and blue come from the last three items, no matter how long the array is.
        /// </summary>
        protected static ArgbColor RgbFromComponents(object[] components)
        {
            int length = components.Length;
            double red;
            c_N0B.ConvertToDouble(components[length - 3], out red);
            double green;
            c_N0B.ConvertToDouble(components[length - 2], out green);
            double blue;
            c_N0B.ConvertToDouble(components[length - 1], out blue);

            return ArgbColor.FromArgbComponents(1, red, green, blue);
        }

        /// <summary>
        /// Cyan, magenta, yellow and black come from the last four items.
        /// </summary>
        protected static ArgbColor CmykFromComponents(object[] components)
        {
            int length = components.Length;
            double cyan;
            c_N0B.ConvertToDouble(components[length - 4], out cyan);
            double magenta;
            c_N0B.ConvertToDouble(components[length - 3], out magenta);
            double yellow;
            c_N0B.ConvertToDouble(components[length - 2], out yellow);
            double black;
            c_N0B.ConvertToDouble(components[length - 1], out black);

            return ArgbColor.ConvertFromCmyk(cyan, magenta, yellow, black);
        }

        /// <summary>
        /// Unlike the object[] overloads, these helpers pass raw byte values from 0 to 255 straight
        /// on. Gray uses 1 byte, RGB uses 3 bytes with alpha 255, and CMYK uses 4 bytes.
        /// </summary>
        protected static ArgbColor GrayFromComponents(byte[] data, int offset)
        {
            return ArgbColor.FromGray(data[offset]);
        }

        protected static ArgbColor RgbFromComponents(byte[] data, int offset)
        {
            return ArgbColor.FromArgbComponents(255, data[offset], data[offset + 1], data[offset + 2]);
        }

        protected static ArgbColor CmykFromComponents(byte[] data, int offset)
        {
            return ArgbColor.ConvertFromCmyk(data[offset], data[offset + 1], data[offset + 2], data[offset + 3]);
        }

        /// <summary>
        /// Only the four inline abbreviations are changed. Every other name, null included, is
        /// returned as it is.
        /// </summary>
        private static string NormalizeName(string name)
        {
            switch (name)
            {
                case GrayShortName: return DeviceGrayName;
                case RgbShortName: return DeviceRgbName;
                case CmykShortName: return DeviceCmykName;
                case IndexedShortName: return IndexedName;
            }

            return name;
        }

        /// <summary>
        /// Builds a [0 1] pair for each component of the gray, RGB and CMYK spaces. Indexed spaces
        /// get [0, 2^bpc−1], for example [0, 15] at 4 bits. ICC-based and separation spaces recurse
        /// into their profile's c_SOA or their alternate space. Any other kind returns null.
        /// </summary>
        private static PdfArray CreateDefaultDecode(PdfDocumentFile document, PdfColorSpace colorSpace, int bitsPerComponent)
        {
            switch (colorSpace.Kind)
            {
                case Documents.Filters.ColorSpace.Gray:
                    {
                        return new PdfArray(document, (System.Collections.Generic.IEnumerable<object>)new object[] { 0d, 1d });
                    }
                case Documents.Filters.ColorSpace.RGB:
                    {
                        return new PdfArray(document, (System.Collections.Generic.IEnumerable<object>)new object[] { 0d, 1d, 0d, 1d, 0d, 1d });
                    }
                case Documents.Filters.ColorSpace.CMYK:
                    {
                        return new PdfArray(document, (System.Collections.Generic.IEnumerable<object>)new object[] { 0d, 1d, 0d, 1d, 0d, 1d, 0d, 1d });
                    }
                case Documents.Filters.ColorSpace.Indexed:
                    {
                        return new PdfArray(document, (System.Collections.Generic.IEnumerable<object>)new object[] { 0, Math.Pow(2, bitsPerComponent) - 1 });
                    }
                case Documents.Filters.ColorSpace.ICCBased:
                    {
                        var iccBased = (IccBasedColorSpace)colorSpace;
                        return CreateDefaultDecode(document, iccBased.ProfileStream.c_SOA, bitsPerComponent);
                    }
                case Documents.Filters.ColorSpace.Separation:
                    {
                        var separation = (SeparationColorSpace)colorSpace;
                        return CreateDefaultDecode(document, separation.AlternateSpace, bitsPerComponent);
                    }
            }

            return null;
        }

        private static PdfArray CreateDefaultDecode(ImageXObject image)
        {
            // A missing BitsPerComponent entry counts as 0. This only affects the indexed default,
            // which then becomes [0, 0].
            return CreateDefaultDecode(image.OwnerDocument, image.ImageColorSpace, image.BitsPerComponentEntry == null ? 0 : image.BitsPerComponentEntry.PrimitiveValue);
        }
    }
}
