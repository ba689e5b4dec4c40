/*
 * Builds a byte array in memory. Multi-byte integers are written in reversed byte order, mirroring
 * FontReader, and strings get a one-byte length prefix. ToArray returns the bytes, and Dispose
 * flushes the writer and closes both it and the stream.
 */
using System.IO;
using System;
using System.Text;

internal class FontWriter : IDisposable
{
	private readonly BinaryWriter writer;

	private readonly Stream stream;

	public FontWriter()
	{
		this.stream = new MemoryStream();
		this.writer = new BinaryWriter(this.stream);
	}

	private void WriteReversed(byte[] bytes, int count)
	{
		for (int i = count - 1; i >= 0; i--)
		{
			this.WriteByte(bytes[i]);
		}
	}

	public void WriteByte(byte value)
	{
		this.writer.Write(value);
	}

	public void WriteSByte(sbyte value)
	{
		this.WriteByte((byte)value);
	}

	public void WriteUInt16(ushort value)
	{
		// BitConverter gives bytes in host order, and writing them last to first reverses them, so
		// 0x1234 on a little-endian host is written as 12 34.
		this.WriteReversed(BitConverter.GetBytes(value), 2);
	}

	public void WriteInt16(short value)
	{
		this.WriteReversed(BitConverter.GetBytes(value), 2);
	}

	public void WriteUInt32(uint value)
	{
		this.WriteReversed(BitConverter.GetBytes(value), 4);
	}

	public void WriteInt32(int value)
	{
		this.WriteReversed(BitConverter.GetBytes(value), 4);
	}

	public void WriteString(string value)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(value);
		// FontReader.ReadString reads this byte as the count of bytes that follow.
		this.WriteByte((byte)bytes.Length);
		for (int i = 0; i < bytes.Length; i++)
		{
			this.WriteByte(bytes[i]);
		}
	}

	public byte[] ToArray()
	{
		return StreamHelper.ToArray(this.stream);
	}

	public void Dispose()
	{
		this.writer.Flush();
		this.stream.Close();
		this.writer.Close();
	}
}
