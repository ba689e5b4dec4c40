/*
 * Base for the pointer handlers that the router offers events to. It holds the viewer, the router,
 * a document set through SetDocument, and the capture flag. BeginCapture and EndCapture keep three
 * things in step: IsCaptured, the viewer control's mouse capture when the viewer is a ProItem, and
 * the router's captured handler, which makes the router send later events to this handler first.
 */
namespace ComponentPro.Windows.UI.Internal
{
	using System.Windows.Forms;
	using ComponentPro.Drawing;
	using ComponentPro.Documents;
	using ComponentPro.Windows.UI;

	abstract class InteractionHandler : IInteractionHandler
	{
		private readonly PdfViewerContext viewer;
		private readonly InteractionRouter router;
		private PdfViewDocument doc;

		public InteractionHandler(InteractionRouter router, PdfViewerContext viewer)
		{
			this.viewer = viewer;
			this.router = router;
		}

		public abstract bool CanHandleAt(Point point);
		public abstract void HandlePointerDown(PointerDownEventArgs e);
		public abstract void HandlePointerUp(InteractionEventArgs e);
		public abstract void HandlePointerMove(PointerMoveEventArgs e);

		public abstract string c_YA { get; }
		protected bool IsCaptured { get; set; }
		protected InteractionRouter Router { get { return router; } }
		protected PdfViewerContext Viewer { get { return viewer; } }
		protected PdfViewDocument Document { get { return doc; } }

		/// <summary>
		/// Converts a control point to content coordinates by adding the scroll offset. For
		/// example, (10, 20) with a scroll offset of (0, 500) gives (10, 520).
		/// </summary>
		protected Point ToContentPoint(Point point)
		{
			Point result = point;

			Point offset = (Point) viewer.GetScrollOffset();
			result.X += offset.X;
			result.Y += offset.Y;

			return result;
		}

		protected void BeginCapture()
		{
			IsCaptured = true;
			ProItem viewerControl = viewer as ProItem;
			if (viewerControl != null)
			{
				viewerControl.Capture = true;
			}
			router.SetCapturedHandler(this);
		}

		protected void EndCapture()
		{
			IsCaptured = false;
			ProItem viewerControl = viewer as ProItem;
			if (viewerControl != null)
			{
				viewerControl.Capture = false;
			}
			router.ClearCapturedHandler();
		}

		#region Events

		public virtual void SetDocument(PdfViewDocument document)
		{
			doc = document;
		}

		#endregion Events

		public virtual Cursor GetCursorAt(Point point) { return Cursors.Arrow; }
		public virtual void HandlePointerClick(PointerClickEventArgs e) {}

		/// <summary>
		/// Acts only when this handler holds the capture, and then marks the event handled so the
		/// router stops there.
		/// </summary>
		public virtual void HandleCaptureLost(InteractionEventArgs e)
		{
			if (!IsCaptured) return;
			EndCapture();
			e.Handled = true;
		}
	}
}
