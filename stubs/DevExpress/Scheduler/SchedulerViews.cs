// Stands in for the DevExpress WinForms library (XtraScheduler views, options, view infos and
// event args). Options store their value; the control reads the ones that shape its layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, FullWeek, Gantt, Agenda, Year }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum UsedAppointmentType { None, Recurring, NonRecurring, All, Custom, Event }
    public enum AppointmentSnapToCellsMode { Auto, Always, Never, Disabled, UltraFine }
    public enum AppointmentTimeVisibility { Auto, Always, Never }
    public enum AppointmentStatusDisplayType { Never, Time, Bounds, None }
    public enum AppointmentContinueArrowDisplayType { Auto, Never, Arrow, ArrowWithText }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum ResourceNavigatorVisibility { Auto, Always, Never }
    public enum TimeIndicatorVisibility { Never, Always, TodayView, CurrentDate }
    public enum ToolTipVisibility { Standard, Always, Never }
    public enum AllowDisplayAppointmentForm { Auto, Always, Never, All }
    public enum FirstDayOfWeek { System, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
    public enum SchedulerCellAutoHeightMode { None, Limited, Full, FitToContent }
    public enum ResourceHeaderLayoutMode { Default, AutoSize }
    [Flags] public enum InplaceEditorType { None = 0, AppointmentInplaceEditor = 1, WeekViewAppointmentInplaceEditor = 2 }
    public enum SchedulerAppointmentTimeIndicatorDisplayOptions { Auto, Always, WhenAppointmentSelected, Never }
    public enum SplitAppointmentActionType { Default }
    public enum AppointmentConflictsMode { Allowed, Forbidden, Custom }

    public class TimeOfDayInterval
    {
        public TimeOfDayInterval() : this(TimeSpan.Zero, TimeSpan.FromDays(1)) { }
        public TimeOfDayInterval(TimeSpan start, TimeSpan end) { Start = start; End = end; }
        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }
        public TimeSpan Duration { get { return End - Start; } }
        public static TimeOfDayInterval Day { get { return new TimeOfDayInterval(); } }
        public static TimeOfDayInterval Empty { get { return new TimeOfDayInterval(TimeSpan.Zero, TimeSpan.Zero); } }
    }
    [Flags] public enum WeekDays { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, WeekendDays = 65, WorkDays = 62, EveryDay = 127 }
    public class WorkDaysCollection : List<WeekDays>
    {
        /// <summary>
        /// BeginUpdate and EndUpdate have empty bodies in this stub, so changes made between them
        /// are not batched. In DevExpress, these calls hold back change notifications until
        /// EndUpdate runs.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
    public class WorkTimeInterval : TimeOfDayInterval
    {
        public WorkTimeInterval() : base(TimeSpan.FromHours(8), TimeSpan.FromHours(17)) { }
        public WorkTimeInterval(TimeSpan start, TimeSpan end) : base(start, end) { }
    }
    public class TimeIntervalCollection : List<TimeInterval>
    {
        public DateTime Start { get { return Count == 0 ? DateTime.MinValue : this.Min(i => i.Start); } }
        public DateTime End { get { return Count == 0 ? DateTime.MinValue : this.Max(i => i.End); } }
        public TimeSpan Duration { get { return End - Start; } }
    }

    public class TimeRuler { public string Caption { get; set; } public bool Visible { get; set; } = true; }
    public class TimeRulerCollection : List<TimeRuler> { }

    public abstract class TimeScale
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 60;
        public string DisplayFormat { get; set; }
        internal abstract DateTime Floor(DateTime d);
        internal abstract DateTime Next(DateTime d);
    }
    public class TimeScaleFixedInterval : TimeScale
    {
        readonly TimeSpan step;
        protected TimeScaleFixedInterval(TimeSpan step) { this.step = step; }
        internal override DateTime Floor(DateTime d) { return new DateTime(d.Ticks - d.Ticks % step.Ticks); }
        internal override DateTime Next(DateTime d) { return d + step; }
    }
    public class TimeScale15Minutes : TimeScaleFixedInterval { public TimeScale15Minutes() : base(TimeSpan.FromMinutes(15)) { } }
    public class TimeScaleHour : TimeScaleFixedInterval { public TimeScaleHour() : base(TimeSpan.FromHours(1)) { } }
    public class TimeScaleDay : TimeScaleFixedInterval { public TimeScaleDay() : base(TimeSpan.FromDays(1)) { } }
    public class TimeScaleWeek : TimeScale
    {
        /// <summary>
        /// Weeks always start on Monday here, whatever OptionsView.FirstDayOfWeek holds, whereas
        /// DevExpress aligns them to the control's first day of the week. For a Wednesday,
        /// DayOfWeek is 3, so (3 + 6) % 7 = 2 and Floor steps back two days to Monday. For a
        /// Sunday, (0 + 6) % 7 = 6 gives the Monday before it.
        /// </summary>
        internal override DateTime Floor(DateTime d) { return d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7)); }
        internal override DateTime Next(DateTime d) { return d.AddDays(7); }
    }
    public class TimeScaleMonth : TimeScale
    {
        internal override DateTime Floor(DateTime d) { return new DateTime(d.Year, d.Month, 1); }
        internal override DateTime Next(DateTime d) { return d.AddMonths(1); }
    }
    public class TimeScaleQuarter : TimeScale
    {
        internal override DateTime Floor(DateTime d) { return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1); }
        internal override DateTime Next(DateTime d) { return d.AddMonths(3); }
    }
    public class TimeScaleYear : TimeScale
    {
        internal override DateTime Floor(DateTime d) { return new DateTime(d.Year, 1, 1); }
        internal override DateTime Next(DateTime d) { return d.AddYears(1); }
    }
    public class TimeScaleCollection : List<TimeScale>
    {
        /// <summary>
        /// As with the work-days collection, these calls do nothing in this stub, while in
        /// DevExpress they suspend change notifications for the scales until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class AppointmentDisplayOptions
    {
        public AppointmentSnapToCellsMode SnapToCellsMode { get; set; }
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public AppointmentStatusDisplayType StatusDisplayType { get; set; }
        public AppointmentContinueArrowDisplayType ContinueArrowDisplayType { get; set; }
        public int AppointmentHeight { get; set; }
        public int AppointmentInterspacing { get; set; } = 2;
    }
    public class SchedulerCellsAutoHeightOptions { public bool Enabled { get; set; } public SchedulerCellAutoHeightMode AutoHeightMode { get; set; } }
    public class TimeIndicatorDisplayOptions { public TimeIndicatorVisibility Visibility { get; set; } }

    public class SchedulerAppearance
    {
        public AppearanceObject Appointment { get; } = new AppearanceObject();
        public AppearanceObject HeaderCaption { get; } = new AppearanceObject();
        public AppearanceObject ResourceHeaderCaption { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject Selection { get; } = new AppearanceObject();
    }

    public abstract class SchedulerViewBase
    {
        internal SchedulerControl Control;
        public bool Enabled { get; set; } = true;
        public abstract SchedulerViewType Type { get; }
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
        public int ResourcesPerPage { get; set; }
        public int FirstVisibleResourceIndex { get { return Control?.FirstResource ?? 0; } set { if (Control != null) { Control.FirstResource = value; Control.Invalidate(); } } }
        public SchedulerGroupType GroupType { get { return Control?.GroupType ?? SchedulerGroupType.None; } set { if (Control != null) Control.GroupType = value; } }
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }
        public bool DateTimeScrollbarVisible { get; set; }
        public bool ShowMoreButtons { get; set; }
        public SchedulerViewInfoBase ViewInfo { get { return Control?.CurrentInfo(); } }
        public TimeIntervalCollection GetVisibleIntervals() { return Control == null ? new TimeIntervalCollection() : Control.VisibleIntervals(); }
        public void LayoutChanged() { Control?.Invalidate(); }
        internal virtual int Days { get { return 1; } }
        internal virtual DateTime FirstDay(DateTime start) { return start.Date; }
    }
    public class DayView : SchedulerViewBase
    {
        public override SchedulerViewType Type { get { return SchedulerViewType.Day; } }
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public TimeOfDayInterval WorkTime { get; set; } = new WorkTimeInterval();
        public TimeSpan TopRowTime { get; set; }
        public bool ShowWorkTimeOnly { get; set; }
        public TimeSpan TimeScale { get; set; } = TimeSpan.FromMinutes(30);
        public int DayCount { get; set; } = 1;
        internal override int Days { get { return DayCount; } }
    }
    public class WorkWeekView : DayView
    {
        public override SchedulerViewType Type { get { return SchedulerViewType.WorkWeek; } }
        internal override int Days { get { return 5; } }
        /// <summary>
        /// The work week also always starts on Monday here, with no regard to the first-day-of-week
        /// option, and it always spans five days from that Monday.
        /// </summary>
        internal override DateTime FirstDay(DateTime start) { return start.Date.AddDays(-(((int)start.DayOfWeek + 6) % 7)); }
    }
    public class FullWeekView : WorkWeekView
    {
        public override SchedulerViewType Type { get { return SchedulerViewType.FullWeek; } }
        internal override int Days { get { return 7; } }
    }
    public class WeekView : SchedulerViewBase
    {
        public override SchedulerViewType Type { get { return SchedulerViewType.Week; } }
        internal override int Days { get { return 7; } }
        /// <summary>
        /// Week and month views, and the agenda and year views derived from them, likewise always
        /// begin on the Monday on or before the start date, unlike DevExpress, which follows the
        /// first-day-of-week setting.
        /// </summary>
        internal override DateTime FirstDay(DateTime start) { return start.Date.AddDays(-(((int)start.DayOfWeek + 6) % 7)); }
    }
    public class MonthView : WeekView
    {
        public override SchedulerViewType Type { get { return SchedulerViewType.Month; } }
        public bool CompressWeekend { get; set; } = true;
        public int WeekCount { get; set; } = 5;
        internal override int Days { get { return 7 * WeekCount; } }
    }
    public class TimelineView : SchedulerViewBase
    {
        public TimelineView() { Scales.Add(new TimeScaleDay()); }
        public override SchedulerViewType Type { get { return SchedulerViewType.Timeline; } }
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
        public TimeOfDayInterval WorkTime { get; set; } = new WorkTimeInterval(TimeSpan.Zero, TimeSpan.FromDays(1));
        public SchedulerCellsAutoHeightOptions CellsAutoHeightOptions { get; } = new SchedulerCellsAutoHeightOptions();
        public TimeIndicatorDisplayOptions TimeIndicatorDisplayOptions { get; } = new TimeIndicatorDisplayOptions();
        public bool TimelineScrollBarVisible { get; set; }
        internal TimeScale BaseScale { get { return Scales.LastOrDefault(s => s.Enabled) ?? new TimeScaleDay(); } }
    }
    public class GanttView : TimelineView { public override SchedulerViewType Type { get { return SchedulerViewType.Gantt; } } }
    public class AgendaView : WeekView { public override SchedulerViewType Type { get { return SchedulerViewType.Agenda; } } }
    public class YearView : MonthView
    {
        public override SchedulerViewType Type { get { return SchedulerViewType.Year; } }
        public bool UseOptimizedScrolling { get; set; }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl c)
        {
            All = new SchedulerViewBase[] { DayView, WeekView, MonthView, TimelineView, WorkWeekView, FullWeekView, GanttView, AgendaView, YearView };
            foreach (var v in All) v.Control = c;
        }
        internal readonly SchedulerViewBase[] All;
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public FullWeekView FullWeekView { get; } = new FullWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
        public TimelineView TimelineView { get; } = new TimelineView();
        public GanttView GanttView { get; } = new GanttView();
        public AgendaView AgendaView { get; } = new AgendaView();
        public YearView YearView { get; } = new YearView();
    }

    public class SchedulerColorSchema
    {
        public Color Cell { get; set; }
        public Color CellLight { get; set; }
        public Color CellBorder { get; set; }
        public Color CellBorderDark { get; set; }
        public Color CellLightBorder { get; set; }
        public Color CellLightBorderDark { get; set; }
    }
    public class SchedulerColorSchemaCollection : List<SchedulerColorSchema> { }

    public class NavigationButtonOptions { public NavigationButtonVisibility Visibility { get; set; } }
    public class ResourceHeaderOptions
    {
        public int Height { get; set; }
        public bool RotateCaption { get; set; } = true;
        public ResourceHeaderLayoutMode LayoutMode { get; set; }
    }
    public class SchedulerWorkTimeOptions { public bool ShowWorkTimeOnly { get; set; } }
    public class SchedulerOptionsView
    {
        public NavigationButtonOptions NavigationButtons { get; } = new NavigationButtonOptions();
        public ResourceHeaderOptions ResourceHeaders { get; } = new ResourceHeaderOptions();
        public SchedulerWorkTimeOptions WorkTime { get; } = new SchedulerWorkTimeOptions();
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public ToolTipVisibility ToolTipVisibility { get; set; }
        public bool AdaptivePosition { get; set; }
        public bool EnableAnimation { get; set; }
        public bool HideSelection { get; set; }
    }
    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
        public AppointmentConflictsMode AllowAppointmentConflicts { get; set; }
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; }
        public bool AllowAppointmentMultiSelect { get; set; } = true;
        public bool AllowDisplayAppointmentFlyout { get; set; } = true;
        public bool AllowInplaceEditorOnClick { get; set; }
        public bool AllowInplaceEditorOnDoubleClick { get; set; }
        public bool AllowInplaceEditorOnF2KeyPress { get; set; }
        public bool AllowGroup { get; set; }
    }
    public class SchedulerActionSelectionOptions
    {
        public SchedulerAppointmentTimeIndicatorDisplayOptions AppointmentTimeIndicatorDisplayMode { get; set; }
        public SplitAppointmentActionType SplitAppointmentActionType { get; set; }
    }
    public class SchedulerSnapOptions { public bool SnapToCells { get; set; } }
    public class SchedulerCommonBehaviorOptions
    {
        public SchedulerActionSelectionOptions ActionSelection { get; } = new SchedulerActionSelectionOptions();
        public SchedulerSnapOptions Snap { get; } = new SchedulerSnapOptions();
        public InplaceEditorType AllowInplaceEditor { get; set; }
        public bool EnableAppointmentAnimations { get; set; }
        public bool EnableForms { get; set; }
        public bool ShowUIElementsWhenAppointmentIsSelected { get; set; }
    }
    public class SchedulerOptionsBehavior
    {
        public SchedulerCommonBehaviorOptions Common { get; } = new SchedulerCommonBehaviorOptions();
        public bool ReadOnly { get; set; }
        public bool Editable { get; set; } = true;
    }
    public class SchedulerOptionsRangeControl
    {
        public DateTime RangeMinimum { get; set; }
        public DateTime RangeMaximum { get; set; }
        public bool AllowChangeActiveView { get; set; }
        public bool AutoAdjustMode { get; set; }
        public bool AutoFormatScaleCaptions { get; set; }
    }
    public class NavigatorButton { public bool Visible { get; set; } = true; }
    public class ResourceNavigatorButtons
    {
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton[] ButtonCollection { get { return new[] { Next, NextPage, Prev, PrevPage }; } }
    }
    public class ResourceNavigator
    {
        public ResourceNavigatorVisibility Visibility { get; set; }
        public ResourceNavigatorButtons Buttons { get; } = new ResourceNavigatorButtons();
        public bool ShowToolTips { get; set; }
    }
    public class DateNavigationBar { public bool Visible { get; set; } = true; }

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment apt) { Appointment = apt; }
        public Appointment Appointment { get; }
        public bool Handled { get; set; }
        public bool ReadOnly { get; set; }
        public System.Windows.Forms.DialogResult DialogResult { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public class SchedulerPopupMenu : DevExpress.Utils.Menu.DXPopupMenu { }

    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(Appointment source, Appointment edited) { SourceAppointment = source; EditedAppointment = edited; }
        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointment { get; }
        public bool Allow { get; set; } = true;
        public bool Handled { get; set; }
    }
    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);
    public class AppointmentResizeEventArgs : AppointmentDragEventArgs
    {
        public AppointmentResizeEventArgs(Appointment source, Appointment edited) : base(source, edited) { }
    }
    public delegate void AppointmentResizeEventHandler(object sender, AppointmentResizeEventArgs e);

    public class AppointmentOperationEventArgs : EventArgs
    {
        public AppointmentOperationEventArgs(Appointment apt) { Appointment = apt; }
        public Appointment Appointment { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);

    public class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public AppointmentViewInfoCustomizingEventArgs(AppointmentViewInfo info) { ViewInfo = info; }
        public AppointmentViewInfo ViewInfo { get; }
    }
    public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);

    public class AppointmentDisplayTextEventArgs : EventArgs
    {
        public AppointmentDisplayTextEventArgs(AppointmentViewInfo info) { ViewInfo = info; Text = info.DisplayText; }
        public AppointmentViewInfo ViewInfo { get; }
        public Appointment Appointment { get { return ViewInfo.Appointment; } }
        public string Text { get; set; }
        public string Description { get; set; }
    }
    public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);

    public class AppointmentImagesEventArgs : EventArgs
    {
        public AppointmentImagesEventArgs(AppointmentViewInfo info) { ViewInfo = info; }
        public AppointmentViewInfo ViewInfo { get; }
        public Appointment Appointment { get { return ViewInfo.Appointment; } }
        public AppointmentImageInfoCollection ImageInfoList { get { return ViewInfo.Images; } }
    }
    public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);

    public class CustomDrawObjectEventArgs : EventArgs
    {
        readonly Action drawDefault;
        public CustomDrawObjectEventArgs(GraphicsCache cache, ViewInfo.IViewInfo info, Rectangle bounds, Action drawDefault)
        { Cache = cache; ObjectInfo = info; Bounds = bounds; this.drawDefault = drawDefault; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public ViewInfo.IViewInfo ObjectInfo { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
        public void DrawDefault() { drawDefault(); }
    }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(System.Collections.IList objects) { Objects = objects; }
        public System.Collections.IList Objects { get; }
    }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
}

