using System.Collections.Generic;
using System.IO;
using System.Linq;
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal class CharacterMapTable : TaggedFontTable
  {
    private const ushort PlatformUnicode = 0;
    private const ushort PlatformWindows = 3;
    private const ushort UnicodeDefaultEncoding = 0;
    private const ushort WindowsSymbolEncoding = 0;
    private const ushort WindowsUnicodeEncoding = 1;
    internal const ushort MissingGlyph = 0;
    private c_KAA[] encodingRecords;
    private Dictionary<c_KAA, CharacterMapSubtable> subtables;
    private bool initialized;
    private CharacterMapSubtable activeSubtable;

    public CharacterMapTable(c_W1 font)
      : base(font)
    {
    }

    internal override uint Tag
    {
      get
      {
        return c_X2.c_ABA;
      }
    }

    private void EnsureInitialized()
    {
      if (this.initialized)
        return;
      this.activeSubtable = this.GetSubtable(((ushort) 3), ((ushort) 1)) ?? this.GetSubtable(PlatformWindows, WindowsSymbolEncoding);
      if (this.activeSubtable == null && this.encodingRecords != null)
      {
        c_KAA record = Enumerable.FirstOrDefault<c_KAA>(this.encodingRecords, entry => entry.PlatformId == PlatformUnicode);
        if (record != null)
          this.activeSubtable = this.ReadSubtable(this.Reader, record);
      }
      this.initialized = true;
    }

    private CharacterMapSubtable ReadSubtable(c_A2 reader, c_KAA record)
    {
      CharacterMapSubtable subtable;
      if (!this.subtables.TryGetValue(record, out subtable))
      {
        reader.SaveReadPosition();
        reader.SeekTo(this.Offset + (long) record.StartOffset, SeekOrigin.Begin);
        subtable = CharacterMapSubtable.Create(reader);
        reader.RestoreReadPosition();
        this.subtables[record] = subtable;
      }
      return subtable;
    }

    public CharacterMapSubtable GetSubtable(ushort platformId, ushort encodingId)
    {
      if (this.encodingRecords == null)
        return null;
      c_KAA record = Enumerable.FirstOrDefault<c_KAA>(this.encodingRecords, entry =>
      {
        if (entry.PlatformId == platformId)
          return entry.EncodingId == encodingId;
        return false;
      });
      if (record == null)
        return null;
      return this.ReadSubtable(this.Reader, record);
    }

    public ushort GetGlyphId(ushort code)
    {
      this.EnsureInitialized();
      if (this.activeSubtable == null)
        return 0;
      return this.activeSubtable.GetGlyphId(code);
    }

    public override void Read(c_A2 reader)
    {
      int version = (int) reader.c_C5();
      ushort count = reader.c_C5();
      this.encodingRecords = new c_KAA[(int) count];
      this.subtables = new Dictionary<c_KAA, CharacterMapSubtable>((int) count);
      for (int index = 0; index < (int) count; ++index)
      {
        c_KAA record = new c_KAA();
        record.ReadData(reader);
        this.encodingRecords[index] = record;
      }
    }

    internal override void Write(c_N3 writer)
    {
      this.EnsureInitialized();
      if (this.activeSubtable == null)
      {
        // A format no subtable has, which CreateCompact reads back as no subtable.
        writer.c_V3(ushort.MaxValue);
        return;
      }
      this.activeSubtable.Write(writer);
    }

    internal override void ReadCompact(c_A2 reader)
    {
      this.activeSubtable = CharacterMapSubtable.CreateCompact(reader);
      this.initialized = true;
    }
  }
}
