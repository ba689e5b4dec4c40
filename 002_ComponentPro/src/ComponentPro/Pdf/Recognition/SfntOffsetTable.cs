namespace ComponentPro.Pdf.Recognition
{
    class SfntOffsetTable
    {
        public ushort TableCount { get; private set; }
        public bool HasCffOutlines { get; private set; }
        public void ReadData(c_A2 reader)
        {
            // HasCffOutlines is true only when the first value equals c_X2.c_DKA; the three final fields are
            // skipped.
            HasCffOutlines = c_X2.c_DKA == reader.c_U2();
            TableCount = reader.c_C5();
            reader.c_C5();
            reader.c_C5();
            reader.c_C5();
        }
    }
}
