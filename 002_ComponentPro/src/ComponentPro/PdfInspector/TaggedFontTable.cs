/*
 * Adds the directory tag by which OpenTypeFont.LoadTable finds a table's record before reading it.
 */
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal abstract class TaggedFontTable : FontTable
  {
    public TaggedFontTable(FontFileBase font)
      : base(font)
    {
    }

    internal abstract uint Tag { get; }
  }
}
