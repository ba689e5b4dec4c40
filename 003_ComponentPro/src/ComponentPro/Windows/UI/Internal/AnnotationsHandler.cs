/*
 * Turns pointer input over PDF annotations into pressed, clicked and released events. A press that
 * lands on an annotation captures the pointer, stores the page, the annotation and the press
 * event, and raises AnnotationPressed. A release while captured raises AnnotationClicked and then
 * AnnotationReleased. A move while captured instead drops the capture, raises AnnotationReleased
 * and replays the stored press to the annotation interaction service, so a drag that starts on an
 * annotation is passed to that service. Either path ends by clearing the stored state.
 */
namespace ComponentPro.Windows.UI.Internal
{
	using System;
	using System.Windows.Forms;
	using ComponentPro.Drawing;
	using ComponentPro.Documents;
	using ComponentPro.Documents.Annotations;
	using ComponentPro.Windows.UI;

	class AnnotationsHandler : InteractionHandler
	{
		public AnnotationsHandler(InteractionRouter router, PdfViewerContext viewer, AnnotationInteractionService annotationsService) : base(router, viewer)
		{
			annotationsInteractionService = annotationsService;
		}

		/// <summary>
		/// The view point is mapped to a page and a page-local location, and the page's annotations
		/// are then hit-tested there. The result is false when no page is found, when the page has
		/// no annotation collection, or when nothing is hit. In the last two cases, page keeps the
		/// page that was found while annotation stays null.
		/// </summary>
		internal static bool TryGetAnnotationAt(PdfViewerContext viewer, Point point, out PdfViewPage page, out Annotation annotation)
		{
			page = null;
			annotation = null;

			System.Drawing.Point location;
			if(!viewer.GetLocationFromViewPoint((System.Drawing.Point) point, out page, out location))
				return false;

			if(page == null || page.PageAnnotations == null)
				return false;
			
			annotation = page.PageAnnotations.GetAnnotationAt((Point) location);
			return (annotation != null);
		}

		internal event EventHandler<AnnotationEventArgs> AnnotationPressed;
		internal event EventHandler<AnnotationEventArgs> AnnotationClicked;
		internal event EventHandler<AnnotationEventArgs> AnnotationReleased;

		public override string c_YA { get { return InteractionHandlerNames.Annotations; } }

		/// <summary>
		/// Pointer locations arrive in control coordinates, so the scroll offset is added before
		/// the hit test.
		/// </summary>
		private bool TryGetAnnotation(Point point, out PdfViewPage page, out Annotation annotation)
		{
			return TryGetAnnotationAt(Viewer, ToContentPoint(point), out page, out annotation);
		}

		private bool HasAnnotationAt(Point point)
		{
			PdfViewPage page;
			Annotation annotation;

			return TryGetAnnotation(point, out page, out annotation);
		}

		private void OnAnnotationPressed(PdfViewPage page, Annotation annotation)
		{
			if (AnnotationPressed != null)
			{
				AnnotationPressed(this, new AnnotationEventArgs { Page = page, Annotation = annotation });
			}
		}

		private void OnAnnotationClicked(PdfViewPage page, Annotation annotation)
		{
			if (AnnotationClicked != null)
			{
				AnnotationClicked(this, new AnnotationEventArgs { Page = page, Annotation = annotation });
			}
		}

		private void OnAnnotationReleased(PdfViewPage page, Annotation annotation)
		{
			if (AnnotationReleased != null)
			{
				AnnotationReleased(this, new AnnotationEventArgs { Page = page, Annotation = annotation });
			}
		}

		/// <summary>
		/// Clears the state of one gesture. The router also calls this through
		/// ResetAnnotationsHandler.
		/// </summary>
		internal void ResetState()
		{
			page = null;
			annotation = null;
			eventSource = null;
		}

		#region Events

		/// <summary>
		/// The router uses CanHandleAt when it picks a cursor, so the hand cursor appears only over
		/// annotations.
		/// </summary>
		public override Cursor GetCursorAt(Point point) { return Cursors.Hand; }
		public override bool CanHandleAt(Point point) { return HasAnnotationAt(point); }

		public override void HandlePointerDown(PointerDownEventArgs e)
		{
			// The out arguments write straight into the page and annotation fields. On a miss,
			// Handled stays false, so the router offers the press to the next handler.
			if (!TryGetAnnotation(e.Location, out page, out annotation)) return;

			BeginCapture();
			Viewer.HideCaret();
			// The press is kept so it can be replayed if the pointer moves before release.
			eventSource = e;

			OnAnnotationPressed(page, annotation);

			e.Handled = true;
		}

		public override void HandlePointerUp(InteractionEventArgs e)
		{
			if (!IsCaptured) return;

			EndCapture();
			// Clicked is always raised before Released.
			OnAnnotationClicked(page, annotation);
			OnAnnotationReleased(page, annotation);

			e.Handled = true;

			ResetState();
		}

		public override void HandlePointerMove(PointerMoveEventArgs e)
		{
			if (!IsCaptured) return;

			// Capture is dropped at the router here, so later events go through the normal handler
			// stack again.
			IsCaptured = false;
			Router.ClearCapturedHandler();
			OnAnnotationReleased(page, annotation);

			if (annotationsInteractionService != null)
			{
				// The service receives the original press and location, not the move.
				annotationsInteractionService.HandlePointerDown(eventSource);
			}

			ResetState();
		}

		#endregion Events

		#region fields

		private readonly AnnotationInteractionService annotationsInteractionService;

		private PointerDownEventArgs eventSource;
		private PdfViewPage page;
		private Annotation annotation;
		#endregion
	}
}
