using System.Collections.Generic;
using System.IO;
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;

namespace ComponentPro.PdfInspector
{
  internal class OpenTypeFont : c_W1
  {
    private Dictionary<ushort, c_M5> glyphCache;
    private CharacterMapTable characterMap;
    private c_N5 horizontalMetrics;
    private c_O5 verticalHeader;
    private c_P5 verticalMetrics;
    private Dictionary<uint, c_Q5> tableRecords;
    private c_R5 locationTable;
    private c_S5 maximumProfile;
    private c_T5 header;
    private c_U5 horizontalHeader;
    private c_V5 nameTable;
    private c_W5 extraTable;
    private c_X5 compactFont;

    public OpenTypeFont(c_A2 reader)
      : base(reader)
    {
      this.FontOffset = 0L;
      this.Initialize();
    }

    internal override c_J6 c_YS
    {
      get
      {
        if (!this.OffsetTable.c_S7)
          return c_J6.c_Y2;
        return c_J6.c_K6;
      }
    }

    internal override CharacterMapTable c_T7
    {
      get
      {
        if (this.characterMap == null)
        {
          this.characterMap = new CharacterMapTable(this);
          this.LoadTable<CharacterMapTable>(this.characterMap);
        }
        return this.characterMap;
      }
    }

    internal override c_N5 c_U7
    {
      get
      {
        if (this.horizontalMetrics == null)
        {
          this.horizontalMetrics = new c_N5(this);
          this.LoadTable<c_N5>(this.horizontalMetrics);
        }
        return this.horizontalMetrics;
      }
    }

    internal override c_O5 c_V7
    {
      get
      {
        if (this.verticalHeader == null)
        {
          this.verticalHeader = new c_O5(this);
          this.LoadTable<c_O5>(this.verticalHeader);
        }
        return this.verticalHeader;
      }
    }

    internal override c_P5 c_W7
    {
      get
      {
        if (this.verticalMetrics == null)
        {
          this.verticalMetrics = new c_P5(this);
          this.LoadTable<c_P5>(this.verticalMetrics);
        }
        return this.verticalMetrics;
      }
    }

    internal override c_T5 c_W6
    {
      get
      {
        if (this.header == null)
        {
          this.header = new c_T5(this);
          this.LoadTable<c_T5>(this.header);
        }
        return this.header;
      }
    }

    internal override c_U5 c_X7
    {
      get
      {
        if (this.horizontalHeader == null)
        {
          this.horizontalHeader = new c_U5(this);
          this.LoadTable<c_U5>(this.horizontalHeader);
        }
        return this.horizontalHeader;
      }
    }

    internal c_W5 ExtraTable
    {
      get
      {
        if (this.extraTable == null)
          this.extraTable = this.LoadTable<c_W5>(c_X2.c_Y7, new c_B6<c_W5>(c_W5.c_Z7));
        return this.extraTable;
      }
    }

    internal c_V5 NameTable
    {
      get
      {
        if (this.nameTable == null)
          this.nameTable = this.LoadTable<c_V5>(c_X2.c_A8, new c_B6<c_V5>(c_V5.c_B8));
        return this.nameTable;
      }
    }

    internal c_R5 LocationTable
    {
      get
      {
        if (this.locationTable == null)
        {
          this.locationTable = new c_R5(this);
          this.LoadTable<c_R5>(this.locationTable);
        }
        return this.locationTable;
      }
    }

    internal c_S5 MaximumProfile
    {
      get
      {
        if (this.maximumProfile == null)
        {
          this.maximumProfile = new c_S5(this);
          this.LoadTable<c_S5>(this.maximumProfile);
        }
        return this.maximumProfile;
      }
    }

    internal Dictionary<uint, c_Q5> TableRecords
    {
      get
      {
        return this.tableRecords;
      }
    }

    internal c_E6 OffsetTable { get; private set; }

    internal override ushort c_E8
    {
      get
      {
        return this.MaximumProfile.c_F8;
      }
    }

    internal long FontOffset { get; set; }

