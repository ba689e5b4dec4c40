/*
 * Reads an sfnt font from a stream. The constructor parses the offset table and the table
 * directory, and every other table is loaded only on first access through its property, then kept.
 * Loading looks up the table's tag in the directory, seeks to FontOffset plus the record's start,
 * reads, and restores the reader position, so tables can be read in any order, even in the middle
 * of another read. Glyph contours are read on demand through the location table and cached by
 * glyph id. When the offset table reports CFF outlines, the CFF table is copied out whole and
 * handed to c_D6.
 */
using System.Collections.Generic;
using System.IO;
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;

namespace ComponentPro.PdfInspector
{
  internal class OpenTypeFont : FontFileBase
  {
    /// <summary>
    /// Holds only glyphs actually read from the glyf data; the empty fallback glyphs are not
    /// stored.
    /// </summary>
    private Dictionary<ushort, TrueTypeGlyph> glyphCache;
    private CharacterMapTable characterMap;
    private GlyphMetricsTable horizontalMetrics;
    private VerticalHeaderTable verticalHeader;
    private GsubTable verticalMetrics;
    private Dictionary<uint, FontTableRecord> tableRecords;
    private GlyphLocationTable locationTable;
    private MaxpTable maximumProfile;
    private FontHeaderTable header;
    private HorizontalHeaderTable horizontalHeader;
    private OpenTypeNameTable nameTable;
    private c_W5 extraTable;
    private CffFontProgram compactFont;

    public OpenTypeFont(FontFileReader reader)
      : base(reader)
    {
      this.FontOffset = 0L;
      this.Initialize();
    }

    internal override c_J6 GlyphOutlines
    {
      get
      {
        // c_K6 sends GlyphOutlineBuilder to EmbeddedCffFont, and c_Y2 sends it to the contours
        // from LookupGlyph.
        if (!this.OffsetTable.HasCffOutlines)
          return c_J6.c_Y2;
        return c_J6.c_K6;
      }
    }

    internal override CharacterMapTable CmapTable
    {
      get
      {
        if (this.characterMap == null)
        {
          this.characterMap = new CharacterMapTable(this);
          // If the font has no cmap record, the table stays unread but is still returned and kept,
          // so later calls do not retry.
          this.LoadTable<CharacterMapTable>(this.characterMap);
        }
        return this.characterMap;
      }
    }

    internal override GlyphMetricsTable HmtxTable
    {
      get
      {
        if (this.horizontalMetrics == null)
        {
          this.horizontalMetrics = new GlyphMetricsTable(this);
          this.LoadTable<GlyphMetricsTable>(this.horizontalMetrics);
        }
        return this.horizontalMetrics;
      }
    }

    internal override VerticalHeaderTable VheaTable
    {
      get
      {
        if (this.verticalHeader == null)
        {
          this.verticalHeader = new VerticalHeaderTable(this);
          this.LoadTable<VerticalHeaderTable>(this.verticalHeader);
        }
        return this.verticalHeader;
      }
    }

    internal override GsubTable GlyphSubstitutionTable
    {
      get
      {
        if (this.verticalMetrics == null)
        {
          this.verticalMetrics = new GsubTable(this);
          this.LoadTable<GsubTable>(this.verticalMetrics);
        }
        return this.verticalMetrics;
      }
    }

    internal override FontHeaderTable HeadTable
    {
      get
      {
        if (this.header == null)
        {
          this.header = new FontHeaderTable(this);
          this.LoadTable<FontHeaderTable>(this.header);
        }
        return this.header;
      }
    }

    internal override HorizontalHeaderTable HheaTable
    {
      get
      {
        if (this.horizontalHeader == null)
        {
          this.horizontalHeader = new HorizontalHeaderTable(this);
          this.LoadTable<HorizontalHeaderTable>(this.horizontalHeader);
        }
        return this.horizontalHeader;
      }
    }

    internal c_W5 ExtraTable
    {
      get
      {
        // The factory form returns null when the tag is missing, so in that case this property
        // repeats the lookup on every access.
        if (this.extraTable == null)
          this.extraTable = this.LoadTable<c_W5>(OpenTypeTags.c_Y7, new FontTableFactory<c_W5>(c_W5.c_Z7));
        return this.extraTable;
      }
    }

    internal OpenTypeNameTable NameTable
    {
      get
      {
        if (this.nameTable == null)
          this.nameTable = this.LoadTable<OpenTypeNameTable>(OpenTypeTags.NameTableTag, new FontTableFactory<OpenTypeNameTable>(OpenTypeNameTable.CreateFromReader));
        return this.nameTable;
      }
    }

    internal GlyphLocationTable LocationTable
    {
      get
      {
        if (this.locationTable == null)
        {
          this.locationTable = new GlyphLocationTable(this);
          this.LoadTable<GlyphLocationTable>(this.locationTable);
        }
        return this.locationTable;
      }
    }

    internal MaxpTable MaximumProfile
    {
      get
      {
        if (this.maximumProfile == null)
        {
          this.maximumProfile = new MaxpTable(this);
          this.LoadTable<MaxpTable>(this.maximumProfile);
        }
        return this.maximumProfile;
      }
    }

    internal Dictionary<uint, FontTableRecord> TableRecords
    {
      get
      {
        return this.tableRecords;
      }
    }

    internal SfntOffsetTable OffsetTable { get; private set; }

    internal override ushort NumGlyphs
    {
      get
      {
        // The glyph count comes from maxp, which is loaded here on first use.
        return this.MaximumProfile.NumberOfGlyphs;
      }
    }

