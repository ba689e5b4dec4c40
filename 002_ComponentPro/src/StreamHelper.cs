using System.IO;

/// <summary>
/// Written from its caller, FontWriter.ToArray: the whole content of a stream as bytes.
/// </summary>
internal static class StreamHelper
{
	public static byte[] ToArray(Stream stream)
	{
		MemoryStream memory = stream as MemoryStream;
		if (memory != null)
			return memory.ToArray();
		MemoryStream copy = new MemoryStream();
		stream.Position = 0;
		stream.CopyTo(copy);
		return copy.ToArray();
	}
}
