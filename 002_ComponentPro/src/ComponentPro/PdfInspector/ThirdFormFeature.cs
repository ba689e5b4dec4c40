/*
 * A per-glyph feature identified by OpenTypeTags.ThirdFormFeatureTag. FontFeature.Apply runs its
 * substitution only on glyphs whose ContextualForm is IsolatedForm and copies all other glyphs as
 * they are.
 */
using ComponentPro.Compatibility;
using ComponentPro.Drawing;
using ComponentPro.IO;
using ComponentPro.PdfInspector.Operators;
using ComponentPro.PdfInspector;
using ComponentPro.Integration;

namespace ComponentPro.PdfInspector
{
  internal class ThirdFormFeature : FontFeature
  {
    public override uint Tag
    {
      get
      {
        return OpenTypeTags.ThirdFormFeatureTag;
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
      return glyph.ContextualForm == GlyphForm.IsolatedForm;
    }
  }
}
