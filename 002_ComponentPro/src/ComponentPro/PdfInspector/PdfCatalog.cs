/*
 * Models a PDF document catalog whose Pages, Names and Dests entries are registered from
 * descriptors in the constructor and read or written through those descriptors. Destinations can
 * be found two ways: a string name goes through the destination name tree under Names, while a
 * c_K3B name is looked up as a key in the Dests dictionary.
 */
namespace ComponentPro.PdfInspector
{
    [c_D0B(PdfTypeName = "Catalog")]
    internal class PdfCatalog : PdfModelObject
    {
        private readonly c_Y1B<c_MKD> pages;
        private readonly c_Y1B<PdfDictionary> dests;
        private readonly c_Y1B<NameDictionary> names;

        public PdfCatalog(PdfDocumentFile document)
            : base(document)
        {
            pages = this.c_W1B<c_MKD>(new PdfEntryDescriptor()
                {c_YA = "Pages", IsRequiredEntry = true, c_H1C = c_LKD.c_FBB});
            names = this.c_W1B<NameDictionary>(new PdfEntryDescriptor() {c_YA = "Names"});
            dests = this.c_W1B<PdfDictionary>(new PdfEntryDescriptor() {c_YA = "Dests", c_H1C = c_LKD.c_FBB});
        }

        public PdfDictionary Dests
        {
            get { return dests.GetEntryValue(); }
            set { dests.TrySetEntryValue(value); }
        }

        public NameDictionary Names
        {
            get { return names.GetEntryValue(); }
            set { names.TrySetEntryValue(value); }
        }

        public c_MKD Pages
        {
            get { return pages.GetEntryValue(); }
            set { pages.TrySetEntryValue(value); }
        }

        /// <summary>
        /// Looks the name up by its string form in the Names DestsNameTree tree. Returns null when Names or
        /// its DestsNameTree is absent.
        /// </summary>
        public PdfDestinationObject FindDestination(PdfString name)
        {
            return Names != null && Names.DestsNameTree != null
                ? Names.DestsNameTree.c_ZPA<PdfDestinationObject>(name.ToString(), EntryValueConverters.DestinationValueConverter)
                : null;
        }

        /// <summary>
        /// Looks the name up by its PrimitiveValue as a key in the Dests dictionary, and returns
        /// null when the catalog has no Dests.
        /// </summary>
        public PdfDestinationObject FindDestination(c_K3B name)
        {
            return Dests != null ? Dests.GetValueAs<PdfDestinationObject>(name.PrimitiveValue, (PdfObjectConverter) EntryValueConverters.DestinationValueConverter) : null;
        }
    }
}
