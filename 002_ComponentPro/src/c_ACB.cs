using System.Collections.Generic;

internal class c_ACB
{
    /// <summary>
    /// These letters join only to the letter before them, never to the one after.
    /// </summary>
    private static readonly c_BCB<char> nonJoiningLetters = new c_BCB<char>((ICollection<char>)new char[] { 'ا', 'أ', 'إ', 'آ', 'د', 'ذ', 'ر', 'ز', 'و' });

    /// <summary>
    /// Picks a form from the neighbouring characters. Any char.IsLetter character counts as a
    /// neighbour, Latin letters included. A preceding non-joining letter never connects forward.
    /// </summary>
    internal static c_KEA c_YBB(string text, int index)
    {
        if (!char.IsLetter(text[index]))
        {
            return c_KEA.c_UBB;
        }

        if (nonJoiningLetters.Contains(text[index]))
        {
            if (index - 1 >= 0 && char.IsLetter(text[index - 1]) && !nonJoiningLetters.Contains(text[index - 1]))
            {
                return c_KEA.c_MEA;
            }

            return c_KEA.c_PEA;
        }

        // Connected on both sides gives c_QEA, only to the previous letter c_MEA, only to the next
        // c_OEA, and to neither c_PEA.
        if (index - 1 >= 0 && char.IsLetter(text[index - 1]) && !nonJoiningLetters.Contains(text[index - 1]))
        {
            if (index + 1 < text.Length && char.IsLetter(text[index + 1]))
            {
                return c_KEA.c_QEA;
            }

            return c_KEA.c_MEA;
        }

        if (index + 1 < text.Length && char.IsLetter(text[index + 1]))
        {
            return c_KEA.c_OEA;
        }

        return c_KEA.c_PEA;
    }
}
