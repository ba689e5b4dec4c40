using ComponentPro.Text;
namespace ComponentPro.Pdf.Recognition
{
    abstract class OpenTypeNameTable : c_Z5
    {
        internal override uint TagCode { get { return c_X2.c_A8; } }
        internal abstract string ReadNameValue(ushort languageId, ushort nameId);
        abstract public string FamilyNameText { get; }
        /// <summary>
        /// Format 1 is read as empty; unknown formats return null without reading further.
        /// </summary>
        internal static OpenTypeNameTable CreateFromReader(c_W1 font, c_A2 reader)
        {
            ushort format = reader.c_C5();
            OpenTypeNameTable table = null;
            switch (format)
            {
                case 0: table = new NameRecordTable(font); break;
                case 1: table = new EmptyNameTable(font); break;
                default: return null;
            }
            table.ReadData(reader);
            return table;
        }
        public OpenTypeNameTable(c_W1 font) : base(font) { }
    }
}
