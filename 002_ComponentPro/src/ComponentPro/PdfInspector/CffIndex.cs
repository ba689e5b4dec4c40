/*
 * Reads the header of a CFF index, made of a count, an offset size and count + 1 offsets, and
 * records where each item's data lies without reading the items. Subclasses call Read first and
 * then fetch items lazily with DataOffset, Offsets and GetLength.
 */
using System.IO;
using System.Linq;

namespace ComponentPro.PdfInspector
{
    internal class CffIndex : CffTable
    {
        public CffIndex(CffFont font, long offset) : base(font, offset)
        {
        }

        public long EndOffset
        {
            get
            {
                if (Offsets == null)
                {
                    // An empty index has no offset array, so it ends right after its count.
                    return DataOffset;
                }
                return DataOffset + Offsets.Last();
            }
        }

        public ushort Count { get; private set; }

        protected uint[] Offsets { get; private set; }

        protected long DataOffset { get; private set; }

        protected int GetLength(int index)
        {
            // Item lengths are differences of neighbouring offsets: offsets 1, 4, 9 give lengths 3
            // and 5.
            return (int)(Offsets[index + 1] - Offsets[index]);
        }

        public override void Read(CffReader reader)
        {
            Count = reader.ReadCard16();
            if (Count == 0)
            {
                DataOffset = reader.Position;
                return;
            }
            byte offSize = reader.ReadOffSize();
            ushort offsetCount = (ushort)(Count + 1);
            Offsets = new uint[offsetCount];
            for (int i = 0; i < offsetCount; i++)
            {
                Offsets[i] = reader.ReadOffset(offSize);
            }
            // Offsets start at 1, so the data base is one byte before the first data byte, which
            // makes DataOffset + Offsets[0] the first data byte.
            DataOffset = reader.Position - 1L;
            long current = reader.Position;
            // Finds the stream end, then returns to just after the offset array.
            reader.Seek(0L, SeekOrigin.End);
            long dataEnd = reader.Position;
            reader.Seek(current, SeekOrigin.Begin);
            for (int i = 1; i < offsetCount; i++)
            {
                if (Offsets[i] < Offsets[i - 1])
                {
                    throw new InvalidDataException("Index offsets are not in ascending order.");
                }
            }
            // An index whose last offset points past the end of the stream is rejected.
            if (DataOffset + Offsets[offsetCount - 1] > dataEnd)
            {
                throw new InvalidDataException("Index data extends beyond the end of the font data.");
            }
        }
    }
}
