/*
 * A run of cross-reference entries numbered consecutively from FirstNumber.
 */
namespace ComponentPro.PdfInspector
{
    internal class XrefSubsection
    {
        public int FirstNumber { get; set; }
        public XrefEntry[] Entries { get; set; }
    }
}
