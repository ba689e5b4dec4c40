/// <summary>
/// Magic, Version and DirectoryOffset take 2, 2 and 4 bytes, totalling SizeInBytes 8.
/// </summary>
internal struct TiffHeader
{
  public short Magic;
  public const int MagicSize = 2;
  public short Version;
  public const int VersionSize = 2;
  public uint DirectoryOffset;
  public const int DirectoryOffsetSize = 4;
  public const int SizeInBytes = 8;
}
