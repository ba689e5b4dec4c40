namespace ComponentPro.Pdf.Recognition
{
    class MaxpTable : c_Z5
    {
        public MaxpTable(c_W1 font) : base(font) { }
        internal override uint TagCode { get { return c_X2.c_GJA; } }
        public float TableVersion { get; private set; }
        public ushort NumberOfGlyphs { get; private set; }
        public override void ReadData(c_A2 reader)
        {
            // The first value becomes TableVersion; only two fields are read.
            TableVersion = reader.c_W2();
            NumberOfGlyphs = reader.c_C5();
        }
    }
}
