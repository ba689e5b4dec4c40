namespace ComponentPro.Pdf.Recognition
{
    class SfntOffsetTable
    {
        public ushort TableCount { get; private set; }
        public bool HasCffOutlines { get; private set; }
        public void ReadData(FontFileReader reader)
        {
            // HasCffOutlines is true only when the first value equals OpenTypeTags.CffFontTag; the three final fields are
            // skipped.
            HasCffOutlines = OpenTypeTags.CffFontTag == reader.ReadUInt32Value();
            TableCount = reader.ReadUnsignedShort();
            reader.ReadUnsignedShort();
            reader.ReadUnsignedShort();
            reader.ReadUnsignedShort();
        }
    }
}
