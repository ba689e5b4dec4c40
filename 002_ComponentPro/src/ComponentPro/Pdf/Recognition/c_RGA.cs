namespace ComponentPro.Pdf.Recognition
{
    class c_RGA : c_YBA
    {
        ushort[] ligatureOffsets;
        c_MGA[] ligatures;
        public c_RGA(c_W1 font) : base(font) { }
        /// <summary>
        /// Ligatures are read on first access from offsets relative to this set's start.
        /// </summary>
        public c_MGA[] c_WGA
        {
            get
            {
                if (ligatures == null)
                {
                    ligatures = new c_MGA[ligatureOffsets.Length];
                    for (int i = 0; i < ligatures.Length; i++)
                    {
                        ligatures[i] = ReadLigature(c_E7, ligatureOffsets[i]);
                    }
                }
                return ligatures;
            }
        }
        c_MGA ReadLigature(c_A2 reader, ushort offset)
        {
            reader.c_T2();
            reader.c_A6(c_L6 + offset, System.IO.SeekOrigin.Begin);
            c_MGA ligature = new c_MGA(c_K7);
            ligature.c_Z4(reader);
            reader.c_V2();
            return ligature;
        }
        /// <summary>
        /// Component matching starts after the first glyph, which the coverage lookup already
        /// matched; the first match in table order wins.
        /// </summary>
        public c_MGA c_VGA(ShapedGlyphList glyphs, int start)
        {
            foreach (c_MGA ligature in c_WGA)
            {
                if (ligature.c_NGA(glyphs, start + 1))
                {
                    return ligature;
                }
            }
            return null;
        }
        public override void c_Z4(c_A2 reader)
        {
            ushort count = reader.c_C5();
            ligatureOffsets = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                ligatureOffsets[i] = reader.c_C5();
            }
        }
        override internal void c_O3(c_N3 writer)
        {
            // Writing forces every ligature to load so the copy does not need the source stream.
            writer.c_V3((ushort)c_WGA.Length);
            for (int i = 0; i < c_WGA.Length; i++)
            {
                c_WGA[i].c_O3(writer);
            }
        }
        /// <summary>
        /// Records are read in sequence with no offsets, matching c_O3's output.
        /// </summary>
        override internal void c_L9(c_A2 reader)
        {
            ushort count = reader.c_C5();
            ligatures = new c_MGA[count];
            for (int i = 0; i < count; i++)
            {
                c_MGA ligature = new c_MGA(c_K7);
                ligature.c_L9(reader);
                ligatures[i] = ligature;
            }
        }
    }
}
