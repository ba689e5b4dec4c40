/// <summary>
/// Reads a JPEG start-of-scan header: skips the segment length, then reads a component id with its
/// DC and AC table numbers for each scan component; the spectral selection and approximation values
/// are skipped.
/// </summary>
internal class JpegScanHeader : JpegSegment
{
	private JpegScanComponent[] _components;

	public int ScanComponentCount => _components.Length;

	public JpegScanComponent[] c_EHB => _components;

	public override void ReadData(JpegReader reader)
	{
		reader.ReadUInt16Value();
		byte count = reader.ReadUInt8();
		_components = new JpegScanComponent[count];
		for (int i = 0; i < _components.Length; i++)
		{
			byte componentId = reader.ReadUInt8();
			byte dcTableId = reader.ReadNibble();
			byte acTableId = reader.ReadNibble();
			_components[i] = new JpegScanComponent(componentId, dcTableId, acTableId);
		}
		reader.ReadUInt8();
		reader.ReadUInt8();
		reader.ReadNibble();
		reader.ReadNibble();
	}
}
