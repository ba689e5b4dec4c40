/*
 * Base class for glyph substitution subtables. Create picks a subclass from the lookup type and
 * records where the subtable starts. ReadFromTable then fills it from the full encoding, and
 * ReadCompactSubtable from the compact one. Subclasses apply their substitution to a
 * ShapedGlyphList and use ReadCoverage to reach coverage tables stored at offsets from the
 * subtable start.
 */
using System.IO;
using ComponentPro.Compression;
namespace ComponentPro.Pdf.Recognition
{
    abstract class SubstitutionSubtable : FontTableElement
    {
        public abstract ShapedGlyphList ApplySubstitution(ShapedGlyphList glyphs);
        /// <summary>
        /// The reader position is saved before any format field is read, so offsets resolve against
        /// the subtable start.
        /// </summary>
        static SubstitutionSubtable Create(FontFileBase font, ushort lookupType, FontFileReader reader)
        {
            SubstitutionSubtable subtable;
            long position = reader.CurrentPosition;
            switch ((GsubLookupType)lookupType)
            {
                case GsubLookupType.c_OHA:
                    {
                        // Only this lookup type reads its format word here, to choose the subclass
                        // by format. For the other types the reader stays at the subtable start,
                        // so their ReadData reads the format word itself.
                        ushort format = reader.ReadUnsignedShort();
                        subtable = SubstitutionSubtableFactory.CreateSubtable(font, format);
                        break;
                    }
                case GsubLookupType.MultipleSubstitution: subtable = new MultipleSubstitutionSubtable(font); break;
                case GsubLookupType.LigatureSubstitution: subtable = new LigatureSubstitutionSubtable(font); break;
                // Unsupported lookup types return null rather than throwing, so callers must
                // check.
                default: return null;
            }
            subtable.StartOffset = position;
            return subtable;
        }
        internal static SubstitutionSubtable ReadFromTable(FontFileBase font, FontFileReader reader, ushort lookupType)
        {
            // Null for unsupported lookup types and passed straight back; ReadCompactSubtable
            // differs only in calling ReadCompactForm.
            SubstitutionSubtable subtable = Create(font, lookupType, reader);
            if (subtable != null)
            {
                subtable.ReadData(reader);
            }
            return subtable;
        }
        internal static SubstitutionSubtable ReadCompactSubtable(FontFileBase font, FontFileReader reader, ushort lookupType)
        {
            SubstitutionSubtable subtable = Create(font, lookupType, reader);
            if (subtable != null)
            {
                subtable.ReadCompactForm(reader);
            }
            return subtable;
        }
        public SubstitutionSubtable(FontFileBase font) : base(font) { }
        /// <summary>
        /// Coverage offsets are relative to this subtable's start; the reader position is restored
        /// afterwards.
        /// </summary>
        protected SubstitutionCoverage ReadCoverage(FontFileReader reader, ushort offset)
        {
            reader.SaveReadPosition();
            // For example, a subtable starting at 1000 with a coverage offset of 6 seeks to 1006.
            reader.SeekTo(StartOffset + offset, System.IO.SeekOrigin.Begin);
            SubstitutionCoverage coverage = SubstitutionCoverage.ReadCoverageTable(SourceFont, reader);
            reader.RestoreReadPosition();
            return coverage;
        }
    }
}
