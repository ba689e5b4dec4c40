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
    private readonly c_W1 font;

    public FontTable(c_W1 font)
    {
      this.font = font;
    }

    internal long Offset { get; set; }

    protected c_A2 Reader
    {
      get
      {
        return this.font.InputReader;
      }
    }

    protected c_W1 Font
    {
      get
      {
        return this.font;
      }
    }

    public abstract void Read(c_A2 reader);

    internal virtual void Write(c_N3 writer)
    {
    }

    internal virtual void ReadCompact(c_A2 reader)
    {
    }
  }
}
