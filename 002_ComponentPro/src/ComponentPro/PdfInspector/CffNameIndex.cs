/*
 * Reads names from a name index lazily and caches each string after its first access. The reader
 * position is saved and restored around each read, so lookups can happen in the middle of other
 * parsing.
 */
namespace ComponentPro.PdfInspector
{
    internal class CffNameIndex : CffIndex
    {
        private string[] names;

        public CffNameIndex(CffFont font, long offset) : base(font, offset)
        {
        }

        public string this[ushort index]
        {
            get
            {
                return GetName(index);
            }
        }

        private string ReadName(CffReader reader, uint offset, int length)
        {
            reader.SavePosition();
            reader.Seek(DataOffset + offset, System.IO.SeekOrigin.Begin);
            string name = reader.ReadString(length);
            reader.RestorePosition();
            return name;
        }

        private string GetName(int index)
        {
            if (names[index] == null)
            {
                names[index] = ReadName(Reader, Offsets[index], GetLength(index));
            }
            return names[index];
        }

        public override void Read(CffReader reader)
        {
            base.Read(reader);
            if (Count == 0)
            {
                // An empty index leaves names null, so no index may be requested.
                return;
            }
            names = new string[Count];
        }
    }
}
