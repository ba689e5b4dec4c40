/*
 * Reads an in-memory byte array through a single cursor that each ReadByte advances. Read and
 * ReadReversed copy runs of bytes and stop early at the end of the array. PushPosition and
 * PopPosition save and restore the cursor on a stack, so a caller can read ahead and then return;
 * popping an empty stack changes nothing.
 */
using System.Collections.Generic;
using System.IO;

internal abstract class ByteReader
{
	public ByteReader(byte[] data)
	{
		this.position = 0L;
		this.data = data;
		this.positionStack = new Stack<long>();
	}

	public bool IsEndOfData
	{
		get
		{
			return this.data == null || this.position >= (long)this.data.Length;
		}
	}

	public int Length
	{
		get
		{
			return this.data.Length;
		}
	}

	public virtual void PushPosition()
	{
		this.positionStack.Push(this.position);
	}

	public virtual void PopPosition()
	{
		if (this.positionStack.Count > 0)
		{
			this.position = this.positionStack.Pop();
		}
	}

	public virtual byte ReadByte()
	{
		byte[] bytes = this.data;
		long current;
		// Returns the byte at the old cursor and then advances it. There is no bounds check, so
		// reading past the end throws IndexOutOfRangeException.
		this.position = (current = this.position) + 1L;
		return bytes[(int)current];
	}

	public virtual byte PeekByte(int offset = 0)
	{
		return this.data[(int)(this.position + (long)offset)];
	}

	public virtual long Position
	{
		get
		{
			return this.position;
		}
		set
		{
			this.position = value;
		}
	}

	public int Read(byte[] buffer, int count)
	{
		int read = 0;
		for (int i = 0; i < count; i++)
		{
			if (this.Position >= (long)this.Length)
			{
				return read;
			}
			buffer[i] = this.ReadByte();
			read++;
		}
		return read;
	}

	public int ReadReversed(byte[] buffer, int count)
	{
		int read = 0;
		// Fills the buffer from its last slot backward, so bytes 12 34 become {34, 12}. A short
		// read leaves the low indices unfilled.
		for (int i = count - 1; i >= 0; i--)
		{
			if (this.Position >= (long)this.Length)
			{
				return read;
			}
			buffer[i] = this.ReadByte();
			read++;
		}
		return read;
	}

	public virtual void Seek(long offset, SeekOrigin origin)
	{
		if (origin == SeekOrigin.Begin)
		{
			this.position = offset;
			return;
		}
		if (origin == SeekOrigin.Current)
		{
			this.position += offset;
			return;
		}
		if (origin != SeekOrigin.End)
		{
			return;
		}
		// With End the offset is subtracted from the length, so a positive offset moves back from
		// the end.
		this.position = (long)this.Length - offset;
	}

	private readonly byte[] data;

	private readonly Stack<long> positionStack;

	private long position;
}
