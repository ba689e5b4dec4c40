/*
 * Reads the fixed font header at offset 0: two leading bytes are skipped, then the header size and
 * the offset size are kept.
 */
namespace ComponentPro.PdfInspector
{
    internal class CffHeader : CffTable
    {
        public CffHeader(CffFont font) : base(font, 0L)
        {
        }

        public byte HeaderSize { get; set; }

        public byte OffsetSize { get; set; }

        public override void Read(CffReader reader)
        {
            reader.ReadCard8();
            reader.ReadCard8();
            HeaderSize = reader.ReadCard8();
            OffsetSize = reader.ReadOffSize();
        }
    }
}
