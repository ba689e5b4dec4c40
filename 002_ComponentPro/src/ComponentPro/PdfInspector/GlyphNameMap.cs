/*
 * Keeps a string-to-char table, and the static constructor runs Prepare once before the class is
 * first used.
 */
namespace ComponentPro.PdfInspector {
    internal static partial class GlyphNameMap
    {
        private static System.Collections.Generic.Dictionary<string, char> charsByGlyphName;
        static GlyphNameMap()
        {
            Prepare();
        }
    }
}
