/*
 * Declares a Stream-based range decoder contract with reset, setup, release, and value and bit
 * decoding.
 */
using System.IO;

namespace ComponentPro.Pdf.Inspector
{
    internal interface IRangeDecoder
    {
        void Reset();

        void Initialize(Stream stream);

        uint Decode(int index, uint start, uint size);

        uint GetThreshold();

        void ReleaseStream();

        byte DecodeBit(int index);
    }
}
