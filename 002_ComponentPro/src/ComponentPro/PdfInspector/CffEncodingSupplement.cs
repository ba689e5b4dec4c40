/*
 * Reads one supplement entry, a code and a string ID, and discards both.
 */
namespace ComponentPro.PdfInspector
{
    internal class CffEncodingSupplement
    {
        public void Read(CffReader reader)
        {
            reader.ReadCard8();
            reader.ReadSid();
        }
    }
}
