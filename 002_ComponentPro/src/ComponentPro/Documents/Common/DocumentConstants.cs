/*
 * Gathers the PDF names used as font subtypes, encodings, dictionary keys and filter names. It
 * also expands the abbreviated keys and filter names used in inline images into their full forms,
 * so later lookups only need one spelling.
 */
namespace ComponentPro.Documents.Common
{
    internal static class DocumentConstants
    {
        /// <summary>
        /// Glyph name of the glyph drawn for undefined characters.
        /// </summary>
        public const string NOTDEF = ".notdef";
        public const string OPEN_TYPE = "OpenType";
        public const string TYPE_1_C = "Type1C";
        public const string CID_FONT_TYPE_0_C = "CIDFontType0C";
        public const string CID_FONT_TYPE_0 = "CIDFontType0";
        public const string CID_FONT_TYPE_2 = "CIDFontType2";
        public const string MAC_ROMAN_ENCODING = "MacRomanEncoding";
        public const string WIN_ANSI_ENCODING = "WinAnsiEncoding";

        public const string SUBTYPE = "Subtype";
        public const string S = "S";
        public const string D = "D";

        public const string LENGTH = "Length";
        public const string FILTER = "Filter";

        /// <summary>
        /// Names of the identity CMaps and mappings, horizontal and vertical.
        /// </summary>
        public const string IDENTITY = "Identity";
        public const string IDENTITY_H = "Identity-H";
        public const string IDENTITY_V = "Identity-V";

        public const string COLOR_SPACE = "ColorSpace";
        public const string BITS_PER_COMPONENT = "BitsPerComponent";

        public const string PATTERN_TYPE = "PatternType";
        public const string SHADING_TYPE = "ShadingType";
        public const string FUNCTION_TYPE = "FunctionType";
        public const string SHADING = "Shading";

        /// <summary>
        /// Corrects the key in dictionary if is abbreviated
        /// </summary>
        /// <param name="name">Source value in dictionary</param>
        /// <returns>The long unabbreviated value of the key</returns>
        public static string GetFullName(string name)
        {
            // Keys and filter names share one switch, so the same call expands both: "Fl" gives
            // "FlateDecode" and "BPC" gives "BitsPerComponent". A name with no abbreviation is
            // returned unchanged, full names included, and null falls to default and comes back as
            // null.
            switch (name)     // Abbreviated name
            {
                case "BPC":     // Inline image dictionary
                    return BITS_PER_COMPONENT;
                case "CS":
                    return COLOR_SPACE;
                // Any "D" passed here becomes "Decode", even though D is also one of the constants
                // above.
                case "D":
                    return "Decode";
                case "DP":
                    return "DecodeParms";
                case "F":
                    return FILTER;
                case "H":
                    return "Height";
                case "IM":
                    return "ImageMask";
                case "I":
                    return "Interpolate";
                case "W":
                    return "Width";
                // The expanded filter names are not case labels themselves, so expanding an
                // already expanded name returns it unchanged.
                case "AHx":    // Filter names
                    return "ASCIIHexDecode";
                case "A85":
                    return "ASCII85Decode";
                case "LZW":
                    return "LZWDecode";
                case "Fl":
                    return "FlateDecode";
                case "RL":
                    return "RunLengthDecode";
                case "CCF":
                    return "CCITTFaxDecode";
                case "DCT":
                    return "DCTDecode";
                default:
                    return name;
            }
        }
    }
}