namespace DevExpress.XtraScheduler.ViewInfo
{
    public interface IViewInfo { Rectangle Bounds { get; } }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public enum SchedulerHitTest { None, AppointmentContent, Cell, HeaderCaption, ResourceHeader, ResourceImage, DayHeader, Undefined }

    public class SchedulerViewInfoBase
    {
        public List<ResourceHeader> ResourceHeaders { get; } = new List<ResourceHeader>();
        internal List<SchedulerHeader> Headers = new List<SchedulerHeader>();
        internal List<SelectableIntervalViewInfo> Cells = new List<SelectableIntervalViewInfo>();
        internal List<AppointmentViewInfo> Appointments = new List<AppointmentViewInfo>();
        public SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly)
        {
            AppointmentViewInfo a = Appointments.LastOrDefault(x => x.Bounds.Contains(pt));
            if (a != null) return new SchedulerHitInfo(a, SchedulerHitTest.AppointmentContent);
            SelectableIntervalViewInfo c = Cells.FirstOrDefault(x => x.Bounds.Contains(pt));
            if (c != null) return new SchedulerHitInfo(c, SchedulerHitTest.Cell);
            SchedulerHeader h = Headers.FirstOrDefault(x => x.Bounds.Contains(pt));
            if (h != null) return new SchedulerHitInfo(h, h is ResourceHeader ? SchedulerHitTest.ResourceHeader : SchedulerHitTest.HeaderCaption);
            return new SchedulerHitInfo(null, SchedulerHitTest.None);
        }
    }
    public class SchedulerHitInfo
    {
        public SchedulerHitInfo(ViewInfo.IViewInfo info, SchedulerHitTest hit) { ViewInfo = info; HitTest = hit; }
        public ViewInfo.IViewInfo ViewInfo { get; }
        public SchedulerHitTest HitTest { get; }
        public Resource Resource { get { return (ViewInfo as SelectableIntervalViewInfo)?.Resource ?? (ViewInfo as SchedulerHeader)?.Resource; } }
    }

    public class SchedulerViewCellBase : ViewInfo.IViewInfo
    {
        public Rectangle Bounds { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public class SelectableIntervalViewInfo : SchedulerViewCellBase
    {
        public TimeInterval Interval { get; internal set; }
        public Resource Resource { get; internal set; }
        public bool Selected { get; internal set; }
    }
    public class TimeCell : SelectableIntervalViewInfo { }
    public class SchedulerHeader : SelectableIntervalViewInfo
    {
        public string Caption { get; set; }
        public new HeaderAppearances Appearance { get; } = new HeaderAppearances();
        public AppearanceObject CaptionAppearance { get { return Appearance.HeaderCaption; } }
        public Rectangle TextBounds { get { return Rectangle.Inflate(Bounds, -2, -2); } }
        public HeaderPainter Paint { get; } = new HeaderPainter();
    }
    public class HeaderAppearances { public AppearanceObject HeaderCaption { get; } = new AppearanceObject(); }
    public class HeaderPainter
    {
        public void FillRectangle(Graphics g, Brush b, Rectangle r) { g.FillRectangle(b, r); }
        public void DrawRectangle(Graphics g, Brush b, Rectangle r) { using (var p = new Pen(b)) g.DrawRectangle(p, r); }
        public void DrawString(GraphicsCache cache, string s, Font f, Brush b, Rectangle r, StringFormat sf) { cache.Graphics.DrawString(s, f, b, r, sf); }
    }
    public class ResourceHeader : SchedulerHeader { }
    public class DayHeader : SchedulerHeader { }
    public class TimeScaleHeader : SchedulerHeader { public TimeScale Scale { get; internal set; } }

    public class AppointmentImageInfo { public Image Image { get; set; } public int ImageIndex { get; set; } }
    public class AppointmentImageInfoCollection : List<AppointmentImageInfo> { }

    public interface IAppointmentViewInfo
    {
        Appointment Appointment { get; }
        TimeInterval Interval { get; }
        Resource Resource { get; }
    }
    public class AppointmentViewInfo : SchedulerViewCellBase, IAppointmentViewInfo
    {
        public Appointment Appointment { get; internal set; }
        public TimeInterval Interval { get; internal set; }
        public Resource Resource { get; internal set; }
        public AppointmentStatusDisplayType StatusDisplayType { get; set; }
        public string DisplayText { get; set; }
        public string Description { get; set; }
        public string ToolTipText { get; set; }
        public bool Selected { get; internal set; }
        public AppointmentImageInfoCollection Images { get; } = new AppointmentImageInfoCollection();
        public Rectangle InnerBounds { get { return Rectangle.Inflate(Bounds, -1, -1); } }
    }
    public class HorizontalAppointmentViewInfo : AppointmentViewInfo { }
    public class VerticalAppointmentViewInfo : AppointmentViewInfo { }
}
