/*
 * Resolves string IDs to strings: IDs below the standard count come from the built-in standard
 * strings, and the rest come from this index, read lazily and cached.
 */
using System;
using System.IO;

namespace ComponentPro.PdfInspector
{
    internal class CffStringIndex : CffIndex
    {
        private string[] strings;

        public CffStringIndex(CffFont font, long offset) : base(font, offset)
        {
        }

        public string this[ushort sid]
        {
            get
            {
                if (StandardStrings.IsStandard(sid))
                {
                    return StandardStrings.Get(sid);
                }
                // Custom strings are numbered after the standard ones, so a SID of
                // StandardStrings.Count + 2 reads entry 2.
                sid = (ushort)(sid - StandardStrings.Count);
                return GetString(sid);
            }
        }

        private string ReadString(CffReader reader, uint offset, int length)
        {
            reader.SavePosition();
            long position = DataOffset + offset;
            reader.Seek(position, SeekOrigin.Begin);
            string value = reader.ReadString(length);
            reader.RestorePosition();
            return value;
        }

        private string GetString(int index)
        {
            if (strings[index] == null)
            {
                strings[index] = ReadString(Reader, Offsets[index], GetLength(index));
            }
            return strings[index];
        }

        public override void Read(CffReader reader)
        {
            base.Read(reader);
            // An empty index leaves the cache null, so only standard IDs resolve.
            if (Count == 0)
            {
                return;
            }
            strings = new string[Count];
        }
    }
}
