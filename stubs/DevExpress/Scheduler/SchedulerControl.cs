// Stands in for the DevExpress WinForms library (XtraScheduler.SchedulerControl): an owner-drawn
// control that shows the storage's appointments for the visible dates, as a time grid (day and
// work-week views), a calendar grid (week and month views) or one row per resource (timeline), and
// raises the selection, menu, drag, drawing and edit-form events the screens handle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Portable.Input;
using DevExpress.Services;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Implementation;

namespace DevExpress.XtraScheduler
{
    public class SchedulerControl : Control, ISupportInitialize, IServiceProvider
    {
        const int HeaderHeight = 22, RulerWidth = 50;
        SchedulerDataStorage storage;
        SchedulerViewType viewType = SchedulerViewType.Day;
        DateTime start = DateTime.Today;
        int updates;
        internal int FirstResource;
        internal SchedulerViewInfoBase Info = new SchedulerViewInfoBase();
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        SelectableIntervalViewInfo anchorCell;
        AppointmentViewInfo dragged;
        bool resizing;
        Point downPoint;
        ToolTip tip = new ToolTip();

        public SchedulerControl()
        {
            DoubleBuffered = true;
            AllowDrop = true;
            BackColor = Color.White;
            Views = new SchedulerViewRepository(this);
            // Only a mouse handler and an appointment format-string service are registered in this
            // stub, so GetService gives null for every other service type. The DevExpress control
            // comes with a much larger set of built-in services.
            services[typeof(IMouseHandlerService)] = new MouseHandlerService(this);
            services[typeof(IAppointmentFormatStringService)] = new AppointmentFormatStringService();
        }

        public SchedulerViewRepository Views { get; }
        public DayView DayView { get { return Views.DayView; } }
        public WorkWeekView WorkWeekView { get { return Views.WorkWeekView; } }
        public FullWeekView FullWeekView { get { return Views.FullWeekView; } }
        public WeekView WeekView { get { return Views.WeekView; } }
        public MonthView MonthView { get { return Views.MonthView; } }
        public TimelineView TimelineView { get { return Views.TimelineView; } }
        public GanttView GanttView { get { return Views.GanttView; } }
        public SchedulerViewBase ActiveView { get { return Views.All.First(v => v.Type == viewType); } }
        public SchedulerViewType ActiveViewType { get { return viewType; } set { viewType = value; OnVisibleIntervalChanged(); } }
        public DateTime Start { get { return start; } set { start = value; OnVisibleIntervalChanged(); } }
        /// <summary>
        /// This stub only stores LimitInterval and never reads it, so Start and wheel navigation
        /// can move outside it. DevExpress keeps the visible dates inside the limit interval.
        /// </summary>
        public TimeInterval LimitInterval { get; set; } = new TimeInterval(DateTime.MinValue, DateTime.MaxValue);
        public SchedulerGroupType GroupType { get; set; }
        public SchedulerDataStorage DataStorage
        {
            get { return storage; }
            set
            {
                if (storage != null) storage.StorageChanged -= StorageChanged;
                storage = value;
                if (storage != null) storage.StorageChanged += StorageChanged;
                Invalidate();
            }
        }
        public SchedulerDataStorage Storage { get { return DataStorage; } set { DataStorage = value; } }
        public AppointmentBaseCollection SelectedAppointments { get; } = new AppointmentBaseCollection();
        public TimeInterval SelectedInterval { get; private set; } = new TimeInterval(DateTime.Today, TimeSpan.FromMinutes(30));
        public Resource SelectedResource { get; private set; } = ResourceEmpty.Resource;
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        public SchedulerPrintStyleCollection PrintStyles { get; } = new SchedulerPrintStyleCollection();
        public SchedulerColorSchemaCollection ResourceColorSchemas { get; } = new SchedulerColorSchemaCollection();
        public ResourceNavigator ResourceNavigator { get; } = new ResourceNavigator();
        public DateNavigationBar DateNavigationBar { get; } = new DateNavigationBar();
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        // A tooltip controller given by the screen shows the appointment under the pointer: its
        // BeforeShow handlers find the appointment's view info in ActiveObject.
        public ToolTipController ToolTipController
        {
            get { return toolTips; }
            set
            {
                toolTips = value;
                if (value == null) return;
                value.GetActiveObjectInfo += (s, e) =>
                {
                    if (e.SelectedControl != this) return;
                    var a = Info.CalcHitInfo(e.ControlMousePosition, false).ViewInfo as AppointmentViewInfo;
                    if (a != null) e.Info = new ToolTipControlInfo(a, a.ToolTipText);
                };
                value.Attach(this);
            }
        }
        ToolTipController toolTips;
        public WorkDaysCollection WorkDays { get; } = new WorkDaysCollection { WeekDays.WorkDays };

