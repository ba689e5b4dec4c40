/*
 * Skinned form painter that shows the title-bar help button only when the painted form has
 * HelpButton set.
 */
using DevExpress.Skins.XtraForm;
using System.Windows.Forms;
using DevExpress.Skins;

namespace Capa_Presentacion.Utiles
{
    public class MaximizeAndHelp : FormPainter
    {
        public MaximizeAndHelp(Control owner, ISkinProvider provider) : base(owner, provider)
        {
        }

        protected override bool ShouldAddHelpButton(Form form)
        {
            return form.HelpButton;
        }
    }
}
