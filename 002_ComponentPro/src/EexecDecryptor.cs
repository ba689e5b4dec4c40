internal class EexecDecryptor : c_GRB
{
    public EexecDecryptor(c_MAB reader) : base(reader, 55665, 4)
    {
    }

    /// <summary>
    /// Calls c_E7.c_Z4 c_HRB times; nothing runs when c_HRB is zero or negative.
    /// </summary>
    public override void c_UB()
    {
        for (int i = 0; i < c_HRB; i++)
        {
            c_E7.c_Z4();
        }
    }
}
