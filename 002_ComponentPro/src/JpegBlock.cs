/*
 * Holds the per-block and per-component state of a JPEG decode. The segment classes parse frame
 * and Huffman table data straight from a JpegReader in stream order. HuffmanTable turns the 16
 * code-length counts into lookup arrays, which c_BEB uses to decode one symbol bit by bit.
 * JpegComponent collects decoded JpegBlock values; once all blocks are added they must be
 * dequantized, then inverse transformed, then laid out by BuildPlane in the same order in which
 * they were added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

    /// <summary>
    /// Stores DctSize2 values in row-major order. Both indexers address the same array, so
    /// block[19] and block[2, 3] are the same slot.
    /// </summary>
    internal class JpegBlock
    {
        private readonly Int32[] values;

        public Int32 this[Int32 index]
        {
            get { return values[index]; }
            set { values[index] = value; }
        }

        public Int32 this[Int32 row, Int32 column]
        {
            get { return values[IndexOf(row, column)]; }
            set { values[IndexOf(row, column)] = value; }
        }

        public JpegBlock()
        {
            values = new Int32[JpegConstants.DctSize2];
        }

        /// <summary>
        /// Copies the source row by row into the flat array. A source with more than DctSize2
        /// elements makes the copy throw IndexOutOfRangeException, and a smaller one leaves the
        /// remaining slots at 0.
        /// </summary>
        public JpegBlock(Byte[,] block)
        {
            this.values = new Int32[JpegConstants.DctSize2];
            var rows = block.GetLength(0);
            var columns = block.GetLength(1);
            Int32 index = 0;
            for (Int32 row = 0; row < rows; row++)
            {
                for (Int32 column = 0; column < columns; column++)
                {
                    this.values[index++] = block[row, column];
                }
            }
        }

        private static Int32 IndexOf(Int32 row, Int32 column)
        {
            return (row * JpegConstants.DctSize) + column;
        }

        public Single[] ToFloatArray()
        {
            return values.Select(value => (Single) value).ToArray();
        }

        public override String ToString()
        {
            var builder = new StringBuilder();
            for (Int32 index = 0; index < values.Length; index++)
            {
                builder.Append(values[index] + " ");
            }

            return builder.ToString();
        }
    }

    /// <summary>
    /// Base for segment parsers; ReadData reads the segment's fields from the reader's current
    /// position in stream order.
    /// </summary>
    internal abstract class JpegSegment
    {
        public abstract void ReadData(JpegReader reader);
    }

    // B.2.2
    internal class JpegFrameHeader : JpegSegment
    {
        private UInt16 height;
        private UInt16 width;

        public Int32 FrameComponentCount
        {
            get { return componentCount; }
        }

        public Int32 VerticalExtent
        {
            get { return height; }
        }

        public Int32 HorizontalExtent
        {
            get { return width; }
        }

        private Dictionary<Int32, JpegFrameComponent> components;

        public JpegFrameComponent GetFrameComponent(Int32 id)
        {
            return components[id];
        }

        private Byte componentCount;

        /// <summary>
        /// Fields are read in their stream order. A 16-bit value and an 8-bit value (the segment
        /// length and sample precision) are read and discarded, then come height, width, the
        /// component count and one record per component.
        /// </summary>
        public override void ReadData(JpegReader reader)
        {
            reader.ReadUInt16Value();
            reader.ReadUInt8();
            height = reader.ReadUInt16Value();
            width = reader.ReadUInt16Value();
            componentCount = reader.ReadUInt8();
            // Components are keyed by their identifier, so a repeated identifier replaces the
            // earlier record. GetFrameComponent throws KeyNotFoundException for an identifier not
            // listed here.
            components = new Dictionary<Int32, JpegFrameComponent>(componentCount);

            for (Int32 index = 0; index < componentCount; index++)
            {
                var id = reader.ReadUInt8();
                var horizontalSampling = reader.ReadNibble();
                var verticalSampling = reader.ReadNibble();
                var quantizationTableId = reader.ReadUInt8();
                components[id] = new JpegFrameComponent(id, horizontalSampling, verticalSampling, quantizationTableId);
            }
        }
    }

    // B.2.4.1
    // B.2.4.2
    internal class HuffmanTable : JpegSegment
    {
        public const Int32 c_UMB = 2;

        // max code length
        private const Int32 MaxCodeLength = 16;

        /// <summary>
        /// These arrays are derived from counts by BuildTables. codeSizes lists each symbol's code
        /// length followed by a 0 terminator, and codes holds each symbol's canonical code in the
        /// same order. minCodes, maxCodes and symbolOffsets are indexed by code length minus one.
        /// </summary>
        private Byte[] codeSizes;
        private Int16[] codes;
        private Byte[] counts;
        private Int16[] symbols;
        private Int16[] minCodes;
        private Int16[] maxCodes;
        private Int16[] symbolOffsets;

        public Byte TableId { get; private set; }

        public HuffmanTableClass TableClass { get; private set; }

        public HuffmanTable()
        {
        }

        // B.3
        public Boolean c_BEB(JpegReader reader, out Int32 value)
        {
            // The code grows one bit at a time and stops at the first length whose maxCodes entry
            // is at least the code; lengths with no codes have a maxCodes of -1 and are always
            // passed over. Example with two 2-bit codes 00 and 01 and one 3-bit code 100: reading
            // 1, 0, 0 passes length 1, passes length 2 because 2 > 1, and stops at length 3 with
            // code 4, returning symbols[4 + (-2)], the third symbol.
            Int32 length = 0;
            value = 0;
            Int32 bit;
            if (reader.ReadBits(1, out bit))
            {
                Int16 code = (Int16) bit;
                while (code > maxCodes[length])
                {
                    length++;
                    code <<= 1;
                    // If the bits run out partway through a code, the method returns false with
                    // value still 0.
                    if (!reader.ReadBits(1, out bit))
                        return false;
                    code |= (Int16) bit;
                }
                value = symbols[code + symbolOffsets[length]];

                if (value < 0)
                    value = 256 + value;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Every lookup array is cloned, so the copy's tables share no storage with this instance.
        /// </summary>
        public HuffmanTable MakeCopy()
        {
            return new HuffmanTable
                       {
                           codeSizes = (Byte[]) this.codeSizes.Clone(),
                           codes = (Int16[]) this.codes.Clone(),
                           counts = (Byte[]) this.counts.Clone(),
                           symbols = (Int16[]) this.symbols.Clone(),
                           minCodes = (Int16[]) this.minCodes.Clone(),
                           maxCodes = (Int16[]) this.maxCodes.Clone(),
                           symbolOffsets = (Int16[]) this.symbolOffsets.Clone()
                       };
        }

        // generate size table
        private void BuildSizeTable()
        {
            // Emits length+1 once for each code counted at that length; for example, counts
            // starting 0, 2, 1 give sizes 2, 2, 3. The trailing 0 ends the code walk in
            // BuildCodeTable.
            var sizes = new List<Byte>();
            for (Int32 length = 0; length < counts.Length; length++)
            {
                for (Int32 index = 0; index < counts[length]; index++)
                {
                    sizes.Add((Byte) (length + 1));
                }
            }

            sizes.Add(0);
            codeSizes = sizes.ToArray();
        }

        // generate code table
        private void BuildCodeTable()
        {
            // Assigns canonical codes: consecutive values within a length, then a left shift when
            // moving to the next length. Sizes 2, 2, 3, 0 give codes 0 and 1, then 2 shifted to 4
            // for the 3-bit code. The 0 terminator stops the inner loop, since size is never 0
            // there.
            Int16 index = 0;
            Int16 code = 0;
            Int16 size = codeSizes[0];
            var codeList = new List<Int16>();
            var limit = codeSizes.Length - 1;
            Int16 step = 0;

            while (index < limit)
            {
                while (codeSizes[index] == size)
                {
                    codeList.Add(code);
                    code++;
                    index++;
                }

                code <<= 1;
                size++;
                step++;
            }
            codes = codeList.ToArray();
        }

        // build huffman table
        private void BuildLookupTables()
        {
            // A value of -1 marks a length with no codes. Because codes are never negative, a
            // maxCodes entry of -1 makes c_BEB keep reading bits past that length.
            minCodes = new Int16[MaxCodeLength];
            maxCodes = new Int16[MaxCodeLength];
            symbolOffsets = new Int16[MaxCodeLength];
            Int32 index;
            for (index = 0; index < minCodes.Length; index++)
                minCodes[index] = -1;
            for (index = 0; index < maxCodes.Length; index++)
                maxCodes[index] = -1;

            Int16 offset = 0;
            for (Int32 length = 0; length < MaxCodeLength; length++)
            {
                if (counts[length] != 0)
                    symbolOffsets[length] = offset;

                for (Int32 item = 0; item < counts[length]; item++)
                {
                    if (codes[item + offset] < minCodes[length] || minCodes[length] == -1)
                        minCodes[length] = codes[item + offset];

                    if (codes[item + offset] > maxCodes[length])
                        maxCodes[length] = codes[item + offset];
                }

                // symbolOffsets becomes the index of the length's first symbol minus its smallest
                // code, so code + symbolOffsets[length] indexes symbols directly. For the 3-bit
                // code 4 in the example above, this is 2 - 4 = -2.
                if (minCodes[length] != -1)
                    symbolOffsets[length] = (Int16) (symbolOffsets[length] - minCodes[length]);

                offset += counts[length];
            }
        }

        private void BuildTables()
        {
            BuildSizeTable();
            BuildCodeTable();
            BuildLookupTables();
        }

        /// <summary>
        /// Reads the table class and identifier as two nibbles, then the 16 per-length counts, then
        /// as many symbol bytes as the counts sum to, and finally rebuilds all lookup arrays.
        /// </summary>
        public override void ReadData(JpegReader reader)
        {
            //DHT
            TableClass = (HuffmanTableClass)reader.ReadNibble();//Tc
            TableId = reader.ReadNibble();//Th

            counts = new Byte[MaxCodeLength];
            Int32 total = 0;
            for (Int32 length = 0; length < counts.Length; length++)
            {
                counts[length] = reader.ReadUInt8();
                total += counts[length];
            }

            symbols = new Int16[total];

            for (Int32 index = 0; index < symbols.Length; index++)
                symbols[index] = reader.ReadUInt8();

            BuildTables();
        }
    }

    // B.2.6
    // B.2.4.1
    internal class JpegComponent
    {
        private readonly Byte id;
        private readonly Byte quantizationTableId;
        private readonly HuffmanTable acTable;
        private readonly HuffmanTable dcTable;
        private readonly List<JpegBlock> blocks;

        public Int32 PreviousDc
        {
            get { return previousDc; }
        }

        public Int32 QuantizationTableId
        {
            get { return quantizationTableId; }
        }

        private readonly Byte horizontalSampling;
        public Byte VSampleFactor
        {
            get { return verticalSampling; }
        }

        private readonly Byte verticalSampling;
        public Byte HSampleFactor
        {
            get { return horizontalSampling; }
        }

        public Byte ComponentId
        {
            get { return id; }
        }

        private Int32 previousDc;

        public HuffmanTable DcHuffmanTable
        {
            get
            {
                return dcTable;
            }
        }

        public HuffmanTable AcHuffmanTable
        {
            get
            {
                return acTable;
            }
        }

        public JpegComponent(Byte id, Byte horizontalSampling, Byte verticalSampling, HuffmanTable acTable, HuffmanTable dcTable, Byte quantizationTableId)
        {
            this.id = id;
            this.horizontalSampling = horizontalSampling;
            this.verticalSampling = verticalSampling;
            this.acTable = acTable;
            this.dcTable = dcTable;
            this.quantizationTableId = quantizationTableId;
            previousDc = 0;
            blocks = new List<JpegBlock>();
        }

        // copy block to img 
        private static void CopyBlock(Int32[,] image, JpegBlock block,
                                         Int32 width, Int32 height,
                                         Int32 left, Int32 top,
                                         Int32 blockWidth, Int32 blockHeight,
                                         Int32 scaleX, Int32 scaleY)
        {
            // Clips the copy to the image edge; for example, with height 20 and top 16, only 4 of
            // the 8 rows are written.
            var rows = blockHeight;
            if (top + rows > height)
                rows = height - top;
            var columns = blockWidth;
            if (left + columns > width)
                columns = width - left;

            // no scaling
            if (scaleY == 1 && scaleX == 1)
            {
                for (var row = 0; row < rows; row++)
                {
                    for (var column = 0; column < columns; column++)
                    {
                        image[row + top, column + left] = block[row, column];
                    }
                }
                return;
            }

            // full scaling in both dimensions
            if (scaleX == 2 && scaleY == 2 &&
                columns == blockWidth && rows == blockHeight)
            {
                // This path is taken only when the 16x16 target is not clipped, and each sample
                // fills a 2x2 square. The cast to Byte keeps the value unchanged, because
                // BuildImage runs InverseTransformBlocks first and its results lie in 0..255.
                for (var row = 0; row < JpegConstants.DctSize; row++)
                {
                    var targetRow = row * 2 + top;
                    for (var column = 0; column < JpegConstants.DctSize; column++)
                    {
                        var value = (Byte)block[row, column];
                        var targetColumn = column * 2 + left;
                        image[targetRow, targetColumn] = value;
                        image[targetRow, targetColumn + 1] = value;
                        image[targetRow + 1, targetColumn] = value;
                        image[targetRow + 1, targetColumn + 1] = value;
                    }
                }
                return;
            }

            // partial scaling 
            for (Int32 row = 0; row < rows; row++)
            {
                // Other factors and clipped blocks repeat each sample through integer division;
                // with scaleY 2, target row 5 reads source row 2.
                Int32 sourceRow = row / scaleY;
                for (Int32 column = 0; column < columns; column++) 
                {
                    Int32 sourceColumn = column / scaleX;
                    image[row + top, column + left] = block[sourceRow, sourceColumn];
                }
            }
        }

        /// <summary>
        /// Runs before InverseTransformBlocks, so each coefficient is multiplied by the table entry
        /// at the same index while still in the order in which it was decoded.
        /// </summary>
        public void Dequantize(QuantizationTable table)
        {
            foreach (var block in blocks)
            {
                for (Int32 index = 0; index < JpegConstants.DctSize2; index++)
                    block[index] *= table[index];
            }
        }

        public void InverseTransformBlocks()
        {
            for (Int32 index = 0; index < blocks.Count; index++)
            {
                // Reordering happens after dequantization and before the IDCT, and each block is
                // replaced by its pixel samples.
                var block = ZigZagReorder.ToNaturalOrder(blocks[index]);
                blocks[index] = InverseDct.InverseTransform(block);
            }
        }

        /// <summary>
        /// Lays blocks out unit by unit. Each unit is VSampleFactor rows of HSampleFactor blocks,
        /// and each block covers blockWidth by blockHeight pixels. With H = V = 2 and scale 1, the
        /// first unit places blocks at (0,0), (8,0), (0,8) and (8,8); top then returns to 0 and
        /// left moves to 16. Once left reaches width, left wraps to 0 and top grows by the unit
        /// height of 16.
        /// </summary>
        public Int32[,] BuildPlane(JpegScan scan, Int32 width, Int32 height)
        {
            var image = new Int32[height, width];
            Int32 blockIndex = 0;
            var previousRowHeight = 0;
            var left = 0;
            Int32 top = 0;
            Int32 unitHeight = 0;
            // Scale factors use integer division; a max H of 2 and a component H of 1 give scaleX
            // 2 and a blockWidth of 16.
            var scaleX = scan.MaxHorizontalSampling / HSampleFactor;
            var scaleY = scan.MaxVerticalSampling / VSampleFactor;

            var blockWidth = JpegConstants.DctSize * scaleX;
            var blockHeight = JpegConstants.DctSize * scaleY;
            while (blockIndex < blocks.Count)
            {
                Int32 unitWidth = 0;
                Int32 rowStep = 0;
                if (left >= width)
                {
                    left = 0;
                    top += previousRowHeight;
                }
                for (Int32 v = 0; v < VSampleFactor; v++)
                {
                    unitWidth = 0;
                    for (Int32 h = 0; h < HSampleFactor; h++)
                    {
                        var block = blocks[blockIndex++];
                        CopyBlock(image, block, width, height, left, top, blockWidth, blockHeight, scaleX, scaleY);
                        unitWidth += blockWidth;
                        left += blockWidth;
                        rowStep = blockHeight;
                    }
                    top += rowStep;
                    left -= unitWidth;
                    unitHeight += rowStep;
                }
                top -= unitHeight;
                previousRowHeight = unitHeight;
                unitHeight = 0;
                left += unitWidth;
            }
            return image;
        }

        public void AddBlock(JpegBlock block)
        {
            blocks.Add(block);
            // After this, PreviousDc reports the first value of the block added last;
            // ResetAtRestart sets it back to 0.
            previousDc = block[0];
        }

        public void ResetAtRestart()
        {
            previousDc = 0;
        }

    }
