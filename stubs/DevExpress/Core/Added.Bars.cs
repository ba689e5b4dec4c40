// Stand-in for the DevExpress WinForms library (DevExpress.XtraBars.Docking2010): the button style
// that core's flyout/peek-form buttons take, kept here since core cannot see the bars part.
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
}
