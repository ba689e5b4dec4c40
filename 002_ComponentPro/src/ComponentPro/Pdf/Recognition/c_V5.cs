using ComponentPro.Text;
namespace ComponentPro.Pdf.Recognition
{
    abstract class c_V5 : c_Z5
    {
        internal override uint c_D7 { get { return c_X2.c_A8; } }
        internal abstract string c_RJA(ushort languageId, ushort nameId);
        abstract public string c_K1 { get; }
        /// <summary>
        /// Format 1 is read as empty; unknown formats return null without reading further.
        /// </summary>
        internal static c_V5 c_B8(c_W1 font, c_A2 reader)
        {
            ushort format = reader.c_C5();
            c_V5 table = null;
            switch (format)
            {
                case 0: table = new c_PJA(font); break;
                case 1: table = new c_QJA(font); break;
                default: return null;
            }
            table.c_Z4(reader);
            return table;
        }
        public c_V5(c_W1 font) : base(font) { }
    }
}
