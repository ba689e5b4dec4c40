/// <summary>
/// Annotation subtype codes; Text and Link take 1 and 2 by following Unknown, and Square takes 5 by
/// following Line.
/// </summary>
internal enum AnnotationSubtype
{
  FreeText = 3,
  Circle = 6,
  Unknown = 0,
  Text,
  Link,
  Line = 4,
  Square,
  StrikeOut = 12,
  Squiggly = 11,
  Underline = 10,
  Movie = 19,
  Stamp = 13,
  Highlight = 9,
  FileAttachment = 17,
  Polygon = 7,
  Sound = 18,
  Widget = 20,
  PolyLine = 8,
  Caret = 14,
  Popup = 16,
  Screen = 21,
  Ink = 15,
}
