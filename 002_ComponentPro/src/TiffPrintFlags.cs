/*
 * Bit flags; JpegACTables 0x200 and JpegDCTables 512 are the same value.
 */
using System;

[Flags]
internal enum TiffPrintFlags
{
  None = 0,
  Strips = 1,
  Curves = 2,
  ColorMap = 4,
  JpegQTables = 0x100,
  JpegACTables = 0x200,
  JpegDCTables = 512,
}
