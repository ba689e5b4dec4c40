namespace ComponentPro.PdfInspector {
    internal static partial class c_Y0D
    {
        private static System.Collections.Generic.Dictionary<string, char> c_SBA;
        /// <summary>
        /// The runtime runs this once, before any member is first used.
        /// </summary>
        static c_Y0D()
        {
            c_UB();
        }
    }
}
