/*
 * Base of all font tables. It holds the owning font, whose InputReader serves as Reader, and the
 * absolute stream Offset that loaders set. Write and ReadCompact do nothing unless a subclass
 * overrides them.
 */
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal abstract class FontTable
  {
    private readonly FontFileBase font;

    public FontTable(FontFileBase font)
    {
      this.font = font;
    }

    internal long Offset { get; set; }

    protected FontFileReader Reader
    {
      get
      {
        return this.font.InputReader;
      }
    }

    protected FontFileBase Font
    {
      get
      {
        return this.font;
      }
    }

    public abstract void Read(FontFileReader reader);

    internal virtual void Write(c_N3 writer)
    {
    }

    internal virtual void ReadCompact(FontFileReader reader)
    {
    }
  }
}
