/*
 * Gives access to one font's top dictionary and to the tables it points to: charset, encoding,
 * glyph programs and private dictionary. Each value is resolved on first use and cached in a
 * field, and dependencies load in turn. The encoding needs the charset, the charset needs the
 * glyph count from CharStrings, and the private dictionary's subroutines need the charstring type.
 * Glyph lookup goes from name to glyph ID through the charset, then from glyph ID to outline or
 * width through CharStrings.
 */
using System;

namespace ComponentPro.PdfInspector
{
    internal class CffTopDict : CffDict, ICffFontProgram
    {
        private ICffEncoding encoding;
        private CffCharStrings charStrings;
        private CffCharset charset;
        private string familyName;
        /// <summary>
        /// Nullable fields mark values not yet read, so a cached zero or false can be told apart
        /// from a missing one.
        /// </summary>
        private TransformMatrix? fontMatrix;
        private CffPrivateDict privateDict;
        private int? charstringType;
        private int? defaultWidthX;
        private int? nominalWidthX;
        private bool? isCidFont;

        public static CffOperator FamilyNameOperator { get; private set; }

        public static CffOperator WeightOperator { get; private set; }

        public static CffOperator EncodingOperator { get; private set; }

        public static CffOperator CharStringsOperator { get; private set; }

        public static CffOperator ItalicAngleOperator { get; private set; }

        public static CffOperator CharstringTypeOperator { get; private set; }

        public static CffOperator CharsetOperator { get; private set; }

        public static CffOperator FontMatrixOperator { get; private set; }

        public static CffOperator PrivateOperator { get; private set; }

        public static CffOperator DefaultWidthXOperator { get; private set; }

        public static CffOperator NominalWidthXOperator { get; private set; }

        public static CffOperator RosOperator { get; private set; }

        public static CffOperator FdArrayOperator { get; private set; }

        public static CffOperator FdSelectOperator { get; private set; }

        static CffTopDict()
        {
            // Operators given a second argument carry the value used when the font omits them; the
            // font matrix defaults to scaling 1000 units to 1.
            byte[] fontMatrixBytes = CffBytes.Create(new byte[] { 12, 7 });
            FontMatrixOperator = new CffOperator(fontMatrixBytes, new CffArray(new object[] { 0.001, 0, 0, 0.001, 0, 0 }));
            FamilyNameOperator = new CffOperator((byte)3);
            WeightOperator = new CffOperator((byte)4);
            ItalicAngleOperator = new CffOperator(CffBytes.Create(new byte[] { 12, 2 }), 0);
            CharstringTypeOperator = new CffOperator(CffBytes.Create(new byte[] { 12, 6 }), 2);
            CharsetOperator = new CffOperator((byte)15, 0);
            EncodingOperator = new CffOperator((byte)16, 0);
            CharStringsOperator = new CffOperator((byte)17);
            PrivateOperator = new CffOperator((byte)18);
            DefaultWidthXOperator = new CffOperator((byte)20, 0);
            NominalWidthXOperator = new CffOperator((byte)21, 0);
            RosOperator = new CffOperator(CffBytes.Create(new byte[] { 12, 30 }));
            FdArrayOperator = new CffOperator(CffBytes.Create(new byte[] { 12, 36 }));
            FdSelectOperator = new CffOperator(CffBytes.Create(new byte[] { 12, 37 }));
        }

        public CffTopDict(CffFont font, long offset, int length) : base(font, offset, length)
        {
        }

        public int CharstringType
        {
            get
            {
                if (!charstringType.HasValue)
                {
                    charstringType = GetInt(CharstringTypeOperator);
                }
                return charstringType.Value;
            }
        }

        public ICffEncoding Encoding
        {
            get
            {
                if (encoding == null)
                {
                    LoadEncoding();
                }
                return encoding;
            }
        }

        public CffCharset Charset
        {
            get
            {
                if (charset == null)
                {
                    LoadCharset();
                }
                return charset;
            }
        }

        public CffCharStrings CharStrings
        {
            get
            {
                if (charStrings == null)
                {
                    LoadCharStrings();
                }
                return charStrings;
            }
        }

        public string FamilyName
        {
            get
            {
                if (familyName == null)
                {
                    // The family name is stored as a string ID and resolved through the font's
                    // strings.
                    familyName = Font.GetString((ushort)GetInt(FamilyNameOperator));
                }
                return familyName;
            }
        }

