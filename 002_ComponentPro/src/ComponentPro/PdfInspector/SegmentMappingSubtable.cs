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
    private c_HBA[] segments;
    private ushort firstCode;

    public override ushort FirstCode
    {
      get
      {
        return this.firstCode;
      }
    }

    public override ushort GetGlyphId(ushort code)
    {
      foreach (c_HBA segment in this.segments)
      {
        if (segment.c_JBA(code))
          return segment.c_U8(code);
      }
      return 0;
    }

    public override void Read(c_A2 reader)
    {
      int length = (int) reader.c_C5();
      int language = (int) reader.c_C5();
      ushort segmentCount = (ushort) ((uint) reader.c_C5() / 2U);
      int searchRange = (int) reader.c_C5();
      int entrySelector = (int) reader.c_C5();
      int rangeShift = (int) reader.c_C5();
      ushort[] endCodes = new ushort[(int) segmentCount];
      ushort[] startCodes = new ushort[(int) segmentCount];
      short[] idDeltas = new short[(int) segmentCount];
      ushort[] idRangeOffsets = new ushort[(int) segmentCount];
      this.segments = new c_HBA[(int) segmentCount];
      this.firstCode = ushort.MaxValue;
      for (int index = 0; index < (int) segmentCount; ++index)
        endCodes[index] = reader.c_C5();
      int reservedPad = (int) reader.c_C5();
      for (int index = 0; index < (int) segmentCount; ++index)
      {
        startCodes[index] = reader.c_C5();
        if ((int) this.firstCode > (int) startCodes[index])
          this.firstCode = startCodes[index];
      }
      for (int index = 0; index < (int) segmentCount; ++index)
        idDeltas[index] = reader.c_B5();
      for (int index = 0; index < (int) segmentCount; ++index)
      {
        long rangeOffsetPosition = reader.CurrentPosition;
        idRangeOffsets[index] = reader.c_C5();
        if ((int) idRangeOffsets[index] <= 0)
        {
          this.segments[index] = new c_HBA(startCodes[index], endCodes[index], idDeltas[index]);
        }
        else
        {
          long position = rangeOffsetPosition + (long) idRangeOffsets[index];
          int glyphCount = (int) endCodes[index] - (int) startCodes[index] + 1;
          if (glyphCount < 0)
            glyphCount = 0;
          ushort[] glyphIds = new ushort[glyphCount];
          reader.SaveReadPosition();
          reader.SeekTo(position, SeekOrigin.Begin);
          for (int glyphIndex = 0; glyphIndex < glyphCount; ++glyphIndex)
            glyphIds[glyphIndex] = reader.c_C5();
          this.segments[index] = new c_HBA(startCodes[index], endCodes[index], idDeltas[index], glyphIds);
          reader.RestoreReadPosition();
        }
      }
    }

    public override void Write(c_N3 writer)
    {
      writer.c_V3((ushort) 4);
      writer.c_V3(this.firstCode);
      writer.c_V3((ushort) this.segments.Length);
      for (int index = 0; index < this.segments.Length; ++index)
        this.segments[index].WriteData(writer);
    }

    public override void ReadCompact(c_A2 reader)
    {
      this.firstCode = reader.c_C5();
      ushort count = reader.c_C5();
      this.segments = new c_HBA[(int) count];
      for (int index = 0; index < (int) count; ++index)
      {
        c_HBA segment = new c_HBA();
        segment.ReadCompactForm(reader);
        this.segments[index] = segment;
      }
    }
  }
}
