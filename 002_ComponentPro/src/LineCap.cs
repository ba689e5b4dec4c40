/// <summary>
/// Stroke end styles numbered 0 to 2: Butt, Round, Square.
/// </summary>
internal enum LineCap
{
  Butt,
  Round,
  Square,
}
