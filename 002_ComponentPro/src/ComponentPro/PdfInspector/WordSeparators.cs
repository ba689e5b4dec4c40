/*
 * Keeps a shared static set of characters treated as word separators, seeded with seven
 * punctuation and space characters when the class is first used. Callers can test membership, add
 * or clear entries, and render the set as a bracketed string. The dictionary is used only for its
 * keys.
 */
using System.Collections.Generic;
using System.Text;

namespace ComponentPro.PdfInspector
{
    internal static class WordSeparators
    {
        private static readonly char[] defaultSeparators;
        private static readonly Dictionary<char, bool> separators;

        static WordSeparators()
        {
            defaultSeparators = new[] { '.', ',', '!', '?', ' ', ':', ';' };
            separators = new Dictionary<char, bool>();
            separators = new Dictionary<char, bool>();

            AddDefaults();
        }

        private static void AddDefaults()
        {
            foreach (var c in defaultSeparators)
                Add(c);
        }

        internal static bool IsSeparator(char value)
        {
            return separators.ContainsKey(value);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException for a character already present, such as any
        /// default before Clear.
        /// </summary>
        internal static void Add(char separator)
        {
            separators.Add(separator,true);
        }

        internal static void Clear()
        {
            separators.Clear();
        }

        internal static string ToCharacterSet()
        {
            if (separators.Count == 0)
                return "";

            var sb = new StringBuilder();
            sb.Append("[");

            foreach (var kvp in separators)
                sb.Append(kvp.Key);
            
            sb.Append("]");
            return sb.ToString();
        }
    }
}
