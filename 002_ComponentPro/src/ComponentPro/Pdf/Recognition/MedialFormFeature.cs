/*
 * Declares three substitution features. Each gives its tag, a c_FM value and a rule for which
 * glyphs it applies to.
 */
using ComponentPro.Compression;
using ComponentPro.Drawing;
using ComponentPro.IO;

namespace ComponentPro.Pdf.Recognition
{
    /// <summary>
    /// Applies to no glyph, whatever its form.
    /// </summary>
    class SecondAllGlyphsFeature : SubstitutionFeature { public override uint TagCode { get { return OpenTypeTags.SecondAllGlyphsFeatureTag; } } public override SubstitutionFeature.c_EDA c_FM { get { return SubstitutionFeature.c_EDA.c_GDA; } } public override bool AppliesToGlyph(ShapedGlyph item) { return false; } }
	/// <summary>
	/// Unlike its siblings, this one accepts an item when its ContextualForm equals GlyphForm.MedialForm.
	/// </summary>
	class MedialFormFeature : SubstitutionFeature { public override uint TagCode { get { return OpenTypeTags.MedialFormFeatureTag; } } public override SubstitutionFeature.c_EDA c_FM { get { return SubstitutionFeature.c_EDA.c_FDA; } } public override bool AppliesToGlyph(ShapedGlyph item) { return item.ContextualForm==GlyphForm.MedialForm; } }
	/// <summary>
	/// Same as SecondAllGlyphsFeature apart from its tag: no glyph is accepted.
	/// </summary>
	class FirstAllGlyphsFeature : SubstitutionFeature { public override uint TagCode { get { return OpenTypeTags.FirstAllGlyphsFeatureTag; } } public override SubstitutionFeature.c_EDA c_FM { get { return SubstitutionFeature.c_EDA.c_GDA; } } public override bool AppliesToGlyph(ShapedGlyph item) { return false; } }
}
