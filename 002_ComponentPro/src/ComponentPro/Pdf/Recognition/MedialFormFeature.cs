using ComponentPro.Compression;
using ComponentPro.Drawing;
using ComponentPro.IO;

namespace ComponentPro.Pdf.Recognition
{
    /// <summary>
    /// Reports a feature kind for this tag and never accepts an item, so a check through it always
    /// returns false.
    /// </summary>
    class SecondAllGlyphsFeature : c_LCA { public override uint TagCode { get { return c_X2.c_DEA; } } public override c_LCA.c_EDA c_FM { get { return c_LCA.c_EDA.c_GDA; } } public override bool AppliesToGlyph(ShapedGlyph item) { return false; } }
	/// <summary>
	/// Unlike its siblings, this one accepts an item when its ContextualForm equals GlyphForm.MedialForm.
	/// </summary>
	class MedialFormFeature : c_LCA { public override uint TagCode { get { return c_X2.c_BEA; } } public override c_LCA.c_EDA c_FM { get { return c_LCA.c_EDA.c_FDA; } } public override bool AppliesToGlyph(ShapedGlyph item) { return item.ContextualForm==GlyphForm.MedialForm; } }
	class FirstAllGlyphsFeature : c_LCA { public override uint TagCode { get { return c_X2.c_CEA; } } public override c_LCA.c_EDA c_FM { get { return c_LCA.c_EDA.c_GDA; } } public override bool AppliesToGlyph(ShapedGlyph item) { return false; } }
}
