/*
 * Holds the feature list of a font's substitution data. Read parses only the records, and
 * GetFeature parses each feature on first request by seeking to this table's Offset plus the
 * record's offset. Write emits every feature in compact form, or a marker tag when a feature has
 * no supported FontFeature. ReadCompact reads that form back, filling the cache directly and
 * leaving the records null.
 */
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
    private FeatureListRecord[] featureRecords;
    private FeatureTable[] features;

    public FeatureListTable(FontFileBase font)
      : base(font)
    {
    }

    private FeatureTable ReadFeature(FontFileReader reader, FeatureListRecord record)
    {
      FontFeature feature = FontFeature.Create(record.FeatureTagCode);
      // Tags without a FontFeature subclass are not parsed. Because null is not cached, GetFeature
      // repeats this check for such an index on every call.
      if (feature == null)
        return null;
      reader.SaveReadPosition();
      reader.SeekTo(this.Offset + (long) record.FeatureOffset, SeekOrigin.Begin);
      FeatureTable table = new FeatureTable(this.Font, feature);
      table.Read(reader);
      reader.RestoreReadPosition();
      return table;
    }

    public FeatureTable GetFeature(int index)
    {
      // The index must lie within the count read earlier. In the compact path featureRecords is
      // null, so only entries filled by ReadCompact are returned and the missing ones stay null.
      if (this.features[index] == null && this.featureRecords != null)
        this.features[index] = this.ReadFeature(this.Reader, this.featureRecords[index]);
      return this.features[index];
    }

    public override void Read(FontFileReader reader)
    {
      ushort count = reader.ReadUnsignedShort();
      this.featureRecords = new FeatureListRecord[(int) count];
      this.features = new FeatureTable[(int) count];
      for (int index = 0; index < (int) count; ++index)
      {
        this.featureRecords[index] = new FeatureListRecord();
        this.featureRecords[index].ReadData(reader);
      }
    }

    internal override void Write(c_N3 writer)
    {
      writer.WriteUInt16Value((ushort) this.features.Length);
      for (int index = 0; index < this.features.Length; ++index)
      {
        FeatureTable feature = this.GetFeature(index);
        if (feature == null)
          writer.WriteTagValue(OpenTypeTags.MissingFeatureMarker);
        else
          feature.Write(writer);
      }
    }

    internal override void ReadCompact(FontFileReader reader)
    {
      ushort count = reader.ReadUnsignedShort();
      this.features = new FeatureTable[(int) count];
      for (int index = 0; index < (int) count; ++index)
      {
        uint tag = reader.ReadUInt32Value();
        if (tag != OpenTypeTags.MissingFeatureMarker)
        {
          FeatureTable feature = new FeatureTable(this.Font, FontFeature.Create(tag));
          feature.ReadCompact(reader);
          this.features[index] = feature;
        }
      }
    }
  }
}
