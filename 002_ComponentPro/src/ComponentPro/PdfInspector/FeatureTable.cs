/*
 * Stores the lookup indices of one feature together with the FontFeature that decides which glyphs
 * it affects. Read parses the full layout and skips the feature-params word. Write emits the tag,
 * count and indices. ReadCompact reads only the count and indices, because
 * FeatureListTable.ReadCompact has already consumed the tag.
 */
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

    public FeatureTable(FontFileBase font, FontFeature feature)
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

    public override void Read(FontFileReader reader)
    {
      int featureParams = (int) reader.ReadUnsignedShort();
      ushort count = reader.ReadUnsignedShort();
      this.lookupIndices = new ushort[(int) count];
      for (int index = 0; index < (int) count; ++index)
        this.lookupIndices[index] = reader.ReadUnsignedShort();
    }

    internal override void Write(c_N3 writer)
    {
      writer.WriteTagValue(this.Feature.Tag);
      writer.WriteUInt16Value((ushort) this.lookupIndices.Length);
      for (int index = 0; index < this.lookupIndices.Length; ++index)
        writer.WriteUInt16Value(this.lookupIndices[index]);
    }

    internal override void ReadCompact(FontFileReader reader)
    {
      ushort count = reader.ReadUnsignedShort();
      this.lookupIndices = new ushort[(int) count];
      for (int index = 0; index < (int) count; ++index)
        this.lookupIndices[index] = reader.ReadUnsignedShort();
    }

    /// <summary>
    /// Feature can be null when the list's ReadCompact met a tag that FontFeature.Create does not
    /// map, so this falls back to fixed text.
    /// </summary>
    public override string ToString()
    {
      if (this.Feature != null)
        return OpenTypeTags.TagToString(this.Feature.Tag);
      return "Not supported";
    }
  }
}
