/*
 * Drives the decode of a marker stream held in memory. c_BEB requires a StartOfImage marker first
 * and lets each marker before StartOfFrame read its own segment through this object. ReadFrame
 * then reads the frame header and every following segment up to EndOfImage, decoding scans into
 * JpegComponent objects through CurrentScanDecoder. SetQuantizationTable and SetHuffmanTable keep
 * the tables that components look up later, and BuildImage turns each component of the kept scan
 * into a plane of samples.
 */
using System;
using System.Linq;

internal class JpegDecoder
    {
        private readonly QuantizationTable[] quantizationTables;

        public JpegReader InputReader
        { 
            get
            {
                return reader;
            }
        }

        private readonly JpegReader reader;

        public ushort RestartInterval 
        { get; set; }

        public JpegFrameHeader FrameHeader { get; set; }

        public JpegScanHeader ScanHeader { get; set; }

        public JpegColorSpace ImageColorSpace { get; set; }

        public JpegFrame DecodedFrame { get; set; }

        public JpegDecoder(byte[] data)
        {
            this.reader = new JpegReader(data);

            this.quantizationTables = new QuantizationTable[JpegConstants.QuantTableCount];
            // Huffman tables are indexed by class and identifier, so a later table with the same
            // class and identifier replaces the earlier one.
            this.huffmanTables = new HuffmanTable[2,4];
            this.ImageColorSpace = JpegColorSpace.Undetermined;
        }

        public ScanDecoder CurrentScanDecoder { get; set; }

        // B.2.2
        public JpegImage c_BEB()
        {
            var marker = reader.ReadMarker();

            if (marker.MarkerKind != JpegMarkerKind.StartOfImage)
                throw new InvalidOperationException("JPEG is not valid.");

            while ((marker = reader.ReadMarker()).MarkerKind != JpegMarkerKind.StartOfFrame)
                marker.ReadSegment(this);

            JpegFrame frame = this.ReadFrame((StartOfFrameMarker)marker);

            // build image
            return BuildImage(frame);
        }

        // B.2.4.1
        // B.2.4.2
        public void SetQuantizationTable(QuantizationTable table)
        {
            this.quantizationTables[table.TableId] = table;
        }

        private readonly HuffmanTable[,] huffmanTables;
        // B.2.4.2
        public void SetHuffmanTable(HuffmanTable table)
        {
            this.huffmanTables[(int)table.TableClass, table.TableId] = table;
        }

        public HuffmanTable GetHuffmanTable(HuffmanTableClass tableClass, int tableId) 
        {
            return this.huffmanTables[(int)tableClass, tableId];
        }

        private JpegFrame ReadFrame(StartOfFrameMarker frameMarker)
        {
            frameMarker.ReadSegment(this);
            // CurrentScanDecoder must be set before any scan is read, because DecodeInterleaved
            // calls it for every block.
            this.CurrentScanDecoder = frameMarker.FrameScanDecoder;
            JpegFrame frame = new JpegFrame(this.FrameHeader.HorizontalExtent, this.FrameHeader.VerticalExtent);
            JpegMarker marker;

            while ((marker=reader.ReadMarker()).MarkerKind != JpegMarkerKind.EndOfImage)
            {
                if (marker.MarkerKind == JpegMarkerKind.StartOfScan)
                {
                    var codes = this.ReadScan((StartOfScanMarker)marker);
                    // Each scan replaces frame.Scan, so BuildImage works from the scan read last.
                    frame.Scan = codes;
                }
                else
                {
                    marker.ReadSegment(this);
                }
            }
            return frame;
        }
        
        // B.2.3
        private JpegScan ReadScan(StartOfScanMarker scanMarker)
        {
            scanMarker.ReadSegment(this);
            // Builds a fresh JpegComponent for each scan component, with a previous DC of 0 and no
            // blocks. Sampling factors and the quantization table identifier come from the frame
            // header, and the Huffman tables come from the identifiers in the scan header.
            int scanComponentCount = this.ScanHeader.c_EHB.Count();
            JpegComponent[] components = new JpegComponent[scanComponentCount];
            
            for (int i = 0; i < scanComponentCount; i++)
                components[i] = this.CreateComponent(this.ScanHeader.c_EHB[i]);

            JpegScan scan = new JpegScan(components);
            JpegMarker marker;
            do
            {
                // Decoding continues while the next two bytes are not a marker. PeekAhead leaves
                // them unread, so a marker that ends the scan is left for ReadFrame's loop to
                // handle.
                while (!JpegMarker.IsMarker(reader.PeekAhead(0), reader.PeekAhead(1)))
                {
                    if (scan.c_EHB.Length == 1)
                        this.DecodeNonInterleaved(scan);
                    else
                        this.DecodeInterleaved(scan);
                }

                marker = JpegMarker.FromCode(this.reader.PeekAhead(1));
                // For a c_QFB marker, the two marker bytes are consumed here, its segment is read
                // and every component's previous DC goes back to 0 before decoding resumes. Any
                // other marker ends the scan.
                if (marker.MarkerKind == JpegMarkerKind.c_QFB)//restart
                {
                    this.reader.ReadData();
                    this.reader.ReadData();
                    marker.ReadSegment(this);
                    foreach (JpegComponent component in scan.c_EHB)
                        component.ResetAtRestart();
                }
            }
            while (marker.MarkerKind == JpegMarkerKind.c_QFB);
            return scan;
        }
        
        // B.2.4.1
        private void DecodeNonInterleaved(JpegScan scan)
        {
            // A single-component scan is decoded the same way, reading HSampleFactor ×
            // VSampleFactor blocks per call.
            this.DecodeInterleaved(scan);
        }
        
        // B.2.4.1
        private void DecodeInterleaved(JpegScan scan)
        {
            // For each component, blocks are read in rows of HSampleFactor for VSampleFactor rows,
            // which is the order in which BuildPlane places them. A block that TryDecodeBlock
            // fails on is not added.
            foreach (JpegComponent component in scan.c_EHB)
                for (int v = 0; v < component.VSampleFactor; v++) 
                    for (int h = 0; h < component.HSampleFactor; h++)
                    {
                        JpegBlock block;
                        if (this.CurrentScanDecoder.TryDecodeBlock(this, component, out block))
                            component.AddBlock(block);
                    }
        }

        // B.2.5
        private JpegImage BuildImage(JpegFrame frame) 
        {
            int[][,] planes = new int[frame.Scan.c_EHB.Length][,];

            Action[] actions = new Action[frame.Scan.c_EHB.Length];
            for (int i = 0; i < frame.Scan.c_EHB.Length; i++)
            {
                // The copy gives each delegate its own index, because all iterations of the for
                // loop share i. Each action writes only planes[index].
                int index = i;
                Action action = new Action(delegate
                {
                    JpegComponent component = frame.Scan.c_EHB[index];
                    QuantizationTable table = this.quantizationTables[component.QuantizationTableId];
                    component.Dequantize(table);
                    component.InverseTransformBlocks();
                    planes[index] = component.BuildPlane(frame.Scan, frame.HorizontalExtent, frame.VerticalExtent);
                });
                actions[i] = action;
            }

            c_ZFB.InvokeAll(actions);
            
            return new JpegImage(frame.HorizontalExtent, frame.VerticalExtent, this.ImageColorSpace, planes);
        }
     
        // B.2.5
        private JpegComponent CreateComponent(JpegScanComponent scanComponent)
        {
            JpegFrameComponent frameComponent = this.FrameHeader.GetFrameComponent(scanComponent.ComponentIdentifier);
            JpegComponent component = new JpegComponent(scanComponent.ComponentIdentifier, frameComponent.HorizontalSamplingFactor, frameComponent.VerticalSamplingFactor,
                                                this.GetHuffmanTable(HuffmanTableClass.AcTable, scanComponent.AcTableId),
                                                this.GetHuffmanTable(HuffmanTableClass.c_GGB, scanComponent.DcTableId), frameComponent.QuantizationTableId);
            return component;
        }
    }
