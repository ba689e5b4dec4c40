/*
 * Removes PFB segment headers from a font file and returns the remaining bytes in order.
 * ExtractStreamBytes sets data and calls LocateSegmentHeaders, which walks three segments with
 * this class's position as the cursor that PfbSegmentHeader.ReadData reads through. A fourth entry
 * covers the file's last two bytes.
 */
using System;
using System.Collections.Generic;

internal class PfbSegmentStripper
{
    private const int SegmentCount = 4;

    private const int DataSegmentCount = 3;

    private byte[] data;

    private PfbSegmentHeader[] segments;

    private long position;

    public void LocateSegmentHeaders()
    {
        long offset = 0L;
        segments = new PfbSegmentHeader[4];
        for (int i = 0; i < 3; i++)
        {
            // ReadData on the segment reads from this position, so it must be set before each header
            // is parsed.
            position = offset;
            var segment = new PfbSegmentHeader(offset);
            segment.ReadData(this);
            segments[i] = segment;
            // The next header starts right after this header and its data, e.g. a header at 0 with
            // DataLength 100 puts the next at 106.
            offset += segment.HeaderLength + segment.DataLength;
        }

        // The closing two bytes are treated as a header so they are dropped too.
        segments[3] = new PfbSegmentHeader(data.Length - 2, 2);
    }

    public uint ReadLengthField()
    {
        byte[] array = new byte[4];
        ReadBytes(array, array.Length);
        // BitConverter uses the host's byte order, so the four bytes are read as little-endian on
        // little-endian machines.
        return BitConverter.ToUInt32(array, 0);
    }

    public byte ReadData()
    {
        byte[] buffer = data;
        long current;
        // Returns the byte at the old position and advances by one.
        position = (current = position) + 1;
        return buffer[current];
    }

    public byte[] ExtractStreamBytes(byte[] data)
    {
        this.data = data;
        LocateSegmentHeaders();
        var list = new List<byte>(this.data.Length);
        for (int i = 0; i < this.data.Length; i++)
        {
            // Every byte index is checked against all four header ranges, so a file of n bytes
            // costs n times four range tests.
            if (!IsInSegmentHeader(i))
            {
                list.Add(this.data[i]);
            }
        }

        return list.ToArray();
    }

    private bool ReadBytes(byte[] buffer, int count)
    {
        for (int i = 0; i < count; i++)
        {
            try
            {
                buffer[i] = ReadData();
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        return true;
    }

    private bool IsInSegmentHeader(long index)
    {
        var array = segments;
        foreach (PfbSegmentHeader segment in array)
        {
            if (segment.CoversPosition(index))
            {
                return true;
            }
        }

        return false;
    }
}
