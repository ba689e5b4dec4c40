// Stands in for the DevExpress WinForms library (XtraScheduler.UI): the scheduler's ribbon
// command items and pages that the main form creates; they are plain bar items and ribbon pages.
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>
    /// These ribbon items are plain bar items with no command behind them, so clicking one does
    /// nothing unless the form attaches its own handler. In DevExpress, each of these items runs
    /// its scheduler command on the control it is bound to, and it updates its own enabled and
    /// checked state.
    /// </summary>
    public class OpenScheduleItem : BarButtonItem { }
    public class SaveScheduleItem : BarButtonItem { }
    public class PrintPreviewItem : BarButtonItem { }
    public class PrintItem : BarButtonItem { }
    public class PrintPageSetupItem : BarButtonItem { }
    public class NewAppointmentItem : BarButtonItem { }
    public class NewRecurringAppointmentItem : BarButtonItem { }
    public class NavigateViewBackwardItem : BarButtonItem { }
    public class NavigateViewForwardItem : BarButtonItem { }
    public class GotoTodayItem : BarButtonItem { }
    public class ViewZoomInItem : BarButtonItem { }
    public class ViewZoomOutItem : BarButtonItem { }
    public class GroupByNoneItem : BarButtonItem { }
    public class GroupByDateItem : BarButtonItem { }
    public class GroupByResourceItem : BarButtonItem { }
    public class SwitchTimeScalesItem : BarButtonItem { }
    public class ChangeScaleWidthItem : BarButtonItem { public RepositoryItem Edit { get; set; } public bool UseCommandCaption { get; set; } }
    public class ChangeSnapToCellsUIItem : BarButtonItem { }
    public class EditOccurrenceUICommandItem : BarButtonItem { }
    public class EditSeriesUICommandItem : BarButtonItem { }
    public class DeleteOccurrenceItem : BarButtonItem { }
    public class DeleteSeriesItem : BarButtonItem { }
    public class SplitAppointmentItem : BarButtonItem { }
    public class ChangeAppointmentStatusItem : BarButtonItem { }
    public class ChangeAppointmentLabelItem : BarButtonItem { }
    public class ChangeAppointmentReminderItem : BarButtonItem { public RepositoryItem Edit { get; set; } }
    public class EditAppointmentQueryItem : BarSubItem { }
    public class DeleteAppointmentsItem : BarSubItem { }
    public class SwitchToDayViewItem : BarCheckItem { }
    public class SwitchToWorkWeekViewItem : BarCheckItem { }
    public class SwitchToWeekViewItem : BarCheckItem { }
    public class SwitchToMonthViewItem : BarCheckItem { }
    public class SwitchToTimelineViewItem : BarCheckItem { }
    public class SwitchToGanttViewItem : BarCheckItem { }
    public class SwitchTimeScalesCaptionItem : BarCheckItem { }
    public class SwitchCompressWeekendItem : BarCheckItem { }
    public class SwitchShowWorkTimeOnlyItem : BarCheckItem { }
    public class SwitchCellsAutoHeightItem : BarCheckItem { }
    public class ToggleRecurrenceItem : BarCheckItem { }
    public class FileRibbonPage : RibbonPage { }
    public class HomeRibbonPage : RibbonPage { }
    public class ViewRibbonPage : RibbonPage { }
}
