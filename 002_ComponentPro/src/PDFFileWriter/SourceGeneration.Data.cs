/*
 * Defines a PDF action dictionary with a required /S name, and a factory that builds the matching
 * action subclass from a parsed dictionary.
 */
namespace PDFFileWriter {
    [PdfTypeDescriptor]
    class PdfNamedAction : PdfDictionaryObject {
        const string URI = "URI";
        const string GoTo = "GoTo";

        readonly Item<PdfName> m_S;

        public PdfNamedAction(PdfDocument document)
            : base(document) {
            m_S = base.AddItem<PdfName>(new PdfItemConfig { m_Key = "S", m_IsRequired = true });        }

        public PdfName S {
            get {
                return m_S.get();
            }
            set {
                m_S.set(value);
            }
        }

        /// <summary>
        /// Chooses the subclass from the /S value and loads the dictionary into it; a missing /S,
        /// or a value other than URI or GoTo, returns null.
        /// </summary>
        public static PdfNamedAction CreateAction(PdfDocument document, IPdfDictionary dict) {
            PdfName S = dict.GetItem<PdfName>("S");
            if (S != null) {
                switch (S.ToString()) {
                    case URI:
                        PdfUriAction uri = new PdfUriAction(document);
                        uri.LoadFromPDFDictionary(dict);
                        return uri;
                    case GoTo:
                        PdfGoToAction goTo = new PdfGoToAction(document);
                        goTo.LoadFromPDFDictionary(dict);
                        return goTo;
                }
            }
            return null;
        }
    }
}
