/*
 * Defines the common surface of cmap subtables and picks the concrete class from the leading
 * format word. Create reads the full layout for formats 0, 4 and 6, and CreateCompact reads the
 * compact layout for formats 0 and 4. Both consume the format word here, so each subclass's Read
 * or ReadCompact starts at the data after it.
 */
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal abstract class CharacterMapSubtable
  {
    public abstract ushort FirstCode { get; }

    public abstract ushort GetGlyphId(ushort code);

    public abstract void Read(FontFileReader reader);

    public abstract void Write(c_N3 writer);

    public abstract void ReadCompact(FontFileReader reader);

    internal static CharacterMapSubtable Create(FontFileReader reader)
    {
      CharacterMapSubtable subtable = null;
      switch (reader.ReadUnsignedShort())
      {
        case 0:
          subtable = new ByteEncodingSubtable();
          break;
        case 4:
          subtable = new SegmentMappingSubtable();
          break;
        case 6:
          subtable = new TrimmedTableSubtable();
          break;
        // Any other format gives null and leaves the reader just past the format word. Callers
        // treat null as having no subtable.
        default:
          return null;
      }
      subtable.Read(reader);
      return subtable;
    }

    internal static CharacterMapSubtable CreateCompact(FontFileReader reader)
    {
      CharacterMapSubtable subtable = null;
      switch (reader.ReadUnsignedShort())
      {
        case 0:
          subtable = new ByteEncodingSubtable();
          break;
        case 4:
          subtable = new SegmentMappingSubtable();
          break;
        default:
          return null;
      }
      subtable.ReadCompact(reader);
      return subtable;
    }
  }
}
