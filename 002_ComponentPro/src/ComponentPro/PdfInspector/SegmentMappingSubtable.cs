/*
 * Maps 16-bit character codes through the segments of format 4. Read parses the full layout into
 * CmapSegment objects, pulls each segment's glyph array from the offset its range word gives, and
 * records the lowest start code as FirstCode. Write emits a compact form: the format word,
 * FirstCode, the count and each segment's own data. ReadCompact reads that form back after
 * CreateCompact has consumed the format word.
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
  internal class SegmentMappingSubtable : CharacterMapSubtable
  {
    private CmapSegment[] segments;
    private ushort firstCode;

    public override ushort FirstCode
    {
      get
      {
        return this.firstCode;
      }
    }

    /// <summary>
    /// Segments are scanned in order, and the first whose range holds the code resolves it. A code
    /// in no segment maps to glyph 0.
    /// </summary>
    public override ushort GetGlyphId(ushort code)
    {
      foreach (CmapSegment segment in this.segments)
      {
        if (segment.ContainsCode(code))
          return segment.LookupGlyphId(code);
      }
      return 0;
    }

    public override void Read(FontFileReader reader)
    {
      int length = (int) reader.ReadUnsignedShort();
      int language = (int) reader.ReadUnsignedShort();
      // The stored count is doubled, so halving it gives the segment count. The three search
      // fields that follow are read and not kept.
      ushort segmentCount = (ushort) ((uint) reader.ReadUnsignedShort() / 2U);
      int searchRange = (int) reader.ReadUnsignedShort();
      int entrySelector = (int) reader.ReadUnsignedShort();
      int rangeShift = (int) reader.ReadUnsignedShort();
      ushort[] endCodes = new ushort[(int) segmentCount];
      ushort[] startCodes = new ushort[(int) segmentCount];
      short[] idDeltas = new short[(int) segmentCount];
      ushort[] idRangeOffsets = new ushort[(int) segmentCount];
      this.segments = new CmapSegment[(int) segmentCount];
      // Starts at the largest value so the loop below lowers it to the smallest start code. With
      // no segments it stays 65535.
      this.firstCode = ushort.MaxValue;
      for (int index = 0; index < (int) segmentCount; ++index)
        endCodes[index] = reader.ReadUnsignedShort();
      int reservedPad = (int) reader.ReadUnsignedShort();
      for (int index = 0; index < (int) segmentCount; ++index)
      {
        startCodes[index] = reader.ReadUnsignedShort();
        if ((int) this.firstCode > (int) startCodes[index])
          this.firstCode = startCodes[index];
      }
      for (int index = 0; index < (int) segmentCount; ++index)
        idDeltas[index] = reader.ReadSignedShort();
      for (int index = 0; index < (int) segmentCount; ++index)
      {
        // The range offset is counted from the position of its own word, so that position is
        // captured before the word is read.
        long rangeOffsetPosition = reader.CurrentPosition;
        idRangeOffsets[index] = reader.ReadUnsignedShort();
        // A zero offset means the segment maps by delta alone and needs no glyph array.
        if ((int) idRangeOffsets[index] <= 0)
        {
          this.segments[index] = new CmapSegment(startCodes[index], endCodes[index], idDeltas[index]);
        }
        else
        {
          long position = rangeOffsetPosition + (long) idRangeOffsets[index];
          // There is one entry per code in the segment. For example, start 0x41 and end 0x43 with
          // an offset of 8 read at position 1000 gives 3 values read from 1008. A segment whose
          // end is below its start reads none.
          int glyphCount = (int) endCodes[index] - (int) startCodes[index] + 1;
          if (glyphCount < 0)
            glyphCount = 0;
          ushort[] glyphIds = new ushort[glyphCount];
          reader.SaveReadPosition();
          reader.SeekTo(position, SeekOrigin.Begin);
          for (int glyphIndex = 0; glyphIndex < glyphCount; ++glyphIndex)
            glyphIds[glyphIndex] = reader.ReadUnsignedShort();
          this.segments[index] = new CmapSegment(startCodes[index], endCodes[index], idDeltas[index], glyphIds);
          reader.RestoreReadPosition();
        }
      }
    }

    public override void Write(c_N3 writer)
    {
      writer.WriteUInt16Value((ushort) 4);
      writer.WriteUInt16Value(this.firstCode);
      writer.WriteUInt16Value((ushort) this.segments.Length);
      for (int index = 0; index < this.segments.Length; ++index)
        this.segments[index].WriteData(writer);
    }

    public override void ReadCompact(FontFileReader reader)
    {
      this.firstCode = reader.ReadUnsignedShort();
      ushort count = reader.ReadUnsignedShort();
      this.segments = new CmapSegment[(int) count];
      for (int index = 0; index < (int) count; ++index)
      {
        CmapSegment segment = new CmapSegment();
        segment.ReadCompactForm(reader);
        this.segments[index] = segment;
      }
    }
  }
}
