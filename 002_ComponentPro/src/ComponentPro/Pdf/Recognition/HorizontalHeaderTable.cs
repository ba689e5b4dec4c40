/*
 * Parses the horizontal header table and keeps only four values: ascender, descender, line gap and
 * the horizontal metric count. ReadData walks the full table layout. WriteData emits the four
 * values as a compact form, and ReadCompactForm reads them back.
 */
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.Text;
namespace ComponentPro.Pdf.Recognition
{
    class HorizontalHeaderTable : FontTableBase
    {
        public HorizontalHeaderTable(FontFileBase font) : base(font) { }
        internal override uint TagCode { get { return OpenTypeTags.HheaTag; } }
        /// <summary>
        /// These four values are set only by ReadData or ReadCompactForm, and they stay 0 until one
        /// of those methods runs.
        /// </summary>
        public short HorizontalAscender { get; private set; }
        public short HorizontalDescender { get; private set; }
        public short HorizontalLineGap { get; private set; }
        public ushort NumberOfHMetrics { get; private set; }
        /// <summary>
        /// The leading field and the twelve skipped signed values only advance the reader; their
        /// order must match the table layout.
        /// </summary>
        public override void ReadData(FontFileReader reader)
        {
            reader.ReadFixedValue();
            HorizontalAscender = reader.ReadSignedShort();
            HorizontalDescender = reader.ReadSignedShort();
            HorizontalLineGap = reader.ReadSignedShort();
            // This is the only skipped field read as unsigned; the eleven that follow are read as
            // signed.
            reader.ReadUnsignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            reader.ReadSignedShort();
            // Read after twelve skipped 16-bit fields, so adding or removing a skipped read shifts
            // this value.
            NumberOfHMetrics = reader.ReadUnsignedShort();
        }
        /// <summary>
        /// Only four values are stored, and ReadCompactForm must read them back in this exact order and width.
        /// </summary>
        override internal void WriteData(c_N3 writer)
        {
            writer.WriteInt16Value(HorizontalAscender);
            writer.WriteInt16Value(HorizontalDescender);
            writer.WriteInt16Value(HorizontalLineGap);
            writer.WriteUInt16Value(NumberOfHMetrics);
        }
        /// <summary>
        /// Reads only the compact form, which has no leading fixed value and no skipped fields, so
        /// it cannot parse the table as stored in a font file.
        /// </summary>
        override internal void ReadCompactForm(FontFileReader reader)
        {
            HorizontalAscender = reader.ReadSignedShort();
            HorizontalDescender = reader.ReadSignedShort();
            HorizontalLineGap = reader.ReadSignedShort();
            NumberOfHMetrics = reader.ReadUnsignedShort();
        }
    }
}
