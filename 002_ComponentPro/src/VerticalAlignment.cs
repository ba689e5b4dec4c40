/// <summary>
/// Vertical placement values Top 0, Middle 1, Bottom 2; the default is Top.
/// </summary>
internal enum VerticalAlignment
{
  Top,
  Middle,
  Bottom,
}
