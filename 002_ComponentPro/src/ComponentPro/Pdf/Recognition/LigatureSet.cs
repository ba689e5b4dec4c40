/*
 * Holds the ligatures that can start at one covered glyph. Read from the stream, it keeps offsets
 * and reads each ligature on first access to LigatureEntries, relative to StartOffset, which the
 * owner sets after ReadData. Read from the compact form, it gets the ligatures directly.
 */
namespace ComponentPro.Pdf.Recognition
{
    class LigatureSet : FontTableElement
    {
        ushort[] ligatureOffsets;
        Ligature[] ligatures;
        public LigatureSet(FontFileBase font) : base(font) { }
        public Ligature[] LigatureEntries
        {
            get
            {
                if (ligatures == null)
                {
                    ligatures = new Ligature[ligatureOffsets.Length];
                    for (int i = 0; i < ligatures.Length; i++)
                    {
                        ligatures[i] = ReadLigature(InputReader, ligatureOffsets[i]);
                    }
                }
                return ligatures;
            }
        }
        /// <summary>
        /// Saves and restores the reader position around the seek so the caller's position is kept.
        /// </summary>
        Ligature ReadLigature(FontFileReader reader, ushort offset)
        {
            reader.SaveReadPosition();
            reader.SeekTo(StartOffset + offset, System.IO.SeekOrigin.Begin);
            Ligature ligature = new Ligature(SourceFont);
            ligature.ReadData(reader);
            reader.RestoreReadPosition();
            return ligature;
        }
        /// <summary>
        /// Returns the first entry, in stored order, whose components match the glyphs after start.
        /// The glyph at start is the covered glyph and is not compared. Returns null when none
        /// match.
        /// </summary>
        public Ligature FindLigature(ShapedGlyphList glyphs, int start)
        {
            foreach (Ligature ligature in LigatureEntries)
            {
                if (ligature.MatchesComponents(glyphs, start + 1))
                {
                    return ligature;
                }
            }
            return null;
        }
        public override void ReadData(FontFileReader reader)
        {
            ushort count = reader.ReadUnsignedShort();
            ligatureOffsets = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                ligatureOffsets[i] = reader.ReadUnsignedShort();
            }
        }
        /// <summary>
        /// Reading LigatureEntries forces every ligature to load before writing.
        /// </summary>
        override internal void WriteData(c_N3 writer)
        {
            writer.WriteUInt16Value((ushort)LigatureEntries.Length);
            for (int i = 0; i < LigatureEntries.Length; i++)
            {
                LigatureEntries[i].WriteData(writer);
            }
        }
        /// <summary>
        /// Records are read in sequence with no offsets, matching WriteData's output.
        /// </summary>
        override internal void ReadCompactForm(FontFileReader reader)
        {
            ushort count = reader.ReadUnsignedShort();
            ligatures = new Ligature[count];
            for (int i = 0; i < count; i++)
            {
                Ligature ligature = new Ligature(SourceFont);
                ligature.ReadCompactForm(reader);
                ligatures[i] = ligature;
            }
        }
    }
}
