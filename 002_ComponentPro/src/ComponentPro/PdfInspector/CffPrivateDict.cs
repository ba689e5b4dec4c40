/*
 * A private dictionary whose local subroutine index is loaded on first use.
 */
namespace ComponentPro.PdfInspector
{
    internal class CffPrivateDict : CffDict
    {
        private readonly CffTopDict topDict;
        private CffSubrsIndex subrs;

        public static CffOperator SubrsOperator { get; private set; }

        static CffPrivateDict()
        {
            SubrsOperator = new CffOperator((byte)19);
        }

        public CffPrivateDict(CffTopDict topDict, long offset, int length) : base(topDict.Font, offset, length)
        {
            this.topDict = topDict;
        }

        public CffSubrsIndex Subrs
        {
            get
            {
                if (subrs == null)
                {
                    // The Subrs operand is relative to the start of this dictionary, so it is
                    // added to Offset; the top dictionary's charstring type picks the subroutine
                    // bias.
                    subrs = new CffSubrsIndex(Font, topDict.CharstringType, Offset + GetInt(SubrsOperator));
                    Font.LoadTable(subrs);
                }
                return subrs;
            }
        }
    }
}
