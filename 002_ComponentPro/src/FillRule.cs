/// <summary>
/// Path fill rules; NonZero is 0 and therefore the default value.
/// </summary>
internal enum FillRule
{
  NonZero,
  EvenOdd,
}
