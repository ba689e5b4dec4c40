using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal class FeatureTable : FontTable
  {
    private ushort[] lookupIndices;

    public FeatureTable(c_W1 font, FontFeature feature)
      : base(font)
    {
      this.Feature = feature;
    }

    public FontFeature Feature { get; private set; }

    public ushort[] LookupIndices
    {
      get
      {
        return this.lookupIndices;
      }
    }

    public override void Read(c_A2 reader)
    {
      int featureParams = (int) reader.c_C5();
      ushort count = reader.c_C5();
      this.lookupIndices = new ushort[(int) count];
      for (int index = 0; index < (int) count; ++index)
        this.lookupIndices[index] = reader.c_C5();
    }

    internal override void Write(c_N3 writer)
    {
      writer.c_Z3(this.Feature.Tag);
      writer.c_V3((ushort) this.lookupIndices.Length);
      for (int index = 0; index < this.lookupIndices.Length; ++index)
        writer.c_V3(this.lookupIndices[index]);
    }

    internal override void ReadCompact(c_A2 reader)
    {
      ushort count = reader.c_C5();
      this.lookupIndices = new ushort[(int) count];
      for (int index = 0; index < (int) count; ++index)
        this.lookupIndices[index] = reader.c_C5();
    }

    public override string ToString()
    {
      if (this.Feature != null)
        return c_X2.c_NCA(this.Feature.Tag);
      return "Not supported";
    }
  }
}
