/// <summary>
/// Pair.Create builds a two-value holder with type inference. Pair&lt;T1, T2&gt; has settable
/// values and an IsEmpty flag, and Triple&lt;T1, T2, T3&gt; holds three read-only values.
/// </summary>
internal static class Pair
{
	public static Pair<T1, T2> Create<T1, T2>(T1 first, T2 second)
	{
		return new Pair<T1, T2>(first, second);
	}
}
internal class Pair<T1, T2>
{
	private bool isEmpty;

	private T1 first;

	public T1 First
	{
		get
		{
			return this.first;
		}
		set
		{
			this.first = value;
			this.isEmpty = false;
		}
	}

	private T2 second;

	public T2 Second
	{
		get
		{
			return this.second;
		}
		set
		{
			this.second = value;
			this.isEmpty = false;
		}
	}

	public Pair()
	{
		this.first = default(T1);
		this.second = default(T2);
		// Only this constructor marks a pair empty. Setting either value clears the flag, and the
		// two-argument constructor leaves it false.
		this.isEmpty = true;
	}

	public Pair(T1 first, T2 second)
	{
		this.first = first;
		this.second = second;
	}

	public bool IsEmpty()
	{
		return this.isEmpty;
	}
}
internal class Triple<T1, T2, T3>
{
	private readonly T1 first;

	public T1 First
	{
		get
		{
			return this.first;
		}
	}

	private readonly T2 second;

	public T2 Second
	{
		get
		{
			return this.second;
		}
	}

	private readonly T3 third;

	public T3 Third
	{
		get
		{
			return this.third;
		}
	}

	/// <summary>
	/// All three values keep their type defaults.
	/// </summary>
	public Triple()
	{
	}

	public Triple(T1 first, T2 second, T3 third)
	{
		this.first = first;
		this.second = second;
		this.third = third;
	}
}
