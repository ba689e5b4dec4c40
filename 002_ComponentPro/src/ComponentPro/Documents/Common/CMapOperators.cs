/*
 * Lists the CMap keywords that open a begin section. IsBeginOperator matches them by exact,
 * case-sensitive string comparison, so a CMap reader can tell where a block of code ranges or
 * mappings starts.
 */
namespace ComponentPro.Documents.Common
{
    internal static class CMapOperators
    {
        public const string BeginBfRange = "beginbfrange";
        public const string BeginBfChar = "beginbfchar";
        public const string BeginCodeSpaceRange = "begincodespacerange";
        public const string BeginCidChar = "begincidchar";
        public const string BeginCidRange = "begincidrange";
        public const string BeginNotDefChar = "beginnotdefchar";
        public const string BeginNotDefRange = "beginnotdefrange";

        /// <summary>
        /// Any other keyword returns false, and so does null.
        /// </summary>
        public static bool IsBeginOperator(string keyword)
        {
            switch (keyword)
            {
             case BeginBfChar:
             case BeginBfRange:
             case BeginCodeSpaceRange:
             case BeginCidChar:
             case BeginCidRange:
             case BeginNotDefChar:
             case BeginNotDefRange:
                    return true;
            }
            return false;
        }
    }
}
