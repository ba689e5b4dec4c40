/*
 * Maps each JPEG marker code to a shared handler object that reads that marker's segment and
 * writes what it finds into a JpegDecoder. The static constructor fills one dictionary from code
 * to handler before any lookup. FromCode returns the registered handler, or a single UnknownMarker
 * that skips the segment. Because each handler instance is shared by every decode, ReadSegment
 * keeps nothing in the handler. All parsed state (frame and scan headers, tables, restart
 * interval, color space) is stored on the decoder instead.
 */
using System.Collections.Generic;

    internal abstract class JpegMarker
    {
        public const int MarkerPrefix = 0xFF;

        // B.1.1.2
        public const int StuffedByte = 0x00;

        protected JpegMarker()
        {
        }

        /// <summary>
        /// A prefix byte followed by StuffedByte is escaped data, not a marker; only a prefix
        /// followed by any other byte counts.
        /// </summary>
        public static bool IsMarker(byte firstByte, byte secondByte)
        {
            return IsMarker(firstByte) && secondByte != StuffedByte;
        }

        public static bool IsMarker(byte candidateByte)
        {
            return candidateByte == MarkerPrefix;
        }

        // Table B.1
        private static readonly UnknownMarker unknownMarker;
        private static readonly Dictionary<byte, JpegMarker> markers;

        static JpegMarker()
        {
            markers = new Dictionary<byte, JpegMarker>();

            Register(238, new AdobeMarker());
            Register(216, new StartOfImageMarker());
            Register(192, new StartOfFrameMarker(new BaselineScanDecoder()));
            Register(196, new DefineHuffmanTableMarker());
            Register(219, new DefineQuantizationTableMarker());
            Register(221, new DefineRestartIntervalMarker());
            Register(218, new StartOfScanMarker());
            // Every code from 208 through 215 inclusive maps to the same RestartMarker instance.
            Register(208, 215, new RestartMarker());
            Register(217, new EndOfImageMarker());
            // This handler is created after registration and kept out of the dictionary, so
            // FromCode only ever returns it as the fallback.
            unknownMarker = new UnknownMarker();
        }

        public abstract JpegMarkerKind MarkerKind { get; }

        public static JpegMarker FromCode(byte markerCode)
        {
            JpegMarker marker;
            // Unregistered codes get the shared unknownMarker rather than null, so callers can
            // always call ReadSegment on the result.
            if (markers.TryGetValue(markerCode, out marker))
                return marker;

            // error
            return unknownMarker;
        }

        public abstract void ReadSegment(JpegDecoder decoder);

        private static void Register(byte first, byte last, JpegMarker marker)
        {
            for (byte code = first; code <= last; code++)
                Register(code, marker);
        }

        private static void Register(byte code, JpegMarker marker)
        {
            // Assigning through the indexer lets a later registration of the same code replace an
            // earlier one instead of throwing.
            markers[(byte)code] = marker;
        }
    }

internal class AdobeMarker : JpegMarker
{
    // B.2.2
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.AdobeSegment; }
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
        // Reads exactly 14 bytes after the marker: the length, five identifier bytes, three 16-bit
        // values that are discarded, and one byte taken as the color space.
        decoder.InputReader.ReadUInt16Value();//length
        byte[] identifier = new byte[5];
        decoder.InputReader.ReadData(identifier, 5);
        decoder.InputReader.ReadUInt16Value();
        decoder.InputReader.ReadUInt16Value();
        decoder.InputReader.ReadUInt16Value();
        decoder.ImageColorSpace = ((JpegColorSpace)decoder.InputReader.ReadUInt8());

    }
}

internal class DefineHuffmanTableMarker : JpegMarker
{
    // B.2.4.2
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.DefineHuffmanTable; }
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
        // ReadSegments yields tables until the segment's declared length is used up, so one
        // segment may carry several tables, each stored on the decoder in turn.
        foreach (HuffmanTable table in decoder.InputReader.ReadSegments<HuffmanTable>())
            decoder.SetHuffmanTable(table);
    }
}

internal class DefineQuantizationTableMarker : JpegMarker
{
    // B.2.4.1
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.DefineQuantizationTable; }
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
        foreach (QuantizationTable table in decoder.InputReader.ReadSegments<QuantizationTable>())
            decoder.SetQuantizationTable(table);
    }
}

internal class DefineRestartIntervalMarker : JpegMarker
{
    // B.2.4.4
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.DefineRestartInterval; }
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
        decoder.InputReader.ReadUInt16Value();//length
        // The length is read only to move past it; the interval follows it.
        decoder.RestartInterval = decoder.InputReader.ReadUInt16Value();//restart interval
    }
}

internal class EndOfImageMarker : JpegMarker
{
    // B.2.1 
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.EndOfImage; }
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
    }
}

internal class UnknownMarker : JpegMarker
{
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.c_WKB; }
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
        //B.2.4.6
        ushort length = decoder.InputReader.ReadUInt16Value();
        // The length counts its own two bytes, which were just read, so a length of 16 skips the
        // remaining 14.
        decoder.InputReader.SeekTo(length - 2, System.IO.SeekOrigin.Current);
    }
}

internal class RestartMarker : JpegMarker
{
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.c_QFB; }
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
        // Drops any bits left in the reader's bit buffer, so decoding after the restart starts on
        // a fresh byte.
        decoder.InputReader.ResetAtRestart();
    }
}

internal class StartOfFrameMarker : JpegMarker
{
    /// <summary>
    /// The scan decoder given at registration; ReadSegment does not use it, and it is only exposed
    /// through FrameScanDecoder.
    /// </summary>
    private readonly ScanDecoder scanDecoder;
    public ScanDecoder FrameScanDecoder
    {
        get
        {
            return scanDecoder;
        }
    }
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.StartOfFrame; }
    }

    public StartOfFrameMarker(ScanDecoder scanDecoder)
    {
        this.scanDecoder = scanDecoder;
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
        //B.2.2
        var frameHeader = new JpegFrameHeader();
        frameHeader.ReadData(decoder.InputReader);
        // Each frame header replaces the previous one on the decoder, as each scan header does
        // below.
        decoder.FrameHeader = frameHeader;
    }
}

internal class StartOfImageMarker : JpegMarker
{
    // B.2.1
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.StartOfImage; }
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
    }
}

internal class StartOfScanMarker : JpegMarker
{
    // B.2.3
    public override JpegMarkerKind MarkerKind
    {
        get { return JpegMarkerKind.StartOfScan; }
    }

    public override void ReadSegment(JpegDecoder decoder)
    {
        var scanHeader = new JpegScanHeader();
        scanHeader.ReadData(decoder.InputReader);
        decoder.ScanHeader = scanHeader;
    }
}
