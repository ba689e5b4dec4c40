using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.Text;
namespace ComponentPro.Pdf.Recognition
{
    class HorizontalHeaderTable : c_Z5
    {
        public HorizontalHeaderTable(c_W1 font) : base(font) { }
        internal override uint TagCode { get { return c_X2.c_PFA; } }
        public short HorizontalAscender { get; private set; }
        public short HorizontalDescender { get; private set; }
        public short HorizontalLineGap { get; private set; }
        public ushort NumberOfHMetrics { get; private set; }
        /// <summary>
        /// The leading field and the twelve skipped signed values only advance the reader; their
        /// order must match the table layout.
        /// </summary>
        public override void ReadData(c_A2 reader)
        {
            reader.c_W2();
            HorizontalAscender = reader.c_B5();
            HorizontalDescender = reader.c_B5();
            HorizontalLineGap = reader.c_B5();
            reader.c_C5();
            reader.c_B5();
            reader.c_B5();
            reader.c_B5();
            reader.c_B5();
            reader.c_B5();
            reader.c_B5();
            reader.c_B5();
            reader.c_B5();
            reader.c_B5();
            reader.c_B5();
            reader.c_B5();
            NumberOfHMetrics = reader.c_C5();
        }
        /// <summary>
        /// Only four values are stored, and ReadCompactForm must read them back in this exact order and width.
        /// </summary>
        override internal void WriteData(c_N3 writer)
        {
            writer.c_X3(HorizontalAscender);
            writer.c_X3(HorizontalDescender);
            writer.c_X3(HorizontalLineGap);
            writer.c_V3(NumberOfHMetrics);
        }
        override internal void ReadCompactForm(c_A2 reader)
        {
            HorizontalAscender = reader.c_B5();
            HorizontalDescender = reader.c_B5();
            HorizontalLineGap = reader.c_B5();
            NumberOfHMetrics = reader.c_C5();
        }
    }
}
