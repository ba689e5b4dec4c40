/*
 * One ligature record: the glyph that replaces a run, and the component glyphs that must follow
 * the run's first glyph. The compact form is the same as the stream form, so ReadCompactForm
 * reuses ReadData.
 */
namespace ComponentPro.Pdf.Recognition
{
    class Ligature : FontTableElement
    {
        ushort[] components;
        public Ligature(FontFileBase font) : base(font) { }
        public ushort LigatureGlyph { get; private set; }
        public int c_G7 { get { return components.Length; } }
        /// <summary>
        /// Compares components against glyphs from start onward; running off the end of the list
        /// counts as no match. With 5 glyphs and start 4, two components fail at index 5.
        /// </summary>
        public bool MatchesComponents(ShapedGlyphList glyphs, int start)
        {
            for (int i = 0; i < components.Length; i++)
            {
                if ((i + start >= glyphs.ItemCount)
                    || (components[i] != glyphs[i + start].GlyphIdentifier))
                {
                    return false;
                }
            }
            return true;
        }
        public override void ReadData(FontFileReader reader)
        {
            LigatureGlyph = reader.ReadUnsignedShort();
            // The stored count includes the first glyph, which is not kept, so one is subtracted
            // here and added back in WriteData.
            ushort count = (ushort)(reader.ReadUnsignedShort() - 1);
            components = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                components[i] = reader.ReadUnsignedShort();
            }
        }
        override internal void WriteData(c_N3 writer)
        {
            writer.WriteUInt16Value(LigatureGlyph);
            writer.WriteUInt16Value((ushort)(components.Length + 1));
            for (int i = 0; i < components.Length; i++)
            {
                writer.WriteUInt16Value(components[i]);
            }
        }
        override internal void ReadCompactForm(FontFileReader reader)
        {
            ReadData(reader);
        }
    }
}
