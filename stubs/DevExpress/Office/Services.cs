// Stand-in for the DevExpress WinForms/Office library: the mouse-handler service that controls
// look up with GetService (DevExpress.Services) and its mouse event data (DevExpress.Portable.Input).
namespace DevExpress.Portable.Input
{
    public class PortableMouseEventArgs : System.EventArgs
    {
        public PortableMouseEventArgs(int x, int y, int delta) { X = x; Y = y; Delta = delta; }
        public int X { get; }
        public int Y { get; }
        public int Delta { get; }
    }
}

namespace DevExpress.Services
{
    using DevExpress.Portable.Input;

    public interface IMouseHandlerService
    {
        void OnMouseWheel(PortableMouseEventArgs e);
    }

    /// <summary>Passes every call on to the service it wraps; subclasses override what they change.</summary>
    public class MouseHandlerServiceWrapper : IMouseHandlerService
    {
        readonly IMouseHandlerService service;
        public MouseHandlerServiceWrapper(IMouseHandlerService service) { this.service = service; }
        public virtual void OnMouseWheel(PortableMouseEventArgs e) { service?.OnMouseWheel(e); }
    }
}
