using System.IO;
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal class FeatureListTable : FontTable
  {
    private c_UCA[] featureRecords;
    private FeatureTable[] features;

    public FeatureListTable(c_W1 font)
      : base(font)
    {
    }

    private FeatureTable ReadFeature(c_A2 reader, c_UCA record)
    {
      FontFeature feature = FontFeature.Create(record.c_ADA);
      if (feature == null)
        return null;
      reader.SaveReadPosition();
      reader.SeekTo(this.Offset + (long) record.c_BDA, SeekOrigin.Begin);
      FeatureTable table = new FeatureTable(this.Font, feature);
      table.Read(reader);
      reader.RestoreReadPosition();
      return table;
    }

    public FeatureTable GetFeature(int index)
    {
      if (this.features[index] == null && this.featureRecords != null)
        this.features[index] = this.ReadFeature(this.Reader, this.featureRecords[index]);
      return this.features[index];
    }

    public override void Read(c_A2 reader)
    {
      ushort count = reader.c_C5();
      this.featureRecords = new c_UCA[(int) count];
      this.features = new FeatureTable[(int) count];
      for (int index = 0; index < (int) count; ++index)
      {
        this.featureRecords[index] = new c_UCA();
        this.featureRecords[index].ReadData(reader);
      }
    }

    internal override void Write(c_N3 writer)
    {
      writer.c_V3((ushort) this.features.Length);
      for (int index = 0; index < this.features.Length; ++index)
      {
        FeatureTable feature = this.GetFeature(index);
        if (feature == null)
          writer.c_Z3(c_X2.c_DDA);
        else
          feature.Write(writer);
      }
    }

    internal override void ReadCompact(c_A2 reader)
    {
      ushort count = reader.c_C5();
      this.features = new FeatureTable[(int) count];
      for (int index = 0; index < (int) count; ++index)
      {
        uint tag = reader.c_U2();
        if (tag != c_X2.c_DDA)
        {
          FeatureTable feature = new FeatureTable(this.Font, FontFeature.Create(tag));
          feature.ReadCompact(reader);
          this.features[index] = feature;
        }
      }
    }
  }
}
