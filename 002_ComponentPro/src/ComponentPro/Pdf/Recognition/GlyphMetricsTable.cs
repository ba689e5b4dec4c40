/*
 * Holds per-glyph horizontal advance and left side bearing values, read either from the font
 * stream or from the compact form that WriteData produces. Both read paths expect the same layout:
 * SourceFont.HorizontalMetricCount full records, then one short bearing for each remaining glyph
 * up to SourceFont.NumGlyphs. Lookups by glyph index use the full records first, then fall back to
 * the last record's advance or to the trailing short array for bearings.
 */
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.Text;
namespace ComponentPro.Pdf.Recognition
{
    class GlyphMetricsTable : FontTableBase
    {
        LongHorizontalMetric[] longMetrics;
        short[] leftSideBearings;
        public GlyphMetricsTable(FontFileBase font) : base(font) { }
        internal override uint TagCode { get { return OpenTypeTags.HmtxTag; } }
        /// <summary>
        /// Glyphs past the full records share the last record's advance; with 3 records, glyph 4
        /// gets longMetrics[2]'s advance. An empty record array throws here.
        /// </summary>
        public ushort ComputeAdvanceWidth(int glyphIndex)
        {
            if (glyphIndex < longMetrics.Length)
            {
                return longMetrics[glyphIndex].HorizontalAdvance;
            }
            return longMetrics[longMetrics.Length - 1].HorizontalAdvance;
        }
        /// <summary>
        /// Bearings past the full records come from the short array offset by the record count:
        /// with 3 records, glyph 4 reads leftSideBearings[1].
        /// </summary>
        public short GetLeftSideBearing(int glyphIndex)
        {
            if (glyphIndex < longMetrics.Length)
            {
                return longMetrics[glyphIndex].LeftBearing;
            }
            return leftSideBearings[glyphIndex - longMetrics.Length];
        }
        public override void ReadData(FontFileReader reader)
        {
            // Depends on SourceFont.HorizontalMetricCount and SourceFont.NumGlyphs already being known; NumGlyphs below HorizontalMetricCount makes a
            // negative array size and throws.
            longMetrics = new LongHorizontalMetric[SourceFont.HorizontalMetricCount];
            for (int i = 0; i < longMetrics.Length; i++)
            {
                LongHorizontalMetric metric = new LongHorizontalMetric();
                metric.ReadData(reader);
                longMetrics[i] = metric;
            }
            leftSideBearings = new short[SourceFont.NumGlyphs - SourceFont.HorizontalMetricCount];
            for (int i = 0; i < leftSideBearings.Length; i++)
            {
                leftSideBearings[i] = reader.ReadSignedShort();
            }
        }
        /// <summary>
        /// The long metrics are written first, then the trailing short array, which ReadCompactForm reads back in
        /// the same order.
        /// </summary>
        override internal void WriteData(c_N3 writer)
        {
            for (int i = 0; i < longMetrics.Length; i++)
            {
                longMetrics[i].WriteData(writer);
            }
            for (int i = 0; i < leftSideBearings.Length; i++)
            {
                writer.WriteInt16Value(leftSideBearings[i]);
            }
        }
        /// <summary>
        /// The layout WriteData produces is the same as the stream layout, so this mirrors ReadData
        /// step for step.
        /// </summary>
        override internal void ReadCompactForm(FontFileReader reader)
        {
            longMetrics = new LongHorizontalMetric[SourceFont.HorizontalMetricCount];
            for (int i = 0; i < SourceFont.HorizontalMetricCount; i++)
            {
                LongHorizontalMetric metric = new LongHorizontalMetric();
                metric.ReadData(reader);
                longMetrics[i] = metric;
            }
            leftSideBearings = new short[SourceFont.NumGlyphs - SourceFont.HorizontalMetricCount];
            for (int i = 0; i < leftSideBearings.Length; i++)
            {
                leftSideBearings[i] = reader.ReadSignedShort();
            }
        }
    }
}
