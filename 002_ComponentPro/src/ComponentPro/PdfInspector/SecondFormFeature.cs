/*
 * A per-glyph feature identified by tag OpenTypeTags.c_ZDA. FontFeature.Apply runs its
 * substitution only on glyphs whose ContextualForm is FinalForm and copies the rest unchanged.
 */
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;

namespace ComponentPro.PdfInspector
{
  internal class SecondFormFeature : FontFeature
  {
    public override uint Tag
    {
      get
      {
        return OpenTypeTags.c_ZDA;
      }
    }

    public override FontFeature.FeatureScope Scope
    {
      get
      {
        return FontFeature.FeatureScope.EachGlyph;
      }
    }

    public override bool AppliesTo(ShapedGlyph glyph)
    {
      return glyph.ContextualForm == GlyphForm.FinalForm;
    }
  }
}
