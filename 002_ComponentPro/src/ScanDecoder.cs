/// <summary>
/// Base for scan decoders: decode a whole scan, or try one block.
/// </summary>
internal abstract class ScanDecoder
{
    public abstract void DecodeScan(JpegDecoder scan);

    public abstract bool TryDecodeBlock(JpegDecoder scan, JpegComponent component, out JpegBlock block);
}
