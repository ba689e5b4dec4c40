/*
 * Reads the header of a glyph substitution table and loads its script, feature and lookup lists on
 * first request, each from an offset relative to the table's start. FindScript, FindFeature and
 * FindLookup each load their list once and then delegate to it. WriteData emits a flag byte,
 * followed by the lists in a fixed order only when all three are available. ReadCompactForm
 * rebuilds the lists from that form without using offsets.
 */
using ComponentPro.Drawing;
using ComponentPro.IO;
namespace ComponentPro.Pdf.Recognition
{
    class GsubTable : FontTableBase
    {
        ushort scriptListOffset;
        ushort featureListOffset;
        ushort lookupListOffset;
        GsubScriptList scriptList;
        LookupListTable lookupList;
        GsubFeatureList featureList;
        public GsubTable(FontFileBase font) : base(font) { }
        internal override uint TagCode { get { return OpenTypeTags.GsubTableTag; } }
        /// <summary>
        /// Seeks to the table start plus the offset, gives the element that position as its own
        /// base, and restores the reader's earlier position so the caller's reading continues
        /// unchanged. A zero offset leaves the element unread and without a start offset.
        /// </summary>
        void LoadTable<T>(T table, ushort offset) where T : FontTableElement
        {
            if (offset == 0)
            {
                return;
            }
            long position = StartOffset + offset;
            table.StartOffset = position;
            InputReader.SaveReadPosition();
            InputReader.SeekTo(position, System.IO.SeekOrigin.Begin);
            table.ReadData(InputReader);
            InputReader.RestoreReadPosition();
        }
        void LoadScriptList()
        {
            scriptList = new GsubScriptList(SourceFont);
            LoadTable(scriptList, this.scriptListOffset);
        }
        void LoadFeatureList()
        {
            featureList = new GsubFeatureList(SourceFont);
            LoadTable(featureList, this.featureListOffset);
        }
        void LoadLookupList()
        {
            lookupList = new LookupListTable(SourceFont);
            LoadTable(lookupList, this.lookupListOffset);
        }
        /// <summary>
        /// The list object is created on the first call even when its offset is zero, so later
        /// calls do not try to load it again.
        /// </summary>
        public ScriptTable FindScript(uint tag)
        {
            if (scriptList == null)
            {
                LoadScriptList();
            }
            return scriptList.FindScript(tag);
        }
        public GsubFeature FindFeature(ushort index)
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
        /// <summary>
        /// Skips the leading fixed-point field, then keeps the three list offsets for the lazy
        /// loaders; no list is read here.
        /// </summary>
        public override void ReadData(FontFileReader reader)
        {
            reader.ReadFixedValue();
            scriptListOffset = reader.ReadUnsignedShort();
            featureListOffset = reader.ReadUnsignedShort();
            lookupListOffset = reader.ReadUnsignedShort();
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
        /// <summary>
        /// A zero flag leaves all three lists null, so a later Find call falls back to the lazy
        /// loaders and whatever offsets are stored.
        /// </summary>
        internal override void ReadCompactForm(FontFileReader reader)
        {
            byte hasTables = reader.ReadData();
            if (hasTables > 0)
            {
                scriptList = new GsubScriptList(SourceFont);
                featureList = new GsubFeatureList(SourceFont);
                lookupList = new LookupListTable(SourceFont);
                scriptList.ReadCompactForm(reader);
                featureList.ReadCompactForm(reader);
                lookupList.ReadCompactForm(reader);
            }
        }
    }
}
