/*
 * Wraps a component array and, at construction, stores the largest horizontal and vertical sample
 * factors in it; an empty array makes Max throw InvalidOperationException, so at least one
 * component is needed.
 */
using System.Linq;

internal class JpegScan
{
	private readonly JpegComponent[] _components;

	private readonly byte _maxHorizontalFactor;

	private readonly byte _maxVerticalFactor;

	public byte MaxVerticalSampling => _maxVerticalFactor;

	public byte MaxHorizontalSampling => _maxHorizontalFactor;

	public JpegComponent[] c_EHB => _components;

	public JpegScan(JpegComponent[] components)
	{
		this._components = components;
		_maxHorizontalFactor = (from c in c_EHB
		select c.HSampleFactor).Max<byte>();
		_maxVerticalFactor = (from c in c_EHB
		select c.VSampleFactor).Max<byte>();
	}
}
