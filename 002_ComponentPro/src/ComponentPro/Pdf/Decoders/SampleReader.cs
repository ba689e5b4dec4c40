
/*
 * Reads fixed-width samples, high bits first, from a byte array and returns -1 once the bytes are
 * used up. ByteArrayReader hands out bytes one at a time and reports how many are left.
 */
namespace ComponentPro.Pdf.Decoders
{
    /// <summary>
    /// Reads samples of a fixed bit width from an array of bytes.
    /// </summary>
    class SampleReader
    {
        readonly byte[] data;
		readonly int bitsPerSample, mask;
		int bytePosition = 0;
		int bitPosition = 0;

		public SampleReader(byte[] data, int bitsPerSample)
		{
			this.data = data;
			this.bitsPerSample = bitsPerSample;
			// mask keeps the low bitsPerSample bits, e.g. 15 for 4-bit samples.
			mask = (1 << this.bitsPerSample) - 1;
		}

		public int ReadData()
		{
			if (bytePosition >= data.Length)
				return -1;

			int sample;

			switch (bitsPerSample)
			{
				case 8:	// optimize for this case 
					return data[bytePosition++];

				case 16: // opitmize for this case
					sample = data[bytePosition++];
					sample <<= 8;

					sample = sample | data[bytePosition++];
					return sample;
			}

			// The shift amount is the whole expression 8 - bitPosition - bitsPerSample. For 4-bit
			// samples of byte 0xA7, bitPosition 0 shifts by 4 and gives 0xA. Then bitPosition 4
			// shifts by 0, gives 7, and moves on to the next byte.
			sample = (data[bytePosition] >> 8 - bitPosition - bitsPerSample) & mask;

			bitPosition += bitsPerSample;
			if (bitPosition == 8)
			{
				bytePosition++;
				bitPosition = 0;
			}
			return sample;
		}

		public bool AlignToByte()
		{
			if (bytePosition >= data.Length)
				return false;

			if (bitPosition != 0)
			{
				bytePosition++;
				bitPosition = 0;
			}
			return true;
		}
	}

	class ByteArrayReader
	{
		byte[] buffer;
		int position;

		public ByteArrayReader(byte[] buffer)
		{
			this.buffer = buffer;
			position = 0;
		}

		public int BytesRemaining
		{
			get
			{
				return this.buffer.Length - this.position;
			}
		}

		public byte ReadNextByte()
		{
			byte result = this.buffer[this.position];
			this.position++;
			return result;
		}

		public void ReadData(byte[] destination)
		{
			for (int i = 0; i < destination.Length; i++)
			{
				destination[i] = this.ReadNextByte();
			}
		}
	}
}
