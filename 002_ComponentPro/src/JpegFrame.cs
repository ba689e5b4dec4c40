/// <summary>
/// Width and height are fixed at construction; VerticalExtent returns the height, HorizontalExtent the width.
/// </summary>
internal class JpegFrame
{
	private readonly int _width;

	private readonly int _height;

	public int VerticalExtent => _height;

	public int HorizontalExtent => _width;

	public JpegScan Scan { get; set; }

	public JpegFrame(int width, int height)
	{
		this._width = width;
		this._height = height;
	}
}
