namespace ComponentPro.Pdf.Recognition
{
    class c_HJA : c_ZGA
    {
        ushort coverageOffset;
        ushort[] sequenceOffsets;
        c_XBA coverage;
        c_JJA[] sequences;
        public c_HJA(c_W1 font) : base(font) { }
        protected c_XBA c_GHA
        {
            get
            {
                if (coverage == null)
                {
                    coverage = c_AHA(c_E7, coverageOffset);
                }
                return coverage;
            }
        }
        /// <summary>
        /// Sequences load lazily from offsets relative to this subtable's start; the coverage index
        /// selects the sequence.
        /// </summary>
        protected c_JJA[] c_OJA
        {
            get
            {
                if (sequences == null)
                {
                    sequences = new c_JJA[sequenceOffsets.Length];
                    for (int i = 0; i < sequences.Length; i++)
                    {
                        sequences[i] = ReadSequence(c_E7, sequenceOffsets[i]);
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
            reader.c_T2();
            reader.c_A6(c_L6 + offset, System.IO.SeekOrigin.Begin);
            c_JJA sequence = new c_JJA();
            sequence.c_Z4(reader);
            reader.c_V2();
            return sequence;
        }
        /// <summary>
        /// Each covered glyph becomes its whole replacement sequence, so the output can be longer
        /// than the input; others are copied.
        /// </summary>
        public override ShapedGlyphList c_QDA(ShapedGlyphList glyphs)
        {
            ShapedGlyphList result = new ShapedGlyphList(glyphs.ItemCount);
            for (int i = 0; i < glyphs.ItemCount; i++)
            {
                int coverageIndex = c_GHA.c_ECA(glyphs[i].GlyphIdentifier);
                if (coverageIndex >= 0)
                {
                    // The capacity hint is only the input length; the list grows as replacements
                    // are added.
                    result.AddElements(c_OJA[coverageIndex].c_NJA);
                }
                else
                {
                    result.AddElement(glyphs[i]);
                }
            }
            return result;
        }
        public override void c_Z4(c_A2 reader)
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
        override internal void c_O3(c_N3 writer)
        {
            c_GHA.c_O3(writer);
            // Coverage comes first, then a count and inline sequences, which c_L9 reads in the
            // same order.
            writer.c_V3((ushort)c_OJA.Length);
            for (int i = 0; i < c_OJA.Length; i++)
            {
                c_OJA[i].c_O3(writer);
            }
        }
        override internal void c_L9(c_A2 reader)
        {
            coverage = c_XBA.c_DCA(c_K7, reader);
            ushort count = reader.c_C5();
            sequences = new c_JJA[count];
            for (int i = 0; i < count; i++)
            {
                c_JJA sequence = new c_JJA();
                sequence.c_L9(reader);
                sequences[i] = sequence;
            }
        }
    }
}
