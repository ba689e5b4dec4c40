internal class c_JGB : c_VHB
{
	private JpegScanComponent[] _components;

	public int c_MNB => _components.Length;

	public JpegScanComponent[] c_EHB => _components;

	public override void c_Z4(c_ZDB reader)
	{
		reader.c_WHB();
		// A count of zero gives an empty component array.
		byte count = reader.c_CJB();
		_components = new JpegScanComponent[count];
		for (int i = 0; i < _components.Length; i++)
		{
			byte componentId = reader.c_CJB();
			byte dcTableId = reader.c_BJB();
			byte acTableId = reader.c_BJB();
			_components[i] = new JpegScanComponent(componentId, dcTableId, acTableId);
		}
		// These trailing values are read only to move the reader past them.
		reader.c_CJB();
		reader.c_CJB();
		reader.c_BJB();
		reader.c_BJB();
	}
}
