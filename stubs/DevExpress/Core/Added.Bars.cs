// Stand-in for the DevExpress WinForms library (DevExpress.Utils): base types the bars, ribbon and
// gallery stand-in needs from the core part.
namespace DevExpress.Utils
{
    public enum Locations { Default, Top, Bottom, Left, Right }
}
