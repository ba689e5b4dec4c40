/*
 * Creates coverage tables from the format word: 1 gives a list table, 2 gives a range table, and
 * any other value gives null. Create fills the result with Read, and CreateCompact fills it with
 * ReadCompact. ReadCompact calls Read by default, so both layouts are the same after the format
 * word.
 */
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
    public CoverageTable(FontFileBase font)
      : base(font)
    {
    }

    public abstract int GetCoverageIndex(ushort glyphId);

    private static CoverageTable CreateForFormat(FontFileBase font, FontFileReader reader)
    {
      CoverageTable table;
      // The position is captured before the format word is consumed, so Offset marks the start of
      // the table itself.
      long offset = reader.CurrentPosition;
      switch (reader.ReadUnsignedShort())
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

    internal static CoverageTable Create(FontFileBase font, FontFileReader reader)
    {
      CoverageTable table = CoverageTable.CreateForFormat(font, reader);
      if (table != null)
        table.Read(reader);
      return table;
    }

    internal static CoverageTable CreateCompact(FontFileBase font, FontFileReader reader)
    {
      CoverageTable table = CoverageTable.CreateForFormat(font, reader);
      if (table != null)
        table.ReadCompact(reader);
      return table;
    }

    internal override void ReadCompact(FontFileReader reader)
    {
      this.Read(reader);
    }
  }
}
