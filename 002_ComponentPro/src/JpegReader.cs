/*
 * Reads JPEG data on top of SeekableByteReader, adding header fields, length-delimited segments
 * and an MSB-first bit stream over entropy-coded data. The bit stream keeps up to 8 unread bits in
 * bitBuffer and bitCount. ReadMarker and ResetAtRestart empty that buffer, so bit reading always
 * resumes on a byte boundary. TryReadDataByte is the only byte source for bits and stops at any
 * marker, so ReadBits cannot read past one.
 */
using System;
using System.Collections.Generic;

    internal class JpegReader : SeekableByteReader
    {
        private readonly ByteBitReader nibbleReader;
        private byte bitBuffer;
        private int bitCount;

        public JpegReader(byte[] data)
            : base(data)
        {
            this.bitCount = 0;

            this.nibbleReader = new ByteBitReader();
        }

        // B.2.1
        // Table B.1
        public byte ReadNibble()
        {
            if (this.nibbleReader.c_O0)
                this.nibbleReader.c_FS = ReadData();

            return (byte)this.nibbleReader.ReadBits(4);
        }

        // Table B.1
        public byte ReadUInt8()
        {
            return ReadData();
        }

        // B.2.3
        public ushort ReadUInt16Value()
        {
            byte[] buffer = new byte[2];
            ReadIntoBuffer(buffer, 2);

            return System.BitConverter.ToUInt16(buffer, 0);
        }

        // B.2.2
        public IEnumerable<T> ReadSegments<T>() where T : JpegSegment, new()
        {
            // The position is taken before the length field because the length includes its own
            // two bytes. With start 100 and length 67, items are read until the position reaches
            // 167.
            long start = CurrentPosition;
            ushort length = this.ReadUInt16Value();

            while (start + length > CurrentPosition)
            {
                T item = new T();
                item.ReadData(this);
                yield return item;
            }
        }

        // E.2.5
        public bool ReadBits(int count, out int value)
        {
            value = 0;

            if (count == 0)
                return true;

            while (count > 0)
            {
                if (bitCount == 0)
                {
                    if (!TryReadDataByte(out bitBuffer))
                        return false;

                    bitCount = 8;
                }

                // Takes as many bits as are wanted or available, whichever is fewer. With count 3,
                // bitCount 8 and bitBuffer 0xB0, taken is 3 and value becomes 5 (binary 101).
                // bitBuffer then shifts to 0x80 and 5 bits remain.
                int taken = (count <= bitCount) ? count : bitCount;

                value = value | ((bitBuffer >> 8 - taken) << (count - taken));
                // Shifting the byte drops the consumed high bits, keeping the next unread bit in
                // the top position.
                bitBuffer <<= taken;
                bitCount -= taken;
                count -= taken;
            }

            return true;
        }

        // E.2.4
        // E.2.5
        public JpegMarker ReadMarker()
        {
            this.bitCount = 0;

            byte skipped;
            // Skips data bytes, stuffed pairs included, until it reaches a prefix that is not
            // followed by zero; then the prefix and the code byte are read.
            while (TryReadDataByte(out skipped)) { }
            ReadData();
            byte code = ReadData();

            return JpegMarker.FromCode(code);
        }

        // E.2.5
        public void ResetAtRestart()
        {
            this.bitCount = 0;
        }

        // E.2.5
        private bool TryReadDataByte(out byte value)
        {
            value = 0;

            // A 0xFF 0x00 pair yields 0xFF and consumes both bytes. A 0xFF followed by anything
            // else is left unread and reported as false.
            if (PeekAhead(0) == 0xFF)
            {
                if (PeekAhead(1) == 0x00)
                {
                    value = ReadData();
                    ReadData();
                }
                else
                    return false;
            }
            else
                value = ReadData();

            return true;
        }
    }
