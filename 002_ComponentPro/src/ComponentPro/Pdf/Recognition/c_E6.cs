namespace ComponentPro.Pdf.Recognition
{
    class c_E6
    {
        public ushort c_L7 { get; private set; }
        public bool c_S7 { get; private set; }
        public void c_Z4(c_A2 reader)
        {
            // c_S7 is true only when the first value equals c_X2.c_DKA; the three final fields are
            // skipped.
            c_S7 = c_X2.c_DKA == reader.c_U2();
            c_L7 = reader.c_C5();
            reader.c_C5();
            reader.c_C5();
            reader.c_C5();
        }
    }
}