    public override string c_K1
    {
      get
      {
        return this.NameTable.c_K1;
      }
    }

    public override bool c_J3
    {
      get
      {
        return this.c_W6.c_J3;
      }
    }

    public override bool c_K3
    {
      get
      {
        return this.c_W6.c_K3;
      }
    }

    internal override c_X5 c_G8
    {
      get
      {
        if (!this.OffsetTable.c_S7)
          return null;
        if (this.compactFont == null)
          this.compactFont = this.ReadCompactFont();
        return this.compactFont;
      }
    }

    private void LoadTable<T>(T table) where T : TaggedFontTable
    {
      c_Q5 record;
      if (!this.tableRecords.TryGetValue(table.Tag, out record))
        return;
      long offset = this.FontOffset + (long) record.c_L6;
      this.c_E7.c_T2();
      this.c_E7.c_A6(offset, SeekOrigin.Begin);
      table.Read(this.c_E7);
      table.Offset = offset;
      this.c_E7.c_V2();
    }

    private T LoadTable<T>(uint tag, c_B6<T> factory) where T : TaggedFontTable
    {
      c_Q5 record;
      if (!this.tableRecords.TryGetValue(tag, out record))
        return default(T);
      this.c_E7.c_T2();
      long offset = this.FontOffset + (long) record.c_L6;
      this.c_E7.c_A6(offset, SeekOrigin.Begin);
      T table = factory(this, this.c_E7);
      table.Offset = offset;
      this.c_E7.c_V2();
      return table;
    }

    private int GetTableLength(uint tag)
    {
      c_Q5 record = this.tableRecords[tag];
      int length = (int) (this.c_E7.c_G7 - (long) record.c_L6);
      foreach (c_Q5 other in this.tableRecords.Values)
      {
        int distance = (int) ((long) other.c_L6 - (long) record.c_L6);
        if (distance > 0 && distance < length)
          length = distance;
      }
      if (length < 0)
        length = 0;
      return length;
    }

    private c_X5 ReadCompactFont()
    {
      int count = this.GetTableLength(c_X2.c_H7);
      byte[] buffer = new byte[count];
      this.c_E7.c_T2();
      long position = this.FontOffset + (long) this.tableRecords[c_X2.c_H7].c_L6;
      this.c_E7.c_A6(position, SeekOrigin.Begin);
      this.c_E7.c_Z4(buffer, count);
      this.c_E7.c_V2();
      return new c_D6(buffer).c_K7;
    }

    private void ReadTableRecords()
    {
      this.tableRecords = new Dictionary<uint, c_Q5>();
      for (int index = 0; index < (int) this.OffsetTable.c_L7; ++index)
      {
        c_Q5 record = new c_Q5();
        record.c_Z4(this.c_E7);
        this.tableRecords[record.c_D7] = record;
      }
    }

    private void Initialize()
    {
      this.OffsetTable = new c_E6();
      this.OffsetTable.c_Z4(this.c_E7);
      this.ReadTableRecords();
      this.glyphCache = new Dictionary<ushort, c_M5>();
    }

    internal override c_M5 c_N7(ushort glyphId)
    {
      c_M5 glyph;
      if (!this.glyphCache.TryGetValue(glyphId, out glyph))
      {
        long offset = this.LocationTable.c_G6(glyphId);
        c_Q5 glyphRecord;
        this.tableRecords.TryGetValue(c_X2.c_R7, out glyphRecord);
        if (offset == -1L || glyphRecord == null || offset >= (long) ((ulong) glyphRecord.c_L6 + (ulong) glyphRecord.c_G7))
          return new c_M5(this, glyphId);
        long position = offset + (long) glyphRecord.c_L6;
        this.c_E7.c_T2();
        this.c_E7.c_A6(position, SeekOrigin.Begin);
        glyph = c_M5.c_H6(this, glyphId);
        this.c_E7.c_V2();
        this.glyphCache[glyphId] = glyph;
      }
      return glyph;
    }
  }
}