        public event EventHandler VisibleIntervalChanged;
        public event EventHandler SelectionChanged;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentResizeEventHandler AppointmentResized;
        public event AppointmentDragEventHandler AppointmentDrop;
        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;
        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
        public event AppointmentImagesEventHandler InitAppointmentImages;
        public event AppointmentOperationEventHandler AllowAppointmentEdit;
        public event AppointmentOperationEventHandler AllowAppointmentDelete;
        public event CustomDrawObjectEventHandler CustomDrawAppointment;
        public event CustomDrawObjectEventHandler CustomDrawDayHeader;
        public event CustomDrawObjectEventHandler CustomDrawResourceHeader;
        public event CustomDrawObjectEventHandler CustomDrawTimeCell;

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates <= 0) { updates = 0; Invalidate(); } }
        public void RefreshData() { Invalidate(); }
        public new object GetService(Type t) { object s; return services.TryGetValue(t, out s) ? s : null; }
        public void AddService(Type t, object service) { services[t] = service; }
        public void RemoveService(Type t) { services.Remove(t); }
        void StorageChanged(object sender, EventArgs e) { if (updates == 0) Invalidate(); }
        void OnVisibleIntervalChanged() { VisibleIntervalChanged?.Invoke(this, EventArgs.Empty); Invalidate(); }

        void ShowEditAppointmentForm(Appointment apt)
        {
            if (OptionsCustomization.AllowDisplayAppointmentForm == AllowDisplayAppointmentForm.Never) return;
            var e = new AppointmentFormEventArgs(apt);
            EditAppointmentFormShowing?.Invoke(this, e);
            // When no handler sets Handled, this stub shows nothing. DevExpress instead opens its
            // built-in appointment edit form in that case.
            if (e.Handled) Invalidate();
        }

        internal TimeIntervalCollection VisibleIntervals()
        {
            var r = new TimeIntervalCollection();
            if (ActiveView is TimelineView tv)
            {
                TimeScale s = tv.BaseScale;
                int n = Math.Max(1, (Width - ResourceHeaderWidth()) / Math.Max(8, s.Width));
                for (DateTime d = s.Floor(start); r.Count < n; d = s.Next(d)) r.Add(new TimeInterval(d, s.Next(d)));
                return r;
            }
            DateTime first = ActiveView.FirstDay(start);
            for (int i = 0; i < ActiveView.Days; i++) r.Add(new TimeInterval(first.AddDays(i), first.AddDays(i + 1)));
            return r;
        }

        List<Resource> ShownResources()
        {
            return storage == null ? new List<Resource>() : storage.Resources.Items.Where(storage.ResourceShown).ToList();
        }
        int ResourceHeaderWidth()
        {
            if (OptionsView.ResourceHeaders.Height > 0 && ActiveView is TimelineView) return OptionsView.ResourceHeaders.Height;
            return Math.Min(220, Math.Max(60, ShownResources().Select(r => TextRenderer.MeasureText(r.Caption ?? "", Font).Width + 12).DefaultIfEmpty(0).Max()));
        }

        // The view info as laid out now, for code that reads it outside painting.
        internal SchedulerViewInfoBase CurrentInfo() { if (!building) BuildLayout(); return Info; }
        bool building;

        // Builds the view info: headers, cells and the appointments placed over them.
        void BuildLayout()
        {
            bool was = building;
            building = true;
            try { LayoutViews(); } finally { building = was; }
        }
        void LayoutViews()
        {
            var L = new SchedulerViewInfoBase();
            Info = L;
            List<Resource> all = ShownResources();
            SchedulerViewBase view = ActiveView;
            bool timeline = view is TimelineView;
            bool byResource = all.Count > 0 && (timeline || GroupType == SchedulerGroupType.Resource);
            FirstResource = Math.Max(0, Math.Min(FirstResource, all.Count - 1));
            int perPage = view.ResourcesPerPage > 0 ? view.ResourcesPerPage : all.Count;
            List<Resource> rows = byResource ? all.Skip(FirstResource).Take(Math.Max(1, perPage)).ToList() : new List<Resource> { ResourceEmpty.Resource };
            List<Appointment> apts = storage == null ? new List<Appointment>() : storage.Appointments.Items.ToList();
            TimeIntervalCollection days = VisibleIntervals();
            if (timeline) LayoutTimeline(L, rows, days, apts, byResource, view.ResourcesPerPage);
            else if (view is DayView dv) LayoutDay(L, dv, rows, days, apts, byResource);
            else LayoutMonth(L, days, apts);
            foreach (AppointmentViewInfo a in L.Appointments) Customize(a);
        }

        void LayoutTimeline(SchedulerViewInfoBase L, List<Resource> rows, TimeIntervalCollection cols, List<Appointment> apts, bool byResource, int perPage)
        {
            int hw = byResource ? ResourceHeaderWidth() : 0, cw = Math.Max(8, TimelineView.BaseScale.Width);
            for (int c = 0; c < cols.Count; c++)
                L.Headers.Add(new TimeScaleHeader { Scale = TimelineView.BaseScale, Bounds = new Rectangle(hw + c * cw, 0, cw, HeaderHeight), Interval = cols[c], Caption = cols[c].Start.ToString(TimelineView.BaseScale.DisplayFormat ?? (cols[c].Duration.TotalDays >= 1 ? "ddd d" : "HH:mm")) });
            int y = HeaderHeight, aptH = AppointmentHeight(TimelineView);
            foreach (Resource r in rows)
            {
                List<Appointment> mine = apts.Where(a => !byResource || a.SameResource(r.Id) || a.ResourceId == EmptyResourceId.Id).ToList();
                List<List<Appointment>> lanes = Lanes(mine.Where(a => a.ShownEnd > cols.Start && a.Start < cols.End));
                int h = perPage > 0 ? Math.Max(aptH + 6, (Height - HeaderHeight) / perPage) : Math.Max(30, lanes.Count * (aptH + 2) + 6);
                if (byResource)
                {
                    var rh = new ResourceHeader { Bounds = new Rectangle(0, y, hw, h), Resource = r, Caption = r.Caption };
                    L.Headers.Add(rh); L.ResourceHeaders.Add(rh);
                }
                for (int c = 0; c < cols.Count; c++)
                    L.Cells.Add(new TimeCell { Bounds = new Rectangle(hw + c * cw, y, cw, h), Interval = cols[c], Resource = r });
                for (int i = 0; i < lanes.Count; i++)
                    foreach (Appointment a in lanes[i])
                    {
                        bool snap = a.AllDay || TimelineView.AppointmentDisplayOptions.SnapToCellsMode <= AppointmentSnapToCellsMode.Always;
                        int x1 = X(cols, hw, cw, a.Start, snap ? -1 : 0), x2 = X(cols, hw, cw, a.ShownEnd, snap ? 1 : 0);
                        L.Appointments.Add(new HorizontalAppointmentViewInfo { Appointment = a, Resource = r, Interval = new TimeInterval(a.Start, a.End), Bounds = new Rectangle(x1 + 1, y + 3 + i * (aptH + 2), Math.Max(4, x2 - x1 - 2), aptH) });
                    }
                y += h;
                if (y > Height) break;
            }
        }
        // x of a time in the timeline; snap -1/1 takes the start/end of the cell holding it.
        static int X(TimeIntervalCollection cols, int left, int cw, DateTime t, int snap)
        {
            if (t <= cols.Start) return left;
            if (t >= cols.End) return left + cols.Count * cw;
            int c = snap > 0 ? cols.FindIndex(i => t > i.Start && t <= i.End) : cols.FindIndex(i => i.Contains(t));
            return left + c * cw + (snap < 0 ? 0 : snap > 0 ? cw : (int)(cw * (t - cols[c].Start).Ticks / (double)cols[c].Duration.Ticks));
        }
        int AppointmentHeight(SchedulerViewBase v) { return v.AppointmentDisplayOptions.AppointmentHeight > 0 ? v.AppointmentDisplayOptions.AppointmentHeight : Font.Height + 6; }

        static List<List<Appointment>> Lanes(IEnumerable<Appointment> apts)
        {
            var lanes = new List<List<Appointment>>();
            foreach (Appointment a in apts.OrderBy(x => x.Start).ThenByDescending(x => x.End))
            {
                List<Appointment> lane = lanes.FirstOrDefault(l => l.Last().ShownEnd <= a.Start);
                if (lane == null) lanes.Add(lane = new List<Appointment>());
                lane.Add(a);
            }
            return lanes;
        }

        void LayoutDay(SchedulerViewInfoBase L, DayView view, List<Resource> rows, TimeIntervalCollection days, List<Appointment> apts, bool byResource)
        {
            TimeSpan from = view.WorkTime.Start, to = view.WorkTime.End;
            if (!view.ShowWorkTimeOnly && !OptionsView.WorkTime.ShowWorkTimeOnly)
                foreach (Appointment a in apts.Where(a => !a.AllDay && a.End > days.Start && a.Start < days.End))
                {
                    if (a.Start.TimeOfDay < from) from = TimeSpan.FromHours(Math.Floor(a.Start.TimeOfDay.TotalHours));
                    if (a.End.Date == a.Start.Date && a.End.TimeOfDay > to) to = TimeSpan.FromHours(Math.Ceiling(a.End.TimeOfDay.TotalHours));
                    if (a.End.Date > a.Start.Date) to = TimeSpan.FromDays(1);
                }
            if (to <= from) to = from + TimeSpan.FromHours(1);
            TimeSpan slot = view.TimeScale > TimeSpan.Zero ? view.TimeScale : TimeSpan.FromMinutes(30);
            int slots = (int)Math.Ceiling((to - from).Ticks / (double)slot.Ticks);
            int top = byResource ? 2 * HeaderHeight : HeaderHeight;
            float sh = Math.Max(8f, (Height - top) / (float)slots);
            int colsPerDay = rows.Count, ncols = days.Count * colsPerDay;
            float cw = (Width - RulerWidth) / (float)Math.Max(1, ncols);
            for (int s = 0; s < slots; s++)
                L.Headers.Add(new SchedulerHeader { Bounds = new Rectangle(0, top + (int)(s * sh), RulerWidth, (int)sh), Caption = (from + TimeSpan.FromTicks(slot.Ticks * s)).ToString(@"hh\:mm") });
            for (int d = 0; d < days.Count; d++)
            {
                L.Headers.Add(new DayHeader { Bounds = new Rectangle(RulerWidth + (int)(d * colsPerDay * cw), 0, (int)(colsPerDay * cw), HeaderHeight), Interval = days[d], Caption = days[d].Start.ToString("dddd d MMMM") });
                for (int r = 0; r < rows.Count; r++)
                {
                    int x = RulerWidth + (int)((d * colsPerDay + r) * cw);
                    if (byResource)
                    {
                        var rh = new ResourceHeader { Bounds = new Rectangle(x, HeaderHeight, (int)cw, HeaderHeight), Resource = rows[r], Caption = rows[r].Caption };
                        L.Headers.Add(rh); L.ResourceHeaders.Add(rh);
                    }
                    DateTime dayFrom = days[d].Start + from, dayTo = days[d].Start + to;
                    for (int s = 0; s < slots; s++)
                        L.Cells.Add(new TimeCell { Bounds = new Rectangle(x, top + (int)(s * sh), (int)cw, (int)sh), Resource = rows[r], Interval = new TimeInterval(dayFrom + TimeSpan.FromTicks(slot.Ticks * s), TimeSpan.FromTicks(slot.Ticks)) });
                    List<List<Appointment>> lanes = Lanes(apts.Where(a => a.ShownEnd > dayFrom && a.Start < dayTo && (!byResource || a.SameResource(rows[r].Id) || a.ResourceId == EmptyResourceId.Id)));
                    for (int i = 0; i < lanes.Count; i++)
                        foreach (Appointment a in lanes[i])
                        {
                            DateTime s0 = a.AllDay || a.Start < dayFrom ? dayFrom : a.Start, e0 = a.AllDay || a.ShownEnd > dayTo ? dayTo : a.ShownEnd;
                            int y1 = top + (int)((s0 - dayFrom).Ticks / (double)slot.Ticks * sh), y2 = top + (int)((e0 - dayFrom).Ticks / (double)slot.Ticks * sh);
                            float lw = (cw - 6) / lanes.Count;
                            L.Appointments.Add(new VerticalAppointmentViewInfo { Appointment = a, Resource = rows[r], Interval = new TimeInterval(a.Start, a.End), Bounds = new Rectangle(x + 2 + (int)(i * lw), y1 + 1, Math.Max(4, (int)lw - 2), Math.Max(sh > 12 ? (int)sh - 2 : 10, y2 - y1 - 2)) });
                        }
                }
            }
        }

        void LayoutMonth(SchedulerViewInfoBase L, TimeIntervalCollection days, List<Appointment> apts)
        {
            int weeks = Math.Max(1, days.Count / 7);
            float cw = Width / 7f, rh = (Height - HeaderHeight) / (float)weeks;
            int aptH = AppointmentHeight(ActiveView);
            for (int c = 0; c < 7; c++)
                L.Headers.Add(new DayHeader { Bounds = new Rectangle((int)(c * cw), 0, (int)cw, HeaderHeight), Interval = days[c], Caption = days[c].Start.ToString("dddd") });
            for (int w = 0; w < weeks; w++)
            {
                int y = HeaderHeight + (int)(w * rh);
                for (int c = 0; c < 7; c++)
                    L.Cells.Add(new TimeCell { Bounds = new Rectangle((int)(c * cw), y, (int)cw, (int)rh), Interval = days[w * 7 + c], Resource = ResourceEmpty.Resource });
                DateTime ws = days[w * 7].Start, we = ws.AddDays(7);
                List<List<Appointment>> lanes = Lanes(apts.Where(a => a.ShownEnd > ws && a.Start < we));
                for (int i = 0; i < lanes.Count && 18 + (i + 1) * (aptH + 2) <= rh; i++)
                    foreach (Appointment a in lanes[i])
                    {
                        double d1 = Math.Max(0, (a.Start.Date - ws).TotalDays), d2 = Math.Min(7, Math.Ceiling((a.ShownEnd - ws).TotalDays));
                        if (d2 <= d1) d2 = d1 + 1;
                        L.Appointments.Add(new HorizontalAppointmentViewInfo { Appointment = a, Resource = ResourceEmpty.Resource, Interval = new TimeInterval(a.Start, a.End), Bounds = new Rectangle((int)(d1 * cw) + 2, y + 18 + i * (aptH + 2), (int)((d2 - d1) * cw) - 4, aptH) });
                    }
            }
        }

        void Customize(AppointmentViewInfo info)
        {
            Appointment a = info.Appointment;
            AppearanceObject ap = info.Appearance;
            AppointmentLabel label = storage?.Appointments.Labels.GetById(a.LabelKey);
            ap.BackColor = ActiveView.Appearance.Appointment.Options.UseBackColor ? ActiveView.Appearance.Appointment.BackColor
                : Appearance.Appointment.Options.UseBackColor ? Appearance.Appointment.BackColor
                : label != null && label.Color != SystemColors.Window ? label.Color : Color.FromArgb(222, 235, 255);
            ap.ForeColor = Color.Black;
            ap.BorderColor = Color.Gray;
            info.Selected = SelectedAppointments.Contains(a);
            info.StatusDisplayType = ActiveView.AppointmentDisplayOptions.StatusDisplayType;
            info.DisplayText = a.Subject;
            info.Description = a.Description;
            info.ToolTipText = a.Subject;
            if (InitAppointmentDisplayText != null)
            {
                var e = new AppointmentDisplayTextEventArgs(info) { Description = a.Description };
                InitAppointmentDisplayText(this, e);
                info.DisplayText = e.Text; info.Description = e.Description;
            }
            InitAppointmentImages?.Invoke(this, new AppointmentImagesEventArgs(info));
            AppointmentViewInfoCustomizing?.Invoke(this, new AppointmentViewInfoCustomizingEventArgs(info));
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            BuildLayout();
            building = true;
            try { DrawAll(pe.Graphics); } finally { building = false; }
        }
        void DrawAll(Graphics g)
        {
            var cache = new GraphicsCache(g);
            foreach (SelectableIntervalViewInfo c in Info.Cells)
            {
                c.Selected = SelectedAppointments.Count == 0 && Equals(c.Resource?.Id, SelectedResource?.Id) && c.Interval.Start >= SelectedInterval.Start && c.Interval.End <= SelectedInterval.End;
                Draw(CustomDrawTimeCell, cache, c, () =>
                {
                    cache.FillRectangle(c.Selected ? Color.FromArgb(190, 215, 245) : c.Appearance.Options.UseBackColor ? c.Appearance.BackColor : Color.White, c.Bounds);
                    using (var p = new Pen(c.Appearance.Options.UseBorderColor ? c.Appearance.BorderColor : Color.Gainsboro)) g.DrawRectangle(p, c.Bounds);
                    if (ActiveView is MonthView || ActiveView.GetType() == typeof(WeekView))
                        g.DrawString(c.Interval.Start.Day.ToString(), Font, Brushes.DimGray, c.Bounds.X + 2, c.Bounds.Y + 2);
                });
            }
            foreach (SchedulerHeader h in Info.Headers)
                Draw(h is ResourceHeader ? CustomDrawResourceHeader : h is DayHeader || h is TimeScaleHeader ? CustomDrawDayHeader : null, cache, h, () =>
                {
                    AppearanceObject ap = h.CaptionAppearance;
                    cache.FillRectangle(ap.Options.UseBackColor ? ap.BackColor : SystemColors.Control, h.Bounds);
                    g.DrawRectangle(Pens.Silver, h.Bounds);
                    TextRenderer.DrawText(g, h.Caption, ap.Options.UseFont ? ap.Font : Font, h.Bounds, ap.Options.UseForeColor ? ap.ForeColor : Color.Black,
                        TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | (h.GetType() == typeof(SchedulerHeader) ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter));
                });
            foreach (AppointmentViewInfo a in Info.Appointments)
                Draw(CustomDrawAppointment, cache, a, () =>
                {
                    Rectangle r = a.Bounds;
                    cache.FillRectangle(a.Appearance.BackColor, r);
                    using (var p = new Pen(a.Selected ? Color.Black : a.Appearance.BorderColor, a.Selected ? 2 : 1)) g.DrawRectangle(p, r);
                    int x = r.X + 2;
                    foreach (AppointmentImageInfo im in a.Images.Where(i => i.Image != null))
                    {
                        g.DrawImage(im.Image, x, r.Y + 2, Math.Min(16, r.Height - 4), Math.Min(16, r.Height - 4));
                        x += 18;
                    }
                    TextRenderer.DrawText(g, a.DisplayText, a.Appearance.Font, new Rectangle(x, r.Y + 1, r.Right - x, r.Height - 2), a.Appearance.ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
                });
        }
        void Draw(CustomDrawObjectEventHandler handler, GraphicsCache cache, ViewInfo.IViewInfo info, Action drawDefault)
        {
            var e = new CustomDrawObjectEventArgs(cache, info, info.Bounds, drawDefault);
            handler?.Invoke(this, e);
            if (!e.Handled) drawDefault();
        }

        // Mouse: click selects a cell range or an appointment, a drag moves the appointment,
        // double-click asks the screen for its edit form, right-click shows the screen's menu.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            downPoint = e.Location;
            SchedulerHitInfo hit = Info.CalcHitInfo(e.Location, false);
            dragged = null;
            if (hit.ViewInfo is AppointmentViewInfo a)
            {
                if (!(SelectedAppointments.Contains(a.Appointment) && e.Button == MouseButtons.Right))
                {
                    if (GetService(typeof(IMouseHandlerService)) is WindowsFormsMouseHandler h) h.SelectAppointment(DXMouseEventArgs.GetMouseArgs(e));
                    else SelectAppointment(a.Appointment);
                }
                SelectedResource = a.Resource ?? ResourceEmpty.Resource;
                SelectedInterval = new TimeInterval(a.Appointment.Start, a.Appointment.End);
                if (e.Button == MouseButtons.Left) dragged = a;
                resizing = AtEnd(a, e.Location) && OptionsCustomization.AllowAppointmentResize != UsedAppointmentType.None;
            }
            else if (hit.HitTest == SchedulerHitTest.Cell && hit.ViewInfo is SelectableIntervalViewInfo c)
            {
                SelectedAppointments.Clear();
                bool keep = e.Button == MouseButtons.Right && c.Interval.Start >= SelectedInterval.Start && c.Interval.End <= SelectedInterval.End;
                if (!keep) SelectCells(anchorCell = c, c);
            }
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
            if (e.Button == MouseButtons.Right) ShowMenu(e.Location);
        }
        internal void SelectAppointment(Appointment a)
        {
            if ((ModifierKeys & Keys.Control) == 0 || !OptionsCustomization.AllowAppointmentMultiSelect) SelectedAppointments.Clear();
            SelectedAppointments.Add(a);
        }
        void SelectCells(SelectableIntervalViewInfo from, SelectableIntervalViewInfo to)
        {
            SelectedResource = from.Resource ?? ResourceEmpty.Resource;
            SelectedInterval = new TimeInterval(from.Interval.Start < to.Interval.Start ? from.Interval.Start : to.Interval.Start,
                from.Interval.End > to.Interval.End ? from.Interval.End : to.Interval.End);
        }
        static bool AtEnd(AppointmentViewInfo a, Point p) { return a is VerticalAppointmentViewInfo ? p.Y >= a.Bounds.Bottom - 4 : p.X >= a.Bounds.Right - 4; }
        SelectableIntervalViewInfo CellAt(Point p) { return Info.Cells.FirstOrDefault(c => c.Bounds.Contains(p)); }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && dragged == null && anchorCell != null)
            {
                SelectableIntervalViewInfo c = CellAt(e.Location);
                if (c != null && c.Resource == anchorCell.Resource) { SelectCells(anchorCell, c); Invalidate(); }
            }
            else if (e.Button == MouseButtons.None)
            {
                var a = Info.CalcHitInfo(e.Location, false).ViewInfo as AppointmentViewInfo;
                Cursor = a != null && AtEnd(a, e.Location) ? (a is VerticalAppointmentViewInfo ? Cursors.SizeNS : Cursors.SizeWE) : Cursors.Default;
                string text = toolTips != null || OptionsView.ToolTipVisibility == ToolTipVisibility.Never ? "" : a?.ToolTipText ?? "";
                if (tip.GetToolTip(this) != text) tip.SetToolTip(this, text);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            AppointmentViewInfo a = dragged;
            dragged = null;
            anchorCell = null;
            if (a == null || Math.Abs(e.X - downPoint.X) + Math.Abs(e.Y - downPoint.Y) < 5 || OptionsCustomization.AllowAppointmentDrag == UsedAppointmentType.None) return;
            SelectableIntervalViewInfo from = CellAt(downPoint), to = CellAt(e.Location);
            if (from == null || to == null) return;
            Appointment src = a.Appointment, edited = Copy(src);
            if (resizing)
            {
                // Dragging the far edge ends the appointment with the cell it is let go on.
                if (to.Interval.End <= src.Start) return;
                edited.End = to.Interval.End;
                var r = new AppointmentResizeEventArgs(src, edited);
                AppointmentResized?.Invoke(this, r);
                if (r.Allow) src.End = edited.End;
                Invalidate();
                return;
            }
            edited.Start = src.Start + (to.Interval.Start - from.Interval.Start);
            edited.Duration = src.Duration;
            if (to.Resource != from.Resource && to.Resource != ResourceEmpty.Resource && OptionsCustomization.AllowAppointmentDragBetweenResources != UsedAppointmentType.None)
                edited.ResourceId = to.Resource.Id;
            var args = new AppointmentDragEventArgs(src, edited);
            AppointmentDrop?.Invoke(this, args);
            if (!args.Allow) { Invalidate(); return; }
            src.Start = edited.Start; src.Duration = edited.Duration; src.ResourceId = edited.ResourceId;
            Invalidate();
        }
        static Appointment Copy(Appointment s)
        {
            var a = new Appointment(s.Type) { Id = s.Id, Start = s.Start, Duration = s.Duration, Subject = s.Subject, Description = s.Description, AllDay = s.AllDay, ResourceId = s.ResourceId, LabelKey = s.LabelKey, Row = s.Row };
            a.CustomFieldsFrom(s);
            return a;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button != MouseButtons.Left) return;
            SchedulerHitInfo hit = Info.CalcHitInfo(e.Location, false);
            if (hit.ViewInfo is AppointmentViewInfo a)
            {
                var allow = new AppointmentOperationEventArgs(a.Appointment) { Allow = OptionsCustomization.AllowAppointmentEdit != UsedAppointmentType.None };
                if (OptionsCustomization.AllowAppointmentEdit == UsedAppointmentType.Custom) AllowAppointmentEdit?.Invoke(this, allow);
                if (allow.Allow) ShowEditAppointmentForm(a.Appointment);
            }
            else if (hit.HitTest == SchedulerHitTest.Cell && OptionsCustomization.AllowAppointmentCreate != UsedAppointmentType.None && storage != null)
            {
                Appointment apt = storage.CreateAppointment(AppointmentType.Normal, SelectedInterval.Start, SelectedInterval.Duration);
                apt.AllDay = SelectedInterval.Duration.TotalDays >= 1 && SelectedInterval.Start.TimeOfDay == TimeSpan.Zero;
                if (SelectedResource != ResourceEmpty.Resource) apt.ResourceId = SelectedResource.Id;
                ShowEditAppointmentForm(apt);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            (GetService(typeof(IMouseHandlerService)) as IMouseHandlerService)?.OnMouseWheel(new PortableMouseEventArgs(e.X, e.Y, e.Delta));
        }
        internal void DefaultMouseWheel(PortableMouseEventArgs e)
        {
            if (Info.ResourceHeaders.Count > 0) { FirstResource += e.Delta < 0 ? 1 : -1; Invalidate(); }
            else Start = Start.AddDays((e.Delta < 0 ? 1 : -1) * Math.Max(1, ActiveView is TimelineView ? 1 : ActiveView.Days));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Delete || storage == null || OptionsCustomization.AllowAppointmentDelete == UsedAppointmentType.None) return;
            foreach (Appointment a in SelectedAppointments.ToList())
            {
                var allow = new AppointmentOperationEventArgs(a);
                if (OptionsCustomization.AllowAppointmentDelete == UsedAppointmentType.Custom) AllowAppointmentDelete?.Invoke(this, allow);
                if (allow.Allow) storage.Appointments.Remove(a);
            }
            SelectedAppointments.Clear();
            Invalidate();
        }

        void ShowMenu(Point p)
        {
            // The menu handed to PopupMenuShowing starts empty in this stub, so nothing appears
            // unless a handler adds items. In DevExpress the event receives a menu already filled
            // with the standard scheduler commands.
            var e = new PopupMenuShowingEventArgs(new SchedulerPopupMenu());
            PopupMenuShowing?.Invoke(this, e);
            if (e.Menu != null && e.Menu.Items.Count > 0) e.Menu.ShowPopup(this, p);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }

        // An appointment dragged in from another control (SchedulerDragData) is added to the
        // storage on the resource row it is dropped on.
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (e.Data.GetDataPresent(typeof(SchedulerDragData))) e.Effect = DragDropEffects.Move;
        }
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            var data = e.Data.GetData(typeof(SchedulerDragData)) as SchedulerDragData;
            SelectableIntervalViewInfo cell = CellAt(PointToClient(new Point(e.X, e.Y)));
            if (data == null || cell == null || storage == null) return;
            foreach (Appointment a in data.Appointments)
            {
                if (cell.Resource != ResourceEmpty.Resource) a.ResourceId = cell.Resource.Id;
                if (!(ActiveView is TimelineView)) a.Start = cell.Interval.Start.Date + (ActiveView is DayView ? cell.Interval.Start.TimeOfDay : a.Start.TimeOfDay);
                storage.Appointments.Add(a);
            }
            Invalidate();
        }
    }

    public class DateNavigator : DevExpress.XtraEditors.Controls.CalendarControl, ISupportInitialize
    {
        SchedulerControl scheduler;
        // Mono's month calendar leaves the day grid blank at the default 8.25pt font; at 8pt it draws the days.
        public DateNavigator() { Font = new Font(Font.FontFamily, 8f); }
        public new bool ShowTodayButton { get { return ShowToday; } set { ShowToday = value; } }
        public Padding CellPadding { get; set; }
        public new DayOfWeek FirstDayOfWeek { get { return (DayOfWeek)(((int)base.FirstDayOfWeek + 1) % 7); } set { base.FirstDayOfWeek = (Day)(((int)value + 6) % 7); } }
        public SchedulerControl SchedulerControl { get { return scheduler; } set { scheduler = value; } }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnDateSelected(DateRangeEventArgs e)
        {
            base.OnDateSelected(e);
            // This stub only moves the scheduler's Start to the first selected date and ignores
            // how many days are selected. The DevExpress date navigator shows the whole selected
            // range in the scheduler.
            if (scheduler != null) scheduler.Start = e.Start;
        }
    }
}
