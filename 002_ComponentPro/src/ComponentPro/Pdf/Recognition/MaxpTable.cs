/*
 * Reads the table version and the glyph count from the maximum profile table and ignores
 * everything after them.
 */
namespace ComponentPro.Pdf.Recognition
{
    class MaxpTable : FontTableBase
    {
        public MaxpTable(FontFileBase font) : base(font) { }
        internal override uint TagCode { get { return OpenTypeTags.MaxpTableTag; } }
        public float TableVersion { get; private set; }
        /// <summary>
        /// Stays 0 until ReadData runs.
        /// </summary>
        public ushort NumberOfGlyphs { get; private set; }
        public override void ReadData(FontFileReader reader)
        {
            // The first value becomes TableVersion; only two fields are read.
            TableVersion = reader.ReadFixedValue();
            NumberOfGlyphs = reader.ReadUnsignedShort();
        }
    }
}
