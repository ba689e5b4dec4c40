/*
 * Replaces runs of glyphs with single ligature glyphs. Read from the stream, it keeps the coverage
 * offset and one ligature set offset per covered glyph, loading coverage and sets on first use
 * relative to StartOffset; the compact form supplies them inline. ApplySubstitution builds a new
 * list. Each glyph is looked up in the coverage, and its set is searched for a ligature starting
 * there. A match emits the ligature glyph and skips the components.
 */
namespace ComponentPro.Pdf.Recognition
{
    class LigatureSubstitutionSubtable : SubstitutionSubtable
    {
        ushort coverageOffset;
        ushort[] ligatureSetOffsets;
        LigatureSet[] ligatureSets;
        SubstitutionCoverage coverage;
        public LigatureSubstitutionSubtable(FontFileBase font) : base(font) { }
        public SubstitutionCoverage SubtableCoverage
        {
            get
            {
                if (coverage == null)
                {
                    // Depends on StartOffset already being set, which happens after parsing, so access
                    // must wait until then.
                    coverage = ReadCoverage(InputReader, coverageOffset);
                }
                return coverage;
            }
        }
        public LigatureSet[] LigatureSets
        {
            get
            {
                if (ligatureSets == null)
                {
                    ligatureSets = new LigatureSet[ligatureSetOffsets.Length];
                    for (int i = 0; i < ligatureSets.Length; i++)
                    {
                        ligatureSets[i] = ReadLigatureSet(InputReader, ligatureSetOffsets[i]);
                    }
                }
                return ligatureSets;
            }
        }
        /// <summary>
        /// The set's StartOffset is assigned after its ReadData, which reads only offsets; the set
        /// needs it later, when its entries are read.
        /// </summary>
        LigatureSet ReadLigatureSet(FontFileReader reader, ushort offset)
        {
            reader.SaveReadPosition();
            long position = StartOffset + offset;
            reader.SeekTo(position, System.IO.SeekOrigin.Begin);
            LigatureSet ligatureSet = new LigatureSet(SourceFont);
            ligatureSet.ReadData(reader);
            ligatureSet.StartOffset = position;
            reader.RestoreReadPosition();
            return ligatureSet;
        }
        /// <summary>
        /// Coverage index i selects set i, so the set array must line up with the coverage order.
        /// </summary>
        public override ShapedGlyphList ApplySubstitution(ShapedGlyphList glyphs)
        {
            ShapedGlyphList result = new ShapedGlyphList(glyphs.ItemCount);
            for (int i = 0; i < glyphs.ItemCount; i++)
            {
                int coverageIndex = SubtableCoverage.CoverageIndexOf(glyphs[i].GlyphIdentifier);
                if (coverageIndex < 0)
                {
                    result.AddElement(glyphs[i]);
                    continue;
                }
                Ligature ligature = LigatureSets[coverageIndex].FindLigature(glyphs, i);
                if (ligature != null)
                {
                    result.AddElement(ligature.LigatureGlyph);
                    // Skips the components, and the loop's own increment passes the first glyph.
                    // Example: at i = 2 with two components, i becomes 4 and then 5, so glyphs 2,
                    // 3 and 4 become one.
                    i += ligature.c_G7;
                    continue;
                }
                result.AddElement(glyphs[i]);
            }
            return result;
        }
        /// <summary>
        /// Skips the leading format field before the coverage offset.
        /// </summary>
        public override void ReadData(FontFileReader reader)
        {
            reader.ReadUnsignedShort();
            coverageOffset = reader.ReadUnsignedShort();
            ushort count = reader.ReadUnsignedShort();
            ligatureSetOffsets = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                ligatureSetOffsets[i] = reader.ReadUnsignedShort();
            }
        }
        /// <summary>
        /// Writes coverage and sets inline with no offsets, forcing both to load first.
        /// </summary>
        override internal void WriteData(c_N3 writer)
        {
            SubtableCoverage.WriteData(writer);
            // Writes the set count, taken from the same array whose sets are written below.
            writer.WriteUInt16Value((ushort)LigatureSets.Length);
            foreach (LigatureSet ligatureSet in LigatureSets)
            {
                ligatureSet.WriteData(writer);
            }
        }
        /// <summary>
        /// The coverage is read inline and followed by its sets, matching WriteData.
        /// </summary>
        override internal void ReadCompactForm(FontFileReader reader)
        {
            coverage = SubstitutionCoverage.ReadCompactCoverageTable(SourceFont, reader);
            ushort count = reader.ReadUnsignedShort();
            ligatureSets = new LigatureSet[count];
            for (int i = 0; i < count; i++)
            {
                LigatureSet ligatureSet = new LigatureSet(SourceFont);
                ligatureSet.ReadCompactForm(reader);
                ligatureSets[i] = ligatureSet;
            }
        }
    }
}
