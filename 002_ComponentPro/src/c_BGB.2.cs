/// <summary>
/// One scan component: its id plus the DC and AC table ids it uses.
/// </summary>
internal class c_BGB
{
	private readonly byte _componentId;

	private readonly byte _dcTableId;

	private readonly byte _acTableId;

	public byte c_PHB => _acTableId;

	public byte c_QHB => _dcTableId;

	public byte c_LHB => _componentId;

	public c_BGB(byte componentId, byte dcTableId, byte acTableId)
	{
		this._componentId = componentId;
		this._dcTableId = dcTableId;
		this._acTableId = acTableId;
	}
}
