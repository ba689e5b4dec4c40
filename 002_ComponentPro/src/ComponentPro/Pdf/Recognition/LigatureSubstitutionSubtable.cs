namespace ComponentPro.Pdf.Recognition
{
    class LigatureSubstitutionSubtable : SubstitutionSubtable
    {
        ushort coverageOffset;
        ushort[] ligatureSetOffsets;
        LigatureSet[] ligatureSets;
        c_XBA coverage;
        public LigatureSubstitutionSubtable(c_W1 font) : base(font) { }
        public c_XBA SubtableCoverage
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
        LigatureSet ReadLigatureSet(c_A2 reader, ushort offset)
        {
            reader.SaveReadPosition();
            long position = StartOffset + offset;
            reader.SeekTo(position, System.IO.SeekOrigin.Begin);
            LigatureSet ligatureSet = new LigatureSet(SourceFont);
            ligatureSet.ReadData(reader);
            // The set's start is set after parsing and before its ligatures are loaded lazily from
            // it.
            ligatureSet.StartOffset = position;
            reader.RestoreReadPosition();
            return ligatureSet;
        }
        /// <summary>
        /// Builds a new sequence; a glyph with no coverage or no matching ligature is copied
        /// unchanged.
        /// </summary>
        public override ShapedGlyphList ApplySubstitution(ShapedGlyphList glyphs)
        {
            ShapedGlyphList result = new ShapedGlyphList(glyphs.ItemCount);
            for (int i = 0; i < glyphs.ItemCount; i++)
            {
                int coverageIndex = SubtableCoverage.c_ECA(glyphs[i].GlyphIdentifier);
                if (coverageIndex < 0)
                {
                    result.AddElement(glyphs[i]);
                    continue;
                }
                Ligature ligature = LigatureSets[coverageIndex].FindLigature(glyphs, i);
                if (ligature != null)
                {
                    result.AddElement(ligature.LigatureGlyph);
                    i += ligature.c_G7;
                    continue;
                }
                result.AddElement(glyphs[i]);
            }
            return result;
        }
        public override void ReadData(c_A2 reader)
        {
            // The format field was already consumed by the factory for some types; here it is read
            // and ignored.
            reader.c_C5();
            coverageOffset = reader.c_C5();
            ushort count = reader.c_C5();
            ligatureSetOffsets = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                ligatureSetOffsets[i] = reader.c_C5();
            }
        }
        override internal void WriteData(c_N3 writer)
        {
            SubtableCoverage.WriteData(writer);
            // Writes the set count, taken from the same array whose sets are written below.
            writer.c_V3((ushort)LigatureSets.Length);
            foreach (LigatureSet ligatureSet in LigatureSets)
            {
                ligatureSet.WriteData(writer);
            }
        }
        /// <summary>
        /// The coverage is read inline and followed by its sets, matching WriteData.
        /// </summary>
        override internal void ReadCompactForm(c_A2 reader)
        {
            coverage = c_XBA.c_DCA(SourceFont, reader);
            ushort count = reader.c_C5();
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
