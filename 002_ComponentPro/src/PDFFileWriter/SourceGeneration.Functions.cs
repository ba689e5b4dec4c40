/*
 * A GoTo action adds a required /D entry, registered with the Destination item kind, which the
 * Destination property reads and writes.
 */
namespace PDFFileWriter {
    class PdfGoToAction : PdfNamedAction {
        readonly Item<PdfDestinationBase> m_D;

        public PdfGoToAction(PdfDocument document)
            : base(document) {
            m_D = AddItem<PdfDestinationBase>(new PdfItemConfig { m_Key = "D", m_IsRequired = true }, (PdfItemOptions)PdfItemKind.Destination);
        }

        public PdfDestinationBase Destination {
            get {
                return m_D.get();
            }
            set {
                m_D.set(value);
            }
        }
    }
}
