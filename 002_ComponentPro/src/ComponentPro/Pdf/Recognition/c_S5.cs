namespace ComponentPro.Pdf.Recognition
{
    class c_S5 : c_Z5
    {
        public c_S5(c_W1 font) : base(font) { }
        internal override uint c_D7 { get { return c_X2.c_GJA; } }
        public float c_FJA { get; private set; }
        public ushort c_F8 { get; private set; }
        public override void c_Z4(c_A2 reader)
        {
            // The first value becomes c_FJA; only two fields are read.
            c_FJA = reader.c_W2();
            c_F8 = reader.c_C5();
        }
    }
}
