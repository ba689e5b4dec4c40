/// <summary>
/// Width and height are fixed at construction; c_DJ returns the height, c_AT the width.
/// </summary>
internal class JpegFrame
{
	private readonly int _width;

	private readonly int _height;

	public int c_DJ => _height;

	public int c_AT => _width;

	public JpegScan Scan { get; set; }

	public JpegFrame(int width, int height)
	{
		this._width = width;
		this._height = height;
	}
}
