/*
 * Dispatches pointer input from the viewer to a stack of handlers. While a handler holds capture,
 * press, click, release and capture-lost events go to it alone. Otherwise each event is offered
 * from the top of the stack down until a handler sets Handled. For the cursor, the captured
 * handler is used, or else the first handler whose CanHandleAt is true, with the arrow as a
 * fallback.
 */
namespace ComponentPro.Windows.UI.Internal
{
	using System.Windows.Forms;
	using ComponentPro.Drawing;
	using ComponentPro.Documents;
	using ComponentPro.Windows.UI;

	class InteractionRouter
	{
		private PdfViewerContext viewer;
		private readonly InteractionHandlerStack handlers;
		private IInteractionHandler capturedHandler;

		internal InteractionRouter(PdfViewerContext viewer)
		{
			handlers = new InteractionHandlerStack();

			this.viewer = viewer;
			InitializeHandlers(this.viewer);
		}

		/// <summary>
		/// Stack order is last in, first out, so AnnotationsHandler is asked first, the interaction
		/// service second, and PanHandler last. The same service instance sits in the stack and is
		/// also given to AnnotationsHandler for replaying presses.
		/// </summary>
		private void InitializeHandlers(PdfViewerContext viewer)
		{
			var AnnotationsInteractionService = new AnnotationInteractionService(this, viewer);

			handlers.Push(new PanHandler(this, viewer));
			handlers.Push(AnnotationsInteractionService);
			handlers.Push(new AnnotationsHandler(this, viewer, AnnotationsInteractionService));
		}

		/// <summary>
		/// Returns the topmost handler that accepts the location, or null.
		/// </summary>
		private IInteractionHandler FindHandler(Point location)
		{
			foreach (IInteractionHandler item in handlers)
			{
				if (item.CanHandleAt(location))
				{
					return item;
				}
			}
			return null;
		}

		private void HandleButton(PointerButton button)
		{
		}

		internal IInteractionHandler GetHandler(string name)
		{
			return handlers.FindByName(name);
		}

		/// <summary>
		/// Only handlers derived from InteractionHandler receive the document; other
		/// IInteractionHandler implementations are skipped.
		/// </summary>
		internal void SetDocument(PdfViewDocument document)
		{
			foreach (IInteractionHandler item in handlers)
			{
				if (item is InteractionHandler)
					((InteractionHandler) item).SetDocument(document);
			}
		}

		#region Events

		internal void SetCapturedHandler(IInteractionHandler handler)
		{
			capturedHandler = handler;
		}

		internal void ClearCapturedHandler()
		{
			capturedHandler = null;
		}

		internal Cursor GetCursor(Point location)
		{
			if (capturedHandler != null) return capturedHandler.GetCursorAt(location);

			IInteractionHandler item = FindHandler(location);
			if (item != null)
				return item.GetCursorAt(location);

			return Cursors.Arrow;
		}

		internal void OnMouseDown(bool isShiftDown, bool isControlDown, Point location, PointerButton button)
		{
			var e = new PointerDownEventArgs { IsShiftDown = isShiftDown, IsControlDown = isControlDown, Location = location, Handled = false, Button = button };
			if (button == PointerButton.c_FB)
			{
				HandleButton(button);
			}

			// A captured handler gets the press exclusively; the method returns even if that
			// handler leaves Handled false.
			if (capturedHandler != null)
			{
				capturedHandler.HandlePointerDown(e);
				return;
			}

			// For example, in pan mode a press on an annotation is handled by AnnotationsHandler,
			// so PanHandler never sees it.
			foreach (IInteractionHandler item in handlers)
			{
				item.HandlePointerDown(e);
				if (e.Handled) return;
			}
		}

		internal void OnMouseClick(bool isShiftDown, bool isControlDown, Point location, int clickCount, PointerButton button)
		{
			var e = new PointerClickEventArgs { IsShiftDown = isShiftDown, IsControlDown = isControlDown, Location = location, ClickCount = clickCount, Button = button, Handled = false };

			if (capturedHandler != null)
			{
				capturedHandler.HandlePointerClick(e);
				return;
			}

			foreach (IInteractionHandler item in handlers)
			{
				item.HandlePointerClick(e);
				if (e.Handled) return;
			}
		}

		internal void OnMouseUp(PointerButton button)
		{
			var e = new InteractionEventArgs { Handled = false, Button = button };

			if (button == PointerButton.c_GB)
			{
				HandleButton(button);
			}

			if (capturedHandler != null)
			{
				capturedHandler.HandlePointerUp(e);
				return;
			}

			foreach (IInteractionHandler item in handlers)
			{
				item.HandlePointerUp(e);
				if (e.Handled) return;
			}
		}

		internal void OnMouseMove(Point location)
		{
			var e = new PointerMoveEventArgs { Location = location, Handled = false };

			if (capturedHandler != null)
			{
				capturedHandler.HandlePointerMove(e);
			}

			foreach (IInteractionHandler item in handlers)
			{
				item.HandlePointerMove(e);
				if (e.Handled) return;
			}
		}

		/// <summary>
		/// With no captured handler, the event is offered down the stack as usual.
		/// </summary>
		internal void OnCaptureLost()
		{
			var e = new InteractionEventArgs { Handled = false };
			if (capturedHandler != null)
			{
				capturedHandler.HandleCaptureLost(e);
				return;
			}

			foreach (IInteractionHandler item in handlers)
			{
				item.HandleCaptureLost(e);
				if (e.Handled) return;
			}
		}

		#endregion Events

		/// <summary>
		/// Depends on the constructor having pushed an AnnotationsHandler, because the lookup
		/// result is used without a null check.
		/// </summary>
		internal void ResetAnnotationsHandler()
		{
			var item = handlers.FindByName(InteractionHandlerNames.Annotations);
			item.ResetState();
		}
	}
}
