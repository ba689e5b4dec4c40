using ComponentPro.Drawing;
using ComponentPro.IO;
namespace ComponentPro.Pdf.Recognition
{
    class GsubTable : c_Z5
    {
        ushort scriptListOffset;
        ushort featureListOffset;
        ushort lookupListOffset;
        c_REA scriptList;
        LookupListTable lookupList;
        c_TCA featureList;
        /// <summary>
        /// Script, feature and lookup lists are read lazily from the stored offsets; only the
        /// header is parsed up front.
        /// </summary>
        public GsubTable(c_W1 font) : base(font) { }
        internal override uint TagCode { get { return c_X2.c_FFA; } }
        void LoadTable<T>(T table, ushort offset) where T : c_YBA
        {
            // A zero offset means the list is absent, so the table keeps its defaults and is never
            // positioned or parsed.
            if (offset == 0)
            {
                return;
            }
            // Sub-list offsets are relative to this table's start, e.g. start 1000 plus offset 10
            // reads at 1010.
            long position = StartOffset + offset;
            table.StartOffset = position;
            // The reader position is saved and restored around the seek so the caller's read
            // position is unchanged.
            InputReader.SaveReadPosition();
            InputReader.SeekTo(position, System.IO.SeekOrigin.Begin);
            table.ReadData(InputReader);
            InputReader.RestoreReadPosition();
        }
        void LoadScriptList()
        {
            scriptList = new c_REA(SourceFont);
            LoadTable(scriptList, this.scriptListOffset);
        }
        void LoadFeatureList()
        {
            featureList = new c_TCA(SourceFont);
            LoadTable(featureList, this.featureListOffset);
        }
        void LoadLookupList()
        {
            lookupList = new LookupListTable(SourceFont);
            LoadTable(lookupList, this.lookupListOffset);
        }
        public c_O8 FindScript(uint tag)
        {
            if (scriptList == null)
            {
                LoadScriptList();
            }
            return scriptList.FindScript(tag);
        }
        public c_Q8 FindFeature(ushort index)
        {
            if (featureList == null)
            {
                LoadFeatureList();
            }
            return featureList.FindFeature(index);
        }
        public SubstitutionLookup FindLookup(ushort index)
        {
            if (lookupList == null)
            {
                LoadLookupList();
            }
            return lookupList.FindLookup(index);
        }
        public override void ReadData(c_A2 reader)
        {
            // The first field is read and discarded; only the three list offsets are kept.
            reader.c_W2();
            scriptListOffset = reader.c_C5();
            featureListOffset = reader.c_C5();
            lookupListOffset = reader.c_C5();
        }
        override internal void WriteData(c_N3 writer)
        {
            // Writing loads from the source stream only those lists not already held and whose
            // offset is present.
            if (scriptList == null && scriptListOffset != 0) LoadScriptList();
            if (featureList == null && featureListOffset != 0) LoadFeatureList();
            if (lookupList == null && lookupListOffset != 0) LoadLookupList();
            if ((scriptList == null) || (featureList == null) || (lookupList == null))
            {
                // A zero flag byte tells ReadCompactForm that no list data follows.
                writer.WriteData(0);
                return;
            }
            {
                // The lists follow the flag byte in script, feature, lookup order, which ReadCompactForm
                // reads back in the same order.
                writer.WriteData(1);
                scriptList.WriteData(writer);
                featureList.WriteData(writer);
                lookupList.WriteData(writer);
            }
        }
        internal override void ReadCompactForm(c_A2 reader)
        {
            // Any nonzero flag means all three lists follow.
            byte hasTables = reader.ReadData();
            if (hasTables > 0)
            {
                scriptList = new c_REA(SourceFont);
                featureList = new c_TCA(SourceFont);
                lookupList = new LookupListTable(SourceFont);
                scriptList.ReadCompactForm(reader);
                featureList.ReadCompactForm(reader);
                lookupList.ReadCompactForm(reader);
            }
        }
    }
}
