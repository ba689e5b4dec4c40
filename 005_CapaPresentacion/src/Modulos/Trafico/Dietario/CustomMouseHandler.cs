/*
 * Makes each mouse-wheel turn over the scheduler step its resource view up to four resources
 * forward or back, rather than using the wrapped service's wheel handling. The commands that do
 * the stepping are built once in the constructor.
 */
using DevExpress.Portable.Input;
using DevExpress.Services;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public class CustomMouseHandler : MouseHandlerServiceWrapper
    {
        NavigateNextResourceCommand nextResource;
        NavigatePrevResourceCommand prevResource;
        SchedulerControl scheduler;
        /// <summary>
        /// Both navigation commands are bound to the control passed here, so changing the Scheduler
        /// property later does not retarget them.
        /// </summary>
        public CustomMouseHandler(SchedulerControl control, IMouseHandlerService service)
      : base(service)
        {
            scheduler = control;
            nextResource = new NavigateNextResourceCommand(control);
            prevResource = new NavigatePrevResourceCommand(control);
        }
        public SchedulerControl Scheduler { get { return scheduler; } set { scheduler = value; } }
        public override void OnMouseWheel(PortableMouseEventArgs e)
        {
            // Hiding the control while stepping keeps the in-between resource positions from being
            // shown.
            Scheduler.Visible = false;
            // A negative Delta steps to the next resource and a positive one to the previous. Zero
            // moves nothing. Once CanExecute is false at the last or first resource, the remaining
            // iterations do nothing.
            for (int i = 0; i < 4; i++)
            {
                if (e.Delta < 0 && nextResource.CanExecute())
                {
                    nextResource.Execute();
                }
                else if (e.Delta > 0 && prevResource.CanExecute())
                {
                    prevResource.Execute();
                }
            }
            Scheduler.Visible = true;
        }
    }

}
