using System.IO;
using ComponentPro.Compression;
namespace ComponentPro.Pdf.Recognition
{
    abstract class SubstitutionSubtable : c_YBA
    {
        public abstract ShapedGlyphList ApplySubstitution(ShapedGlyphList glyphs);
        /// <summary>
        /// The reader position is saved before any format field is read, so offsets resolve against
        /// the subtable start.
        /// </summary>
        static SubstitutionSubtable Create(c_W1 font, ushort lookupType, c_A2 reader)
        {
            SubstitutionSubtable subtable;
            long position = reader.CurrentPosition;
            switch ((c_NHA)lookupType)
            {
                case c_NHA.c_OHA:
                    {
                        ushort format = reader.c_C5();
                        subtable = c_GMA.c_KMA(font, format);
                        break;
                    }
                case c_NHA.c_PHA: subtable = new MultipleSubstitutionSubtable(font); break;
                case c_NHA.c_QHA: subtable = new LigatureSubstitutionSubtable(font); break;
                // Unsupported lookup types return null rather than throwing, so callers must
                // check.
                default: return null;
            }
            subtable.StartOffset = position;
            return subtable;
        }
        internal static SubstitutionSubtable ReadFromTable(c_W1 font, c_A2 reader, ushort lookupType)
        {
            SubstitutionSubtable subtable = Create(font, lookupType, reader);
            if (subtable != null)
            {
                subtable.ReadData(reader);
            }
            return subtable;
        }
        internal static SubstitutionSubtable ReadCompactSubtable(c_W1 font, c_A2 reader, ushort lookupType)
        {
            SubstitutionSubtable subtable = Create(font, lookupType, reader);
            if (subtable != null)
            {
                subtable.ReadCompactForm(reader);
            }
            return subtable;
        }
        public SubstitutionSubtable(c_W1 font) : base(font) { }
        /// <summary>
        /// Coverage offsets are relative to this subtable's start; the reader position is restored
        /// afterwards.
        /// </summary>
        protected c_XBA ReadCoverage(c_A2 reader, ushort offset)
        {
            reader.SaveReadPosition();
            reader.SeekTo(StartOffset + offset, System.IO.SeekOrigin.Begin);
            c_XBA coverage = c_XBA.c_CCA(SourceFont, reader);
            reader.RestoreReadPosition();
            return coverage;
        }
    }
}
