namespace ComponentPro.Pdf.Recognition
{
    class EmptyNameTable : OpenTypeNameTable
    {
        public EmptyNameTable(FontFileBase font) : base(font) { }
        /// <summary>
        /// This format has no name data, so every name is empty.
        /// </summary>
        public override string FamilyNameText { get { return ""; } }
        internal override string ReadNameValue(ushort languageId, ushort nameId)
        {
            return "";
        }
        public override void ReadData(FontFileReader reader)
        {
        }
    }
}
