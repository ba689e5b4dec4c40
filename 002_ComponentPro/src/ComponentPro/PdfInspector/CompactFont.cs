/*
 * Rebuilds a font from a compact serialized stream in one pass, run from the constructor. The
 * stream holds a family name, a style word and the glyph count, then the head, cmap, hhea, hmtx,
 * vhea and GSUB tables, each read through its ReadCompact. The tables are read back to back from
 * one reader, so this order must match the order in which they were written, and the reader must
 * sit at the start of that data when the object is constructed. The properties only return what
 * Initialize stored; no table is loaded lazily.
 */
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;

namespace ComponentPro.PdfInspector
{
  internal class CompactFont : FontFileBase
  {
    private ushort glyphCount;
    private string fontName;
    private bool isBold;
    private bool isItalic;
    private CharacterMapTable characterMap;
    private FontHeaderTable header;
    private HorizontalHeaderTable horizontalHeader;
    private GlyphMetricsTable horizontalMetrics;
    private VerticalHeaderTable verticalHeader;
    private GsubTable verticalMetrics;

    public CompactFont(FontFileReader reader)
      : base(reader)
    {
      this.Initialize();
    }

    /// <summary>
    /// c_Y2 sends GlyphOutlineBuilder.BuildOutline down the contour path through LookupGlyph rather
    /// than to a CFF program, which this font never has.
    /// </summary>
    internal override c_J6 GlyphOutlines
    {
      get
      {
        return c_J6.c_Y2;
      }
    }

    internal override CffFontProgram EmbeddedCffFont
    {
      get
      {
        return null;
      }
    }

    internal override CharacterMapTable CmapTable
    {
      get
      {
        return this.characterMap;
      }
    }

    internal override FontHeaderTable HeadTable
    {
      get
      {
        return this.header;
      }
    }

    internal override HorizontalHeaderTable HheaTable
    {
      get
      {
        return this.horizontalHeader;
      }
    }

    internal override GlyphMetricsTable HmtxTable
    {
      get
      {
        return this.horizontalMetrics;
      }
    }

    internal override VerticalHeaderTable VheaTable
    {
      get
      {
        return this.verticalHeader;
      }
    }

    internal override GsubTable GlyphSubstitutionTable
    {
      get
      {
        return this.verticalMetrics;
      }
    }

    internal override ushort NumGlyphs
    {
      get
      {
        return this.glyphCount;
      }
    }

    public override string FamilyNameText
    {
      get
      {
        return this.fontName;
      }
    }

    public override bool IsBoldStyle
    {
      get
      {
        return this.isBold;
      }
    }

    public override bool IsItalicStyle
    {
      get
      {
        return this.isItalic;
      }
    }

    private void Initialize()
    {
      this.fontName = this.InputReader.c_J5();
      // The same style value is passed to c_K9.c_M9 with 0 to get bold and with 1 to get italic.
      ushort style = this.InputReader.ReadUnsignedShort();
      this.isBold = c_K9.c_M9(style, 0);
      this.isItalic = c_K9.c_M9(style, 1);
      this.glyphCount = this.InputReader.ReadUnsignedShort();
      // Each table is given this font, so its Reader property resolves to the same InputReader
      // that is being consumed here.
      this.header = new FontHeaderTable(this);
      this.header.ReadCompact(this.InputReader);
      this.characterMap = new CharacterMapTable(this);
      this.characterMap.ReadCompact(this.InputReader);
      this.horizontalHeader = new HorizontalHeaderTable(this);
      this.horizontalHeader.ReadCompact(this.InputReader);
      this.horizontalMetrics = new GlyphMetricsTable(this);
      this.horizontalMetrics.ReadCompact(this.InputReader);
      this.verticalHeader = new VerticalHeaderTable(this);
      this.verticalHeader.ReadCompact(this.InputReader);
      this.verticalMetrics = new GsubTable(this);
      this.verticalMetrics.ReadCompact(this.InputReader);
    }
  }
}
