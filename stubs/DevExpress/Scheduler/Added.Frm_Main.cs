// Stands in for the DevExpress WinForms library (XtraScheduler.UI): the scheduler's common ribbon
// group that the main form declares; a plain ribbon page group.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraScheduler.UI
{
    public class CommonRibbonPageGroup : RibbonPageGroup { }
}
