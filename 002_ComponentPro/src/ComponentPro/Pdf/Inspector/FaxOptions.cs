/*
 * Declares fax coding options whose values 1, 2 and 4 are separate bits.
 */
namespace ComponentPro.Pdf.Inspector
{
    internal enum FaxOptions
    {
        Encoding2D = 1,
        Uncompressed = 2,
        FillBits = 4,
    }
}