        public TransformMatrix FontMatrix
        {
            get
            {
                if (!fontMatrix.HasValue)
                {
                    // GetArray returns the stored default array when the font has no FontMatrix
                    // entry.
                    fontMatrix = GetArray(FontMatrixOperator).ToMatrix();
                }
                return fontMatrix.Value;
            }
        }

        public CffPrivateDict PrivateDict
        {
            get
            {
                if (privateDict == null)
                {
                    LoadPrivateDict();
                }
                return privateDict;
            }
        }

        public int DefaultWidthX
        {
            get
            {
                if (!defaultWidthX.HasValue)
                {
                    defaultWidthX = GetInt(DefaultWidthXOperator);
                }
                return defaultWidthX.Value;
            }
        }

        public int NominalWidthX
        {
            get
            {
                if (!nominalWidthX.HasValue)
                {
                    nominalWidthX = GetInt(NominalWidthXOperator);
                }
                return nominalWidthX.Value;
            }
        }

        public bool IsCidFont
        {
            get
            {
                if (!isCidFont.HasValue)
                {
                    // A font counts as CID-keyed when its dictionary has an ROS entry; its
                    // operands are not read.
                    isCidFont = Entries.ContainsKey(RosOperator);
                }
                return isCidFont.Value;
            }
        }

        public byte[] GetLocalSubr(int index)
        {
            // Loads the private dictionary and its subroutine index on the first call.
            return PrivateDict.Subrs[index];
        }

        public byte[] GetGlobalSubr(int index)
        {
            return Font.GlobalSubrs[index];
        }

        public CffGlyph GetGlyph(string name)
        {
            // Unknown names resolve to glyph 0 through the charset's fallback.
            return CharStrings[GetGlyphId(name)];
        }

        public ushort GetGlyphId(string name)
        {
            return Charset[name];
        }

        public ushort GetGlyphId(ushort sid)
        {
            // Converts a string ID to its text first, since the charset is keyed by name.
            return GetGlyphId(Font.GetString(sid));
        }

        internal string GetGlyphName(ushort code)
        {
            return Encoding.GetGlyphName(Font, code);
        }

        public ushort GetAdvanceWidth(ushort glyphId)
        {
            // Glyphs without a width get DefaultWidthX, and the others add NominalWidthX to their
            // width; both are read from this dictionary with 0 as the default.
            return (ushort)CharStrings.GetAdvanceWidth(glyphId, DefaultWidthX, NominalWidthX);
        }

        public void BuildGlyph(GlyphInfo glyph, double size)
        {
            CharStrings.BuildGlyph(glyph, size);
        }

        private void LoadEncoding()
        {
            int offset = GetInt(EncodingOperator);
            // Offset values recognised by PredefinedEncodings name built-in encodings instead of a
            // position in the font data.
            if (PredefinedEncodings.IsPredefined(offset))
            {
                encoding = PredefinedEncodings.Get(offset);
                return;
            }
            // A custom encoding needs the charset, which in turn loads CharStrings for the glyph
            // count.
            CffEncoding cffEncoding = new CffEncoding(Font, Charset, offset);
            Font.LoadTable(cffEncoding);
            encoding = cffEncoding;
        }

        private void LoadPrivateDict()
        {
            CffOperands operands = GetOperands(PrivateOperator);
            // The Private operator carries two numbers; the first one taken is used as the offset
            // and the second as the length.
            privateDict = new CffPrivateDict(this, operands.TakeInt(), operands.TakeInt());
            Font.LoadTable(privateDict);
        }

        private void LoadCharset()
        {
            int offset = GetInt(CharsetOperator);
            if (PredefinedCharsets.IsPredefined(offset))
            {
                charset = new CffCharset(Font, PredefinedCharsets.Get(offset));
                return;
            }
            // The glyph count comes from the CharStrings index, so that index is loaded here if it
            // was not already.
            charset = new CffCharset(Font, (long)offset, (int)CharStrings.Count);
            Font.LoadTable(charset);
        }

        private void LoadCharStrings()
        {
            // The CharStrings operator has no default, so a font without it makes GetInt throw.
            charStrings = new CffCharStrings(this, GetInt(CharStringsOperator));
            Font.LoadTable(charStrings);
        }
    }
}
