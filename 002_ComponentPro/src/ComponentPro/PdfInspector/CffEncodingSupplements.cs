/*
 * Reads a count byte and then that many supplement entries, which only advances the reader past
 * them; with a count of 0 the array is empty.
 */
namespace ComponentPro.PdfInspector
{
    internal class CffEncodingSupplements
    {
        private CffEncodingSupplement[] items;

        public void Read(CffReader reader)
        {
            byte count = reader.ReadCard8();
            items = new CffEncodingSupplement[count];
            for (int i = 0; i < count; i++)
            {
                CffEncodingSupplement item = new CffEncodingSupplement();
                item.Read(reader);
                items[i] = item;
            }
        }
    }
}
