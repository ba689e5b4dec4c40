/*
 * Reads the cmap directory of encoding records and resolves character codes to glyph ids through
 * one active subtable, which is chosen lazily on the first lookup or write. Subtables are parsed
 * on demand by seeking to the table offset plus the record's offset, and each is cached per
 * record. In the compact path, ReadCompact reads the single subtable directly and marks the table
 * initialized, so the directory fields stay null and are never consulted.
 */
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
    /// <summary>
    /// Null until Read runs. In the compact path it stays null, which makes GetSubtable return
    /// null.
    /// </summary>
    private CmapEncodingRecord[] encodingRecords;
    private Dictionary<CmapEncodingRecord, CharacterMapSubtable> subtables;
    private bool initialized;
    private CharacterMapSubtable activeSubtable;

    public CharacterMapTable(FontFileBase font)
      : base(font)
    {
    }

    internal override uint Tag
    {
      get
      {
        return OpenTypeTags.CmapTableTag;
      }
    }

    private void EnsureInitialized()
    {
      if (this.initialized)
        return;
      // The preference order is Windows Unicode (3, 1), then Windows symbol (3, 0), then the first
      // record on the Unicode platform. The result, which may be null, is fixed once initialized
      // is set.
      this.activeSubtable = this.GetSubtable(((ushort) 3), ((ushort) 1)) ?? this.GetSubtable(PlatformWindows, WindowsSymbolEncoding);
      if (this.activeSubtable == null && this.encodingRecords != null)
      {
        CmapEncodingRecord record = Enumerable.FirstOrDefault<CmapEncodingRecord>(this.encodingRecords, entry => entry.PlatformId == PlatformUnicode);
        if (record != null)
          this.activeSubtable = this.ReadSubtable(this.Reader, record);
      }
      this.initialized = true;
    }

    private CharacterMapSubtable ReadSubtable(FontFileReader reader, CmapEncodingRecord record)
    {
      CharacterMapSubtable subtable;
      // A failed parse is cached as null too, so a record with an unsupported format is not
      // re-read on every request.
      if (!this.subtables.TryGetValue(record, out subtable))
      {
        reader.SaveReadPosition();
        // Offset is the absolute stream position of the cmap table. The loader assigns it after
        // Read returns, so this seek is correct only for lookups made after loading.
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
      CmapEncodingRecord record = Enumerable.FirstOrDefault<CmapEncodingRecord>(this.encodingRecords, entry =>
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
      // With no usable subtable, every code maps to glyph 0, the missing glyph.
      if (this.activeSubtable == null)
        return 0;
      return this.activeSubtable.GetGlyphId(code);
    }

    public override void Read(FontFileReader reader)
    {
      int version = (int) reader.ReadUnsignedShort();
      ushort count = reader.ReadUnsignedShort();
      this.encodingRecords = new CmapEncodingRecord[(int) count];
      this.subtables = new Dictionary<CmapEncodingRecord, CharacterMapSubtable>((int) count);
      for (int index = 0; index < (int) count; ++index)
      {
        CmapEncodingRecord record = new CmapEncodingRecord();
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
        writer.WriteUInt16Value(ushort.MaxValue);
        return;
      }
      // Only the active subtable is written, format word first, which is the layout CreateCompact
      // expects.
      this.activeSubtable.Write(writer);
    }

    internal override void ReadCompact(FontFileReader reader)
    {
      this.activeSubtable = CharacterMapSubtable.CreateCompact(reader);
      this.initialized = true;
    }
  }
}
