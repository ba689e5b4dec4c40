/*
 * Works out which contextual form a letter takes from its immediate neighbours. A letter counts as
 * joined to its predecessor when that predecessor is a letter outside nonJoiningLetters. It counts
 * as joined to its successor when the successor is any letter.
 */
using System.Collections.Generic;

internal class ArabicJoiningAnalyzer
{
    /// <summary>
    /// Letters in this set never connect to the letter after them. So they can only be FinalForm or
    /// IsolatedForm, and a letter that follows one of them is never joined to it.
    /// </summary>
    private static readonly LookupSet<char> nonJoiningLetters = new LookupSet<char>((ICollection<char>)new char[] { 'ا', 'أ', 'إ', 'آ', 'د', 'ذ', 'ر', 'ز', 'و' });

    internal static GlyphForm GetFormAt(string text, int index)
    {
        // index must lie within text; a space, digit or punctuation mark at that position yields
        // Undetermined.
        if (!char.IsLetter(text[index]))
        {
            return GlyphForm.Undetermined;
        }

        if (nonJoiningLetters.Contains(text[index]))
        {
            if (index - 1 >= 0 && char.IsLetter(text[index - 1]) && !nonJoiningLetters.Contains(text[index - 1]))
            {
                return GlyphForm.FinalForm;
            }

            return GlyphForm.IsolatedForm;
        }

        // Connected on both sides gives MedialForm, only to the previous letter FinalForm, only to the next
        // InitialForm, and to neither IsolatedForm.
        if (index - 1 >= 0 && char.IsLetter(text[index - 1]) && !nonJoiningLetters.Contains(text[index - 1]))
        {
            if (index + 1 < text.Length && char.IsLetter(text[index + 1]))
            {
                return GlyphForm.MedialForm;
            }

            return GlyphForm.FinalForm;
        }

        if (index + 1 < text.Length && char.IsLetter(text[index + 1]))
        {
            return GlyphForm.InitialForm;
        }

        return GlyphForm.IsolatedForm;
    }
}
