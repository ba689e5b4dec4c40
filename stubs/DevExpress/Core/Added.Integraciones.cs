// Stand-in for the DevExpress editors' mask box (TextEdit.MaskBox): scrolling it to the caret.
// The stand-in's MaskBox is a plain TextBox, so the call is offered on TextBox itself.
namespace System.Windows.Forms
{
    public static class MaskBoxStandIn
    {
        public static void MaskBoxScrollToCaret(this TextBox maskBox)
        {
            maskBox.ScrollToCaret();
        }
    }
}