    internal long FontOffset { get; set; }

    public override string FamilyNameText
    {
      get
      {
        return this.NameTable.FamilyNameText;
      }
    }

    public override bool IsBoldStyle
    {
      get
      {
        return this.HeadTable.IsBoldStyle;
      }
    }

    public override bool IsItalicStyle
    {
      get
      {
        return this.HeadTable.IsItalicStyle;
      }
    }

    internal override CffFontProgram EmbeddedCffFont
    {
      get
      {
        if (!this.OffsetTable.HasCffOutlines)
          return null;
        if (this.compactFont == null)
          this.compactFont = this.ReadCompactFont();
        return this.compactFont;
      }
    }

    /// <summary>
    /// A missing tag leaves the table unread. Offset is assigned only after Read returns, so a Read
    /// override cannot use it, while methods called later can.
    /// </summary>
    private void LoadTable<T>(T table) where T : TaggedFontTable
    {
      FontTableRecord record;
      if (!this.tableRecords.TryGetValue(table.Tag, out record))
        return;
      long offset = this.FontOffset + (long) record.StartOffset;
      this.InputReader.SaveReadPosition();
      this.InputReader.SeekTo(offset, SeekOrigin.Begin);
      table.Read(this.InputReader);
      table.Offset = offset;
      this.InputReader.RestoreReadPosition();
    }

    private T LoadTable<T>(uint tag, FontTableFactory<T> factory) where T : TaggedFontTable
    {
      FontTableRecord record;
      if (!this.tableRecords.TryGetValue(tag, out record))
        return default(T);
      this.InputReader.SaveReadPosition();
      long offset = this.FontOffset + (long) record.StartOffset;
      this.InputReader.SeekTo(offset, SeekOrigin.Begin);
      T table = factory(this, this.InputReader);
      table.Offset = offset;
      this.InputReader.RestoreReadPosition();
      return table;
    }

    /// <summary>
    /// Estimates a table's length as the distance from its start to the nearest later table start,
    /// capped by InputReader.c_G7. For example, take the table at 1000, others at 500, 3000 and
    /// 5000, and c_G7 at 8000. The start value is 7000, the 500 lies behind and is ignored, 3000
    /// lowers the length to 2000, and 5000 cannot lower it, so the length is 2000.
    /// </summary>
    private int GetTableLength(uint tag)
    {
      FontTableRecord record = this.tableRecords[tag];
      int length = (int) (this.InputReader.c_G7 - (long) record.StartOffset);
      foreach (FontTableRecord other in this.tableRecords.Values)
      {
        int distance = (int) ((long) other.StartOffset - (long) record.StartOffset);
        if (distance > 0 && distance < length)
          length = distance;
      }
      // A start beyond c_G7 makes the length negative, so it is clamped to 0, which gives an empty
      // buffer.
      if (length < 0)
        length = 0;
      return length;
    }

    private CffFontProgram ReadCompactFont()
    {
      // The dictionary indexer throws KeyNotFoundException when the font has no CFF record.
      int count = this.GetTableLength(OpenTypeTags.CffTableTag);
      byte[] buffer = new byte[count];
      this.InputReader.SaveReadPosition();
      long position = this.FontOffset + (long) this.tableRecords[OpenTypeTags.CffTableTag].StartOffset;
      this.InputReader.SeekTo(position, SeekOrigin.Begin);
      this.InputReader.ReadData(buffer, count);
      this.InputReader.RestoreReadPosition();
      return new c_D6(buffer).SourceFont;
    }

    private void ReadTableRecords()
    {
      // Records are keyed by tag, so when a tag repeats, the later record replaces the earlier
      // one.
      this.tableRecords = new Dictionary<uint, FontTableRecord>();
      for (int index = 0; index < (int) this.OffsetTable.TableCount; ++index)
      {
        FontTableRecord record = new FontTableRecord();
        record.ReadData(this.InputReader);
        this.tableRecords[record.TagCode] = record;
      }
    }

    private void Initialize()
    {
      // The offset table and directory are read back to back from the reader's current position,
      // which must be the start of the font.
      this.OffsetTable = new SfntOffsetTable();
      this.OffsetTable.ReadData(this.InputReader);
      this.ReadTableRecords();
      this.glyphCache = new Dictionary<ushort, TrueTypeGlyph>();
    }

    internal override TrueTypeGlyph LookupGlyph(ushort glyphId)
    {
      TrueTypeGlyph glyph;
      if (!this.glyphCache.TryGetValue(glyphId, out glyph))
      {
        long offset = this.LocationTable.GetEntryOffset(glyphId);
        FontTableRecord glyphRecord;
        this.tableRecords.TryGetValue(OpenTypeTags.GlyfTag, out glyphRecord);
        // A loca offset of -1, a font without glyf, or an offset at or past the bound computed
        // from the glyf record gives an empty, uncached glyph for this id.
        if (offset == -1L || glyphRecord == null || offset >= (long) ((ulong) glyphRecord.StartOffset + (ulong) glyphRecord.c_G7))
          return new TrueTypeGlyph(this, glyphId);
        // loca offsets are relative to the start of glyf, so the glyf start is added before
        // seeking.
        long position = offset + (long) glyphRecord.StartOffset;
        this.InputReader.SaveReadPosition();
        this.InputReader.SeekTo(position, SeekOrigin.Begin);
        glyph = TrueTypeGlyph.ReadFromFont(this, glyphId);
        this.InputReader.RestoreReadPosition();
        this.glyphCache[glyphId] = glyph;
      }
      return glyph;
    }
  }
}
