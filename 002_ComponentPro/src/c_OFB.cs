using System.Linq;

internal class c_OFB
{
	private readonly c_GEB[] _components;

	private readonly byte _maxHorizontalFactor;

	private readonly byte _maxVerticalFactor;

	public byte c_ZLB => _maxVerticalFactor;

	public byte c_YLB => _maxHorizontalFactor;

	public c_GEB[] c_EHB => _components;

	public c_OFB(c_GEB[] components)
	{
		this._components = components;
		// Max throws on an empty array, so components must hold at least one entry.
		_maxHorizontalFactor = (from c in c_EHB
		select c.HSampleFactor).Max<byte>();
		_maxVerticalFactor = (from c in c_EHB
		select c.VSampleFactor).Max<byte>();
	}
}
