/*
 * Indexed color space that maps a single sample value to a color through a lookup byte table in a
 * base color space. Load reads the base space, the highest valid index and the lookup table from
 * positions 1, 2 and 3 of the color space array. GetColor then clamps the index and lets the
 * resolved base space decode the matching table entry.
 */
using System;
using ComponentPro.Documents.Content;
using ComponentPro.Documents.Filters;

namespace ComponentPro.PdfInspector
{
    internal class PdfIndexedColorSpace : ColorSpaceBase
    {
        public PdfIndexedColorSpace(PdfDocumentFile document)
            : base(document)
        {
        }

        public ColorSpaceBase BaseColorSpace { get; set; }
        public int HighValue { get; set; }
        public c_J2B Lookup { get; set; }

        public override PdfPaint InitialPaint
        {
            get { return BaseColorSpace.InitialPaint; }
        }

        public override ComponentPro.Documents.Filters.ColorSpace c_FM
        {
            get { return ComponentPro.Documents.Filters.ColorSpace.Indexed; }
        }

        /// <summary>
        /// Each sample carries one component, the index.
        /// </summary>
        public override int c_EHB
        {
            get { return 1; }
        }

        /// <summary>
        /// Clamps the index to 0..HighValue and returns ArgbColor.c_BH when the base or lookup is
        /// missing. Each lookup entry spans c_EHB bytes of the base space, so index 3 with a
        /// three-component base reads from byte 9.
        /// </summary>
        public ArgbColor GetColor(int index)
        {
            if (BaseColorSpace == null || Lookup == null)
                return ArgbColor.c_BH;
            if (index < 0)
                index = 0;
            // Out-of-range indexes are clamped rather than rejected: with HighValue 15, index -2
            // reads entry 0 and index 40 reads entry 15.
            if (index > HighValue)
                index = HighValue;
            var colorSpace = ResolveBaseColorSpace();
            return colorSpace.ComputeColor(Lookup.c_FS, index * colorSpace.c_EHB);
        }

        public void Load(PdfArray array)
        {
            BaseColorSpace = array.GetValueAs<ColorSpaceBase>(1, (PdfObjectConverter) EntryValueConverters.ColorSpaceValueConverter);
            int highValue;
            array.GetIntValue(2, out highValue);
            HighValue = highValue;
            Lookup = array.GetValueAs<c_J2B>(3, (PdfObjectConverter) EntryValueConverters.c_ORD);
            c_B4B = true;
        }

        public override ArgbColor ComputeColor(object[] components)
        {
            int index;
            // Only the last component is used as the index; any earlier ones are ignored.
            c_N0B.ConvertToInt(components[components.Length - 1], out index);
            return GetColor(index);
        }

        /// <summary>
        /// This space does not decode bytes itself. GetColor decodes lookup bytes through the
        /// resolved base space's ComputeColor(byte[], int) instead.
        /// </summary>
        public override ArgbColor ComputeColor(byte[] data, int offset)
        {
            throw new NotSupportedException("This method is not supported.");
        }

        public override ArgbColor[] ConvertToColors(ImageXObject source, byte[] bytes)
        {
            return ColorSpaceBase.c_WUD(source, this, bytes);
        }

        public override PdfPaint CreatePaint(c_J3B context, object[] components)
        {
            // Every paint is a solid color taken from the resolved lookup entry.
            return new SolidColorPaint(ComputeColor(components));
        }

        /// <summary>
        /// When the base is a IccBasedColorSpace, the space in its ProfileStream.c_SOA sets the stride and decodes the
        /// lookup bytes.
        /// </summary>
        private ColorSpaceBase ResolveBaseColorSpace()
        {
            var colorSpace = BaseColorSpace;
            var iccColorSpace = colorSpace as IccBasedColorSpace;
            if (iccColorSpace != null)
                colorSpace = iccColorSpace.ProfileStream.c_SOA;
            return colorSpace;
        }
    }
}
