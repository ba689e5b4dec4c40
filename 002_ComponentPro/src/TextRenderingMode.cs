/*
 * Eight text rendering modes, numbered 0 to 7 from Fill to Clip.
 */
#nullable enable

internal enum TextRenderingMode
{
  Fill,
  Stroke,
  FillAndStroke,
  Invisible,
  FillAndClip,
  StrokeAndClip,
  FillStrokeAndClip,
  Clip,
}
