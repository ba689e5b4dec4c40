using ComponentPro.Compression;
using ComponentPro.Drawing;
using ComponentPro.IO;

namespace ComponentPro.Pdf.Recognition
{
    /// <summary>
    /// Reports a feature kind for this tag and never accepts an item, so a check through it always
    /// returns false.
    /// </summary>
    class c_ODA : c_LCA { public override uint c_D7 { get { return c_X2.c_DEA; } } public override c_LCA.c_EDA c_FM { get { return c_LCA.c_EDA.c_GDA; } } public override bool c_UDA(ShapedGlyph item) { return false; } }
	/// <summary>
	/// Unlike its siblings, this one accepts an item when its ContextualForm equals GlyphForm.MedialForm.
	/// </summary>
	class c_LDA : c_LCA { public override uint c_D7 { get { return c_X2.c_BEA; } } public override c_LCA.c_EDA c_FM { get { return c_LCA.c_EDA.c_FDA; } } public override bool c_UDA(ShapedGlyph item) { return item.ContextualForm==GlyphForm.MedialForm; } }
	class c_NDA : c_LCA { public override uint c_D7 { get { return c_X2.c_CEA; } } public override c_LCA.c_EDA c_FM { get { return c_LCA.c_EDA.c_GDA; } } public override bool c_UDA(ShapedGlyph item) { return false; } }
}
