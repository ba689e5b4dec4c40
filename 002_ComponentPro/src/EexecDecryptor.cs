internal class EexecDecryptor : c_GRB
{
    public EexecDecryptor(PostScriptTokenizer reader) : base(reader, 55665, 4)
    {
    }

    /// <summary>
    /// Calls InputReader.c_Z4 c_HRB times; nothing runs when c_HRB is zero or negative.
    /// </summary>
    public override void c_UB()
    {
        for (int i = 0; i < c_HRB; i++)
        {
            InputReader.c_Z4();
        }
    }
}
