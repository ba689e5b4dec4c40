/*
 * Holds a 256-entry byte array that maps each one-byte character code straight to a glyph id. Read
 * fills it from the full cmap layout, and ReadCompact fills it from the compact layout that Write
 * produces, which is a zero format word followed by the same 256 bytes.
 */
using System;
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal class ByteEncodingSubtable : CharacterMapSubtable
  {
    private const int EntryCount = 256;
    private byte[] glyphIds;

    public override ushort FirstCode
    {
      get
      {
        throw new NotSupportedException();
      }
    }

    /// <summary>
    /// Codes 256 and above lie outside the table and give glyph 0. For example, code 65 returns
    /// glyphIds[65] and code 300 returns 0.
    /// </summary>
    public override ushort GetGlyphId(ushort code)
    {
      if ((int) code >= 0 && (int) code < this.glyphIds.Length)
        return (ushort) this.glyphIds[(int) code];
      return 0;
    }

    public override void Read(FontFileReader reader)
    {
      // Length and language are read only to move the reader onto the 256 glyph bytes that follow.
      int length = (int) reader.ReadUnsignedShort();
      int language = (int) reader.ReadUnsignedShort();
      this.glyphIds = new byte[256];
      for (int index = 0; index < 256; ++index)
        this.glyphIds[index] = reader.ReadData();
    }

    public override void Write(c_N3 writer)
    {
      writer.WriteUInt16Value((ushort) 0);
      for (int index = 0; index < 256; ++index)
        writer.WriteData(this.glyphIds[index]);
    }

    public override void ReadCompact(FontFileReader reader)
    {
      this.glyphIds = new byte[256];
      for (int index = 0; index < 256; ++index)
        this.glyphIds[index] = reader.ReadData();
    }
  }
}
