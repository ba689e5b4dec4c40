/*
 * Makes mouse-wheel scrolling page through the scheduler's resources, while other mouse handling
 * stays with the wrapped service. Both navigation commands are bound to the control in the
 * constructor, and each wheel event runs one of them repeatedly.
 */
using DevExpress.Services;
using DevExpress.Portable.Input;
using DevExpress.Utils.Commands;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;

namespace Capa_Presentacion.Modulos.Taller
{
    public class CustomMouseHandlerDietarioTaller : MouseHandlerServiceWrapper
    {
        public SchedulerControl Scheduler { get; set; }
        readonly NavigatePrevResourceCommand prevPage;
        readonly NavigateNextResourceCommand nextPage;
        public CustomMouseHandlerDietarioTaller(SchedulerControl control, IMouseHandlerService service)
            : base(service)
        {
            Scheduler = control;
            // The commands are bound here only once, so assigning Scheduler later does not
            // redirect them.
            nextPage = new NavigateNextResourceCommand(Scheduler);
            prevPage = new NavigatePrevResourceCommand(Scheduler);

        }
        public override void OnMouseWheel(PortableMouseEventArgs e)
        {
            // Base handling is never called, so the wrapped service never sees wheel events. Each
            // event moves up to two resources: one notch down shows the resources two further on.
            int pasosPorEvento = 2;
            for (int i = 0; i < pasosPorEvento; i++)
            {
               
                if (e.Delta < 0)
                {
                    // CanExecute stops paging at the last resource, and a Delta of zero does
                    // nothing.
                    if (nextPage.CanExecute())
                        nextPage.Execute();
                }
                else if (e.Delta > 0)
                {
                    if (prevPage.CanExecute())
                        prevPage.Execute();
                }
            }
        }
    }
}
