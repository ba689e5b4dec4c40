/*
 * Parses OpenType font structures from a FontFileReader: contextual substitution rules and rule
 * sets, font collection headers, glyph outlines located through the location table, kerning
 * subtables merged into one adjustment, and the small fixed-layout records that other tables are
 * built from. Most readers consume fields in file order, so each Read or ReadData call needs the
 * reader at the start of its structure. Structures reached by offset, such as rules and collection
 * fonts, save the reader position, seek, read and then restore it, and several are parsed lazily
 * on first property access. Glyph.Create reads the common glyph header and picks the subclass, and
 * composite glyphs pull in their parts through SourceFont.LookupGlyph.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ComponentPro.Drawing;

namespace ComponentPro.Xps
{
    /// <summary>
    /// A single substitution rule: the glyph sequence it expects after the first glyph, plus the
    /// lookup records read with it.
    /// </summary>
    internal class SubstitutionRule : FontTableElement
    {
        /// <summary>
        /// Holds glyphCount - 1 ids, because the first glyph of the sequence is not stored in the
        /// rule.
        /// </summary>
        private ushort[] inputGlyphs;

        private SubstitutionLookupRecord[] substitutions;

        public SubstitutionRule(FontFileBase font)
            : base(font)
        {
            
        }

        /// <summary>
        /// Compares glyphs[index + 1] onwards with inputGlyphs. For example, with inputGlyphs {7,
        /// 9} it returns true only when glyphs[index + 1] is 7 and glyphs[index + 2] is 9. The
        /// glyph at index itself is never compared, and a rule with no input glyphs always matches.
        /// </summary>
        public bool Matches(ShapedGlyphList glyphs, int index)
        {
            for (int iIndex = 0; iIndex < inputGlyphs.Length; iIndex++)
            {
                if (glyphs[index + iIndex + 1].GlyphIdentifier != inputGlyphs[iIndex])
                    return false;
            }
            return true;
        }

        public override void ReadData(FontFileReader reader)
        {
            // Both counts come before the arrays, so the read order must match the stored layout.
            ushort glyphCount = reader.ReadUnsignedShort();
            ushort substCount = reader.ReadUnsignedShort();

            // input glyph ID array
            inputGlyphs = new ushort[glyphCount - 1];
            for (int iIndex = 0; iIndex < glyphCount - 1; iIndex++)
                inputGlyphs[iIndex] = reader.ReadUnsignedShort();       

            // substitution array
            substitutions = new SubstitutionLookupRecord[substCount];
            for (int iIndex = 0; iIndex < substCount; iIndex++)
            {
                // Each record reads its own two fields in sequence, right after the input ids.
                substitutions[iIndex] = new SubstitutionLookupRecord(SourceFont);
                substitutions[iIndex].ReadData(reader);
            }
        }
    }

    /// <summary>
    /// A set of substitution rules stored at offsets from the start of the set. ReadData reads only
    /// the offsets; Rules parses the rules on first access.
    /// </summary>
    internal class SubstitutionRuleSet : FontTableElement
    {
        /// <summary>
        /// Filled by ReadData, which must run before Rules is read, because Rules takes its Length.
        /// </summary>
        private ushort[] ruleOffsets;

        private SubstitutionRule[] rules;
        public SubstitutionRuleSet(FontFileBase font)
            : base(font)
        {
        }

        public SubstitutionRule[] Rules
        {
            get
            {
                // Rules are parsed once and cached, so later calls return the same array.
                if (null == rules)
                {
                    rules = new SubstitutionRule[ruleOffsets.Length];
                    for (int iIndex = 0; iIndex < rules.Length; iIndex++)
                    {
                        // Each rule is read through InputReader at StartOffset plus its offset.
                        // ReadRule restores the reader position afterwards, so accessing Rules
                        // does not move the reader.
                        rules[iIndex] = ReadRule(InputReader, ruleOffsets[iIndex]);

                    }
                }
                return rules;
            }
        }

        private SubstitutionRule ReadRule(FontFileReader reader, ushort offset)
        {
            reader.SaveReadPosition();

            // For example, a set starting at 2000 with a rule offset of 12 reads its rule at 2012,
            // which also becomes that rule's StartOffset.
            long lOffset = StartOffset + offset;
            reader.SeekTo(lOffset, System.IO.SeekOrigin.Begin);
            SubstitutionRule parser = new SubstitutionRule(SourceFont);
            parser.ReadData(reader);
            // StartOffset is assigned only after ReadData has finished, so
            // SubstitutionRule.ReadData does not see it.
            parser.StartOffset = lOffset;

            reader.RestoreReadPosition();
            return parser;
        }

        public override void ReadData(FontFileReader reader)
        {
            // Reads the rule count and then one 16-bit offset per rule; no rule is parsed here.
            ushort coverageCount = reader.ReadUnsignedShort();
            ruleOffsets = new ushort[coverageCount];
            for (int iIndex = 0; iIndex < coverageCount; iIndex++)
                ruleOffsets[iIndex] = reader.ReadUnsignedShort();
        }
    }


    /// <summary>
    /// Reads the header of a font collection, then builds one OpenTypeFontFile per listed offset
    /// through the reader of the owning FontCollectionReader.
    /// </summary>
    internal class FontCollectionHeader
    {
        private readonly FontCollectionReader collection;
        
        private uint[] fontOffsets;

        private FontFileBase[] fonts;

        /// <summary>
        /// Offsets are measured from the start of the stream, and the reader position is restored
        /// afterwards, so fonts can be built in any order.
        /// </summary>
        private static OpenTypeFontFile ReadFont(FontFileReader reader, uint offset)
        {
            
            reader.SaveReadPosition();

            reader.SeekTo(offset, System.IO.SeekOrigin.Begin);

            OpenTypeFontFile parser = new OpenTypeFontFile(reader);

            reader.RestoreReadPosition();
            return parser;
        }

        public FontCollectionHeader(FontCollectionReader collection)
        {
            this.collection = collection;
        }

        protected FontFileReader InputReader
        {
            get
            {
                return collection.Reader;
            }
        }

        /// <summary>
        /// Fonts are built on first access and cached. Read must run first, because fontOffsets is
        /// set only there.
        /// </summary>
        public FontFileBase[] Fonts
        {
            get
            {
                if (null == fonts)
                {
                    fonts = new FontFileBase[fontOffsets.Length];
                    for (int iIndex = 0; iIndex < fontOffsets.Length; iIndex++)
                        fonts[iIndex] = ReadFont(InputReader, fontOffsets[iIndex]);
                }
                return fonts;
            }
        }

        public void Read(FontFileReader reader)
        {
            // The leading 32-bit value and the fixed value after it are skipped; only the count
            // and the offsets are kept.
            reader.ReadUInt32Value();
            reader.ReadFixedValue();

            uint numTables = reader.ReadUInt32Value();
            fontOffsets = new uint[numTables];
            for (int iIndex = 0; iIndex < numTables; iIndex++)
                fontOffsets[iIndex] = reader.ReadUInt32Value();
        }
    }

    /// <summary>
    /// Glyph data for one glyph index. This base class is used as is for glyphs with zero contours,
    /// which have no outline and nothing more to read.
    /// </summary>
    internal class Glyph : FontTableBase
    {
        private readonly ushort glyphIndex;

        /// <summary>
        /// The font's reader must be at the glyph header. The contour count is read first and picks
        /// the class: 0 gives a plain Glyph, a positive count a SimpleGlyph and a negative count a
        /// CompositeGlyph. Four signed values then form Bounds, and the chosen class reads the
        /// rest.
        /// </summary>
        public static Glyph Create(FontFileBase font, ushort glyphIndex)
        {
            short numberOfContours = font.InputReader.ReadSignedShort();
            Glyph parser;
            if (numberOfContours == 0)
            {
                parser = new Glyph(font, glyphIndex);
            }
            else if (numberOfContours > 0)
            {
                parser = new SimpleGlyph(font, glyphIndex);
            }
            else
            {
                parser = new CompositeGlyph(font, glyphIndex);
            }
            parser.ContourCount = numberOfContours;
            // C# evaluates arguments left to right, so the four reads fill the first point's x and
            // y and then the second point's x and y, in stream order.
            parser.Bounds = new Rect(new Point(font.InputReader.ReadSignedShort(), font.InputReader.ReadSignedShort()), new Point(font.InputReader.ReadSignedShort(), font.InputReader.ReadSignedShort()));
            parser.ReadData(font.InputReader);
            return parser;
        }


        public Glyph(FontFileBase font, ushort glyphIndex) : base(font)
        {
            this.glyphIndex = glyphIndex;
            // Bounds starts empty, and only Create replaces it.
            this.Bounds = Rect.Empty;
        }
        /// <summary>
        /// The base class returns no contours; subclasses return the list built in their ReadData.
        /// </summary>
        internal virtual IEnumerable<GlyphOutlinePoint[]> Contours
        {
            get { return Enumerable.Empty<GlyphOutlinePoint[]>(); }
        }

        internal override uint TagCode
        {
            get { return OpenTypeTags.GlyfTag; }
        }

        /// <summary>
        /// If this value is non-negative, the glyph is a simple one, else it is a complex one.
        /// </summary>
        internal short ContourCount { get; set; }

        public ushort GlyphIndex
        {
            get { return glyphIndex; }
        }
        public Rect Bounds { get; set; }

        public override void ReadData(FontFileReader reader)
        {
            //Do nothing.
        }
    }

    /// <summary>
    /// A glyph assembled from other glyphs. Each component's contours are copied, transformed and
    /// appended, so Contours holds the flattened result.
    /// </summary>
    internal class CompositeGlyph : Glyph
    {
        private List<GlyphOutlinePoint[]> contours;

        /// <summary>
        /// Keeps the point's flag bits and replaces only c_SS with the transformed value.
        /// </summary>
        private static GlyphOutlinePoint TransformPoint(TransformMatrix transform, GlyphOutlinePoint point)
        {
            return new GlyphOutlinePoint(point.FlagBits) { c_SS = transform.c_FZ(point.c_SS) };
        }

        public CompositeGlyph(FontFileBase font, ushort glyphIndex)
            : base(font, glyphIndex)
        {

        }

        internal override IEnumerable<GlyphOutlinePoint[]> Contours
        {
            get { return contours; }
        }


        /// <summary>
        /// Looks up the component glyph through SourceFont; a component whose glyph cannot be found
        /// adds nothing.
        /// </summary>
        private void AddComponent(CompositeGlyphComponent component)
        {
            Glyph parser = SourceFont.LookupGlyph(component.ComponentGlyphIndex);
            if (parser == null)
                return;

            // A plain Glyph yields no contours here, so such a component contributes nothing.
            foreach (GlyphOutlinePoint[] contour in parser.Contours)
            {
                var result = new GlyphOutlinePoint[contour.Length];
                for (int iPoint = 0; iPoint < contour.Length; iPoint++)
                {
                    result[iPoint] = TransformPoint(component.c_FZ, contour[iPoint]);
                }
                contours.Add(result);
            }
        }

        public override void ReadData(FontFileReader reader)
        {
            // The list must exist before the first AddComponent call, which appends to it.
            contours = new List<GlyphOutlinePoint[]>();

            CompositeGlyphComponent component = null;
            // At least one component is always read; the loop continues while the component just
            // read has flag bit 5 set.
            do
            {
                component = new CompositeGlyphComponent();
                component.ReadData(reader);

                AddComponent(component);
            }
            while (component.HasFlagBit(5));
        }
    }

    /// <summary>
    /// Offsets of each glyph's data. The array has one more entry than there are glyphs, so each
    /// glyph's length follows from the next offset.
    /// </summary>
    internal class LocationTable : FontTableBase
    {
        private uint[] offsets;

        public LocationTable(OpenTypeFontFile font)
            : base(font)
        {

        }

        internal override uint TagCode
        {
            get { return OpenTypeTags.LocaTag; }
        }

        /// <summary>
        /// Returns -1 when no offsets were read, when the index is past the table, or when the next
        /// offset equals this one. For offsets {0, 0, 40}, index 0 gives -1 and index 1 gives 0.
        /// Index 2, the last entry, gives 40 because there is no next offset to compare.
        /// </summary>
        public long GetOffset(ushort index)
        {
            if (offsets == null || index >= offsets.Length || (index < offsets.Length - 1 && offsets[index + 1] == offsets[index]))
                return -1;

            return offsets[index];
        }

        public override void ReadData(FontFileReader reader)
        {
            // SourceFont.NumGlyphs and HeadTable must already be read, because they size the array
            // and choose the entry width.
            offsets = new uint[SourceFont.NumGlyphs + 1];
            for (int iIndex = 0; iIndex < offsets.Length; iIndex++)
            {
                if (SourceFont.HeadTable.IndexToLocFormat == 0)
                {
                    // Short format. Offsets are divided by 2
                    offsets[iIndex] = (uint)(reader.ReadUnsignedShort() * 2);  
                }
                else
                    offsets[iIndex] = reader.ReadUInt32Value();
            }
        }
    }

    /// <summary>
    /// A glyph with one or more contours. Contour end indices, instructions, flags and delta-coded
    /// coordinates are decoded into one point array per contour.
    /// </summary>
    internal class SimpleGlyph : Glyph
    {
        private List<GlyphOutlinePoint[]> contours;

        /// <summary>
        /// The five flag tests differ only in the number passed to c_K9.c_M9 along with the flag
        /// byte at index.
        /// </summary>
        private static bool IsXShort(byte[] flags, int index)
        {
            return c_K9.c_M9(flags[index], 1);
        }

        private static bool IsYShort(byte[] flags, int index)
        {
            return c_K9.c_M9(flags[index], 2);
        }

        private static bool IsRepeat(byte[] flags, int index)
        {
            return c_K9.c_M9(flags[index], 3);
        }

        private static bool IsXSame(byte[] flags, int index)
        {
            return c_K9.c_M9(flags[index], 4);
        }

        private static bool IsYSame(byte[] flags, int index)
        {
            return c_K9.c_M9(flags[index], 5);
        }

        public SimpleGlyph(FontFileBase font, ushort glyphIndex)
            : base(font, glyphIndex)
        {

        }

        internal override IEnumerable<GlyphOutlinePoint[]> Contours
        {
            get
            {
                return contours;
            }
        }

        /// <summary>
        /// ContourCount is positive here when the glyph is built by Create, which the read of
        /// contourEnds[ContourCount - 1] relies on.
        /// </summary>
        public override void ReadData(FontFileReader reader)
        {
            // End points of each contour. 
            ushort[] contourEnds = new ushort[ContourCount];
            // iIndex is shared by the loops below, and the flag loop also advances it inside the
            // repeat branch.
            int iIndex;
            for (iIndex = 0; iIndex < ContourCount; iIndex++)
            {
                contourEnds[iIndex] = reader.ReadUnsignedShort();
                if (iIndex > 0 && contourEnds[iIndex] <= contourEnds[iIndex - 1])
                    throw new System.IO.InvalidDataException("Contour end points are not in increasing order.");
            }

            // Count the number of points
            int numCoordinates = contourEnds[ContourCount - 1] + 1;

            // Hints
            ushort hintLength = reader.ReadUnsignedShort();
            // The instruction bytes must be consumed before the flags that follow them in the
            // stream.
            byte[] hint = new byte[hintLength];
            for (iIndex = 0; iIndex < hintLength; iIndex++)
                hint[iIndex] = reader.ReadData();

            // Flags
            byte[] flag = new byte[numCoordinates];
            // The point count is the last contour end plus one, so ends {3, 7} give 8 flags to
            // fill.
            for (iIndex = 0; iIndex < numCoordinates; iIndex++)
            {
                flag[iIndex] = reader.ReadData();

                // Repeat flags
                if (IsRepeat(flag, iIndex))
                {
                    // Number of times the flag is repeated
                    byte currentFlag = flag[iIndex];
                    // A repeat byte follows the flag and copies it that many more times. With a
                    // repeat count of 2 at index 5, indices 6 and 7 get the same flag and the loop
                    // resumes at 8. A count that would run past the last point throws instead.
                    byte repeatCount = reader.ReadData();

                    if (iIndex + repeatCount >= numCoordinates)
                        throw new System.IO.InvalidDataException("Flag repeat count exceeds the number of points.");

                    for (int jIndex = 0; jIndex < repeatCount; jIndex++)
                    {
                        flag[++iIndex] = currentFlag;
                    }
                }
            }

            // X coordinates
            int[] xCoordinates = new int[numCoordinates];
            // Coordinates are deltas: each value starts from the previous point's value and adds
            // the delta the flags describe, so index 0 starts from 0.
            for (iIndex = 0; iIndex < numCoordinates; iIndex++)
            {
                if (iIndex > 0)
                    xCoordinates[iIndex] = xCoordinates[iIndex - 1];

                // A short delta is one unsigned byte, with its sign taken from the same-or-sign
                // test. When neither test is set, a signed 16-bit delta follows. When only the
                // same test is set, nothing is read and the value repeats. For example, a previous
                // x of 100 and a byte of 5 give 105 with the sign test set and 95 without it.
                if (IsXShort(flag, iIndex))
                {
                    // x-coordinate is a 8-bit unsigned integer
                    int x = reader.ReadData();

                    // If bit 4 is not set, the x-coordinate is a negative number, else positive number.
                    if (!IsXSame(flag, iIndex))
                        x = -x;

                    xCoordinates[iIndex] += x;
                }
                else if (!IsXSame(flag, iIndex))
                {
                    // x-coodinate is a 16-bit signed value
                    xCoordinates[iIndex] += reader.ReadSignedShort();
                }
            }

            // Y coordinates
            int[] yCoordinates = new int[numCoordinates];
            // Y values are decoded the same way with their own two flag tests; all X values come
            // before any Y value in the stream.
            for (iIndex = 0; iIndex < numCoordinates; iIndex++)
            {
                if (iIndex > 0)
                    yCoordinates[iIndex] = yCoordinates[iIndex - 1];

                if (IsYShort(flag, iIndex))
                {
                    // y-coordinate is a 8-bit unsigned integer
                    int y = reader.ReadData();

                    // If bit 5 is not set, the y-coordinate is a negative number, else positive number.
                    if (!IsYSame(flag, iIndex))
                        y = -y;

                    yCoordinates[iIndex] += y;
                }
                else if (!IsYSame(flag, iIndex))
                {
                    // y-coodinate is a 16-bit signed value
                    yCoordinates[iIndex] += reader.ReadSignedShort();
                }
            }

            // Organize into contours
            contours = new List<GlyphOutlinePoint[]>();
            int contourIndex = 0;
            int contourPointIndex = 0;
            // The first contour holds points 0 through contourEnds[0], and each later contour
            // holds contourEnds[i] - contourEnds[i - 1] points, so ends {3, 7} give two contours
            // of 4 points.
            GlyphOutlinePoint[] currentContour = new GlyphOutlinePoint[contourEnds[0] + 1];
            contours.Add(currentContour);
            for (int iIndex1 = 0; iIndex1 < numCoordinates; iIndex1++)
            {
                currentContour[contourPointIndex++] = new GlyphOutlinePoint(xCoordinates[iIndex1], yCoordinates[iIndex1], flag[iIndex1]);

                if (iIndex1 == contourEnds[contourIndex])
                {
                    // The loop stops at the last end index, so no empty contour is added after it.
                    if (contourIndex == contourEnds.Length - 1)
                        break;

                    contourIndex++;
                    currentContour = new GlyphOutlinePoint[contourEnds[contourIndex] - contourEnds[contourIndex - 1]];
                    contours.Add(currentContour);
                    contourPointIndex = 0;
                }
            }
        }
    }

    /// <summary>
    /// Base class for kerning subtables. Coverage keeps the whole format word, whose low positions
    /// are read as the horizontal, minimum, cross-stream and override flags.
    /// </summary>
    internal abstract class KerningSubtable : FontTableElement
    {
        public abstract short GetKerning(ushort leftGlyph, ushort rightGlyph);
        
        /// <summary>
        /// Reads a subtable header from the full table: a size field, a second field used as the
        /// skip length, and the format word. Only a high byte of 0 gives a KerningPairSubtable. Any
        /// other format seeks to the subtable start plus that second field and returns null,
        /// leaving the reader past the skipped subtable.
        /// </summary>
        internal static KerningSubtable ReadSubtable(FontFileBase font, FontFileReader reader)
        {
            long lCurrent = reader.CurrentPosition;
            reader.ReadUnsignedShort(); // subtableSize
            ushort offset = reader.ReadUnsignedShort();
            ushort tableFormat = reader.ReadUnsignedShort();

            // Index 1 of BitConverter.GetBytes is the high-order byte when
            // BitConverter.IsLittleEndian is true.
            byte high = System.BitConverter.GetBytes(tableFormat)[1]; 
            KerningSubtable parser;
            switch (high)
            {
                case 0:
                    parser = new KerningPairSubtable(font);
                    break;
                default:
                    reader.SeekTo(lCurrent + offset, System.IO.SeekOrigin.Begin);
                    return null;
            }
            parser.Coverage = tableFormat;
            parser.ReadData(reader);
            return parser;
        }

        /// <summary>
        /// Reads the compact form written by WriteData: the format word first, then the subclass's
        /// compact data. Unknown formats return null without skipping anything.
        /// </summary>
        internal static KerningSubtable LoadSubtable(FontFileBase font, FontFileReader reader)
        {
            ushort tableFormat = reader.ReadUnsignedShort();

            byte high = System.BitConverter.GetBytes(tableFormat)[1]; 
            KerningSubtable parser;
            switch (high)
            {
                case 0:
                    parser = new KerningPairSubtable(font);
                    break;
                default:
                    return null;
            }
            parser.Coverage = tableFormat;
            parser.ReadCompactForm(reader);
            return parser;
        }

        public KerningSubtable(FontFileBase font)
            : base(font)
        {

        }
        public ushort Coverage { get; private set; }

        public bool IsHorizontal
        {
            get { return HasFlag(0); }
        }

        public bool IsMinimum
        {
            get { return HasFlag(1); }
        }

        public bool IsCrossStream
        {
            get { return HasFlag(2); }
        }

        public bool IsOverride
        {
            get { return HasFlag(3); }
        }


        private bool HasFlag(byte bit)
        {
            return c_K9.c_M9(Coverage, bit);
        }


        /// <summary>
        /// Only the format word is written here; subclasses append their own data after calling
        /// this method.
        /// </summary>
        internal override void WriteData(c_N3 writer)
        {
            writer.WriteUInt16Value(Coverage);
        }
    }


    /// <summary>
    /// Kerning values for explicit glyph pairs, stored as a two-level dictionary so that lookups
    /// need no sorted search.
    /// </summary>
    internal class KerningPairSubtable : KerningSubtable
    {
        /// <summary>
        /// Maps from a pair of glyph event key to a kerning distance.
        /// Outer glyph identifier -> inner glyph identifier -> kerning distance
        /// </summary>
        private Dictionary<ushort, Dictionary<ushort, short>> kerningPairs;

        public KerningPairSubtable(FontFileBase font)
            : base(font)
        {
        }

        /// <summary>
        /// Returns 0 when either glyph has no entry, so callers cannot tell a missing pair from an
        /// explicit zero.
        /// </summary>
        public override short GetKerning(ushort leftGlyph, ushort rightGlyph)
        {
            Dictionary<ushort, short> dicTemp;
            if (!kerningPairs.TryGetValue(leftGlyph, out dicTemp))
                return 0;

            short kerningDistance;
            if (!dicTemp.TryGetValue(rightGlyph, out kerningDistance))
                return 0;

            return kerningDistance;
        }


        public override void ReadData(FontFileReader reader)
        {
            ushort pairCount = reader.ReadUnsignedShort();
            kerningPairs = new Dictionary<ushort, Dictionary<ushort, short>>();

            // The three search fields are read only to reach the pair list that follows them.
            ushort searchRange = reader.ReadUnsignedShort();
            ushort entrySelector = reader.ReadUnsignedShort();
            ushort rangeShift = reader.ReadUnsignedShort();

            for (int iIndex = 0; iIndex < pairCount; iIndex++)
            {
                ushort leftGlyphEventKey = reader.ReadUnsignedShort();
                ushort rightGlyphEventKey = reader.ReadUnsignedShort();
                short kernDistance = reader.ReadSignedShort();

                Dictionary<ushort, short> dicTemp;
                if (!kerningPairs.TryGetValue(leftGlyphEventKey, out dicTemp))
                {
                    dicTemp = new Dictionary<ushort, short>();
                    kerningPairs[leftGlyphEventKey] = dicTemp;
                }
                // A repeated pair overwrites the earlier value, so the last one in the stream
                // wins.
                dicTemp[rightGlyphEventKey] = kernDistance;
            }
        }

        /// <summary>
        /// Compact layout: the format word, the number of left glyphs, then for each left glyph its
        /// id, its pair count, and each right glyph id with its value. ReadCompactForm reads the
        /// same order back.
        /// </summary>
        internal override void WriteData(c_N3 writer)
        {
            base.WriteData(writer);
            writer.WriteUInt16Value((ushort)kerningPairs.Count);
            foreach (ushort leftGlyph in kerningPairs.Keys)
            {
                var dicTemp = kerningPairs[leftGlyph];
                writer.WriteUInt16Value(leftGlyph);
                writer.WriteUInt16Value((ushort)dicTemp.Count);
                foreach (ushort key in dicTemp.Keys)
                {
                    writer.WriteUInt16Value(key);
                    writer.WriteInt16Value(dicTemp[key]);
                }
            }
        }

        /// <summary>
        /// The first count is the number of left-glyph groups written by WriteData, not the pair
        /// count of the full table.
        /// </summary>
        internal override void ReadCompactForm(FontFileReader reader)
        {
            ushort pairCount = reader.ReadUnsignedShort();
            kerningPairs = new Dictionary<ushort, Dictionary<ushort, short>>();

            for (int iIndex = 0; iIndex < pairCount; iIndex++)
            {
                ushort leftGlyphEventKey = reader.ReadUnsignedShort();
                ushort rightGlyphEventCount = reader.ReadUnsignedShort();
                var dicTemp = new Dictionary<ushort, short>(rightGlyphEventCount);
                for (int jIndex = 0; jIndex < rightGlyphEventCount; jIndex++)
                {
                    ushort rightGlyphEventKey = reader.ReadUnsignedShort();
                    dicTemp[rightGlyphEventKey] = reader.ReadSignedShort();
                }

                kerningPairs[leftGlyphEventKey] = dicTemp;
            }
        }
    }

    /// <summary>
    /// Holds a font's kerning subtables in file order and merges their values for a glyph pair.
    /// </summary>
    internal class KerningTable : FontTableBase
    {
        private List<KerningSubtable> subtables;

        public KerningTable(FontFileBase font)
            : base(font)
        {

        }

        internal override uint TagCode
        {
            get { return OpenTypeTags.c_NOA; }
        }

        /// <summary>
        /// Each subtable's value for the pair goes into one of four sums, chosen by its horizontal
        /// and cross-stream flags. Override subtables replace the sum so far and the others add to
        /// it, so subtable order matters. Minimum subtables only record a floor, with the last one
        /// per sum winning, and the floors are applied after the loop.
        /// </summary>
        public KerningAdjustment GetKerning(ushort leftGlyph, ushort rightGlyph)
        {
            double leftSideLeftCol = 0, leftSideRightCol = 0;
            double rightSideLeftCol = 0, rightSideRightCol = 0;

            double? leftSideLeftColMin = null, leftSideRightColMin = null;
            double? rightSideLeftColMin = null, rightSideRightColMin = null;

            // Worked case: horizontal, non-cross-stream subtables giving -50 and then -20 sum to
            // -70. A later minimum subtable giving -60 raises the result to -60, since -60 > -70.
            // A minimum subtable without the pair still records 0 as the floor.
            foreach (var table in subtables)
            {
                var kerningValue = table.GetKerning(leftGlyph, rightGlyph);
                if (table.IsHorizontal)
                {
                    if (table.IsMinimum)
                    {
                        // min
                        if (table.IsCrossStream)
                        {
                            leftSideRightColMin = kerningValue;
                        }
                        else
                        {
                            leftSideLeftColMin = kerningValue;
                        }
                    }
                    else
                    {
                        if (table.IsCrossStream)
                        {
                            if (table.IsOverride) // override
                            {
                                leftSideRightCol = kerningValue;
                            }
                            else
                            {
                                leftSideRightCol += kerningValue;
                            }
                        }
                        else
                        {
                            if (table.IsOverride) // override
                            {
                                leftSideLeftCol = kerningValue;
                            }
                            else
                            {
                                leftSideLeftCol += kerningValue;
                            }
                        }
                    }
                }
                else
                {
                    if (table.IsMinimum)
                    {
                        // min
                        if (table.IsCrossStream)
                        {
                            rightSideRightColMin = kerningValue;
                        }
                        else
                        {
                            rightSideLeftColMin = kerningValue;
                        }
                    }
                    else
                    {
                        if (table.IsCrossStream)
                        {
                            if (table.IsOverride) // override
                            {
                                rightSideRightCol = kerningValue;
                            }
                            else
                            {
                                rightSideRightCol += kerningValue;
                            }
                        }
                        else
                        {
                            if (table.IsOverride) // override
                            {
                                rightSideLeftCol = kerningValue;
                            }
                            else
                            {
                                rightSideLeftCol += kerningValue;
                            }                            
                        }
                    }
                }
            }

            if (leftSideLeftColMin != null && leftSideLeftColMin > leftSideLeftCol)
            {
                leftSideLeftCol = (float)leftSideLeftColMin;
            }
            if (leftSideRightColMin != null && leftSideRightColMin > leftSideRightCol)
            {
                leftSideRightCol = (float)leftSideRightColMin;
            }

            if (rightSideLeftColMin != null && rightSideLeftColMin > rightSideLeftCol)
            {
                rightSideLeftCol = (float)rightSideLeftColMin;
            }
            if (rightSideRightColMin != null && rightSideRightColMin > rightSideRightCol)
            {
                rightSideRightCol = (float)rightSideRightColMin;
            }

            // Horizontal carries the two horizontal sums and Vertical the two others, each as the
            // pair (not cross-stream, cross-stream).
            return new KerningAdjustment()
            {
                Horizontal = new Point(leftSideLeftCol, leftSideRightCol),
                Vertical = new Point(rightSideLeftCol, rightSideRightCol)
            };
        }

        /// <summary>
        /// Subtables whose format ReadSubtable does not handle come back null and are not added.
        /// </summary>
        public override void ReadData(FontFileReader reader)
        {
            reader.ReadUnsignedShort(); // version
            ushort numTable = reader.ReadUnsignedShort(); // number of subtable

            subtables = new List<KerningSubtable>(numTable);
            for (int iIndex = 0; iIndex < numTable; iIndex++)
            {
                KerningSubtable parser = KerningSubtable.ReadSubtable(SourceFont, reader);
                if (parser != null)
                    subtables.Add(parser);
            }
        }

        /// <summary>
        /// Writes the subtable count and then each subtable's compact form. A table that was never
        /// read writes a count of 0, which ReadCompactForm reads back as an empty list.
        /// </summary>
        internal override void WriteData(c_N3 writer)
        {
            if (null == subtables)
            {
                writer.WriteUInt16Value(0);
                return;
            }
            writer.WriteUInt16Value((ushort)subtables.Count);
            for (int iIndex = 0; iIndex < subtables.Count; iIndex++)
                subtables[iIndex].WriteData(writer);
        }

        /// <summary>
        /// Reads back what WriteData wrote, taking each entry from LoadSubtable.
        /// </summary>
        internal override void ReadCompactForm(FontFileReader reader)
        {
            ushort numTable = reader.ReadUnsignedShort();
            subtables = new List<KerningSubtable>(numTable);
            if (numTable > 0)
            {
                for (int iIndex = 0; iIndex < numTable; iIndex++)
                {
                    subtables.Add(KerningSubtable.LoadSubtable(SourceFont, reader));
                }
            }    
        }

    }
    /// <summary>
    /// Result of KerningTable.GetKerning, which defines what the two coordinates of each point
    /// hold.
    /// </summary>
    internal class KerningAdjustment
    {
        public Point Horizontal { get; set; }
        public Point Vertical { get; set; }
    }

    /// <summary>
    /// Character-map encoding record: platform id, encoding id and a 32-bit offset, read in that
    /// order.
    /// </summary>
    internal class EncodingRecord
    {
        public ushort PlatformId { get; set; }
        public ushort EncodingId { get; set; }
        public uint Offset { get; set; }
        public void Read(FontFileReader reader)
        {
            PlatformId = reader.ReadUnsignedShort();
            EncodingId = reader.ReadUnsignedShort();
            Offset = reader.ReadUInt32Value();
        }
    }

    /// <summary>
    /// A 32-bit tag and a 16-bit offset; ToString shows the tag as text through OpenTypeTags, as
    /// FeatureRecord does.
    /// </summary>
    internal class ScriptRecord
    {
        public uint Tag { get; private set; }
        public ushort Offset { get; private set; }

        public void Read(FontFileReader reader)
        {
            Tag = reader.ReadUInt32Value();
            Offset = reader.ReadUnsignedShort();
        }

        public override string ToString()
        {
            return OpenTypeTags.TagToString(Tag);
        }
    }

    /// <summary>
    /// Two consecutive 32-bit values.
    /// </summary>
    internal class ValuePair
    {
        public uint First { get; private set; }
        public uint Second { get; private set; }

        public void Read(FontFileReader reader)
        {
            First = reader.ReadUInt32Value();
            Second = reader.ReadUInt32Value();
        }
    }

    /// <summary>
    /// Advance width and left side bearing; Write emits them in the order Read consumes them.
    /// </summary>
    internal class HorizontalMetric
    {
        public ushort AdvanceWidth { get; private set; }
        public short LeftSideBearing { get; private set; }

        public void Read(FontFileReader reader)
        {
            AdvanceWidth = reader.ReadUnsignedShort();
            LeftSideBearing = reader.ReadSignedShort();
        }

        public void Write(c_N3 writer)
        {
            writer.WriteUInt16Value(AdvanceWidth);
            writer.WriteInt16Value(LeftSideBearing);
        }
    }

    internal class NameRecord
    {
        public ushort PlatformID { get; private set; }
        public ushort EncodingID { get; private set; }
        public ushort LanguageID { get; private set; }
        public ushort NameID { get; private set; }
        public ushort Length { get; private set; }
        public ushort Offset { get; private set; }

        /// <summary>
        /// Two records are equal when every field except Offset matches, so records that differ
        /// only in Offset compare equal. GetHashCode uses the same five fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            var o = obj as NameRecord;
            if (o == null)
                return false;

            return this.EncodingID == o.EncodingID
                && this.LanguageID == o.LanguageID
                && this.Length == o.Length
                && this.NameID == o.NameID
                && this.PlatformID == o.PlatformID;
        }

        public override int GetHashCode()
        {
            int hash = 17;
            hash = hash * 23 + PlatformID.GetHashCode();
            hash = hash * 23 + EncodingID.GetHashCode();
            hash = hash * 23 + LanguageID.GetHashCode();
            hash = hash * 23 + NameID.GetHashCode();
            hash = hash * 23 + Length.GetHashCode();
            return hash;
        }

        public void Read(FontFileReader reader)
        {
            PlatformID = reader.ReadUnsignedShort();
            EncodingID = reader.ReadUnsignedShort();
            LanguageID = reader.ReadUnsignedShort();
            NameID = reader.ReadUnsignedShort();
            Length = reader.ReadUnsignedShort();
            Offset = reader.ReadUnsignedShort();
        }
    }

    /// <summary>
    /// Glyphs Start through End map to consecutive coverage indices, beginning at
    /// StartCoverageIndex.
    /// </summary>
    internal class RangeRecord
    {
        public ushort Start { get; private set; }
        public ushort End { get; private set; }
        public ushort StartCoverageIndex { get; private set; }

        /// <summary>
        /// Does no range check against Start or End. For example, Start 10 and StartCoverageIndex 4
        /// map glyph 13 to 7.
        /// </summary>
        public int GetCoverageIndex(ushort glyphIndex)
        {
            return StartCoverageIndex + glyphIndex - Start;
        }

        public void Read(FontFileReader reader)
        {
            Start = reader.ReadUnsignedShort();
            End = reader.ReadUnsignedShort();
            StartCoverageIndex = reader.ReadUnsignedShort();
        }

        internal void Write(c_N3 writer)
        {
            writer.WriteUInt16Value(Start);
            writer.WriteUInt16Value(End);
            writer.WriteUInt16Value(StartCoverageIndex);
        }
    }

    internal class FeatureRecord
    {
        public uint Tag { get; private set; }
        public ushort Offset { get; private set; }

        public void Read(FontFileReader reader)
        {
            Tag = reader.ReadUInt32Value();
            Offset = reader.ReadUnsignedShort();
        }

        public override string ToString()
        {
            return OpenTypeTags.TagToString(Tag);
        }
    }

    /// <summary>
    /// One segment of a character-to-glyph mapping: codes startCode through endCode, a delta, and
    /// an optional glyph id array indexed from startCode.
    /// </summary>
    internal class MappingSegment
    {
        private ushort startCode;
        private ushort endCode;
        private short delta;

        private ushort[] glyphIds;

        internal MappingSegment()
        {
            
        }
        public MappingSegment(ushort startCode, ushort endCode, short delta)
        {
            this.startCode = startCode;
            this.endCode = endCode;
            this.delta = delta;
        }
        public MappingSegment(ushort startCode, ushort endCode, short delta, ushort[] glyphIds)
            : this(startCode, endCode, delta)
        {
            this.glyphIds = glyphIds;
        }

        /// <summary>
        /// True when code is not past endCode; startCode is not checked here.
        /// </summary>
        public bool IsBeforeEnd(ushort code)
        {
            return endCode >= code;
        }
        /// <summary>
        /// Codes outside the segment, and zero entries in glyphIds, map to 0. Without glyphIds the
        /// result is code plus delta, so startCode 65 with delta -29 maps 65 to 36. With glyphIds,
        /// code startCode + 2 with glyphIds[2] = 10 and delta 5 gives 15. The ushort cast wraps, so
        /// code 10 with delta -20 gives 65526.
        /// </summary>
        public ushort GetGlyphIndex(ushort code)
        {
            if (code < startCode || code > endCode)
                return 0;

            if (glyphIds != null)
            {
                int index = code - startCode;
                if (index >= glyphIds.Length || glyphIds[index] == 0)
                    return 0;

                return (ushort)(glyphIds[index] + delta);
            }

            return (ushort)(code + delta);
        }

        /// <summary>
        /// A missing glyphIds array is written as a count of 0, and Load leaves glyphIds null for a
        /// 0 count, so both cases round-trip the same way.
        /// </summary>
        public void Write(c_N3 writer)
        {
            writer.WriteUInt16Value(startCode);
            writer.WriteUInt16Value(endCode);
            writer.WriteInt16Value(delta);
            if (glyphIds != null)
            {
                writer.WriteUInt16Value((ushort)glyphIds.Length);
                for (int iIndex = 0; iIndex < glyphIds.Length; iIndex++)
                    writer.WriteUInt16Value(glyphIds[iIndex]);
            }
            else
            {
                writer.WriteUInt16Value(0);
            }
        }

        public void Load(FontFileReader reader)
        {
            startCode = reader.ReadUnsignedShort();
            endCode = reader.ReadUnsignedShort();
            delta = reader.ReadSignedShort();
            ushort count = reader.ReadUnsignedShort();
            if (count > 0)
            {
                glyphIds = new ushort[count];
                for (int iIndex = 0; iIndex < count; iIndex++)
                    glyphIds[iIndex] = reader.ReadUnsignedShort();
            }
        }

        /// <summary>
        /// Equality and hashing use only the code range and ignore delta and glyphIds, so two
        /// segments covering the same codes are treated as the same.
        /// </summary>
        public override int GetHashCode()
        {
            int hash = 17;
            hash = hash * 23 + startCode.GetHashCode();
            hash = hash * 23 + endCode.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            var o = obj as MappingSegment;
            if (o == null)
                return false;

            return this.startCode == o.startCode
                && this.endCode == o.endCode;
        }
    }

    /// <summary>
    /// A count-prefixed list of glyph ids; Read, Load and Write all use this same layout.
    /// </summary>
    internal class GlyphIdArray
    {
        public ushort[] GlyphIds { get; private set; }

        public void Read(FontFileReader reader)
        {
            ushort numGlyphs = reader.ReadUnsignedShort();
            GlyphIds = new ushort[numGlyphs];
            for (int iIndex = 0; iIndex < numGlyphs; iIndex++)
                GlyphIds[iIndex] = reader.ReadUnsignedShort();
        }

        internal void Write(c_N3 writer)
        {
            writer.WriteUInt16Value((ushort)GlyphIds.Length);
            for (int iIndex = 0; iIndex < GlyphIds.Length; iIndex++)
                writer.WriteUInt16Value(GlyphIds[iIndex]);
        }

        internal void Load(FontFileReader reader)
        {
            Read(reader);
        }


    }

    /// <summary>
    /// Pairs a sequence position with a lookup index. The lookup itself is resolved through
    /// SourceFont only when Lookup is read.
    /// </summary>
    internal class SubstitutionLookupRecord : FontTableElement
    {
        private ushort lookupIndex;
        private SubstitutionLookup lookup;
        public SubstitutionLookupRecord(FontFileBase font)
            : base(font)
        {
        }

        public ushort SequenceIndex { get; private set; }

        public SubstitutionLookup Lookup
        {
            get
            {
                // A found lookup is cached, but a null result is not, so the next access searches
                // again.
                if (lookup == null)
                    lookup = SourceFont.FindLookup(lookupIndex);

                return lookup;
            }
        }

        public override void ReadData(FontFileReader reader)
        {
            SequenceIndex = reader.ReadUnsignedShort();
            lookupIndex = reader.ReadUnsignedShort();
        }
    }


    /// <summary>
    /// Table directory entry: tag, checksum, offset and length, as four 32-bit values in that
    /// order.
    /// </summary>
    internal class TableRecord
    {

        public uint Tag { get; set; }

        public uint Checksum { get; set; }

        public uint Offset { get; set; }

        public uint Length { get; set; }

        public void Read(FontFileReader reader)
        {
            Tag = reader.ReadUInt32Value();
            Checksum = reader.ReadUInt32Value();
            Offset = reader.ReadUInt32Value();
            Length = reader.ReadUInt32Value();
        }

        public override string ToString()
        {
            return OpenTypeTags.TagToString(Tag);
        }

    }

    /// <summary>
    /// Entry point for a font collection. Load reads the header, and Fonts can only be used after
    /// that, because only Load assigns header.
    /// </summary>
    internal class FontCollectionReader
    {
        private readonly FontFileReader reader;

        private FontCollectionHeader header;

        public FontCollectionReader(FontFileReader reader)
        {
            this.reader = reader;
        }

        internal FontFileReader Reader
        {
            get { return reader; }
        }

        public IEnumerable<FontFileBase> Fonts
        {
            get { return header.Fonts; }
        }

        public void Load()
        {
            header = new FontCollectionHeader(this);
            header.Read(Reader);
        }


    }

    /// <summary>
    /// Maps character ranges to fallback font names, using a list that the static constructor
    /// builds once.
    /// </summary>
    internal class FontFallback
    {
        private static List<FontFallback> mappings;
        private static void Initialize()
        {
            mappings = new List<FontFallback>();
            // The only mapping covers 0x0000 to 0x024F and 0x0400 to 0x052F with a single font
            // name.
            mappings.Add(
                new FontFallback(
                    new Int32Range[]
                    {
                        new Int32Range(0x0000, 0x024F),
                        new Int32Range(0x0400, 0x052F),
                    },
                    new string[]
                    {
                        "Times New Roman",
                    }));
        }

        /// <summary>
        /// Returns the first mapping whose ranges contain character, or null. 'A' (0x41) finds the
        /// mapping above, while 0x0600 finds none.
        /// </summary>
        internal static FontFallback Find(char character)
        {
            foreach (FontFallback map in mappings)
            {
                if (map.Contains(character))
                    return map;
            }
            return null;
        }
        static FontFallback()
        {
            Initialize();
        }
        public FontFallback(Int32Range[] ranges, string[] fontNames)
        {
            this.Ranges = ranges;
            this.FontNames = fontNames;
        }

        public Int32Range[] Ranges { get; private set; }
        public string[] FontNames { get; private set; }

        /// <summary>
        /// A character matches when any one of the ranges contains it.
        /// </summary>
        public bool Contains(char character)
        {
            foreach (Int32Range range in Ranges)
            {
                if (range.ContainsValue(character))
                    return true;
            }
            return false;
        }
    }
}
