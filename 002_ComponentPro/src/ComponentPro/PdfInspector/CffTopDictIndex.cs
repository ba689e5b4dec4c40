/*
 * Holds the index of top dictionaries, parsing each dictionary only when it is first requested and
 * caching it.
 */
using System.IO;

namespace ComponentPro.PdfInspector
{
    internal class CffTopDictIndex : CffIndex
    {
        private CffTopDict[] topDicts;

        public CffTopDictIndex(CffFont font, long offset) : base(font, offset)
        {
        }

        public CffTopDict this[int index]
        {
            get
            {
                return GetTopDict(index);
            }
        }

        private CffTopDict ReadTopDict(CffReader reader, uint offset, int length)
        {
            reader.SavePosition();
            long position = DataOffset + offset;
            reader.Seek(position, SeekOrigin.Begin);
            // The dictionary's offset is absolute, DataOffset plus its index offset, and Read is
            // called right after seeking because it parses from the current position.
            CffTopDict topDict = new CffTopDict(Font, position, length);
            topDict.Read(reader);
            // Restoring the position leaves the shared reader where the caller had it.
            reader.RestorePosition();
            return topDict;
        }

        private CffTopDict GetTopDict(int index)
        {
            if (topDicts[index] == null)
            {
                topDicts[index] = ReadTopDict(Reader, Offsets[index], GetLength(index));
            }
            return topDicts[index];
        }

        public override void Read(CffReader reader)
        {
            base.Read(reader);
            if (Count == 0)
            {
                return;
            }
            topDicts = new CffTopDict[Count];
        }
    }
}
