namespace ComponentPro.Pdf.Recognition
{
    class MultipleSubstitutionSubtable : SubstitutionSubtable
    {
        ushort coverageOffset;
        ushort[] sequenceOffsets;
        c_XBA coverage;
        c_JJA[] sequences;
        public MultipleSubstitutionSubtable(c_W1 font) : base(font) { }
        protected c_XBA SubtableCoverage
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
        /// <summary>
        /// Sequences load lazily from offsets relative to this subtable's start; the coverage index
        /// selects the sequence.
        /// </summary>
        protected c_JJA[] ReplacementSequences
        {
            get
            {
                if (sequences == null)
                {
                    sequences = new c_JJA[sequenceOffsets.Length];
                    for (int i = 0; i < sequences.Length; i++)
                    {
                        sequences[i] = ReadSequence(InputReader, sequenceOffsets[i]);
                    }
                }
                return sequences;
            }
        }
        /// <summary>
        /// Unlike other readers here, the sequence is built without the font and its start is never
        /// set.
        /// </summary>
        c_JJA ReadSequence(c_A2 reader, ushort offset)
        {
            reader.SaveReadPosition();
            reader.SeekTo(StartOffset + offset, System.IO.SeekOrigin.Begin);
            c_JJA sequence = new c_JJA();
            sequence.ReadData(reader);
            reader.RestoreReadPosition();
            return sequence;
        }
        /// <summary>
        /// Each covered glyph becomes its whole replacement sequence, so the output can be longer
        /// than the input; others are copied.
        /// </summary>
        public override ShapedGlyphList ApplySubstitution(ShapedGlyphList glyphs)
        {
            ShapedGlyphList result = new ShapedGlyphList(glyphs.ItemCount);
            for (int i = 0; i < glyphs.ItemCount; i++)
            {
                int coverageIndex = SubtableCoverage.c_ECA(glyphs[i].GlyphIdentifier);
                if (coverageIndex >= 0)
                {
                    // The capacity hint is only the input length; the list grows as replacements
                    // are added.
                    result.AddElements(ReplacementSequences[coverageIndex].c_NJA);
                }
                else
                {
                    result.AddElement(glyphs[i]);
                }
            }
            return result;
        }
        public override void ReadData(c_A2 reader)
        {
            // The format field is skipped because the layout is the same for the supported format.
            reader.c_C5();
            coverageOffset = reader.c_C5();
            ushort count = reader.c_C5();
            sequenceOffsets = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                sequenceOffsets[i] = reader.c_C5();
            }
        }
        override internal void WriteData(c_N3 writer)
        {
            SubtableCoverage.WriteData(writer);
            // Coverage comes first, then a count and inline sequences, which ReadCompactForm reads in the
            // same order.
            writer.c_V3((ushort)ReplacementSequences.Length);
            for (int i = 0; i < ReplacementSequences.Length; i++)
            {
                ReplacementSequences[i].WriteData(writer);
            }
        }
        override internal void ReadCompactForm(c_A2 reader)
        {
            coverage = c_XBA.c_DCA(SourceFont, reader);
            ushort count = reader.c_C5();
            sequences = new c_JJA[count];
            for (int i = 0; i < count; i++)
            {
                c_JJA sequence = new c_JJA();
                sequence.ReadCompactForm(reader);
                sequences[i] = sequence;
            }
        }
    }
}
