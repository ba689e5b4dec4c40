/*
 * Groups four character constants (hyphen, slash, backslash and left parenthesis) with a test that
 * recognises exactly those four.
 */
namespace ComponentPro.Pdf.Inspector
{
    // This class encapsulates the common constants and methods.
    internal static class LineBreakChars
    {
        #region Separators

        // Hyphen.
        public const char Hyphen = '-';

        // Slash.
        public const char Slash = '/';

        #endregion

        #region Backslash

        // Backslash.
        public const char Backslash = '\\';

        #endregion

        #region Parenthesis

        // Left parenthesis.
        public const char LeftParenthesis = '(';

        #endregion
        #region Methods

        /// <summary>
        /// Matches only the four constants above; every other character, including a space or a
        /// right parenthesis, returns false.
        /// </summary>
        public static bool IsBreakChar(char letter)
        {
            switch (letter)
            {
                case Hyphen:
                case Slash:
                case Backslash:
                case LeftParenthesis:
                    return true;
                default:
                    return false;
            }
        }

        #endregion
    }
}
