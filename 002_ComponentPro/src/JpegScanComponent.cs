/// <summary>
/// Holds a component identifier with its DC and AC table identifiers, set once at construction and
/// exposed through read-only properties.
/// </summary>
internal class JpegScanComponent
{
	private readonly byte _componentId;

	private readonly byte _dcTableId;

	private readonly byte _acTableId;

	public byte AcTableId => _acTableId;

	public byte DcTableId => _dcTableId;

	public byte ComponentIdentifier => _componentId;

	/// <summary>
	/// Stores the three bytes as given, with no range checks, so any byte value is accepted.
	/// </summary>
	public JpegScanComponent(byte componentId, byte dcTableId, byte acTableId)
	{
		this._componentId = componentId;
		this._dcTableId = dcTableId;
		this._acTableId = acTableId;
	}
}
