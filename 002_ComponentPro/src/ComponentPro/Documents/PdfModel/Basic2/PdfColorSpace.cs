using System;

namespace ComponentPro.Documents.PdfModel.Basic2
{
    internal abstract class PdfColorSpace : c_K2B
    {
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

        public abstract int ComponentCount { get; }

        public abstract Documents.Filters.ColorSpace Kind { get; }

        public abstract c_VF GetPaint(c_J3B resources, object[] components);

        public abstract c_WF GetColor(object[] components);

        public abstract c_WF GetColor(byte[] data, int offset);

        public PdfColorSpace(PdfDocumentFile document) : base(document) { }

        public virtual c_VF DefaultPaint
        {
            get
            {
                return new c_XF(c_WF.c_YCB);
            }
        }

        public static c_R1B GetDecode(c_ATD image)
        {
            if (image.c_BEB != null)
                return image.c_BEB;

            return CreateDefaultDecode(image);
        }

        public static object[] CreateComponents(PdfColorSpace colorSpace, byte value)
        {
            var components = new object[colorSpace.ComponentCount];
            for (var index = 0; index < colorSpace.ComponentCount; index++)
            {
                components[index] = value;
            }
            return components;
        }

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

        public static PdfColorSpace Create(PdfDocumentFile document, string name)
        {
            name = NormalizeName(name);

            switch (name)
            {
                case DeviceGrayName:
                    {
                        return new c_GTD(document);
                    }
                case DeviceRgbName:
                    {
                        return new c_HTD(document);
                    }
                case DeviceCmykName:
                case CalCmykName:
                    {
                        return new c_JTD(document);
                    }
                case CalGrayName:
                    {
                        return new c_XSD(document);
                    }
                case CalRgbName:
                    {
                        return new c_CTD(document);
                    }
                case IccBasedName:
                    {
                        return new c_KTD(document);
                    }
                case IndexedName:
                    {
                        return new c_MTD(document);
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

        public static PdfColorSpace Create(PdfDocumentFile document, c_R1B definition)
        {
            var familyName = definition.c_U3B<c_K3B>(0);
            var colorSpace = Create(document, familyName.c_YQB);

            var iccBased = colorSpace as c_KTD;
            if (iccBased != null)
            {
                iccBased.c_GUD = definition.c_U3B<c_LTD>(1);

                return iccBased;
            }

            var indexed = colorSpace as c_MTD;
            if (colorSpace is c_MTD)
            {
                indexed.c_W3B(definition);

                return indexed;
            }

            var separation = colorSpace as SeparationColorSpace;
            if (separation != null)
            {
                separation.Initialize(definition);

                return separation;
            }

            var pattern = colorSpace as PatternColorSpace;
            if (pattern != null && definition.ItemCount > 1)
            {
                pattern.UnderlyingSpace = definition.c_U3B<PdfColorSpace>(1, c_V1B.c_Z3B);

                return pattern;
            }

            return colorSpace;
        }

        public virtual c_WF[] GetImageColors(c_ATD image, byte[] data)
        {
            throw new InvalidOperationException("This method is not supported.");
        }

        public override string ToString()
        {
            return GetType().Name;
        }

        protected static c_WF[] DecodeRgbImage(c_ATD image, byte[] data)
        {
            var bitsPerComponent = image.c_BMD.c_YQB;
            var reader = new SampleReader(data, bitsPerComponent);
            var colors = new c_WF[image.VerticalExtent.c_YQB * image.HorizontalExtent.c_YQB];
            var decode = GetDecode(image);

            double redMin;
            decode.c_H0B(0, out redMin);
            double redMax;
            decode.c_H0B(1, out redMax);
            double greenMin;
            decode.c_H0B(2, out greenMin);
            double greenMax;
            decode.c_H0B(3, out greenMax);
            double blueMin;
            decode.c_H0B(4, out blueMin);
            double blueMax;
            decode.c_H0B(5, out blueMax);

            double sampleMin = 0;
            double sampleMax = Math.Pow(2, bitsPerComponent) - 1;

            var index = 0;
            for (var row = 0; row < image.VerticalExtent.c_YQB; row++)
            {
                for (var column = 0; column < image.HorizontalExtent.c_YQB; column++)
                {
                    colors[index++] = c_WF.c_DCB(
                        1,
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, redMin, redMax),
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, greenMin, greenMax),
                        PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, blueMin, blueMax)
                    );
                }
                reader.AlignToByte();
            }

            return colors;
        }

        protected static c_WF[] DecodeGrayImage(c_ATD image, byte[] data)
        {
            var bitsPerComponent = image.c_BMD.c_YQB;
            var reader = new SampleReader(data, bitsPerComponent);
            var colors = new c_WF[image.VerticalExtent.c_YQB * image.HorizontalExtent.c_YQB];
            var decode = GetDecode(image);

            double grayMin;
            decode.c_H0B(0, out grayMin);
            double grayMax;
            decode.c_H0B(1, out grayMax);

            double sampleMin = 0;
            double sampleMax = Math.Pow(2, bitsPerComponent) - 1;

            int index = 0;
            for (int row = 0; row < image.VerticalExtent.c_YQB; row++)
            {
                for (int column = 0; column < image.HorizontalExtent.c_YQB; column++)
                {
                    colors[index++] = c_WF.c_FCB(PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, grayMin, grayMax));
                }
                reader.AlignToByte();
            }

            return colors;
        }

