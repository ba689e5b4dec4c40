/*
 * In pan mode, drags the document with the pointer. A press captures the pointer and records the
 * position. Each move scrolls by the distance travelled since the last recorded position. A
 * release or a lost capture ends the drag and asks the viewer to update its presenter layout.
 * Every input method checks the viewer mode first, so outside pan mode input is ignored, while in
 * pan mode CanHandleAt accepts every point.
 */
namespace ComponentPro.Windows.UI.Internal
{
	using System.Reflection;
	using System.Windows.Forms;
	using Bitmap = System.Drawing.Bitmap;
	using ComponentPro.Drawing;
	using ComponentPro.Windows.UI;

	class PanHandler : InteractionHandler
	{
		private Cursor handCursor;
		private Cursor dragCursor;

		private Point lastLocation;
		private Point currentLocation;
		private bool isDragging;

		public PanHandler(InteractionRouter router, PdfViewerContext viewer) : base(router, viewer)
		{
			Initialize();

			// The two cursors are built from embedded PNG resources, so these names must match the
			// embedded resource names.
			var bmp = new Bitmap(typeof(PanHandler).Assembly.GetManifestResourceStream("ComponentPro.Windows.UI.Cursors.hand.png"));
			handCursor = new Cursor(bmp.GetHicon());
			bmp = new Bitmap(typeof(PanHandler).Assembly.GetManifestResourceStream("ComponentPro.Windows.UI.Cursors.hand-drag.png"));
			dragCursor = new Cursor(bmp.GetHicon());
			bmp.Dispose();
		}

		internal bool IsPanMode { get { return Viewer.Mode == PdfDocumentViewerMode.Pan; } }

		public override string c_YA { get { return InteractionHandlerNames.Pan; } }

		private void Initialize()
		{
		}

		/// <summary>
		/// The scroll moves by the previous location minus the new one. For example, if the pointer
		/// goes from Y 100 to Y 70, deltaY is 30 and an offset of 200 becomes 230. When neither
		/// axis can scroll, lastLocation is left unchanged.
		/// </summary>
		private void ScrollBy(Point location)
		{
			Point offset = (Point) Viewer.GetScrollOffset();
			var scrolled = false;
			if (Viewer.CanScrollVertically)
			{
				var deltaY = lastLocation.Y - location.Y;
				offset.Y += deltaY;
				scrolled = true;
			}
			if (Viewer.CanScrollHorizontally)
			{
				var deltaX = lastLocation.X - location.X;
				offset.X += deltaX;
				scrolled = true;
			}
			if (!scrolled) return;

			Viewer.ScrollTo(offset.X, offset.Y);
			lastLocation = location;
		}

		/// <summary>
		/// The layout update runs only when a drag was in progress.
		/// </summary>
		private void EndPan()
		{
			EndCapture();

			if (isDragging)
			{
				isDragging = false;
				Viewer.UpdatePresenterLayout();
			}
		}

		public override Cursor GetCursorAt(Point point)
		{
			if (isDragging) return dragCursor;
			return handCursor;
		}

		public override bool CanHandleAt(Point point)
		{
			return IsPanMode;
		}

		/// <summary>
		/// Handled is not set, which is harmless because this handler is at the bottom of the
		/// stack.
		/// </summary>
		public override void HandlePointerDown(PointerDownEventArgs e)
		{
			if (!IsPanMode) return;
			BeginCapture();
			isDragging = true;
			lastLocation = e.Location;
		}

		public override void HandlePointerUp(InteractionEventArgs e)
		{
			if (!IsPanMode) return;
			EndPan();
		}

		public override void HandlePointerMove(PointerMoveEventArgs e)
		{
			// Moves count only after a press in pan mode has set isDragging.
			if (!IsPanMode || !isDragging) return;
			currentLocation = e.Location;

			ScrollBy(currentLocation);
		}

		/// <summary>
		/// Unlike the base version, this ends the drag and does not mark the event handled.
		/// </summary>
		public override void HandleCaptureLost(InteractionEventArgs e)
		{
			if (!IsCaptured) return;
			EndPan();
		}
	}
}
