/*
 * Reads a font's head table into the em size, flags, bounding box, style bits and loca offset
 * format, skipping the fields it does not keep; ReadData parses the full table, while WriteData
 * and ReadCompactForm carry only EmUnits.
 */
using ComponentPro.Drawing;
using ComponentPro.IO;
namespace ComponentPro.Pdf.Recognition
{
    class FontHeaderTable : FontTableBase
    {
        ushort macStyle;
        public FontHeaderTable(FontFileBase font) : base(font) { }
        internal override uint TagCode { get { return OpenTypeTags.HeadTag; } }
        public ushort FlagBits { get; private set; }
        public short c_OFA { get; private set; }
        public ushort EmUnits { get; private set; }
        public Rect HeadBoundingBox { get; private set; }
        public short IndexToLocFormat { get; private set; }
        public bool IsBoldStyle { get { return HasStyle(0); } }
        public bool IsItalicStyle { get { return HasStyle(1); } }
        /// <summary>
        /// Bit 0 backs IsBoldStyle and bit 1 backs IsItalicStyle.
        /// </summary>
        bool HasStyle(byte bit)
        {
            return (macStyle & (1 << bit)) != 0;
        }
        public override void ReadData(FontFileReader reader)
        {
            // Each read advances the reader, so unkept fields are still read in table order:
            // version, font revision, checksum adjustment, magic number.
            reader.ReadFixedValue();
            reader.ReadFixedValue();
            reader.ReadUInt32Value();
            reader.ReadUInt32Value();
            FlagBits = reader.ReadUnsignedShort();
            EmUnits = reader.ReadUnsignedShort();
            // Created and modified times are skipped.
            reader.ReadLongDateTime();
            reader.ReadLongDateTime();
            // Arguments are evaluated left to right, so the corners are xMin,yMin and xMax,yMax;
            // (-100,-200) and (900,800) give X -100, Y -200, width and height 1000.
            HeadBoundingBox = new Rect(new Point(reader.ReadSignedShort(), reader.ReadSignedShort()), new Point(reader.ReadSignedShort(), reader.ReadSignedShort()));
            macStyle = reader.ReadUnsignedShort();
            // Lowest readable size and direction hint are skipped, as is the glyph data format
            // after IndexToLocFormat.
            reader.ReadUnsignedShort();
            reader.ReadSignedShort();
            IndexToLocFormat = reader.ReadSignedShort();
            reader.ReadSignedShort();
        }
        /// <summary>
        /// The compact copy keeps only EmUnits; other properties stay at defaults after ReadCompactForm.
        /// </summary>
        override internal void WriteData(c_N3 writer)
        {
            writer.WriteUInt16Value(EmUnits);
        }
        override internal void ReadCompactForm(FontFileReader reader)
        {
            EmUnits = reader.ReadUnsignedShort();
        }
    }
}
