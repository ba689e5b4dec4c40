/// <summary>
/// Immutable record of one frame component: its identifier, horizontal and vertical sampling
/// factors and quantization table id, each set once by the constructor and read back through a
/// matching property.
/// </summary>
internal class JpegFrameComponent
{
	private readonly byte _componentId;

	private readonly byte _horizontalFactor;

	private readonly byte _verticalFactor;

	private readonly byte _quantTableId;

	public byte QuantizationTableId => _quantTableId;

	public byte VerticalSamplingFactor => _verticalFactor;

	public byte HorizontalSamplingFactor => _horizontalFactor;

	public byte ComponentIdentifier => _componentId;

	public JpegFrameComponent(byte componentId, byte horizontalFactor, byte verticalFactor, byte quantTableId)
	{
		this._componentId = componentId;
		this._horizontalFactor = horizontalFactor;
		this._verticalFactor = verticalFactor;
		this._quantTableId = quantTableId;
	}
}
