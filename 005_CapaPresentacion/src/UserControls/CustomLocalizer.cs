/*
 * Replaces the Yes and No button captions of DevExpress XtraMessageBox with Spanish text and
 * defers every other string id to the base localizer.
 */
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.UserControls
{
    public class CustomLocalizer : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.XtraMessageBoxYesButtonText:
                    return "Sí";
                case StringId.XtraMessageBoxNoButtonText:
                    return "No";
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
