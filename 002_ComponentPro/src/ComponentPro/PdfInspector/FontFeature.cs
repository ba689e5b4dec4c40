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

    public abstract bool AppliesTo(c_RDA glyph);

    internal static FontFeature Create(uint tag)
    {
      if (tag == c_X2.c_YDA)
        return new FirstFormFeature();
      if (tag == c_X2.c_ZDA)
        return new SecondFormFeature();
      if (tag == c_X2.c_AEA)
        return new ThirdFormFeature();
      if (tag == c_X2.c_BEA)
        return new c_LDA();
      if (tag == c_X2.c_CEA)
        return new c_NDA();
      if (tag == c_X2.c_DEA)
        return new c_ODA();
      return null;
    }

    private static c_PDA ApplyToAll(c_S8 substitution, c_PDA glyphs)
    {
      return substitution.c_QDA(glyphs);
    }

    public c_PDA Apply(c_S8 substitution, c_PDA glyphs)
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

    private c_PDA ApplyPerGlyph(c_S8 substitution, c_PDA glyphs)
    {
      c_PDA result = new c_PDA();
      foreach (c_RDA glyph in glyphs)
      {
        if (this.AppliesTo(glyph))
        {
          c_PDA single = new c_PDA(1);
          single.c_VDA(glyph);
          result.c_WDA((IEnumerable<c_RDA>) substitution.c_QDA(single));
        }
        else
          result.c_VDA(glyph);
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
