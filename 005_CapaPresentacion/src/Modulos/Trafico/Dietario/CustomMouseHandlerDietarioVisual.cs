/*
 * Makes the mouse wheel on a scheduler step through resources instead of running the wrapped mouse
 * service's wheel handling, which this override never calls. The constructor binds the next and
 * previous resource commands to the given control. Other mouse events stay with the wrapped
 * service.
 */
using DevExpress.Services;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.Portable.Input;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public class CustomMouseHandlerDietarioVisual : MouseHandlerServiceWrapper
    {
        public SchedulerControl Scheduler
        {
            get;
            set;
        }

        private readonly NavigatePrevResourceCommand prevPage;
        private readonly NavigateNextResourceCommand nextPage;

        public CustomMouseHandlerDietarioVisual(SchedulerControl control, IMouseHandlerService service) : base(service) {
            Scheduler = control;

            nextPage = new NavigateNextResourceCommand(control);
            prevPage = new NavigatePrevResourceCommand(control);
        }

        public override void OnMouseWheel(PortableMouseEventArgs e)
        {
            // Each wheel event makes up to four navigation steps: a negative delta goes forward
            // and a positive one goes back. CanExecute is checked on every pass, so movement stops
            // at the first or last resource. A zero delta does nothing.
            for (int i = 0, total = 4; i < total; i++)
            {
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
    }
}
