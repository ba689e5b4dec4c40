using System.Collections.Generic;
namespace ComponentPro.Pdf.Recognition
{
    class c_S8 : c_YBA
    {
        ushort[] subtableOffsets;
        c_ZGA[] subtables;
        /// <summary>
        /// Only three lookup types are supported, and c_SEA skips the others when loading.
        /// </summary>
        internal static bool c_WHA(ushort lookupType)
        {
            switch ((c_NHA)lookupType)
            {
                case c_NHA.c_OHA: case c_NHA.c_PHA: case c_NHA.c_QHA: return true;
                default: return false;
            }
        }
        /// <summary>
        /// The lookup type comes from the list reader, which has already read it, so it is not
        /// re-read in c_Z4.
        /// </summary>
        public c_S8(c_W1 font, ushort lookupType) : base(font) { c_FM = lookupType; }
        public ushort c_FM { get; private set; }
        public ushort c_KFA { get; private set; }
        public IEnumerable<c_ZGA> c_ZHA
        {
            get
            {
                if (subtables == null)
                {
                    subtables = new c_ZGA[subtableOffsets.Length];
                    for (int i = 0; i < subtableOffsets.Length; i++)
                    {
                        subtables[i] = ReadSubtable(c_E7, subtableOffsets[i]);
                    }
                }
                return subtables;
            }
        }
        /// <summary>
        /// ReadSubtable assumes a supported type; a null from the factory would make the c_L6
        /// assignment throw.
        /// </summary>
        c_ZGA ReadSubtable(c_A2 reader, ushort offset)
        {
            reader.c_T2();
            long position = c_L6 + offset;
            reader.c_A6(position, System.IO.SeekOrigin.Begin);
            c_ZGA subtable = c_ZGA.c_RHA(c_K7, reader, c_FM);
            subtable.c_L6 = position;
            reader.c_V2();
            return subtable;
        }
        /// <summary>
        /// Subtables run in order, each taking the previous output.
        /// </summary>
        public ShapedGlyphList c_QDA(ShapedGlyphList glyphs)
        {
            ShapedGlyphList result = glyphs;
            foreach (c_ZGA subtable in c_ZHA)
            {
                result = subtable.c_QDA(result);
            }
            return result;
        }
        public override void c_Z4(c_A2 reader)
        {
            c_KFA = reader.c_C5();
            ushort count = reader.c_C5();
            subtableOffsets = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                subtableOffsets[i] = reader.c_C5();
            }
        }
        override internal void c_O3(c_N3 writer)
        {
            // The type is written first so c_SEA.c_L9 can read it and handle a skipped lookup
            // before calling c_L9.
            writer.c_V3(c_FM);
            writer.c_V3(c_KFA);
            writer.c_V3((ushort)(subtables != null ? subtables.Length : subtableOffsets.Length));
            foreach (c_ZGA subtable in c_ZHA)
            {
                subtable.c_O3(writer);
            }
        }
        override internal void c_L9(c_A2 reader)
        {
            c_KFA = reader.c_C5();
            ushort count = reader.c_C5();
            subtables = new c_ZGA[count];
            for (int i = 0; i < count; i++)
            {
                c_ZGA subtable = c_ZGA.c_SHA(c_K7, reader, c_FM);
                subtables[i] = subtable;
            }
        }
    }
}
