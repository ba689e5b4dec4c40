/// <summary>
/// Has no state or behavior beyond an empty public constructor.
/// </summary>
internal class c_LNB
{
    public c_LNB()
    {
    }
}
