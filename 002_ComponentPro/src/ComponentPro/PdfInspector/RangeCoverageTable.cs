/*
 * Format 2 coverage is a list of glyph-id ranges read after the format word. Write emits the
 * format, count and records, so CoverageTable.CreateCompact can read the table back.
 */
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal class RangeCoverageTable : CoverageTable
  {
    private CoverageRangeRecord[] ranges;

    public RangeCoverageTable(FontFileBase font)
      : base(font)
    {
    }

    public override void Read(FontFileReader reader)
    {
      ushort count = reader.ReadUnsignedShort();
      this.ranges = new CoverageRangeRecord[(int) count];
      for (int index = 0; index < (int) count; ++index)
      {
        this.ranges[index] = new CoverageRangeRecord();
        this.ranges[index].ReadData(reader);
      }
    }

    internal override void Write(c_N3 writer)
    {
      writer.WriteUInt16Value((ushort) 2);
      writer.WriteUInt16Value((ushort) this.ranges.Length);
      for (int index = 0; index < this.ranges.Length; ++index)
        this.ranges[index].WriteData(writer);
    }

    public override int GetCoverageIndex(ushort glyphId)
    {
      // Ranges are scanned in order, and the first one holding the glyph answers through
      // CoverageIndexOf. A glyph outside every range gives -1.
      foreach (CoverageRangeRecord range in this.ranges)
      {
        if (range.StartGlyphId <= glyphId && glyphId <= range.EndGlyphId)
          return range.CoverageIndexOf(glyphId);
      }
      return -1;
    }
  }
}
