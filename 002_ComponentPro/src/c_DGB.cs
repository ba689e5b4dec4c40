/// <summary>
/// One frame component: its id, horizontal and vertical sampling factors, and the quantization
/// table id it uses.
/// </summary>
internal class c_DGB
{
	private readonly byte _componentId;

	private readonly byte _horizontalFactor;

	private readonly byte _verticalFactor;

	private readonly byte _quantTableId;

	public byte c_JHB => _quantTableId;

	public byte c_OHB => _verticalFactor;

	public byte c_NHB => _horizontalFactor;

	public byte c_LHB => _componentId;

	public c_DGB(byte componentId, byte horizontalFactor, byte verticalFactor, byte quantTableId)
	{
		this._componentId = componentId;
		this._horizontalFactor = horizontalFactor;
		this._verticalFactor = verticalFactor;
		this._quantTableId = quantTableId;
	}
}
