/*
 * Keeps the raw bytes of a CIDToGIDMap stream and reads glyph indices from them as two-byte
 * big-endian entries, one per CID. With no stream data, every CID maps to itself.
 */
using ComponentPro.Documents.Filters;

namespace ComponentPro.Documents.Font
{
    internal class CIDToGIDMap : ObjectWithStream
    {
        public CIDToGIDMap(Document doc)
            : base(doc)
        { }

        /// <summary>
        ///  Gets a byte array that contains the <see cref="CIDToGIDMap" /> data.
        /// </summary>
        public byte[] CIDToGIDMapData { get; private set; }

        public override void Parse(StreamObject stream)
        {
            base.Parse(stream);
            CIDToGIDMapData = stream.Data;
        }

        public ushort GetGID(int cid)
        {
            if (CIDToGIDMapData == null)
                return (ushort)cid; // Identity

            // Above int.MaxValue / 2 the offset 2 * cid would overflow, so such CIDs, and negative
            // ones, give 0xFFFF.
            if (cid < 0 || cid > (int.MaxValue / 2))
                return unchecked((ushort)-1);

            // CID 3 reads bytes 6 and 7; {0x00, 0x2A} gives glyph 42.
            return (ushort)ByteUtils.ConvertBytesAToIntegerValue(CIDToGIDMapData, 2 * cid, 2);
        }
    }
}
