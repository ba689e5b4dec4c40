/*
 * Extends the range decoder contract with setting state, decoding symbols from a frequency table,
 * and updating values.
 */
namespace ComponentPro.Pdf.Inspector
{
    internal interface IExtendedRangeDecoder : IRangeDecoder
    {
        void SetState(uint low, uint range, uint code, uint limit);

        uint DecodeSymbol(uint[] frequencies);

        void Update(uint value);
    }
}
