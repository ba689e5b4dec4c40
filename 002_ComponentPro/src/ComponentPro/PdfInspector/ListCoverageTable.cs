/*
 * Format 1 coverage reads nothing after the format word, reports -1 (not covered) for every glyph,
 * and writes back only the format word.
 */
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal class ListCoverageTable : CoverageTable
  {
    public ListCoverageTable(FontFileBase font)
      : base(font)
    {
    }

    public override void Read(FontFileReader reader)
    {
    }

    public override int GetCoverageIndex(ushort glyphId)
    {
      return -1;
    }

    internal override void Write(c_N3 writer)
    {
      writer.WriteUInt16Value((ushort) 1);
    }
  }
}
