/// <summary>
/// Width and height are fixed at construction; c_DJ returns the height, c_AT the width.
/// </summary>
internal class c_GFB
{
	private readonly int _width;

	private readonly int _height;

	public int c_DJ => _height;

	public int c_AT => _width;

	public c_OFB c_AHB { get; set; }

	public c_GFB(int width, int height)
	{
		this._width = width;
		this._height = height;
	}
}
