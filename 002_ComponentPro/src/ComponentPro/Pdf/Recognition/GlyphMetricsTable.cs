using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.Text;
namespace ComponentPro.Pdf.Recognition
{
    class GlyphMetricsTable : c_Z5
    {
        c_QFA[] longMetrics;
        short[] leftSideBearings;
        public GlyphMetricsTable(c_W1 font) : base(font) { }
        internal override uint TagCode { get { return c_X2.c_XFA; } }
        /// <summary>
        /// Glyphs past the long metric array reuse the last entry's value, e.g. with 3 entries
        /// glyph 7 gets entry 2's value; an empty array throws.
        /// </summary>
        public ushort ComputeAdvanceWidth(int glyphIndex)
        {
            if (glyphIndex < longMetrics.Length)
            {
                return longMetrics[glyphIndex].c_TFA;
            }
            return longMetrics[longMetrics.Length - 1].c_TFA;
        }
        /// <summary>
        /// Past the long metrics, the value comes from the trailing short array, offset by the long
        /// metric count.
        /// </summary>
        public short GetLeftSideBearing(int glyphIndex)
        {
            if (glyphIndex < longMetrics.Length)
            {
                return longMetrics[glyphIndex].c_VFA;
            }
            return leftSideBearings[glyphIndex - longMetrics.Length];
        }
        public override void ReadData(c_A2 reader)
        {
            // Depends on SourceFont.c_G9 and SourceFont.NumGlyphs already being known; NumGlyphs below c_G9 makes a
            // negative array size and throws.
            longMetrics = new c_QFA[SourceFont.c_G9];
            for (int i = 0; i < longMetrics.Length; i++)
            {
                c_QFA metric = new c_QFA();
                metric.ReadData(reader);
                longMetrics[i] = metric;
            }
            leftSideBearings = new short[SourceFont.NumGlyphs - SourceFont.c_G9];
            for (int i = 0; i < leftSideBearings.Length; i++)
            {
                leftSideBearings[i] = reader.c_B5();
            }
        }
        /// <summary>
        /// Only the long metrics are written, so after ReadCompactForm the trailing short array stays null and
        /// GetLeftSideBearing fails for glyphs past it.
        /// </summary>
        override internal void WriteData(c_N3 writer)
        {
            for (int i = 0; i < longMetrics.Length; i++)
            {
                longMetrics[i].WriteData(writer);
            }
        }
        override internal void ReadCompactForm(c_A2 reader)
        {
            longMetrics = new c_QFA[SourceFont.c_G9];
            for (int i = 0; i < SourceFont.c_G9; i++)
            {
                c_QFA metric = new c_QFA();
                metric.ReadData(reader);
                longMetrics[i] = metric;
            }
        }
    }
}
