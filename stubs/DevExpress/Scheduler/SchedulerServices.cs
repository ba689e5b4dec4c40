// Stands in for the DevExpress WinForms library (scheduler services, commands and print styles):
// the control's own mouse-wheel service (the interface comes from the Office stand-in), the
// resource navigation commands, the appointment format-string service, and print styles that
// hold their settings.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Portable.Input;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler.Services
{
    public interface IAppointmentFormatStringService
    {
        string GetVerticalAppointmentStartFormat(IAppointmentViewInfo aptViewInfo);
        string GetVerticalAppointmentEndFormat(IAppointmentViewInfo aptViewInfo);
        string GetHorizontalAppointmentStartFormat(IAppointmentViewInfo aptViewInfo);
        string GetHorizontalAppointmentEndFormat(IAppointmentViewInfo aptViewInfo);
        string GetContinueItemStartFormat(IAppointmentViewInfo aptViewInfo);
        string GetContinueItemEndFormat(IAppointmentViewInfo aptViewInfo);
    }

    public class AppointmentFormatStringServiceWrapper : IAppointmentFormatStringService
    {
        readonly IAppointmentFormatStringService service;
        public AppointmentFormatStringServiceWrapper(IAppointmentFormatStringService service) { this.service = service; }
        public virtual string GetVerticalAppointmentStartFormat(IAppointmentViewInfo a) { return service.GetVerticalAppointmentStartFormat(a); }
        public virtual string GetVerticalAppointmentEndFormat(IAppointmentViewInfo a) { return service.GetVerticalAppointmentEndFormat(a); }
        public virtual string GetHorizontalAppointmentStartFormat(IAppointmentViewInfo a) { return service.GetHorizontalAppointmentStartFormat(a); }
        public virtual string GetHorizontalAppointmentEndFormat(IAppointmentViewInfo a) { return service.GetHorizontalAppointmentEndFormat(a); }
        public virtual string GetContinueItemStartFormat(IAppointmentViewInfo a) { return service.GetContinueItemStartFormat(a); }
        public virtual string GetContinueItemEndFormat(IAppointmentViewInfo a) { return service.GetContinueItemEndFormat(a); }
    }
}

namespace DevExpress.XtraScheduler.Services.Implementation
{
    public class AppointmentFormatStringService : IAppointmentFormatStringService
    {
        /// <summary>
        /// These formats are fixed and ignore the view info passed in: short time for the start and
        /// end of an appointment, and short date for continue items.
        /// </summary>
        public string GetVerticalAppointmentStartFormat(IAppointmentViewInfo a) { return "{0:t}"; }
        public string GetVerticalAppointmentEndFormat(IAppointmentViewInfo a) { return "{0:t}"; }
        public string GetHorizontalAppointmentStartFormat(IAppointmentViewInfo a) { return "{0:t}"; }
        public string GetHorizontalAppointmentEndFormat(IAppointmentViewInfo a) { return "{0:t}"; }
        public string GetContinueItemStartFormat(IAppointmentViewInfo a) { return "{0:d}"; }
        public string GetContinueItemEndFormat(IAppointmentViewInfo a) { return "{0:d}"; }
    }

    // A mouse handler a screen derives from to change how a click selects an appointment.
    public class WindowsFormsMouseHandler : DevExpress.Services.MouseHandlerServiceWrapper
    {
        public WindowsFormsMouseHandler(SchedulerControl control, DevExpress.Services.IMouseHandlerService service) : base(service) { Control = control; }
        public SchedulerControl Control { get; }
        protected internal virtual void SelectAppointment(DevExpress.Utils.DXMouseEventArgs e)
        {
            // Only a hit on an appointment selects it; a click anywhere else leaves the selection
            // as it was.
            if (Control.Info.CalcHitInfo(e.Location, false).ViewInfo is AppointmentViewInfo a) Control.SelectAppointment(a.Appointment);
        }
    }

    // The control's own wheel handling: scroll the resource rows, or move the dates.
    public class MouseHandlerService : DevExpress.Services.IMouseHandlerService
    {
        readonly SchedulerControl control;
        public MouseHandlerService(SchedulerControl control) { this.control = control; }
        public void OnMouseWheel(PortableMouseEventArgs e) { control.DefaultMouseWheel(e); }
    }
}

namespace DevExpress.XtraScheduler.Commands
{
    public abstract class SchedulerCommand
    {
        protected SchedulerCommand(SchedulerControl control) { Control = control; }
        public SchedulerControl Control { get; }
        public abstract bool CanExecute();
        public abstract void Execute();
    }
    public class NavigateNextResourceCommand : SchedulerCommand
    {
        public NavigateNextResourceCommand(SchedulerControl control) : base(control) { }
        /// <summary>
        /// Moving on is allowed only while another resource lies after the first visible one, and
        /// with no data storage the count is 0. For example, at index 2 of 3 resources, 3 &lt; 3 is
        /// false, so the command is refused.
        /// </summary>
        public override bool CanExecute() { return Control.ActiveView.FirstVisibleResourceIndex + 1 < (Control.DataStorage?.Resources.Count ?? 0); }
        /// <summary>
        /// Execute makes no check of its own, so callers must gate it on CanExecute.
        /// </summary>
        public override void Execute() { Control.ActiveView.FirstVisibleResourceIndex++; }
    }
    public class NavigatePrevResourceCommand : SchedulerCommand
    {
        public NavigatePrevResourceCommand(SchedulerControl control) : base(control) { }
        public override bool CanExecute() { return Control.ActiveView.FirstVisibleResourceIndex > 0; }
        public override void Execute() { Control.ActiveView.FirstVisibleResourceIndex--; }
    }
}

namespace DevExpress.XtraScheduler.Printing
{
    public abstract class SchedulerPrintStyle
    {
        public bool CalendarHeaderVisible { get; set; }
        public System.Drawing.Font HeadingsFont { get; set; }
        public System.Drawing.Font AppointmentFont { get; set; }
    }
    public class CalendarDetailsPrintStyle : SchedulerPrintStyle { }
    public class DailyPrintStyle : SchedulerPrintStyle { }
    public class MemoPrintStyle : SchedulerPrintStyle { }
    public class MonthlyPrintStyle : SchedulerPrintStyle { }
    public class TriFoldPrintStyle : SchedulerPrintStyle { }
    public class WeeklyPrintStyle : SchedulerPrintStyle { }
    public class SchedulerPrintStyleCollection : List<SchedulerPrintStyle> { }
}

// Namespaces the screens name in using directives without taking a type from them.
namespace DevExpress.Scheduler { public static class NamespaceHolder { } }
namespace DevExpress.XtraScheduler.Native { public static class OptionsView { } }
namespace DevExpress.XtraScheduler.Internal { public static class NamespaceHolder { } }
namespace DevExpress.XtraScheduler.Handlers { public static class NamespaceHolder { } }
namespace DevExpress.XtraScheduler.Extensions.Implementations { public static class NamespaceHolder { } }
namespace DevExpress.XtraScheduler.Printing.Native { public static class NamespaceHolder { } }
