/// <summary>
/// Predictor codes start at 1, so None is 1 and 0 names nothing.
/// </summary>
internal enum Predictor
{
  None = 1,
  Horizontal = 2,
  FloatingPoint = 3,
}
