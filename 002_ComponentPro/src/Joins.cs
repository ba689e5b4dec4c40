// Names some callers use for classes that other files of this part hold under another name.
global using OutlineSegment = PathSegment;

/// <summary>
/// The name CharacterCodeMap and FontEncodingDictionary use for Pair, with the member names they call.
/// </summary>
internal class c_K0<T1, T2> : Pair<T1, T2>
{
	public c_K0()
	{
	}

	public c_K0(T1 first, T2 second) : base(first, second)
	{
	}

	public T1 c_P0 { get { return First; } }

	public T2 c_Q0 { get { return Second; } }

	public bool c_O0() { return IsEmpty(); }
}
