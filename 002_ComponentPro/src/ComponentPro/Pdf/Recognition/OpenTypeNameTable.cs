/*
 * Base class for name tables. CreateFromReader reads the format word, picks the subclass for that
 * format and lets the subclass read the rest. Subclasses supply name lookup by language and name
 * id, and the family name.
 */
using ComponentPro.Text;
namespace ComponentPro.Pdf.Recognition
{
    abstract class OpenTypeNameTable : FontTableBase
    {
        internal override uint TagCode { get { return OpenTypeTags.NameTableTag; } }
        internal abstract string ReadNameValue(ushort languageId, ushort nameId);
        abstract public string FamilyNameText { get; }
        /// <summary>
        /// Format 1 is read as empty; unknown formats return null without reading further.
        /// </summary>
        internal static OpenTypeNameTable CreateFromReader(FontFileBase font, FontFileReader reader)
        {
            // The format word is consumed here, so each subclass's ReadData starts right after it.
            ushort format = reader.ReadUnsignedShort();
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
        public OpenTypeNameTable(FontFileBase font) : base(font) { }
    }
}
