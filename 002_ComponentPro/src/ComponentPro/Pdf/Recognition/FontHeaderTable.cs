using ComponentPro.Drawing;
using ComponentPro.IO;
namespace ComponentPro.Pdf.Recognition
{
    class FontHeaderTable : c_Z5
    {
        ushort macStyle;
        public FontHeaderTable(c_W1 font) : base(font) { }
        internal override uint TagCode { get { return c_X2.c_NFA; } }
        public ushort FlagBits { get; private set; }
        public short c_OFA { get; private set; }
        public ushort EmUnits { get; private set; }
        public Rect HeadBoundingBox { get; private set; }
        public short IndexToLocFormat { get; private set; }
        public bool IsBoldStyle { get { return HasStyle(0); } }
        public bool IsItalicStyle { get { return HasStyle(1); } }
        /// <summary>
        /// Bit 0 backs IsBoldStyle and bit 1 backs IsItalicStyle.
        /// </summary>
        bool HasStyle(byte bit)
        {
            return (macStyle & (1 << bit)) != 0;
        }
        /// <summary>
        /// Fields are read in table order; skipped reads only advance past values this class does
        /// not keep.
        /// </summary>
        public override void ReadData(c_A2 reader)
        {
            reader.c_W2();
            reader.c_W2();
            reader.c_U2();
            reader.c_U2();
            FlagBits = reader.c_C5();
            EmUnits = reader.c_C5();
            reader.c_F5();
            reader.c_F5();
            // The four signed values form two corner points, first and second pair.
            HeadBoundingBox = new Rect(new Point(reader.c_B5(), reader.c_B5()), new Point(reader.c_B5(), reader.c_B5()));
            macStyle = reader.c_C5();
            reader.c_C5();
            reader.c_B5();
            IndexToLocFormat = reader.c_B5();
            reader.c_B5();
        }
        /// <summary>
        /// The compact copy keeps only EmUnits; other properties stay at defaults after ReadCompactForm.
        /// </summary>
        override internal void WriteData(c_N3 writer)
        {
            writer.c_V3(EmUnits);
        }
        override internal void ReadCompactForm(c_A2 reader)
        {
            EmUnits = reader.c_C5();
        }
    }
}
