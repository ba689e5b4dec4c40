internal class c_KAB : c_MAB
{
    public c_KAB(byte[] data) : base(data)
    {
    }

    /// <summary>
    /// Strips segment headers only when c_LAB.c_NAB accepts the first byte; otherwise the same
    /// array is returned. Empty input throws.
    /// </summary>
    public static byte[] c_OAB(byte[] data)
    {
        if (c_LAB.c_NAB(data[0]))
        {
            return new PfbSegmentStripper().c_HAB(data);
        }

        return data;
    }
}
