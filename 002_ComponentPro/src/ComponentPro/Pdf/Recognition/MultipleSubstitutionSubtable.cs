/*
 * Replaces each covered glyph with a sequence of glyphs. Read from the stream, it keeps the
 * coverage offset and one sequence offset per covered glyph, reading coverage and sequences on
 * first use relative to StartOffset; the compact form supplies them inline. ApplySubstitution
 * builds a new list in which uncovered glyphs pass through and each covered glyph is swapped for
 * its sequence.
 */
namespace ComponentPro.Pdf.Recognition
{
    class MultipleSubstitutionSubtable : SubstitutionSubtable
    {
        ushort coverageOffset;
        ushort[] sequenceOffsets;
        SubstitutionCoverage coverage;
        SubstitutionSequence[] sequences;
        public MultipleSubstitutionSubtable(FontFileBase font) : base(font) { }
        protected SubstitutionCoverage SubtableCoverage
        {
            get
            {
                if (coverage == null)
                {
                    coverage = ReadCoverage(InputReader, coverageOffset);
                }
                return coverage;
            }
        }
        protected SubstitutionSequence[] ReplacementSequences
        {
            get
            {
                if (sequences == null)
                {
                    sequences = new SubstitutionSequence[sequenceOffsets.Length];
                    for (int i = 0; i < sequences.Length; i++)
                    {
                        sequences[i] = ReadSequence(InputReader, sequenceOffsets[i]);
                    }
                }
                return sequences;
            }
        }
        /// <summary>
        /// Seeks relative to the subtable's start and restores the reader position afterwards, so
        /// loading does not disturb the caller.
        /// </summary>
        SubstitutionSequence ReadSequence(FontFileReader reader, ushort offset)
        {
            reader.SaveReadPosition();
            reader.SeekTo(StartOffset + offset, System.IO.SeekOrigin.Begin);
            SubstitutionSequence sequence = new SubstitutionSequence();
            sequence.ReadData(reader);
            reader.RestoreReadPosition();
            return sequence;
        }
        /// <summary>
        /// Coverage index i selects sequence i. The result's length depends on the sequences.
        /// Example: two glyphs, where the first maps to a sequence whose c_NJA has three items,
        /// give four items.
        /// </summary>
        public override ShapedGlyphList ApplySubstitution(ShapedGlyphList glyphs)
        {
            ShapedGlyphList result = new ShapedGlyphList(glyphs.ItemCount);
            for (int i = 0; i < glyphs.ItemCount; i++)
            {
                int coverageIndex = SubtableCoverage.CoverageIndexOf(glyphs[i].GlyphIdentifier);
                if (coverageIndex >= 0)
                {
                    result.AddElements(ReplacementSequences[coverageIndex].c_NJA);
                }
                else
                {
                    result.AddElement(glyphs[i]);
                }
            }
            return result;
        }
        /// <summary>
        /// Skips the leading format field, then keeps the coverage offset and sequence offsets for
        /// lazy loading.
        /// </summary>
        public override void ReadData(FontFileReader reader)
        {
            reader.ReadUnsignedShort();
            coverageOffset = reader.ReadUnsignedShort();
            ushort count = reader.ReadUnsignedShort();
            sequenceOffsets = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                sequenceOffsets[i] = reader.ReadUnsignedShort();
            }
        }
        override internal void WriteData(c_N3 writer)
        {
            SubtableCoverage.WriteData(writer);
            // Coverage comes first, then a count and inline sequences, which ReadCompactForm reads in the
            // same order.
            writer.WriteUInt16Value((ushort)ReplacementSequences.Length);
            for (int i = 0; i < ReplacementSequences.Length; i++)
            {
                ReplacementSequences[i].WriteData(writer);
            }
        }
        override internal void ReadCompactForm(FontFileReader reader)
        {
            coverage = SubstitutionCoverage.ReadCompactCoverageTable(SourceFont, reader);
            ushort count = reader.ReadUnsignedShort();
            sequences = new SubstitutionSequence[count];
            for (int i = 0; i < count; i++)
            {
                SubstitutionSequence sequence = new SubstitutionSequence();
                sequence.ReadCompactForm(reader);
                sequences[i] = sequence;
            }
        }
    }
}
