/// <summary>
/// Path segment kinds; None is 0, so a default value means no segment.
/// </summary>
internal enum PathSegmentKind
{
  None,
  MoveTo,
  LineTo,
  CurveTo,
  Close,
}
