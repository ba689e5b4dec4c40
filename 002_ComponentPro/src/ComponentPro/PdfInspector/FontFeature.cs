/*
 * Maps feature tags to the six FontFeature subclasses and applies a substitution lookup according
 * to the subclass's Scope. EachGlyph runs the lookup separately on each glyph the subclass
 * accepts, and AllGlyphs runs it once on the whole list. NotApplied, like a null lookup, returns
 * the input list unchanged.
 */
using System.Collections.Generic;
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal abstract class FontFeature
  {
    public abstract uint Tag { get; }

    public abstract FontFeature.FeatureScope Scope { get; }

    public abstract bool AppliesTo(ShapedGlyph glyph);

    internal static FontFeature Create(uint tag)
    {
      if (tag == OpenTypeTags.c_YDA)
        return new FirstFormFeature();
      if (tag == OpenTypeTags.c_ZDA)
        return new SecondFormFeature();
      if (tag == OpenTypeTags.ThirdFormFeatureTag)
        return new ThirdFormFeature();
      if (tag == OpenTypeTags.MedialFormFeatureTag)
        return new MedialFormFeature();
      if (tag == OpenTypeTags.FirstAllGlyphsFeatureTag)
        return new FirstAllGlyphsFeature();
      if (tag == OpenTypeTags.SecondAllGlyphsFeatureTag)
        return new SecondAllGlyphsFeature();
      // An unknown tag gives null, which FeatureListTable uses to skip features it cannot apply.
      return null;
    }

    private static ShapedGlyphList ApplyToAll(SubstitutionLookup substitution, ShapedGlyphList glyphs)
    {
      return substitution.ApplySubstitution(glyphs);
    }

    public ShapedGlyphList Apply(SubstitutionLookup substitution, ShapedGlyphList glyphs)
    {
      if (substitution == null)
        return glyphs;
      switch (this.Scope)
      {
        case FontFeature.FeatureScope.EachGlyph:
          return this.ApplyPerGlyph(substitution, glyphs);
        case FontFeature.FeatureScope.AllGlyphs:
          return FontFeature.ApplyToAll(substitution, glyphs);
        default:
          return glyphs;
      }
    }

    private ShapedGlyphList ApplyPerGlyph(SubstitutionLookup substitution, ShapedGlyphList glyphs)
    {
      // A new list is built so that glyph order is kept while one glyph may turn into zero, one or
      // several glyphs. For example, with an initial-form feature, [a(initial), b(medial)] becomes
      // the lookup output for [a] followed by b.
      ShapedGlyphList result = new ShapedGlyphList();
      foreach (ShapedGlyph glyph in glyphs)
      {
        if (this.AppliesTo(glyph))
        {
          ShapedGlyphList single = new ShapedGlyphList(1);
          single.AddElement(glyph);
          result.AddElements((IEnumerable<ShapedGlyph>) substitution.ApplySubstitution(single));
        }
        else
          result.AddElement(glyph);
      }
      return result;
    }

    internal enum FeatureScope
    {
      EachGlyph,
      AllGlyphs,
      NotApplied,
    }
  }
}
