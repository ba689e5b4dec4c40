/*
 * Maps glyph IDs to glyph names and back for a CFF font. A charset is either read from the font or
 * built from a predefined list of string IDs. When read from the font, it comes in one of three
 * formats that list or range-encode the string IDs of every glyph after glyph 0. Both paths end in
 * Initialize, which resolves each string ID through the font and fills the two lookup tables.
 */
using System;
using System.Collections.Generic;

namespace ComponentPro.PdfInspector
{
    internal class CffCharset : CffTable
    {
        /// <summary>
        /// Glyph 0 is never listed in the charset, so it is the fallback for unknown names.
        /// </summary>
        internal const ushort NotDefGlyphId = 0;

        private readonly int glyphCount;
        /// <summary>
        /// Maps a name to its glyph ID, which is one more than its position in the list.
        /// </summary>
        private Dictionary<string, ushort> glyphIdsByName;
        /// <summary>
        /// Position i holds the name of glyph i + 1.
        /// </summary>
        private string[] glyphNames;

        public CffCharset(CffFont font, long offset, int glyphCount) : base(font, offset)
        {
            this.glyphCount = glyphCount;
        }

        public CffCharset(CffFont font, ushort[] sids) : base(font, -1L)
        {
            Initialize(sids);
        }

        public ushort this[string name]
        {
            get
            {
                ushort glyphId;
                if (glyphIdsByName.TryGetValue(name, out glyphId))
                {
                    return glyphId;
                }
                return NotDefGlyphId;
            }
        }

        /// <summary>
        /// The index is a position in the list, not a glyph ID: index 0 returns the name of glyph
        /// 1.
        /// </summary>
        public string this[ushort index]
        {
            get
            {
                return glyphNames[index];
            }
        }

        private List<ushort> ReadFormat0(CffReader reader)
        {
            // Glyph 0 is implied, so a font with 10 glyphs lists 9 string IDs.
            int count = glyphCount - 1;
            List<ushort> sids = new List<ushort>(count);
            for (int i = 0; i < count; i++)
            {
                sids.Add(reader.ReadSid());
            }
            return sids;
        }

        private List<ushort> ReadFormat1(CffReader reader)
        {
            int count = glyphCount - 1;
            List<ushort> sids = new List<ushort>(count);
            // Each range gives a first string ID and a count of IDs that follow it: first 100 with
            // 2 left adds 100, 101 and 102.
            while (sids.Count < count)
            {
                ushort first = reader.ReadSid();
                byte left = reader.ReadCard8();
                sids.Add(first);
                for (int i = 0; i < left; i++)
                {
                    sids.Add((ushort)(first + i + 1));
                }
            }
            return sids;
        }

        private List<ushort> ReadFormat2(CffReader reader)
        {
            int count = glyphCount - 1;
            List<ushort> sids = new List<ushort>(count);
            while (sids.Count < count)
            {
                ushort first = reader.ReadSid();
                // Same as format 1, except that the count of following IDs is two bytes wide.
                ushort left = reader.ReadCard16();
                sids.Add(first);
                for (int i = 0; i < left; i++)
                {
                    sids.Add((ushort)(first + i + 1));
                }
            }
            return sids;
        }

        private void Initialize(ushort[] sids)
        {
            glyphIdsByName = new Dictionary<string, ushort>(sids.Length);
            glyphNames = new string[sids.Length];
            for (ushort i = 0; i < sids.Length; i++)
            {
                string name = Font.GetString(sids[i]);
                // If two glyphs share a name, the later glyph wins.
                glyphIdsByName[name] = (ushort)(i + 1);
                glyphNames[i] = name;
            }
        }

        public override void Read(CffReader reader)
        {
            byte format = reader.ReadCard8();
            List<ushort> sids;
            switch (format)
            {
                case 0:
                    sids = ReadFormat0(reader);
                    break;
                case 1:
                    sids = ReadFormat1(reader);
                    break;
                case 2:
                    sids = ReadFormat2(reader);
                    break;
                default:
                    throw new NotSupportedException("Charset format is not supported.");
            }
            Initialize(sids.ToArray());
        }
    }
}
