/*
 * Wraps a CharacterGlyph that may be null and exposes its first Unicode character, its bounds and
 * its height, each with a fallback when there is no glyph.
 */
using System;

using ComponentPro.Drawing;

internal class GlyphChar
{
    private readonly CharacterGlyph glyph;

    public GlyphChar(CharacterGlyph glyph)
    {
        this.glyph = glyph;
    }

    public Char Character
    {
        get
        {
            // With no glyph, Character gives '\0', Bounds gives Rect.Empty and Height gives 0.
            if (glyph == null)
            {
                return '\x0';
            }

            // Only the first character of ToUnicode is used, so a glyph mapped to several
            // characters reports just that one.
            return glyph.ToUnicode[0];
        }
    }

    public CharacterGlyph Glyph
    {
        get { return glyph; }
    }

    public Rect Bounds
    {
        get
        {
            if (glyph == null)
            {
                return Rect.Empty;
            }

            return glyph.BoundsRect;
        }
    }

    public override String ToString()
    {
        return Character.ToString();
    }

    public Double Height
    {
        get
        {
            if (glyph == null)
            {
                return 0D;
            }

            return glyph.BoundsRect.Height;
        }
    }
}
