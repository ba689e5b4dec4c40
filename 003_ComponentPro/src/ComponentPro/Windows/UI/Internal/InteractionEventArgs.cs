/*
 * Event data passed down the handler chain; setting Handled stops the router from offering the
 * event to further handlers. Press events carry the location and modifier keys, and click events
 * add ClickCount.
 */
namespace ComponentPro.Windows.UI.Internal
{
	using ComponentPro.Drawing;

	class InteractionEventArgs
	{
		public bool Handled { get; set; }
		public PointerButton Button { get; set; }
	}

	class PointerDownEventArgs : InteractionEventArgs
	{
		public bool IsShiftDown { get; set; }
		public bool IsControlDown { get; set; }
		public Point Location { get; set; }
	}

	class PointerClickEventArgs : PointerDownEventArgs
	{
		public int ClickCount { get; set; }
	}

	class PointerMoveEventArgs : InteractionEventArgs
	{
		public Point Location { get; set; }
	}
}