        protected static c_WF[] DecodeCmykImage(c_ATD image, byte[] data)
        {
            var bitsPerComponent = image.c_BMD.c_YQB;
            var reader = new SampleReader(data, bitsPerComponent);
            var colors = new System.Collections.Generic.List<c_WF>(image.VerticalExtent.c_YQB * image.HorizontalExtent.c_YQB);
            var decode = GetDecode(image);

            double cyanMin;
            decode.c_H0B(0, out cyanMin);
            double cyanMax;
            decode.c_H0B(1, out cyanMax);
            double magentaMin;
            decode.c_H0B(2, out magentaMin);
            double magentaMax;
            decode.c_H0B(3, out magentaMax);
            double yellowMin;
            decode.c_H0B(4, out yellowMin);
            double yellowMax;
            decode.c_H0B(5, out yellowMax);
            double blackMin;
            decode.c_H0B(6, out blackMin);
            double blackMax;
            decode.c_H0B(7, out blackMax);

            double sampleMin = 0;
            double sampleMax = Math.Pow(2, bitsPerComponent) - 1;

            for (int row = 0; row < image.VerticalExtent.c_YQB; row++)
            {
                for (int column = 0; column < image.HorizontalExtent.c_YQB; column++)
                {
                    colors.Add(c_WF.ConvertFromCmyk(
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

        protected static c_WF[] DecodeIndexedImage(c_ATD image, c_MTD colorSpace, byte[] data)
        {
            var bitsPerComponent = image.c_BMD.c_YQB;
            var reader = new SampleReader(data, bitsPerComponent);
            var colors = new System.Collections.Generic.List<c_WF>(image.VerticalExtent.c_YQB * image.HorizontalExtent.c_YQB);
            var decode = GetDecode(image);

            double indexMin;
            decode.c_H0B(0, out indexMin);
            double indexMax;
            decode.c_H0B(1, out indexMax);

            double sampleMin = 0;
            double sampleMax = Math.Pow(2, bitsPerComponent) - 1;

            for (int row = 0; row < image.VerticalExtent.c_YQB; row++)
            {
                for (int column = 0; column < image.HorizontalExtent.c_YQB; column++)
                {
                    colors.Add(colorSpace.ComputeColor(
                        (int)PdfFunction.Interpolate(reader.ReadData(), sampleMin, sampleMax, indexMin, indexMax)
                    ));
                }
                reader.AlignToByte();
            }

            return colors.ToArray();
        }

        protected static c_WF GrayFromComponents(object[] components)
        {
            double gray;
            c_N0B.c_V3B(components[components.Length - 1], out gray);

            return c_WF.c_FCB(gray);
        }

        protected static c_WF RgbFromComponents(object[] components)
        {
            int length = components.Length;
            double red;
            c_N0B.c_V3B(components[length - 3], out red);
            double green;
            c_N0B.c_V3B(components[length - 2], out green);
            double blue;
            c_N0B.c_V3B(components[length - 1], out blue);

            return c_WF.c_DCB(1, red, green, blue);
        }

        protected static c_WF CmykFromComponents(object[] components)
        {
            int length = components.Length;
            double cyan;
            c_N0B.c_V3B(components[length - 4], out cyan);
            double magenta;
            c_N0B.c_V3B(components[length - 3], out magenta);
            double yellow;
            c_N0B.c_V3B(components[length - 2], out yellow);
            double black;
            c_N0B.c_V3B(components[length - 1], out black);

            return c_WF.ConvertFromCmyk(cyan, magenta, yellow, black);
        }

        protected static c_WF GrayFromComponents(byte[] data, int offset)
        {
            return c_WF.c_FCB(data[offset]);
        }

        protected static c_WF RgbFromComponents(byte[] data, int offset)
        {
            return c_WF.c_DCB(255, data[offset], data[offset + 1], data[offset + 2]);
        }

        protected static c_WF CmykFromComponents(byte[] data, int offset)
        {
            return c_WF.ConvertFromCmyk(data[offset], data[offset + 1], data[offset + 2], data[offset + 3]);
        }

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

        private static c_R1B CreateDefaultDecode(PdfDocumentFile document, PdfColorSpace colorSpace, int bitsPerComponent)
        {
            switch (colorSpace.Kind)
            {
                case Documents.Filters.ColorSpace.Gray:
                    {
                        return new c_R1B(document, (System.Collections.Generic.IEnumerable<object>)new object[] { 0d, 1d });
                    }
                case Documents.Filters.ColorSpace.RGB:
                    {
                        return new c_R1B(document, (System.Collections.Generic.IEnumerable<object>)new object[] { 0d, 1d, 0d, 1d, 0d, 1d });
                    }
                case Documents.Filters.ColorSpace.CMYK:
                    {
                        return new c_R1B(document, (System.Collections.Generic.IEnumerable<object>)new object[] { 0d, 1d, 0d, 1d, 0d, 1d, 0d, 1d });
                    }
                case Documents.Filters.ColorSpace.Indexed:
                    {
                        return new c_R1B(document, (System.Collections.Generic.IEnumerable<object>)new object[] { 0, Math.Pow(2, bitsPerComponent) - 1 });
                    }
                case Documents.Filters.ColorSpace.ICCBased:
                    {
                        var iccBased = (c_KTD)colorSpace;
                        return CreateDefaultDecode(document, iccBased.c_GUD.c_SOA, bitsPerComponent);
                    }
                case Documents.Filters.ColorSpace.Separation:
                    {
                        var separation = (SeparationColorSpace)colorSpace;
                        return CreateDefaultDecode(document, separation.AlternateSpace, bitsPerComponent);
                    }
            }

            return null;
        }

        private static c_R1B CreateDefaultDecode(c_ATD image)
        {
            return CreateDefaultDecode(image.c_D2B, image.ImageColorSpace, image.c_BMD == null ? 0 : image.c_BMD.c_YQB);
        }
    }
}
