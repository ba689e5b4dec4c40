/*
 * Makes the mouse wheel step through the scheduler's resources instead of its default scrolling,
 * wrapping the standard mouse handler service.
 */
using DevExpress.Portable.Input;
using DevExpress.Services;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.UI;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public class CustomMouseHandlerSchedulerJornadas : MouseHandlerServiceWrapper
    {
        public SchedulerControl Scheduler { get; set; }
        readonly NavigatePrevResourceCommand prevPage;
        readonly NavigateNextResourceCommand nextPage;

        #region #MouseHandlerServiceWrapper
        public CustomMouseHandlerSchedulerJornadas(SchedulerControl control, IMouseHandlerService service) : base(service)
        {
            Scheduler = control;
            nextPage = new NavigateNextResourceCommand(control);
            prevPage = new NavigatePrevResourceCommand(control);
        }

        /// <summary>
        /// The base handler is not called, so the default wheel behaviour never runs.
        /// </summary>
        public override void OnMouseWheel(PortableMouseEventArgs e)
        {
            const int scrollUserRowsCount = 4;
            // Each wheel event moves up to four resources; CanExecute is rechecked every pass, so
            // movement stops at the first or last resource, and a Delta of 0 does nothing.
            for (int i = 0; i < scrollUserRowsCount; i++)
            {
                // Negative Delta (wheel down) moves to the next resource.
                if (e.Delta < 0 && nextPage.CanExecute())
                {
                    nextPage.Execute();
                }
                else if (e.Delta > 0 && prevPage.CanExecute())
                {
                    prevPage.Execute();
                }
            }
        }
        #endregion
    }
}
