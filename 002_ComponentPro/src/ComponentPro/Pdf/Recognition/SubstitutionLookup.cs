using System.Collections.Generic;
namespace ComponentPro.Pdf.Recognition
{
    class SubstitutionLookup : FontTableElement
    {
        ushort[] subtableOffsets;
        SubstitutionSubtable[] subtables;
        /// <summary>
        /// Only three lookup types are supported, and LookupListTable skips the others when loading.
        /// </summary>
        internal static bool IsSupportedLookupType(ushort lookupType)
        {
            switch ((GsubLookupType)lookupType)
            {
                case GsubLookupType.c_OHA: case GsubLookupType.MultipleSubstitution: case GsubLookupType.LigatureSubstitution: return true;
                default: return false;
            }
        }
        /// <summary>
        /// The lookup type comes from the list reader, which has already read it, so it is not
        /// re-read in ReadData.
        /// </summary>
        public SubstitutionLookup(FontFileBase font, ushort lookupType) : base(font) { c_FM = lookupType; }
        public ushort c_FM { get; private set; }
        public ushort FlagBits { get; private set; }
        public IEnumerable<SubstitutionSubtable> LookupSubtables
        {
            get
            {
                if (subtables == null)
                {
                    subtables = new SubstitutionSubtable[subtableOffsets.Length];
                    for (int i = 0; i < subtableOffsets.Length; i++)
                    {
                        subtables[i] = ReadSubtable(InputReader, subtableOffsets[i]);
                    }
                }
                return subtables;
            }
        }
        /// <summary>
        /// ReadSubtable assumes a supported type; a null from the factory would make the StartOffset
        /// assignment throw.
        /// </summary>
        SubstitutionSubtable ReadSubtable(FontFileReader reader, ushort offset)
        {
            reader.SaveReadPosition();
            long position = StartOffset + offset;
            reader.SeekTo(position, System.IO.SeekOrigin.Begin);
            SubstitutionSubtable subtable = SubstitutionSubtable.ReadFromTable(SourceFont, reader, c_FM);
            subtable.StartOffset = position;
            reader.RestoreReadPosition();
            return subtable;
        }
        /// <summary>
        /// Subtables run in order, each taking the previous output.
        /// </summary>
        public ShapedGlyphList ApplySubstitution(ShapedGlyphList glyphs)
        {
            ShapedGlyphList result = glyphs;
            foreach (SubstitutionSubtable subtable in LookupSubtables)
            {
                result = subtable.ApplySubstitution(result);
            }
            return result;
        }
        public override void ReadData(FontFileReader reader)
        {
            FlagBits = reader.ReadUnsignedShort();
            ushort count = reader.ReadUnsignedShort();
            subtableOffsets = new ushort[count];
            for (int i = 0; i < count; i++)
            {
                subtableOffsets[i] = reader.ReadUnsignedShort();
            }
        }
        override internal void WriteData(c_N3 writer)
        {
            // The type is written first so LookupListTable.ReadCompactForm can read it and handle a skipped lookup
            // before calling ReadCompactForm.
            writer.WriteUInt16Value(c_FM);
            writer.WriteUInt16Value(FlagBits);
            writer.WriteUInt16Value((ushort)(subtables != null ? subtables.Length : subtableOffsets.Length));
            foreach (SubstitutionSubtable subtable in LookupSubtables)
            {
                subtable.WriteData(writer);
            }
        }
        override internal void ReadCompactForm(FontFileReader reader)
        {
            FlagBits = reader.ReadUnsignedShort();
            ushort count = reader.ReadUnsignedShort();
            subtables = new SubstitutionSubtable[count];
            for (int i = 0; i < count; i++)
            {
                SubstitutionSubtable subtable = SubstitutionSubtable.ReadCompactSubtable(SourceFont, reader, c_FM);
                subtables[i] = subtable;
            }
        }
    }
}
