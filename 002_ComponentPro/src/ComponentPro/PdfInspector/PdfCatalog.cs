namespace ComponentPro.PdfInspector
{
    [c_D0B(c_R0B = "Catalog")]
    internal class PdfCatalog : c_K2B
    {
        private readonly c_Y1B<c_MKD> pages;
        private readonly c_Y1B<c_R2B> dests;
        private readonly c_Y1B<c_ZJD> names;

        public PdfCatalog(PdfDocumentFile document)
            : base(document)
        {
            pages = this.c_W1B<c_MKD>(new c_S1B()
                {c_YA = "Pages", c_WHD = true, c_H1C = c_LKD.c_FBB});
            names = this.c_W1B<c_ZJD>(new c_S1B() {c_YA = "Names"});
            dests = this.c_W1B<c_R2B>(new c_S1B() {c_YA = "Dests", c_H1C = c_LKD.c_FBB});
        }

        public c_R2B Dests
        {
            get { return dests.GetEntryValue(); }
            set { dests.TrySetEntryValue(value); }
        }

        public c_ZJD Names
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
        /// Looks the name up by its string form in the Names c_CKD tree. Returns null when Names or
        /// its c_CKD is absent.
        /// </summary>
        public c_THD FindDestination(c_L2B name)
        {
            return Names != null && Names.c_CKD != null
                ? Names.c_CKD.c_ZPA<c_THD>(name.ToString(), c_V1B.c_XHD)
                : null;
        }

        /// <summary>
        /// Looks the name up directly in the Dests dictionary. Returns null when there is none.
        /// </summary>
        public c_THD FindDestination(c_K3B name)
        {
            return Dests != null ? Dests.c_U3B<c_THD>(name.c_YQB, (c_Q7B) c_V1B.c_XHD) : null;
        }
    }
}
