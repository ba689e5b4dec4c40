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
    private c_FCA[] ranges;

    public RangeCoverageTable(c_W1 font)
      : base(font)
    {
    }

    public override void Read(c_A2 reader)
    {
      ushort count = reader.c_C5();
      this.ranges = new c_FCA[(int) count];
      for (int index = 0; index < (int) count; ++index)
      {
        this.ranges[index] = new c_FCA();
        this.ranges[index].ReadData(reader);
      }
    }

    internal override void Write(c_N3 writer)
    {
      writer.c_V3((ushort) 2);
      writer.c_V3((ushort) this.ranges.Length);
      for (int index = 0; index < this.ranges.Length; ++index)
        this.ranges[index].WriteData(writer);
    }

    public override int GetCoverageIndex(ushort glyphId)
    {
      foreach (c_FCA range in this.ranges)
      {
        if (range.c_KCA <= glyphId && glyphId <= range.c_MCA)
          return range.c_ECA(glyphId);
      }
      return -1;
    }
  }
}
