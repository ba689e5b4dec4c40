using ComponentPro.Drawing;
using ComponentPro.IO;
namespace ComponentPro.Pdf.Recognition
{
    class c_T5 : c_Z5
    {
        ushort macStyle;
        public c_T5(c_W1 font) : base(font) { }
        internal override uint c_D7 { get { return c_X2.c_NFA; } }
        public ushort c_KFA { get; private set; }
        public short c_OFA { get; private set; }
        public ushort c_CAA { get; private set; }
        public Rect c_MFA { get; private set; }
        public short c_LFA { get; private set; }
        public bool c_J3 { get { return HasStyle(0); } }
        public bool c_K3 { get { return HasStyle(1); } }
        /// <summary>
        /// Bit 0 backs c_J3 and bit 1 backs c_K3.
        /// </summary>
        bool HasStyle(byte bit)
        {
            return (macStyle & (1 << bit)) != 0;
        }
        /// <summary>
        /// Fields are read in table order; skipped reads only advance past values this class does
        /// not keep.
        /// </summary>
        public override void c_Z4(c_A2 reader)
        {
            reader.c_W2();
            reader.c_W2();
            reader.c_U2();
            reader.c_U2();
            c_KFA = reader.c_C5();
            c_CAA = reader.c_C5();
            reader.c_F5();
            reader.c_F5();
            // The four signed values form two corner points, first and second pair.
            c_MFA = new Rect(new Point(reader.c_B5(), reader.c_B5()), new Point(reader.c_B5(), reader.c_B5()));
            macStyle = reader.c_C5();
            reader.c_C5();
            reader.c_B5();
            c_LFA = reader.c_B5();
            reader.c_B5();
        }
        /// <summary>
        /// The compact copy keeps only c_CAA; other properties stay at defaults after c_L9.
        /// </summary>
        override internal void c_O3(c_N3 writer)
        {
            writer.c_V3(c_CAA);
        }
        override internal void c_L9(c_A2 reader)
        {
            c_CAA = reader.c_C5();
        }
    }
}
