/*
 * Lays out a strip of page thumbnails, a splitter and the main PDF viewer side by side, and keeps
 * the thumbnails in step with the main viewer. When the main viewer loads a document, its page
 * items are copied into a separate thumbnail viewer shown at a small scale. Clicking a thumbnail
 * moves the main viewer to that page, and scrolling the main viewer moves the thumbnails to its
 * current page. A flag set around the click-driven navigation stops the two from driving each
 * other back and forth. Dragging or double-clicking the splitter moves the strip between a
 * remembered expanded width and a 40-pixel partially collapsed width, which measure and arrange
 * then read.
 */
using ComponentPro.Documents;
using ComponentPro.Windows;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentPro.Windows.UI
{
	internal class PdfLightThumbnailView : LightVisualElement
	{
		/// <summary>
		/// Both the width the strip snaps to when partially collapsed and the drag threshold below
		/// which it snaps there.
		/// </summary>
		private const int MAX_WIDTH_WHEN_COLLAPSED = 40;
		private const int DEFAULT_WIDTH_WHEN_EXPANDED = 200;
		/// <summary>
		/// True from a mouse-down on the splitter until the next mouse-up; while it is set, mouse
		/// moves with the left button held resize the strip.
		/// </summary>
		private bool captured;
		/// <summary>
		/// Width to restore when leaving the partially collapsed state; the
		/// ThumbnailViewElementWidth property reads and writes this value, not the live width.
		/// </summary>
		private int thumbnailViewElementWidthWhenExpanded = DEFAULT_WIDTH_WHEN_EXPANDED;
		private bool isThumbnailViewElementPartiallyCollapsed;
		private PdfViewerElement thumbnailViewElement;
		private readonly PdfViewerElement viewerElement;
		private PdfLightScrollViewElement scrollElement;
		private SplitterElement splitterElement;
		private float thumbnailsScale = 0.15f;
		/// <summary>
		/// Live width used by measure and arrange; it is 40 while the strip is partially collapsed.
		/// </summary>
		private int thumbnailViewElementWidth = DEFAULT_WIDTH_WHEN_EXPANDED;
		/// <summary>
		/// True only for the duration of the GoToPage call in OnBubbleEvent, so a ScrollerUpdated
		/// raised during that call does not move the thumbnails again.
		/// </summary>
		private bool isSynchronizationByThumbnailViewerPageClicked;

		protected override void CreateChildElements()
		{
			base.CreateChildElements();

			this.thumbnailViewElement = new PdfViewerElement(null, true);
			this.scrollElement = new PdfLightScrollViewElement(this.thumbnailViewElement);
			this.splitterElement = new SplitterElement();

			this.DrawBorder = true;
			this.DrawFill = true;
		}

		/// <summary>
		/// The body adds scrollElement and splitterElement, which only CreateChildElements assigns,
		/// so that method must already have run; the passed viewer is added last, and the back and
		/// border colours follow it one way.
		/// </summary>
		public PdfLightThumbnailView(PdfViewerElement element)
		{
			this.viewerElement = element;
			this.viewerElement.DocumentLoaded += this.OnViewElementDocumentLoaded;
			this.viewerElement.DocumentUnloaded += this.OnViewElementDocumentUnloaded;
			this.viewerElement.Scroller.ScrollerUpdated += this._PdfViewerScroller_ScrollerUpdated;

			// Add elements in the correct order to make sure they don't overlap and are scrollable
			this.Children.Add(this.scrollElement);
			this.Children.Add(this.splitterElement);
			this.Children.Add(element);

			this.BindProperty(VisualElement.BackColorProperty, element, VisualElement.BackColorProperty, PropertyBindingOptions.OneWay);
			this.BindProperty(BorderColorProperty, element, BorderColorProperty, PropertyBindingOptions.OneWay);
			this.scrollElement.splitter.BindProperty(BorderLeftColorProperty, this, BorderColorProperty, PropertyBindingOptions.OneWay);
		}

		/// <summary>
		/// Takes effect only the next time a document loads, because UpdateViewerElement is the
		/// only place that reads it.
		/// </summary>
		public float ThumbScaleFactor
		{
			get { return this.thumbnailsScale; }
			set
			{
				this.thumbnailsScale = value;
			}
		}

		public bool IsThumbnailViewElementPartiallyCollapsed
		{
			get { return this.isThumbnailViewElementPartiallyCollapsed; }
		}

		public PdfViewerElement ThumbElement
		{
			get { return this.thumbnailViewElement; }
		}

		/// <summary>
		/// Turns a mouse-down bubbling up from a child into page navigation; clicks are ignored
		/// while the strip is partially collapsed or while the mouse is over the main viewer.
		/// </summary>
		protected override void OnBubbleEvent(ProElement sender, RoutedEventArgs args)
		{
			base.OnBubbleEvent(sender, args);
			if (args.RoutedEvent != MouseDownEvent)
			{
				return;
			}

			if (this.IsThumbnailViewElementPartiallyCollapsed)
			{
				return;
			}

			if (this.viewerElement.ContainsMouse)
			{
				return;
			}

			var mouseEvent = (System.Windows.Forms.MouseEventArgs) args.OriginalEventArgs;
			var pageNo = 1;
			var found = false;

			// Every thumbnail's pressed flag is cleared and each hit one is set; if several are
			// hit, the last in child order decides the page number.
			foreach (PdfViewPageElement el in this.thumbnailViewElement.ViewElement.Children)
			{
				el.IsMouseDown = false;

				if (el.HitTest(new Point(mouseEvent.X, mouseEvent.Y)))
				{
					pageNo = el.Page.PageNo;
					el.IsMouseDown = true;

					found = true;
				}
			}

			if (!found)
			{
				return;
			}

			// While the flag is set, _PdfViewerScroller_ScrollerUpdated skips any update raised as
			// the main viewer scrolls, so the thumbnails are not navigated back to match it.
			this.isSynchronizationByThumbnailViewerPageClicked = true;
			this.viewerElement.GoToPage(pageNo);
			this.isSynchronizationByThumbnailViewerPageClicked = false;
		}

		/// <summary>
		/// Follows the main viewer: after it scrolls, the thumbnail viewer goes to the main
		/// viewer's current page, unless the scroll came from a thumbnail click.
		/// </summary>
		private void _PdfViewerScroller_ScrollerUpdated(object sender, EventArgs e)
		{
			if (this.isSynchronizationByThumbnailViewerPageClicked)
			{
				return;
			}
			// synchronizes by element's current page
			if (this.viewerElement != null && this.viewerElement.CurrentPage != null)
			{
				this.thumbnailViewElement.GoToPage(this.viewerElement.CurrentPage.PageNo);
			}
		}

		private void OnViewElementDocumentLoaded(object sender, EventArgs e)
		{
			this.UpdateViewerElement();
		}

		private void OnViewElementDocumentUnloaded(object sender, EventArgs e)
		{
			// clear the viewer's view
			this.thumbnailViewElement.virtualizationContainer.ClearViewElement();
			// Same reset as at the start of UpdateViewerElement, but the thumbnail viewer is left
			// with no items and no document.
			this.thumbnailViewElement.Scroller.Traverser.Reset();
			this.thumbnailViewElement.Scroller.Scrollbar.Value = 0;

			this.thumbnailViewElement.Items = new List<PdfViewPage>();
			this.thumbnailViewElement.Document = null;
		}

		/// <summary>
		/// Resets the thumbnail viewer's view and scroll position, then fills it with the main
		/// viewer's own page items, so both viewers share the same page objects. It expects
		/// viewerElement.Items to hold an entry for each page of the document.
		/// </summary>
		protected virtual void UpdateViewerElement()
		{
			// clear the viewer's view
			this.thumbnailViewElement.virtualizationContainer.ClearViewElement();
			this.thumbnailViewElement.Scroller.Traverser.Reset();
			this.thumbnailViewElement.Scroller.Scrollbar.Value = 0;

			// add paging panels
			this.thumbnailViewElement.Items = new List<PdfViewPage>();
			this.thumbnailViewElement.Document = this.viewerElement.Document;
			for (var i = 0; i < this.viewerElement.Document.Pages.Count; i++)
			{
				this.thumbnailViewElement.Items.Add(this.viewerElement.Items[i]);
			}
			this.thumbnailViewElement.InvalidateMeasure(true);

			// Assigning 1 first makes the final assignment a change from the previous value
			// whenever ThumbScaleFactor is not 1, even if the viewer already had that scale.
			this.thumbnailViewElement.ScaleFactor = 1f;
			this.thumbnailViewElement.ScaleFactor = this.ThumbScaleFactor;
		}

		/// <summary>
		/// Reads the remembered expanded width, not the live one; setting it while partially
		/// collapsed only changes what will be restored later.
		/// </summary>
		public virtual int ThumbnailViewElementWidth
		{
			get { return this.thumbnailViewElementWidthWhenExpanded; }
			set
			{
				this.thumbnailViewElementWidthWhenExpanded = value;
				if (!this.isThumbnailViewElementPartiallyCollapsed)
				{
					this.thumbnailViewElementWidth = value;
					this.InvalidateMeasure(true);
				}
			}
		}

		public virtual bool IsActive
		{
			get
			{
				return this.thumbnailViewElement.Visibility == ElementVisibility.Visible;
			}
			set
			{
				if (value)
				{
					this.thumbnailViewElement.Visibility = ElementVisibility.Visible;
					this.splitterElement.Visibility = ElementVisibility.Visible;
				}
				else
				{
					this.thumbnailViewElement.Visibility = ElementVisibility.Collapsed;
					this.splitterElement.Visibility = ElementVisibility.Collapsed;
				}
				this.InvalidateMeasure(true);

				// The notification is raised under the name ThumbVisible, not IsActive.
				this.OnNotifyPropertyChanged("ThumbVisible");
			}
		}

		/// <summary>
		/// Thumbnails get the live width (0 when inactive), the splitter its desired width after
		/// them, and the main viewer the rest. For example, 800 available, width 200 and a splitter
		/// 5 wide leave 595 for the viewer.
		/// </summary>
		protected override SizeF MeasureOverride(SizeF availableSize)
		{
			var thumbnailViewElementWidth = this.IsActive ? this.thumbnailViewElementWidth : 0;
			this.scrollElement.Measure(new SizeF(thumbnailViewElementWidth, availableSize.Height));
			this.splitterElement.Measure(new SizeF(availableSize.Width - thumbnailViewElementWidth, availableSize.Height));
			this.viewerElement.Measure(new SizeF(availableSize.Width - thumbnailViewElementWidth - this.splitterElement.DesiredSize.Width, availableSize.Height));
			return availableSize;
		}

		protected override SizeF ArrangeOverride(SizeF finalSize)
		{
			var thumbnailViewElementWidth = this.IsActive ? this.thumbnailViewElementWidth : 0;
			this.scrollElement.Arrange(new RectangleF(0, 0, thumbnailViewElementWidth, finalSize.Height));
			// The viewer starts at the strip width plus the splitter's desired width, matching
			// MeasureOverride, while the splitter's rectangle runs to the right edge.
			this.splitterElement.Arrange(new RectangleF(thumbnailViewElementWidth, 0, finalSize.Width - thumbnailViewElementWidth, finalSize.Height));
			this.viewerElement.Arrange(new RectangleF(thumbnailViewElementWidth + this.splitterElement.DesiredSize.Width, 0, finalSize.Width - thumbnailViewElementWidth - this.splitterElement.DesiredSize.Width, finalSize.Height));

			return finalSize;
		}

		protected override void DisposeManagedResources()
		{
			this.viewerElement.DocumentLoaded -= this.OnViewElementDocumentLoaded;
			base.DisposeManagedResources();
		}

		/// <summary>
		/// True only when the topmost element at p is a SplitterElement of any instance; false when
		/// this element is not yet in a tree or nothing is at that point.
		/// </summary>
		private bool IsMouseOverSplitter(Point p)
		{
			if (this.ElementTree == null)
			{
				return false;
			}

			var proElement = this.ElementTree.GetElementAtPoint(new Point(p.X, p.Y));
			if (proElement == null)
			{
				return false;
			}

			if (proElement is SplitterElement)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Starts a drag: once captured is set, OnMouseMove resizes the strip until OnMouseUp
		/// clears it.
		/// </summary>
		public virtual void BeginSplitterDrag(int offset)
		{
			this.Capture = true;
			this.captured = true;
		}

		/// <summary>
		/// Leaves the partially collapsed state; with restoreToUserSetSize the live width goes back
		/// to the remembered expanded width, otherwise the live width is kept, as during a drag
		/// above the threshold.
		/// </summary>
		public virtual void CollapseThumbnailViewElement(bool restoreToUserSetSize)
		{
			this.scrollElement.ResetSplitterDrag();
			this.isThumbnailViewElementPartiallyCollapsed = false;
			if (restoreToUserSetSize)
			{
				this.thumbnailViewElementWidth = this.ThumbnailViewElementWidth != MAX_WIDTH_WHEN_COLLAPSED ? thumbnailViewElementWidthWhenExpanded : DEFAULT_WIDTH_WHEN_EXPANDED;
				this.thumbnailViewElementWidth = thumbnailViewElementWidthWhenExpanded;
			}
			this.InvalidateMeasure(true);
		}

		/// <summary>
		/// Saves the live width as the one to restore, then shrinks the strip to 40 and makes the
		/// scroll view's splitter inactive.
		/// </summary>
		public virtual void PartiallyCollapseThumbnailViewElement()
		{
			this.thumbnailViewElementWidthWhenExpanded = this.thumbnailViewElementWidth;
			this.thumbnailViewElementWidth = MAX_WIDTH_WHEN_COLLAPSED;
			this.scrollElement.MakeSplitterInactiveOnPartiallyCollapsed();
			this.isThumbnailViewElementPartiallyCollapsed = true;
			this.InvalidateMeasure(true);
		}

		/// <summary>
		/// Double-clicking the splitter toggles between the partially collapsed and expanded
		/// widths; the arguments are cast to MouseEventArgs to get the click location.
		/// </summary>
		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			if (this.IsMouseOverSplitter(((MouseEventArgs)e).Location))
			{
				if (this.isThumbnailViewElementPartiallyCollapsed)
				{
					this.CollapseThumbnailViewElement(true);
				}
				else
				{
					this.PartiallyCollapseThumbnailViewElement();
				}
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			if (this.IsMouseOverSplitter(e.Location))
			{
				this.BeginSplitterDrag(this.splitterElement.ControlBoundingRectangle.X - e.X);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			if (this.captured && (e.Button & MouseButtons.Left) != 0)
			{
				// Clearing the flag first lets a drag that starts from the collapsed state grow
				// the strip again; it is set again below if the width stays under 40.
				if (this.isThumbnailViewElementPartiallyCollapsed)
				{
					this.isThumbnailViewElementPartiallyCollapsed = false;
				}

				// The new width puts the strip's right edge at the mouse. For a strip 200 wide
				// ending at x=200, a move to x=230 gives delta 30 and width 230, and a move to
				// x=30 gives width 30.
				var delta = e.X - this.thumbnailViewElement.BoundingRectangle.Right;
				this.thumbnailViewElementWidth = this.thumbnailViewElement.BoundingRectangle.Width + delta;
				// During a drag the remembered width is also written, but only while the new
				// width is at or above the threshold, so a sub-threshold value is never restored.
				if (this.thumbnailViewElementWidth >= MAX_WIDTH_WHEN_COLLAPSED)
				{
					this.thumbnailViewElementWidthWhenExpanded = this.thumbnailViewElementWidth;
				}

				// Below 40 the strip snaps to the partially collapsed width; the remembered width
				// is saved and put back because PartiallyCollapseThumbnailViewElement would
				// overwrite it with the sub-threshold value, so a width of 30 shows as 40 while
				// 230 is still the width restored.
				if (this.thumbnailViewElementWidth < MAX_WIDTH_WHEN_COLLAPSED)
				{
					var widthWhenExpanded = this.thumbnailViewElementWidthWhenExpanded;
					this.PartiallyCollapseThumbnailViewElement();
					this.thumbnailViewElementWidthWhenExpanded = widthWhenExpanded;
				}
				else
				{
					this.CollapseThumbnailViewElement(false);
				}

				this.InvalidateArrange();
			}
			else if (this.IsMouseOverSplitter(e.Location))
			{
				this.ElementTree.Control.Cursor = Cursors.VSplit;
			}
			else
			{
				this.ElementTree.Control.Cursor = Cursors.Default;
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// A release of any button ends the drag.
			this.captured = false;
			this.Capture = false;
		}
	}
}
