/*
 * Holds a subroutine index and returns raw subroutine bytes, read lazily and cached per entry. The
 * indexer adds a bias that depends on the charstring type and the number of subroutines, because
 * charstring code refers to subroutines by biased numbers.
 */
using System.IO;

namespace ComponentPro.PdfInspector
{
    internal class CffSubrsIndex : CffIndex
    {
        private readonly int charstringType;
        private byte[][] subrs;
        private ushort bias;

        public CffSubrsIndex(CffFont font, int charstringType, long offset) : base(font, offset)
        {
            this.charstringType = charstringType;
        }

        public byte[] this[int index]
        {
            get
            {
                // With fewer than 1240 Type 2 subroutines, an operand of -107 selects entry 0.
                return GetSubr(index + bias);
            }
        }

        private byte[] ReadSubr(CffReader reader, uint offset, int length)
        {
            reader.SavePosition();
            long position = DataOffset + offset;
            reader.Seek(position, SeekOrigin.Begin);
            byte[] data = new byte[length];
            reader.Read(data, length);
            reader.RestorePosition();
            return data;
        }

        private byte[] GetSubr(int index)
        {
            if (subrs[index] == null)
            {
                subrs[index] = ReadSubr(Reader, Offsets[index], GetLength(index));
            }
            return subrs[index];
        }

        public override void Read(CffReader reader)
        {
            base.Read(reader);
            if (Count == 0)
            {
                return;
            }
            subrs = new byte[Count][];
            ushort count = Count;
            // Type 1 charstrings use unbiased numbers.
            if (charstringType == 1)
            {
                bias = 0;
                return;
            }
            // Larger indexes use a larger bias so that the signed operand range covers every
            // entry.
            if (count < 1240)
            {
                bias = 107;
                return;
            }
            if (count < 33900)
            {
                bias = 1131;
                return;
            }
            bias = 32768;
        }
    }
}
