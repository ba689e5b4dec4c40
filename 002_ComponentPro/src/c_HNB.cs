/// <summary>
/// Carries no fields or methods, only an empty public constructor.
/// </summary>
internal class c_HNB
{
	public c_HNB()
	{
	}
}
