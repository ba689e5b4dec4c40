namespace ComponentPro.Pdf.Recognition
{
    class Ligature : c_YBA
    {
        ushort[] components;
        public Ligature(c_W1 font) : base(font) { }
        public ushort LigatureGlyph { get; private set; }
        public int c_G7 { get { return components.Length; } }
        /// <summary>
        /// Checks the stored components against glyphs from start on; running past the end is a
        /// mismatch, and zero components always match.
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
        public override void ReadData(c_A2 reader)
        {
            LigatureGlyph = reader.c_C5();
            // The stored count includes the first glyph, which is matched elsewhere, so 3 means
            // two components; a stored 0 wraps to 65535.
            ushort count = (ushort)(reader.c_C5() - 1);
            components = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                components[i] = reader.c_C5();
            }
        }
        override internal void WriteData(c_N3 writer)
        {
            writer.c_V3(LigatureGlyph);
            // Adds back the first glyph so the written count keeps the same meaning as the table.
            writer.c_V3((ushort)(components.Length + 1));
            for (int i = 0; i < components.Length; i++)
            {
                writer.c_V3(components[i]);
            }
        }
        override internal void ReadCompactForm(c_A2 reader)
        {
            // The compact form has the same layout as the table, so the table reader is reused.
            ReadData(reader);
        }
    }
}
