using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.Text;
namespace ComponentPro.Pdf.Recognition
{
    class c_U5 : c_Z5
    {
        public c_U5(c_W1 font) : base(font) { }
        internal override uint c_D7 { get { return c_X2.c_PFA; } }
        public short c_M3 { get; private set; }
        public short c_L3 { get; private set; }
        public short c_C9 { get; private set; }
        public ushort c_H9 { get; private set; }
        /// <summary>
        /// The leading field and the twelve skipped signed values only advance the reader; their
        /// order must match the table layout.
        /// </summary>
        public override void c_Z4(c_A2 reader)
        {
            reader.c_W2();
            c_M3 = reader.c_B5();
            c_L3 = reader.c_B5();
            c_C9 = reader.c_B5();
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
            c_H9 = reader.c_C5();
        }
        /// <summary>
        /// Only four values are stored, and c_L9 must read them back in this exact order and width.
        /// </summary>
        override internal void c_O3(c_N3 writer)
        {
            writer.c_X3(c_M3);
            writer.c_X3(c_L3);
            writer.c_X3(c_C9);
            writer.c_V3(c_H9);
        }
        override internal void c_L9(c_A2 reader)
        {
            c_M3 = reader.c_B5();
            c_L3 = reader.c_B5();
            c_C9 = reader.c_B5();
            c_H9 = reader.c_C5();
        }
    }
}
