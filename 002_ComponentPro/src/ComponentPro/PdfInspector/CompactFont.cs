using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;

namespace ComponentPro.PdfInspector
{
  internal class CompactFont : c_W1
  {
    private ushort glyphCount;
    private string fontName;
    private bool isBold;
    private bool isItalic;
    private CharacterMapTable characterMap;
    private c_T5 header;
    private c_U5 horizontalHeader;
    private c_N5 horizontalMetrics;
    private c_O5 verticalHeader;
    private c_P5 verticalMetrics;

    public CompactFont(c_A2 reader)
      : base(reader)
    {
      this.Initialize();
    }

    internal override c_J6 c_YS
    {
      get
      {
        return c_J6.c_Y2;
      }
    }

    internal override c_X5 c_G8
    {
      get
      {
        return null;
      }
    }

    internal override CharacterMapTable c_T7
    {
      get
      {
        return this.characterMap;
      }
    }

    internal override c_T5 c_W6
    {
      get
      {
        return this.header;
      }
    }

    internal override c_U5 c_X7
    {
      get
      {
        return this.horizontalHeader;
      }
    }

    internal override c_N5 c_U7
    {
      get
      {
        return this.horizontalMetrics;
      }
    }

    internal override c_O5 c_V7
    {
      get
      {
        return this.verticalHeader;
      }
    }

    internal override c_P5 c_W7
    {
      get
      {
        return this.verticalMetrics;
      }
    }

    internal override ushort c_E8
    {
      get
      {
        return this.glyphCount;
      }
    }

    public override string c_K1
    {
      get
      {
        return this.fontName;
      }
    }

    public override bool c_J3
    {
      get
      {
        return this.isBold;
      }
    }

    public override bool c_K3
    {
      get
      {
        return this.isItalic;
      }
    }

    private void Initialize()
    {
      this.fontName = this.c_E7.c_J5();
      ushort style = this.c_E7.c_C5();
      this.isBold = c_K9.c_M9(style, 0);
      this.isItalic = c_K9.c_M9(style, 1);
      this.glyphCount = this.c_E7.c_C5();
      this.header = new c_T5(this);
      this.header.ReadCompact(this.c_E7);
      this.characterMap = new CharacterMapTable(this);
      this.characterMap.ReadCompact(this.c_E7);
      this.horizontalHeader = new c_U5(this);
      this.horizontalHeader.ReadCompact(this.c_E7);
      this.horizontalMetrics = new c_N5(this);
      this.horizontalMetrics.ReadCompact(this.c_E7);
      this.verticalHeader = new c_O5(this);
      this.verticalHeader.ReadCompact(this.c_E7);
      this.verticalMetrics = new c_P5(this);
      this.verticalMetrics.ReadCompact(this.c_E7);
    }
  }
}
