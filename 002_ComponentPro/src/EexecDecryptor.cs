internal class EexecDecryptor : Type1Decryptor
{
    public EexecDecryptor(PostScriptTokenizer reader) : base(reader, 55665, 4)
    {
    }

    /// <summary>
    /// Calls InputReader.ReadData c_HRB times; nothing runs when c_HRB is zero or negative.
    /// </summary>
    public override void Prepare()
    {
        for (int i = 0; i < c_HRB; i++)
        {
            InputReader.ReadData();
        }
    }
}
