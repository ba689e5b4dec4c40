/*
 * Lazily interprets glyph programs from the CharStrings index and caches the resulting outlines
 * and widths. Read must run first to size the cache from the index count. GetAdvanceWidth and
 * BuildGlyph both go through the caching indexer, and the top dictionary supplies the font matrix
 * and the interpreter's context.
 */
using System.IO;

namespace ComponentPro.PdfInspector
{
    internal class CffCharStrings : CffIndex
    {
        private CffGlyph[] glyphs;
        private CffTopDict topDict;

        public CffCharStrings(CffTopDict topDict, long offset) : base(topDict.Font, offset)
        {
            this.topDict = topDict;
        }

        public CffGlyph this[ushort index]
        {
            get
            {
                // A null slot means the glyph has not been interpreted yet.
                if (glyphs[index] == null)
                {
                    glyphs[index] = ReadGlyph(Reader, Offsets[index], GetLength(index));
                }
                return glyphs[index];
            }
        }

        public int GetAdvanceWidth(ushort glyphId, int defaultWidth, int nominalWidth)
        {
            CffGlyph glyph = this[glyphId];
            if (!glyph.HasWidth)
            {
                return defaultWidth;
            }
            // Casting back to short restores negative widths: -50 stored as 65486 returns to -50,
            // so with a nominal width of 500 the advance is 450.
            return unchecked((short)glyph.Width) + nominalWidth;
        }

        public void BuildGlyph(GlyphInfo glyph, double size)
        {
            CffGlyph cffGlyph = this[glyph.GlyphId];
            // Cloning keeps the cached outline free of the transform below.
            GlyphPath path = cffGlyph.Path.Clone();
            TransformMatrix matrix = topDict.FontMatrix;
            // The matrix is a value type, so scaling this copy leaves FontMatrix unchanged; the
            // negative factor flips the y axis.
            matrix.Scale(size, -size, 0d, 0d);
            path.Transform(matrix);
            glyph.Path = path;
        }

        private CffGlyph ReadGlyph(CffReader reader, uint offset, int length)
        {
            // Saving and restoring the position keeps the shared reader where its caller left it.
            reader.SavePosition();
            reader.Seek(DataOffset + offset, SeekOrigin.Begin);
            byte[] data = new byte[length];
            reader.Read(data, data.Length);
            CharStringInterpreter interpreter = new CharStringInterpreter(topDict);
            interpreter.Execute(data);
            reader.RestorePosition();
            GlyphPath path = interpreter.Path;
            int? width = interpreter.Width;
            ushort? glyphWidth = width.HasValue ? (ushort)width.Value : (ushort?)null;
            return new CffGlyph(path, glyphWidth);
        }

        public override void Read(CffReader reader)
        {
            base.Read(reader);
            glyphs = new CffGlyph[Count];
        }
    }
}
