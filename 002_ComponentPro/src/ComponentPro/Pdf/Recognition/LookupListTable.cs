namespace ComponentPro.Pdf.Recognition
{
    class LookupListTable : c_YBA
    {
        ushort[] lookupOffsets;
        SubstitutionLookup[] lookups;
        public LookupListTable(c_W1 font) : base(font) { }
        /// <summary>
        /// An unsupported lookup returns null before the saved position is restored with RestoreReadPosition,
        /// leaving the reader moved.
        /// </summary>
        SubstitutionLookup ReadLookup(c_A2 reader, ushort offset)
        {
            reader.SaveReadPosition();
            long position = StartOffset + offset;
            reader.SeekTo(position, System.IO.SeekOrigin.Begin);
            ushort lookupType = reader.c_C5();
            if (!SubstitutionLookup.IsSupportedLookupType(lookupType))
            {
                return null;
            }
            SubstitutionLookup lookup = new SubstitutionLookup(SourceFont, lookupType);
            lookup.StartOffset = position;
            lookup.ReadData(reader);
            reader.RestoreReadPosition();
            return lookup;
        }
        /// <summary>
        /// Lookups are parsed lazily and kept, so an index reads at most once unless the result was
        /// null.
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
        public override void ReadData(c_A2 reader)
        {
            ushort count = reader.c_C5();
            lookupOffsets = new ushort[count];
            lookups = new SubstitutionLookup[count];
            for (int i = 0; i < count; i++)
            {
                lookupOffsets[i] = reader.c_C5();
            }
        }
        override internal void WriteData(c_N3 writer)
        {
            writer.c_V3((ushort)lookups.Length);
            for (ushort i = 0; i < lookups.Length; i++)
            {
                SubstitutionLookup lookup = FindLookup(i);
                if (lookup == null)
                {
                    // A marker type is written instead of a lookup so the index stays aligned on
                    // read-back.
                    writer.c_V3(c_X2.c_EJA);
                }
                else
                {
                    lookup.WriteData(writer);
                }
            }
        }
        override internal void ReadCompactForm(c_A2 reader)
        {
            ushort count = reader.c_C5();
            lookups = new SubstitutionLookup[count];
            for (int i = 0; i < count; i++)
            {
                ushort lookupType = reader.c_C5();
                // Marked entries stay null, keeping later lookup indices in place.
                if (lookupType == c_X2.c_EJA)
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
