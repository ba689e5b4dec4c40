/*
 * Adds big-endian number readers on top of ByteReader. Each multi-byte value is read with
 * ReadReversed, so that BitConverter on a little-endian host yields the big-endian value. It also
 * reads fixed-point numbers and length-prefixed strings.
 */
using System;
using System.Text;

internal class FontReader : ByteReader
{
	public FontReader(byte[] data) : base(data)
	{
	}

	public sbyte ReadSByte()
	{
		return (sbyte)this.ReadByte();
	}

	public ushort ReadUInt16()
	{
		byte[] buffer = new byte[2];
		this.ReadReversed(buffer, 2);
		return BitConverter.ToUInt16(buffer, 0);
	}

	public short ReadInt16()
	{
		byte[] buffer = new byte[2];
		this.ReadReversed(buffer, 2);
		return BitConverter.ToInt16(buffer, 0);
	}

	public uint ReadUInt32()
	{
		byte[] buffer = new byte[4];
		this.ReadReversed(buffer, 4);
		return BitConverter.ToUInt32(buffer, 0);
	}

	public int ReadInt32()
	{
		byte[] buffer = new byte[4];
		this.ReadReversed(buffer, 4);
		return BitConverter.ToInt32(buffer, 0);
	}

	public long ReadInt64()
	{
		byte[] buffer = new byte[8];
		this.ReadReversed(buffer, 8);
		return BitConverter.ToInt64(buffer, 0);
	}

	public float ReadFixed()
	{
		float value = (float)this.ReadInt16();
		// 16.16 fixed point: a signed integer part plus an unsigned fraction over 65536, so 0x0001
		// 0x8000 gives 1.5.
		value += (float)this.ReadUInt16() / 65536f;
		return value;
	}

	public float ReadF2Dot14()
	{
		// 2.14 fixed point: 0x4000 (16384) gives 1.0 and 0xC000 gives -1.0.
		return (float)this.ReadInt16() / 16384f;
	}

	public string ReadString()
	{
		// A one-byte length prefix, so a string holds at most 255 bytes; FontWriter.WriteString
		// writes the same layout.
		byte length = this.ReadByte();
		byte[] bytes = new byte[(int)length];
		for (int i = 0; i < (int)length; i++)
		{
			bytes[i] = this.ReadByte();
		}
		return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
	}
}
