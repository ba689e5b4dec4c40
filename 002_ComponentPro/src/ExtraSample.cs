/// <summary>
/// Extra sample kinds numbered 0 to 2, with Unspecified as the default.
/// </summary>
internal enum ExtraSample
{
  Unspecified,
  AssociatedAlpha,
  UnassociatedAlpha,
}
