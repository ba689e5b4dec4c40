/*
 * Format 6 maps a contiguous run of codes, starting at FirstCode, to glyph ids stored one per
 * code. Read skips the length and language. Write emits the format, FirstCode, count and ids, and
 * ReadCompact reads FirstCode, count and ids back.
 */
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
      // The bound is computed in int, so FirstCode plus the count cannot wrap. With FirstCode 32
      // and 95 ids, code 65 reads index 33, and code 127 lies outside the run and gives 0.
      if ((int) this.firstCode <= (int) code && (int) code < (int) this.firstCode + this.glyphIds.Length)
        return this.glyphIds[(int) code - (int) this.firstCode];
      return 0;
    }

    public override void Read(FontFileReader reader)
    {
      int length = (int) reader.ReadUnsignedShort();
      int language = (int) reader.ReadUnsignedShort();
      this.firstCode = reader.ReadUnsignedShort();
      ushort count = reader.ReadUnsignedShort();
      this.glyphIds = new ushort[(int) count];
      for (int index = 0; index < (int) count; ++index)
        this.glyphIds[index] = reader.ReadUnsignedShort();
    }

    public override void Write(c_N3 writer)
    {
      writer.WriteUInt16Value((ushort) 6);
      writer.WriteUInt16Value(this.firstCode);
      writer.WriteUInt16Value((ushort) this.glyphIds.Length);
      for (int index = 0; index < this.glyphIds.Length; ++index)
        writer.WriteUInt16Value(this.glyphIds[index]);
    }

    public override void ReadCompact(FontFileReader reader)
    {
      this.firstCode = reader.ReadUnsignedShort();
      ushort count = reader.ReadUnsignedShort();
      this.glyphIds = new ushort[(int) count];
      for (int index = 0; index < (int) count; ++index)
        this.glyphIds[index] = reader.ReadUnsignedShort();
    }
  }
}
