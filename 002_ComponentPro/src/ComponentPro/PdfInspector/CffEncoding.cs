/*
 * Reads a custom CFF encoding, which lists a character code for each glyph after glyph 0, and
 * resolves a code to a glyph name through the charset. Bit 0 of the format byte chooses between a
 * plain code list and code ranges. Bit 7 signals that supplement entries follow.
 */
using System;
using System.Collections.Generic;

namespace ComponentPro.PdfInspector
{
    internal class CffEncoding : CffTable, ICffEncoding
    {
        private readonly CffCharset charset;
        /// <summary>
        /// Position i holds the code of glyph i + 1, matching the charset's name positions.
        /// </summary>
        private List<ushort> codes;

        public CffEncoding(CffFont font, CffCharset charset, long offset) : base(font, offset)
        {
            this.charset = charset;
        }

        public CffEncodingSupplements Supplements { get; private set; }

        private void ReadFormat0(CffReader reader)
        {
            byte count = reader.ReadCard8();
            codes = new List<ushort>(count);
            for (int i = 0; i < count; i++)
            {
                codes.Add(reader.ReadCard8());
            }
        }

        private void ReadFormat1(CffReader reader)
        {
            byte rangeCount = reader.ReadCard8();
            codes = new List<ushort>();
            for (int i = 0; i < rangeCount; i++)
            {
                byte first = reader.ReadCard8();
                byte left = reader.ReadCard8();
                codes.Add(first);
                for (int k = 0; k < left; k++)
                {
                    // A range with first 65 and 2 left adds 65, 66 and 67; the byte cast wraps
                    // past 255.
                    codes.Add((byte)(first + k + 1));
                }
            }
        }

        public override void Read(CffReader reader)
        {
            byte format = reader.ReadCard8();
            if (BitHelper.IsSet(format, 0))
            {
                ReadFormat1(reader);
            }
            else
            {
                ReadFormat0(reader);
            }
            if (BitHelper.IsSet(format, 7))
            {
                Supplements = new CffEncodingSupplements();
                Supplements.Read(reader);
            }
        }

        public string GetGlyphName(CffFont font, ushort code)
        {
            // This is a linear search: with repeated codes the first glyph is chosen, and codes
            // not listed map to .notdef. For codes 65, 66, 67, code 66 gives position 1, the name
            // of glyph 2.
            int index = codes.IndexOf(code);
            if (index < 0)
            {
                return ".notdef";
            }
            return charset[(ushort)index];
        }
    }
}
