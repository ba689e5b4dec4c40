using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal abstract class CoverageTable : FontTable
  {
    public CoverageTable(c_W1 font)
      : base(font)
    {
    }

    public abstract int GetCoverageIndex(ushort glyphId);

    private static CoverageTable CreateForFormat(c_W1 font, c_A2 reader)
    {
      CoverageTable table;
      long offset = reader.CurrentPosition;
      switch (reader.c_C5())
      {
        case 1:
          table = new ListCoverageTable(font);
          break;
        case 2:
          table = new RangeCoverageTable(font);
          break;
        default:
          return null;
      }
      table.Offset = offset;
      return table;
    }

    internal static CoverageTable Create(c_W1 font, c_A2 reader)
    {
      CoverageTable table = CoverageTable.CreateForFormat(font, reader);
      if (table != null)
        table.Read(reader);
      return table;
    }

    internal static CoverageTable CreateCompact(c_W1 font, c_A2 reader)
    {
      CoverageTable table = CoverageTable.CreateForFormat(font, reader);
      if (table != null)
        table.ReadCompact(reader);
      return table;
    }

    internal override void ReadCompact(c_A2 reader)
    {
      this.Read(reader);
    }
  }
}
