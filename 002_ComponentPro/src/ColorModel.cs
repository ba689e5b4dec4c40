/// <summary>
/// Two color models; Grayscale is 0, so it is the default value.
/// </summary>
internal enum ColorModel
{
  Grayscale,
  Rgb,
}
