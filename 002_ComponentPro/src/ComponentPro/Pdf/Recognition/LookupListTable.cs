/*
 * Holds a substitution table's lookups, indexed by lookup index. Read from the stream, it keeps
 * offsets and a parallel slot array and fills each slot on the first FindLookup for it. Read from
 * the compact form, it fills the slots at once and keeps no offsets. Unsupported lookup types stay
 * null in both forms.
 */
namespace ComponentPro.Pdf.Recognition
{
    class LookupListTable : FontTableElement
    {
        ushort[] lookupOffsets;
        SubstitutionLookup[] lookups;
        public LookupListTable(FontFileBase font) : base(font) { }
        /// <summary>
        /// An unsupported lookup returns null before the saved position is restored with RestoreReadPosition,
        /// leaving the reader moved.
        /// </summary>
        SubstitutionLookup ReadLookup(FontFileReader reader, ushort offset)
        {
            reader.SaveReadPosition();
            long position = StartOffset + offset;
            reader.SeekTo(position, System.IO.SeekOrigin.Begin);
            ushort lookupType = reader.ReadUnsignedShort();
            if (!SubstitutionLookup.IsSupportedLookupType(lookupType))
            {
                return null;
            }
            SubstitutionLookup lookup = new SubstitutionLookup(SourceFont, lookupType);
            // The lookup's StartOffset is this position, so its subtable offsets resolve from the
            // lookup's own start.
            lookup.StartOffset = position;
            lookup.ReadData(reader);
            reader.RestoreReadPosition();
            return lookup;
        }
        /// <summary>
        /// After ReadCompactForm the offsets are null, so an empty slot stays null. An index at or
        /// past the count throws.
        /// </summary>
        public SubstitutionLookup FindLookup(ushort index)
        {
            if (lookups[index] == null && lookupOffsets != null)
            {
                lookups[index] = ReadLookup(InputReader, lookupOffsets[index]);
            }
            return lookups[index];
        }
        /// <summary>
        /// The offsets and an equal-sized slot array are made together so FindLookup can index both.
        /// </summary>
        public override void ReadData(FontFileReader reader)
        {
            ushort count = reader.ReadUnsignedShort();
            lookupOffsets = new ushort[count];
            lookups = new SubstitutionLookup[count];
            for (int i = 0; i < count; i++)
            {
                lookupOffsets[i] = reader.ReadUnsignedShort();
            }
        }
        /// <summary>
        /// A null slot is written as the marker value in place of a lookup, which ReadCompactForm
        /// turns back into a null slot. A present lookup writes its type first.
        /// </summary>
        override internal void WriteData(c_N3 writer)
        {
            writer.WriteUInt16Value((ushort)lookups.Length);
            for (ushort i = 0; i < lookups.Length; i++)
            {
                SubstitutionLookup lookup = FindLookup(i);
                if (lookup == null)
                {
                    writer.WriteUInt16Value(OpenTypeTags.MissingLookupMarker);
                }
                else
                {
                    lookup.WriteData(writer);
                }
            }
        }
        override internal void ReadCompactForm(FontFileReader reader)
        {
            ushort count = reader.ReadUnsignedShort();
            lookups = new SubstitutionLookup[count];
            for (int i = 0; i < count; i++)
            {
                ushort lookupType = reader.ReadUnsignedShort();
                // A marker leaves the slot null, matching an unsupported lookup read from the
                // stream.
                if (lookupType == OpenTypeTags.MissingLookupMarker)
                {
                    continue;
                }
                SubstitutionLookup lookup = new SubstitutionLookup(SourceFont, lookupType);
                lookup.ReadCompactForm(reader);
                lookups[i] = lookup;
            }
        }
    }
}
