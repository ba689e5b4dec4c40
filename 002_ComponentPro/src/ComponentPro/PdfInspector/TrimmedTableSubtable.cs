using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal class TrimmedTableSubtable : CharacterMapSubtable
  {
    private ushort firstCode;
    private ushort[] glyphIds;

    public override ushort FirstCode
    {
      get
      {
        return this.firstCode;
      }
    }

    public override ushort GetGlyphId(ushort code)
    {
      if ((int) this.firstCode <= (int) code && (int) code < (int) this.firstCode + this.glyphIds.Length)
        return this.glyphIds[(int) code - (int) this.firstCode];
      return 0;
    }

    public override void Read(c_A2 reader)
    {
      int length = (int) reader.c_C5();
      int language = (int) reader.c_C5();
      this.firstCode = reader.c_C5();
      ushort count = reader.c_C5();
      this.glyphIds = new ushort[(int) count];
      for (int index = 0; index < (int) count; ++index)
        this.glyphIds[index] = reader.c_C5();
    }

    public override void Write(c_N3 writer)
    {
      writer.c_V3((ushort) 6);
      writer.c_V3(this.firstCode);
      writer.c_V3((ushort) this.glyphIds.Length);
      for (int index = 0; index < this.glyphIds.Length; ++index)
        writer.c_V3(this.glyphIds[index]);
    }

    public override void ReadCompact(c_A2 reader)
    {
      this.firstCode = reader.c_C5();
      ushort count = reader.c_C5();
      this.glyphIds = new ushort[(int) count];
      for (int index = 0; index < (int) count; ++index)
        this.glyphIds[index] = reader.c_C5();
    }
  }
}
