using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using ComponentPro.Documents;
using ComponentPro.Documents.Annotations;
using ComponentPro.Documents.Navigation;
using ComponentPro.Windows;
using ComponentPro.Documents.FormatProviders;

namespace ComponentPro.Windows.UI {
	/// <summary>
	/// Represents a pdf viewer component which extends the Panel component class and supports all
	/// end-user interface functions of the PdfViewerElement component.
	/// </summary>
	public class PdfViewerElement : VirtualizedScrollPanel<PdfViewPage, PdfViewPageElement>, IMouseHandlerOwner, IPrintable {
		private Control _parent;
		private PdfViewDocument _viewerDocument;
		internal MouseMovementHandler _mouseMovementHandler;
		private ReadingMode _readingMode;
		private PdfMouseHandlersController _handlersController;
		private BackgroundWorker _loadWorker;
		private Point _lastMousePoint;
		private System.Windows.Forms.Timer _dragTimer;
		internal System.IO.Stream DataStream;
		internal bool _includeForms;
		private float _scale = 1;
		private Color _annotationsHighlightColor = Color.FromArgb(128, Color.DarkGray);
		/// <summary>
		/// The half-transparent selection color lets the selected text show through.
		/// </summary>
		private Color _selectionColor = Color.FromArgb(128, 43, 109, 189);
		private PdfDocumentViewerMode _mode = PdfDocumentViewerMode.Pan;
		/// <summary>
		/// Occurs when the document has been loaded successfully
		/// </summary>
		public event EventHandler DocumentLoaded;

		private bool _disposeCancelled;

		/// <summary>
		/// Occurs when the document has been unloaded
		/// </summary>
		public event EventHandler DocumentUnloaded;

		/// <summary>
		/// Occurs when an annotation gets clicked
		/// </summary>
		public event EventHandler<AnnotationEventArgs> AnnotationClicked;

		/// <summary>
		/// Occurs when the zoom scale changes.
		/// </summary>
		public event EventHandler ScaleFactorChanged;

		/// <summary>
		/// Occurs when KeyboardCaretPosition changes
		/// </summary>
		public event EventHandler CaretPositionChanged;

		/// <summary>
		/// Occurs when Selection changes.
		/// </summary>
		public event EventHandler SelectionChanged;

		/// <summary>
		/// Occurs when a PdfViewPageElement is created. Use this event to customize the
		/// document page element passed in the event parameter
		/// </summary>
		public event PdfViewPageElementEventHandler PageElementCreating;

		/// <summary>
		/// Occurs when DocumentViewerMode is changed.
		/// </summary>
		public event EventHandler ViewerModeChanged;

		/// <summary>
		/// Raises the DocumentLoaded event.
		/// </summary>
		/// <remarks>
		/// You can override this method to perform specific actions in derived classes.
		/// </remarks>
		protected virtual void OnDocumentLoaded() {
			if (DocumentLoaded != null)
				DocumentLoaded(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the DocumentUnloaded event.
		/// </summary>
		/// <remarks>
		/// You can override this method to perform specific actions in derived classes.
		/// </remarks>
		protected virtual void OnDocumentUnloaded() {
			if (DocumentUnloaded != null)
				DocumentUnloaded(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the AnnotationClicked event.
		/// </summary>
		/// <param name="e">Event argument</param>
		/// <remarks>
		/// You can override this method to perform specific actions in derived classes.
		/// </remarks> 
		protected virtual void OnAnnotationClicked(AnnotationEventArgs e) {
			if (AnnotationClicked != null)
				AnnotationClicked(this, e);
		}

		/// <summary>
		/// Raises the ScaleFactorChanged event.
		/// </summary>
		/// <remarks>
		/// You can override this method to perform specific actions in derived classes.
		/// </remarks> 
		protected virtual void OnScaleFactorChanged() {
			if (ScaleFactorChanged != null)
				ScaleFactorChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the CaretPositionChanged event.
		/// </summary>
		/// <remarks>
		/// You can override this method to perform specific actions in derived classes.
		/// </remarks>
		protected virtual void OnCaretPositionChanged() {
			if (CaretPositionChanged != null)
				CaretPositionChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the SelectionChanged event.
		/// </summary>
		/// <remarks>
		/// You can override this method to perform specific actions in derived classes.
		/// </remarks> 
		protected virtual void OnSelectionChanged() {
			if (SelectionChanged != null)
				SelectionChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raises the PageElementCreating event.
		/// Use this event to customize the document page element(s).
		/// </summary>
		/// <param name="e">The PdfViewPageElementEventArgs instance containing the event data.</param>
		protected virtual void OnPageElementCreating(PdfViewPageElementEventArgs e) {
		    // Thumbnail mode covers each page with a borderless, unfocusable button. The page
		    // element then leaves mouse input to its parent. This runs before the public event, so
		    // subscribers can still change the element.
		    if (_includeForms)
		    {
                ProButtonElement formElement = new ProButtonElement();
		        formElement.BorderElement.BackgroundShape = null;            
                formElement.BorderElement.ForeColor = Color.Transparent;
                formElement.ButtonFillElement.Visibility = ElementVisibility.Collapsed;
		        formElement.CanFocus = false;
                e.PageElement.Children.Add(formElement);
                e.PageElement.ShouldHandleMouseInput = false;
                e.PageElement.NotifyParentOnMouseInput = true;
            }
			if (PageElementCreating != null)
				PageElementCreating(this, e);
		}

		/// <summary>
		/// Raises the ViewerModeChanged event.
		/// </summary>
		/// <remarks>
		/// You can override this method to perform specific actions in derived classes.
		/// </remarks> 
		protected virtual void OnViewerModeChanged() {
			if (ViewerModeChanged != null)
				ViewerModeChanged(this, EventArgs.Empty);
		}

		static PdfViewerElement() {
		}

		/// <summary>
		/// Initializes a new instance of PdfViewerElement class.
		/// </summary>
		public PdfViewerElement(Control parentControl, bool thumbnail) {
			_parent = parentControl;
			Items = new List<PdfViewPage>();
			Scroller.ScrollMode = ItemScrollerScrollModes.Discrete;
			// This spacing is also added between pages by GetPageVerticalOffset.
			ItemSpacing = 20;
			FitItemsToSize = false;
			_mouseMovementHandler = new MouseMovementHandler();
			_handlersController = new PdfMouseHandlersController(this);
			_contextMenu = new PdfViewerContextMenu(this);
			_dragTimer = new System.Windows.Forms.Timer();
			_dragTimer.Interval = 30;
			_dragTimer.Tick += _dragTimer_Tick;
            _includeForms = thumbnail;
            
		    if (_includeForms)
		    {
		        base.BackColor = PdfViewerSettings.ThumbnailListBackColor;
		        base.BorderColor = PdfViewerSettings.ThumbnailListPageBorderColor;
            }
        }

		/// <summary>
		/// Creates the ViewStackContainer instance class.
		/// </summary>
		protected override VirtualizedStackContainer<PdfViewPage> CreateViewElement() {
			return new PdfViewerElementViewStack();
		}

		/// <summary>
		/// Creates the IVirtualizedElementProvider instance class.
		/// </summary>
		protected override IVirtualizedElementProvider<PdfViewPage> CreateElementProvider() {
			return new PdfViewerElementElementProvider(this);
		}

		/// <summary>
		/// Initializes the tree of child element nodes after this element has been initialized. This is typically
		/// the best place to create any child elements such as FillElement and BorderElement.
		/// </summary>
		protected override void CreateChildElements() {
			base.CreateChildElements();
			DrawFill = true;
			GradientStyle = GradientStyles.Solid;
			base.BackColor = PdfViewerSettings.ViewerBackColor;
			// The border uses the background color, so it blends in.
			this.BorderColor = PdfViewerSettings.ViewerBackColor;
			BorderGradientStyle = GradientStyles.Solid;
			DrawBorder = true;
			this.Padding = new System.Windows.Forms.Padding(1);
		}

		System.Windows.Forms.ContextMenu _contextMenu;
		/// <summary>
		/// Gets or sets this viewer's context menu.
		/// </summary>
		public System.Windows.Forms.ContextMenu ContextMenu {
			get {
				return _contextMenu;
			}
			set {
				_contextMenu = value;
			}
		}

		/// <summary>
		/// Gets or sets the color used to highlight annotations.
		/// </summary>
		/// <value>
		/// The annotations highlight color.
		/// </value>
		public Color AnnotationsColor {
			get {
				return _annotationsHighlightColor;
			}
			set {
				if (_annotationsHighlightColor != value) {
					_annotationsHighlightColor = value;
					OnNotifyPropertyChanged("AnnotationsColor");					
				}
			}
		}
		/// <summary>
		/// Gets or sets the color of the selection.
		/// </summary>
		/// <value>
		/// The selection color.
		/// </value>
		public Color SelectionColor {
			get {
				return _selectionColor;
			}
			set {
				if (_selectionColor != value) {
					_selectionColor = value;
					OnNotifyPropertyChanged("SelectionColor");
				}
			}
		}

        internal PdfMouseHandlersController HandlersController {
		    get { return _handlersController; }
        }

		/// <summary>
		/// Gets or sets a scale factor to magnify the document
		/// </summary>
		public float ScaleFactor {
			get {
				return _scale;
			}
			set {
				// The scale is clamped to 0.01..62, so 100 becomes 62 and 0 becomes 0.01. The
				// scroll range and layout are updated before pages are invalidated, and
				// InvalidatePages also empties the image cache, so pages re-render at the new
				// scale before listeners are told.
				value = System.Math.Min(62.0f, System.Math.Max(0.01f, value));
				if (_scale != value) {
					_scale = value;
					Scroller.UpdateScrollRange();
					InvalidateMeasure(true);
					InvalidatePages();
					OnNotifyPropertyChanged("ScaleFactor");
					OnScaleFactorChanged();
				}
			}
		}

		/// <summary>
		/// Gets the current document.
		/// </summary>
		public PdfViewDocument Document {
			get {
				return _viewerDocument;
			}
			internal set {
				_viewerDocument = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of reading mode.
		/// </summary>
		public ReadingMode ReadingMode {
			get {
				return _readingMode;
			}
			set {
				if (_readingMode != value) {
					_readingMode = value;
					OnNotifyPropertyChanged("ReadingMode");
				}
			}
		}

        internal MouseMovementHandler _MyMouseMovementHandler {
			get { return _mouseMovementHandler; }
		}

		/// <summary>
		/// receive the focused page instance.
		/// </summary>
		public PdfViewPageElement GetFocusedPage() {
			// The focused page is the page of the caret's current line.
			PdfViewPage page = Document.CaretPosition.ViewTextLine.ViewPage;
			return GetElement(page);
		}

		/// <summary>
		/// receive the active page element.
		/// </summary>
		public PdfViewPageElement GetPageElement(PdfViewPage page) {
			return GetElement(page);
		}

		/// <summary>
		/// Load a document from the specified path.
		/// </summary>
		public void LoadDocument(string path) {
			// If a previous load is still running, that worker is asked to cancel.
			if (DataStream != null && _loadWorker.IsBusy) {
				_loadWorker.CancelAsync();
			}
			DataStream = System.IO.File.OpenRead(path);
			LoadDocument(DataStream);
		}

		/// <summary>
		/// Load a document from the specified Stream.
		/// </summary>
		public void LoadDocument(Stream stream) {
			DataStream = stream;
			// The viewer stays disabled from here until the completion handler calls StopWaiting.
			StartWaiting();
			UpdateLayout();
			if (_loadWorker != null) {
				if (_loadWorker.IsBusy) {
					_loadWorker.CancelAsync();
				}
				_loadWorker.Dispose();
			}
			// A fresh worker is built for every load, and its handlers unsubscribe themselves when
			// they run.
			_loadWorker = new BackgroundWorker();
			_loadWorker.WorkerSupportsCancellation = true;
			_loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(_loadWorker_DoWork);
			_loadWorker.RunWorkerCompleted += _loadWorker_RunWorkerCompleted;
			_loadWorker.RunWorkerAsync(stream);
		}

		/// <summary>
		/// Returns the vertical offset of a page element
		/// </summary>
		public int GetPageVerticalOffset(PdfViewPage page) {
			// Adds up the heights of the preceding pages plus ItemSpacing, in view units. With 800
			// px pages and spacing 20, the third page starts at 1640. A page not in the document
			// yields 0, the same as the first page.
			float y = 0;
			foreach (PdfViewPage p in _viewerDocument.Pages) {
				if (p == page)
					return (int)y;

				y += ViewElement.ElementProvider.GetElementSize(p).Height + ItemSpacing;
			}

			return 0;
		}

		/// <summary>
		/// shows the context menu.
		/// </summary>
		public void ShowMenu(System.Drawing.Point location) {
			if (_contextMenu != null && _parent != null)
				_contextMenu.Show(_parent, new System.Drawing.Point(location.X, location.Y));
		}

		/// <summary>
		/// Invalidates the specified page.     
		/// </summary>
		public void InvalidatePage(PdfViewPage page) {
			PdfViewPageElement e = GetElement(page);
			if (e != null)
				e.Synchronize();
		}

		/// <summary>
		/// Invalidates all pages.     
		/// </summary>
		public void InvalidatePages() {
			DisposeCachedImages();
			foreach (PdfViewPageElement e in ViewElement.Children) {
				e.Synchronize();
			}
		}

		/// <summary>
		/// Brings the specified text position into viewer's clipping area.     
		/// </summary>
		public void BringIntoView(TextPosition textPosition) {
			Point position = GetViewPointFromTextPosition(textPosition);
			Rectangle rect = new Rectangle(GetScrollOffset(), ViewElement.Size);
			// Scrolls only when the position is outside the viewport. A point right of the view is
			// placed at the right edge. A point already inside an axis's band keeps that axis's
			// current offset. Anything else is scrolled to the top or left edge.
			if (!rect.Contains(position)) {
				if (position.X > rect.Right)
					position.X -= rect.Width;
				else if (position.X >= rect.Left)
					position.X = rect.X;

				if (position.Y >= rect.Top && position.Y <= rect.Bottom)
					position.Y = rect.Top;

				this.ScrollTo(position.X, position.Y);
			}
		}

		/// <summary>
		/// Gets viewer's point from text position passed.
		/// </summary>
		public Point GetViewPointFromTextPosition(TextPosition position) {
			Point point = new Point();
			if (position == null || position.ViewTextLine == null || position.ViewTextLine.ViewPage == null)
				return Point.Empty;

			// The text location is in page units, so it is scaled and then shifted by the page's
			// vertical offset in the view. X gets no page offset.
			Point p = (Point)position.Location;
			p.X = (int)(p.X * ScaleFactor);
			p.Y = (int)(p.Y * ScaleFactor);
			p.Y += GetPageVerticalOffset(position.Page);
			point = new Point(p.X, p.Y);
			return point;
		}

		/// <summary>
		/// Copies the selected text to the clipboard.
		/// </summary>
		public void Copy() {
			if (Document == null || Document.Selection.IsEmpty)
				return;

			StartWaiting();
			Document.Selection.GetSelectedTextAsync(delegate(string text){
                // The text callback may arrive off the UI thread, and the clipboard must be set on
                // the UI thread, so the call is marshalled with Invoke. The viewer stays disabled
                // until the text arrives.
                ElementTree.Control.Invoke(new System.Windows.Forms.MethodInvoker(delegate() {
                    Clipboard.SetText(text);
					StopWaiting();
				}));
            });
			
		}

		/// <summary>
		/// Sets the selection.
		/// </summary>
		public void Select(TextPosition startPosition, TextPosition endPosition) {
			if (Document == null)
				return;
			Document.Selection.SetSelection(startPosition, endPosition);
			BringIntoView(startPosition);
		}

		/// <summary>
		/// Sets the selection based on the specified <see cref="SearchResult" />.
		/// </summary>
		public void Select(SearchResult result) {
			Document.Selection.SetSelection(result.Range.StartPosition, result.Range.EndPosition);
			BringIntoView(result.Range.StartPosition);
		}

		/// <summary>
		/// Selects all content in the document.
		/// </summary>
		public void SelectAll() {
			Document.Selection.SelectAll();
		}

		/// <summary>
		/// Removes selection made
		/// </summary>
		public void DeselectAll() {
			Document.Selection.Clear();
		}

		/// <summary>
		/// Gets the selected text.
		/// </summary>
		public string GetSelectedText() {
			if (Document == null)
				return string.Empty;
			return Document.Selection.GetSelectedText();
		}

		/// <summary>
		/// Gets the selected text asynchronically.
		/// </summary>
		public void GetSelectedTextAsync(Action<string> callback) {
			// With no document, the callback is never invoked.
			if (Document == null)
				return;
			Document.Selection.GetSelectedTextAsync(callback);
		}

		/// <summary>
		/// Searches the specified text.
		/// </summary>
		public SearchResult Find(string text) {
			return Find(text, TextSearchOptions.Default);
		}
		/// <summary>
		/// Searches the specified text.
		/// </summary>
		public SearchResult Find(string text, TextSearchOptions options) {
			if (Document == null)
				return SearchResult.NotFound;
			return Document._finder.Search(new string[] { text }, options);
		}

		/// <summary>
		/// Searches the specified text previous.
		/// </summary>
		public SearchResult FindPrevious(string text) {
			return FindPrevious(text, TextSearchOptions.Default);
		}
		/// <summary>
		/// Searches the specified text previous.
		/// </summary>
		public SearchResult FindPrevious(string text, TextSearchOptions options) {
			if (Document == null)
				return SearchResult.NotFound;
			return Document._finder.SearchPrevious(new string[] { text }, options);
		}

		/// <summary>
		/// Disables the viewer for user work.
		/// </summary>
		public void StartWaiting() {
			Enabled = false;
		}

		/// <summary>
		/// Enables the viewer for user work.
		/// </summary>
		public void StopWaiting() {
			Enabled = true;
		}

		/// <summary>
		/// Middle-button autoscroll. On every 30 ms tick the view moves by the pointer's distance
		/// from the press point. With the pointer held 40 px below that point, the view scrolls 40
		/// px per tick, about 1333 px per second.
		/// </summary>
		void _dragTimer_Tick(object sender, EventArgs e) {
			Point currentPoint = ElementTree.Control.PointToClient(System.Windows.Forms.Control.MousePosition);
			Scroll(currentPoint.X - _lastMousePoint.X, currentPoint.Y - _lastMousePoint.Y);
		}

		/// <summary>
		/// This method is called when a Pan gesture occurs. You can use the event arguments
		/// to determine the Pan translation etc.
		/// </summary>
		protected override void OnPanGesture(PanGestureEventArgs args) {
			base.OnPanGesture(args);
			// A pan starts only inside the view, but its end and intermediate steps are always
			// forwarded.
			if (args.IsBegin) {
				if (ViewElement.ControlBoundingRectangle.Contains(args.Location)) {
					_handlersController.Begin(false, false, args.Location, MouseButtonFlags.Touch);
					args.Handled = true;
					return;
				}
			}
			if (args.IsEnd) {
				_handlersController.End(MouseButtonFlags.Touch);
				args.Handled = true;
				return;
			}
			if(!args.IsBegin && !args.IsEnd) {
				_handlersController.Process(args.Location);
				args.Handled = true;
			}			
		}
		
		/// <summary>
		/// This method is called when a zoom gesture occurs. You can use the event arguments
		/// to determine the Zoom Factor etc.
		/// </summary>
		protected override void OnZoomGesture(ZoomGestureEventArgs args) {
			base.OnZoomGesture(args);
			float newScale = ScaleFactor * (float) args.ZoomFactor;
			// The new offset is computed before ScaleFactor is assigned, because the ratio needs
			// the old scale. For example, Value 1000 going from scale 1 to 1.5 gives 1500, which
			// keeps the same document point at the top.
			int offset = (int)(VScrollBar.Value * (newScale / ScaleFactor));
			this.ScaleFactor = newScale;
			// Clamping happens after the scale change, because the new scale changes the scrollbar
			// range. Maximum - LargeChange + 1 is the highest value that still leaves a full page
			// of view inside the range.
			offset = Math.Max(0, Math.Min(VScrollBar.Maximum - VScrollBar.LargeChange + 1, offset));
			VScrollBar.Value = offset;
			args.Handled = true;
		}
		
		/// <summary>
		/// This method will be called if the mousebutton is pressed, down.
		/// </summary>
		public virtual bool ProcessMouseDown(MouseEventArgs e, bool shift, bool control) {
			if (_viewerDocument == null)
				return false;

			// A right click only opens the menu; no mouse handler is started.
			if (e.Button == MouseButtons.Right) {
				ShowMenu(e.Location);
				return false;
			}

			if (e.Button == MouseButtons.Middle) {
				this.Capture = true;
				_lastMousePoint = e.Location;
				ElementTree.Control.Cursor = Cursors.NoMove2D;
				_dragTimer.Start();
			}

			if (e.Button == MouseButtons.Left) {
				var r = ViewElement.ControlBoundingRectangle;
				if (r.Contains(e.Location)) {
					// Extra clicks are passed as a repeat count, so a double-click gives 1 and a
					// triple-click gives 2.
					if (e.Clicks <= 1)
						_handlersController.Begin(control, shift, e.Location, MouseButtonFlags.Left);
					else
						_handlersController.Repeat(control, shift, e.Location, e.Clicks - 1, MouseButtonFlags.Left);

					if (ViewElement.ControlBoundingRectangle.Contains(e.Location))
						ElementTree.Control.Cursor = _handlersController.GetCursor(e.Location);
					else
						ElementTree.Control.Cursor = Cursors.Default;						
				}
			}
			return false;
		}

		/// <summary>
		/// This method is called when mouse pointer is moved into the control.
		/// </summary>
		public virtual bool ProcessMouseMove(MouseEventArgs e, bool shift, bool control) {
			// The middle-button drag is handled by the timer alone, so moves during it are kept
			// away from the mouse handlers.
			if (e.Button == MouseButtons.Middle)			
				return false;

			if (_viewerDocument == null)
				return false;

			_handlersController.Process(e.Location);
			// While the mouse is captured, the cursor keeps following the handlers even outside
			// the view.
			if (ViewElement.ControlBoundingRectangle.Contains(e.Location) || Capture)
				ElementTree.Control.Cursor = _handlersController.GetCursor(e.Location);
			else
				ElementTree.Control.Cursor = Cursors.Default;

			return false;
		}
		
		/// <summary>
		/// This method is called when mouse button is released.
		/// </summary>
		public virtual bool ProcessMouseUp(MouseEventArgs e, bool shift, bool control) {
			if (_viewerDocument == null)
				return false;

			if (e.Button == MouseButtons.Middle) {
				this.Capture = false;
				_dragTimer.Stop();
			}

			if (e.Button == MouseButtons.Left)
				_handlersController.End(MouseButtonFlags.Left);

			if (ViewElement.ControlBoundingRectangle.Contains(e.Location))
				ElementTree.Control.Cursor = _handlersController.GetCursor(e.Location);
			else
				ElementTree.Control.Cursor = Cursors.Default;

			return false;
		}

		/// <summary>
		/// This method is called when user rolls the mouse wheel.
		/// </summary>
		public virtual bool ProcessMouseWheel(MouseEventArgs e, bool shift, bool control) {
			if (_viewerDocument == null)
				return false;

			float newScale = ScaleFactor;

			if (control) {
				if (e.Delta > 0)
					newScale *= 1.1f;
				else
					newScale *= 0.9f;

				// Same ordering as the zoom gesture: take the ratio against the old scale, assign
				// the new scale, then clamp against the updated range. Each wheel notch multiplies
				// the scale by 1.1 or 0.9.
				int offset = (int)(VScrollBar.Value * (newScale / ScaleFactor));
				this.ScaleFactor = newScale;
				offset = Math.Max(0, Math.Min(VScrollBar.Maximum - VScrollBar.LargeChange + 1, offset));
				VScrollBar.Value = offset;
			}
			else {
				// Only the sign of Delta is used, so each wheel event moves 30 pixels whatever its
				// magnitude. A positive delta scrolls up.
				int val = VScrollBar.Value + Math.Sign(e.Delta) * -30;
				val = Math.Max(0, Math.Min(VScrollBar.Maximum - VScrollBar.LargeChange + 1, val));
				VScrollBar.Value = val;
			}

			return false;
		}
		
		/// <summary>
		/// Handles KeyDown message.
		/// </summary>
		/// <param name="e">Key event arguments</param>
		public virtual bool ProcessKeyDown(KeyEventArgs e) {
			if (Document == null)
				return false;

			// In TextSelection mode the arrow keys move the caret. In other modes they scroll 20
			// px.
			if (e.KeyCode == Keys.Down) {
                if (Mode == PdfDocumentViewerMode.TextSelection)
                    Document.CaretPosition.MoveLineDown();
                else
					Scroll(0, 20);
				Invalidate();
			}
			if (e.KeyCode == Keys.Up) {
                if (Mode == PdfDocumentViewerMode.TextSelection)
                    Document.CaretPosition.MoveLineUp();
                else
					Scroll(0, -20);
				Invalidate();
			}
			if (e.KeyCode == Keys.Left) {
                if (Mode == PdfDocumentViewerMode.TextSelection) {
					if (e.Control)
						Document.CaretPosition.MoveToPreviousWord();
					else
						Document.CaretPosition.MoveToPreviousPosition();
				}
				else
					Scroll(-20, 0);
				Invalidate();
			}
			if (e.KeyCode == Keys.Right) {
                if (Mode == PdfDocumentViewerMode.TextSelection) {
					if (e.Control)
						Document.CaretPosition.MoveToNextWord();
					else
						Document.CaretPosition.MoveToNextPosition();
				}
				else
					Scroll(20, 0);
				Invalidate();
			}

			// Home and End always move the caret, whatever the mode.
			if (e.KeyCode == Keys.Home) {
				if (e.Control)
					Document.CaretPosition.MoveToStartOfDocument();
				else
					Document.CaretPosition.MoveToLineStart();
			}
			if (e.KeyCode == Keys.End) {
				if (e.Control)
					Document.CaretPosition.MoveToEndOfDocument();
				else
					Document.CaretPosition.MoveToLineEnd();
			}
			if (e.KeyCode == Keys.PageDown) {
				PageDown();
			}
			if (e.KeyCode == Keys.PageUp) {
				PageUp();
			}
			if (e.KeyCode == Keys.A && e.Control) {
				SelectAll();
			}
			if (e.KeyCode == Keys.C && e.Control) {
				Copy();
			}

			return false;
		}
		
		/// <summary>
		/// this method is called when Mouse_Capture is lost.
		/// </summary>
		public virtual bool ProcessCaptureLost() {
			_handlersController.Cancel();
			return false;
		}

		/// <summary>
		/// Disposes the managed resources.
		/// </summary>
		protected override void DisposeManagedResources() {
			base.DisposeManagedResources();
			_mouseMovementHandler.DisposeCachedImages();
		}

		/// <summary>
		/// This method is called when the element is measured. It first updates the 
		/// horizontal scrollbar's maximum value from the scroller max. width, then checks
		/// if scrollbar's value is exceeded the maximum or not. After that it calls
		/// the base class method.
		/// </summary>
		protected override bool UpdateOnMeasure(System.Drawing.SizeF availableSize) {
			// Maximum is set before Value is clamped, so after a zoom-out the old Value cannot
			// point past the new range.
			HScrollBar.Maximum = Scroller.MaxItemWidth;
			HScrollBar.Value = Math.Min(HScrollBar.Value, HScrollBar.Maximum - HScrollBar.LargeChange + 1);
			return base.UpdateOnMeasure(availableSize);
		}

		private void _viewerDocument_SelectionChanged(object sender, EventArgs e) {
			Invalidate();
			OnSelectionChanged();
		}

		private void _viewerDocument_CaretPositionChanged(object sender, EventArgs e) {
			BringIntoView(_viewerDocument.CaretPosition);
			OnCaretPositionChanged();
		}

		/// <summary>
		/// Runs on the worker thread. A raised _disposeCancelled cancels this run and is cleared
		/// here, so it affects only one run. The handler detaches itself after its first use.
		/// </summary>
		private void _loadWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
			if (_disposeCancelled) {
				e.Cancel = true;
				_disposeCancelled = false;
				return;
			}
			_loadWorker.DoWork -= new System.ComponentModel.DoWorkEventHandler(_loadWorker_DoWork);

			Stream stream = e.Argument as Stream;
			if (stream != null) {
				PdfFormatProvider provider = new PdfFormatProvider(stream, new FormatProviderSettings(_readingMode));
				// The document field is assigned from the worker thread. The completion handler
				// reads it afterwards. A run that a newer load asked to cancel leaves it to that load.
				PdfViewDocument document = provider.Import();
				if (!((BackgroundWorker)sender).CancellationPending)
					this._viewerDocument = document;
			}

		}

		/// <summary>
		/// Unloads the loaded document.
		/// </summary>
		public void UnloadDocument() {
			// Closes the stream opened by LoadDocument(path) and resets scrolling and items so the
			// view is empty.
			if (DataStream != null)
				DataStream.Close();
			DataStream = null;
			_mouseMovementHandler.DisposeCachedImages();
			_handlersController.Reset();

			UnwireDocumentEvents();

			this.Scroller.Traverser.Reset();
			this.Scroller.Scrollbar.Value = 0;
			this.Items = new List<PdfViewPage>();
			OnDocumentUnloaded();
		}

		/// <summary>
		/// Occurs when parsing the document data throws an exception
		/// </summary>
		[Category("Behavior")]
		[Description("Fires when an external data-parsing throws an exception.")]
		[Browsable(true)]
		public event PdfExceptionEventHandler DataError;

		/// <summary>
		/// Handles display of exceptions associated with the data error handling.
		/// </summary>
		/// <param name="sender">The control that caused the exception.</param>
		/// <param name="e">The exception and type of parsing error.</param>
		protected virtual void OnDataError(object sender, PdfExceptionEventArgs e) {
			// With no DataError subscriber, the error is shown in a message box instead.
			if (DataError != null)
				DataError(this, e);
			else
				System.Windows.Forms.MessageBox.Show(e.Exception.Message, "Exception", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}

		/// <summary>
		/// BackgroundWorker raises this on the thread that started it, so UI work is allowed here.
		/// Every path except the disposed one re-enables the viewer; a replaced worker's completion
		/// leaves the viewer to the newer load.
		/// </summary>
		private void _loadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
			if (IsDisposed || IsDisposing || sender != _loadWorker)
				return;

			_loadWorker.RunWorkerCompleted -= this._loadWorker_RunWorkerCompleted;

			_mouseMovementHandler.DisposeCachedImages();
			_handlersController.Reset();
			try {
				UnwireDocumentEvents();
			}
			catch (Exception ex) {
				OnDataError(this, new PdfExceptionEventArgs(ex));
				StopWaiting();
				return;
			}			
			this.Scroller.Traverser.Reset();
			this.Scroller.Scrollbar.Value = 0;
			
			// A load error is reported through DataError and then ends the load without showing
			// pages.
			if (e.Error != null) {
				OnDataError(this, new PdfExceptionEventArgs(new Exception("Error loading document: " + e.Error.Message)));				
			}

			if (_viewerDocument == null || e.Error != null) {
				StopWaiting();
				return;
			}

			_handlersController.Select(_viewerDocument);
			StopWaiting();

			// Items are assigned only after the handlers have been given the document, and events
			// are wired before DocumentLoaded. Subscribers therefore see pages and live selection
			// and caret events.
			this.Items = new List<PdfViewPage>(_viewerDocument.Pages);

			WireDocumentEvents();
			OnDocumentLoaded();
		}

		internal ResourceHandler GetResourceProvider(string resourceName) {
			return _handlersController.GetResourceProvider(resourceName);
		}

		/// <summary>
		/// Gets the instance of the mouse handlers controller managing all active
		/// handlers for the object.
		/// </summary>
		PdfMouseHandlersController IMouseHandlerOwner.MouseHandlersController {
			get {
				return _handlersController;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="PdfDocumentViewerMode" /> mode in the viewer.
		/// </summary>
		public PdfDocumentViewerMode Mode {
			get {
				return _mode;
			}
			set {
				if (_mode != value) {
					_mode = value;
					OnNotifyPropertyChanged("Mode");
					this.OnViewerModeChanged();
				}
			}
		}

		/// <summary>
		/// Determines whether this viewer supports horizontal scrolling.
		/// </summary>
		/// <value> <see langword="true" /> if this viewer supports horizontal scrolling; otherwise, <see langword="false" />.</value>
		public bool CanScrollHorizontally {
			get { return HScrollBar.Visibility == ElementVisibility.Visible; }
		}

		/// <summary>
		/// Determines whether this viewer supports vertical scrolling.
		/// </summary>
		/// <value>	<see langword="true" /> if this viewer supports vertical scrolling; otherwise, <see langword="false" />.</value>
		public bool CanScrollVertically {
			get { return VScrollBar.Visibility == ElementVisibility.Visible; }
		}

		/// <summary>
		/// Gets the current page.
		/// </summary>
		public PdfViewPage CurrentPage{
			get { 
				// Returns the first item the scroller's traverser yields.
				var e = this.Scroller.Traverser.GetEnumerator();
				e.MoveNext();
				return e.Current as PdfViewPage;
			}
		}

		/// <summary>
		/// Shows the caret in the viewer.
		/// </summary>
		public void ShowCaret() {
			PdfViewPageElement element = GetFocusedPage();
			if (element == null) return;
			element.ShowCaret();
		}

		/// <summary>
		/// Hides the caret in the viewer.
		/// </summary>
		public void HideCaret() {
			PdfViewPageElement element = GetFocusedPage();
			if (element == null) return;
			element.HideCaret();
		}

		/// <summary>
		/// Gets the location of the viewport relative to the element.
		/// </summary>
		public Point GetScrollOffset() {
			return new Point(HScrollBar.Value, VScrollBar.Value);
		}

		/// <summary>
		/// Offsets the view by offset x and offset y.
		/// </summary>
		/// <param name="offsetX">The scroll x offset.</param>
		/// <param name="offsetY">The scroll y offset.</param>
		public void Scroll(double? offsetX, double? offsetY) {
			// A null offset counts as 0. ScrollTo leaves an axis untouched only when it receives
			// null for it.
			double? newX = HScrollBar.Value + (offsetX.HasValue ? offsetX : 0);
			double? newY = VScrollBar.Value + (offsetY.HasValue ? offsetY : 0);
			ScrollTo(newX, newY);
		}

		/// <summary>
		/// Scrolls the view to the specified location, if the x and y parameters have values.
		/// </summary>
		public void ScrollTo(double? x, double? y) {
			if (x.HasValue) {
				// The value is truncated to an int and clamped to the scrollbar's reachable range,
				// so callers may pass any value.
				int _x = (int)x.Value;
				_x = Math.Max(0, Math.Min(HScrollBar.Maximum - HScrollBar.LargeChange + 1, _x));
				HScrollBar.Value = _x;
			}
			if (y.HasValue) {
				int _y = (int)y.Value;
				_y = Math.Max(0, Math.Min(VScrollBar.Maximum - VScrollBar.LargeChange + 1, _y));
				VScrollBar.Value = _y;
			}
		}

		/// <summary>
		/// Tries to get the document page and location from the control's point passed.
		/// Returns false when failed to receive the information.
		/// </summary>
		public bool GetLocationFromViewPoint(Point viewPoint, out PdfViewPage page, out Point location) {
			// Converts from viewport to element coordinates and then divides by the scale. At
			// scale 2, a point 300 px right of an element whose left edge is at 100 maps to page X
			// 100.
			viewPoint.Offset(-HScrollBar.Value, -VScrollBar.Value);
			var elem = ElementTree.GetElementAtPoint(viewPoint) as PdfViewPageElement;
			page = elem != null ? elem.Data : null;

			if (elem != null) {
				location = new Point((int)((viewPoint.X - elem.ControlBoundingRectangle.X) / ScaleFactor), (int)((viewPoint.Y - elem.ControlBoundingRectangle.Y) / ScaleFactor));
			}
			else {
				location = Point.Empty;
				return false;
			}

			return page != null;
		}

		/// <summary>
		/// Scrolls to the previous page.     
		/// </summary>
		public void PageUp() {

			// Relies on GoToPage's clamp, so PageUp on the first page stays there.
			if (CurrentPage != null) {
				GoToPage(CurrentPage.PageNo - 1);
			}

		}

		/// <summary>
		/// Scrolls to the next page.     
		/// </summary>
		public void PageDown() {
			if (CurrentPage != null) {
				GoToPage(CurrentPage.PageNo + 1);
			}
		}
		
		/// <summary>
		/// scroll to the specified page number.
		/// </summary>
		public void GoToPage(int pageNo) {
			if (_viewerDocument != null && _viewerDocument.Pages.Count > 0) {
				// Page numbers are one-based and are clamped to 1..Count: 0 goes to the first page
				// and Count + 5 to the last. An empty document does nothing.
				pageNo = Math.Min(_viewerDocument.Pages.Count, Math.Max(1, pageNo));
				Scroller.ScrollToItem(_viewerDocument.Pages[pageNo - 1]);
				Invalidate();
			}
		}

		/// <summary>
		/// Go to the specified destination.     
		/// </summary>
		public void GoToDestination(Destination dest) {
			// Destinations that belong to another document are ignored.
			if (dest == null || dest.Page == null || this.Document != dest.Page.Document)
				return;

			var pageOffset = this.GetPageVerticalOffset(dest.Page);
			double x = dest.GetTargetOffsetX();
			double y = dest.GetTargetOffsetY();

			// Only positive target offsets are scaled. Zero and negative values pass through, and
			// ScrollTo clamps negatives to 0.
			if(x > 0) x *= this.ScaleFactor;
			if (y > 0) y *= this.ScaleFactor;

			this.ScrollTo(x, pageOffset + y);
		}

		/// <summary>
		/// Updates the layout of presenter and viewer.
		/// </summary>
		public void UpdatePresenterLayout() {
			InvalidateMeasure(true);
			UpdateLayout();
		}


		/// <summary>
		/// Creates a PdfViewPageElement for the specified page and context
		/// </summary>
		public virtual IVirtualizedElement<PdfViewPage> CreatePageElement(PdfViewPage data, object context) {

			PdfViewPageElementEventArgs args = new PdfViewPageElementEventArgs(new PdfViewPageElement(data, this));
			OnPageElementCreating(args);
			return args.PageElement;
		}

		#region IPrintable

		/// <summary>
		/// Handles the BeginPrint event of the ProPrintDocument to print all pages of document.
		/// </summary>
		int IPrintable.BeginPrint(ProPrintDocument sender, System.Drawing.Printing.PrintEventArgs args) {
			// The page count returned here is how many pages the print run will request.
			if (_viewerDocument == null)
				return 0;
			return _viewerDocument.Pages.Count;
		}

		/// <summary>
		/// Handles the EndPrint event of the ProPrintDocument.
		/// </summary>
		bool IPrintable.EndPrint(ProPrintDocument sender, System.Drawing.Printing.PrintEventArgs args) {
			return true;
		}

		/// <summary>
		/// Handles the PrintPage event of the ProPrintDocument to print the page.
		/// </summary>
		bool IPrintable.PrintPage(int pageNumber, ProPrintDocument sender, System.Drawing.Printing.PrintPageEventArgs args) {
			if (_viewerDocument == null)
				return false;

			PdfRenderer renderer = new PdfRenderer(this);
			PdfViewPage activePage = this._viewerDocument.Pages[pageNumber - 1];
			// Page content is parsed on demand, because pages never shown on screen may not have a
			// vector image yet.
			if (activePage._vectorImage == null)
				activePage.ParseContent();

			System.Drawing.Printing.Margins margins = sender.DefaultPageSettings.Margins;

			// Header and footer heights are reserved only when at least one of their three texts
			// is non-empty.
			int headerHeight = (!String.IsNullOrEmpty(sender.RightHeader) || !String.IsNullOrEmpty(sender.LeftHeader) || 
			                    !String.IsNullOrEmpty(sender.MiddleHeader)) ? sender.HeaderHeight : 0;
			int footerHeight = (!String.IsNullOrEmpty(sender.RightFooter) || !String.IsNullOrEmpty(sender.LeftFooter) || 
			                    !String.IsNullOrEmpty(sender.MiddleFooter)) ? sender.FooterHeight : 0;

			int x = margins.Left;
			int y = headerHeight + margins.Top;
			int width = sender.DefaultPageSettings.Bounds.Width;
			width -= (margins.Left + margins.Right);
			int height = sender.DefaultPageSettings.Bounds.Height;
			height -= (headerHeight + footerHeight + margins.Top + margins.Bottom);

			Rectangle printArea = new Rectangle(x, y, width, height);

			double widthRatio, heightRatio;
			widthRatio = printArea.Width / (double)activePage.ActualWidth;
			heightRatio = printArea.Height / (double)activePage.ActualHeight;
			// One common ratio, the smaller of the two, keeps the page's aspect ratio. For
			// example, a 750x1000 area and a 612x792 page give 1.225 and 1.263, so 1.225 is used.
			widthRatio = Math.Min(widthRatio, heightRatio);

			Graphics graphics = args.Graphics;
			// The transform is saved and restored, so the translate and scale apply only to this
			// page's drawing.
			System.Drawing.Drawing2D.GraphicsState state = graphics.Save();
			graphics.TranslateTransform(printArea.X, printArea.Y);
			graphics.ScaleTransform((float)widthRatio, (float)widthRatio);
			renderer.PrintVectorImage(activePage._vectorImage, graphics, activePage._printAreaOffset);
			graphics.Restore(state);
			// pageNumber is one-based; returning true asks for another page.
			return pageNumber < _viewerDocument.Pages.Count;
		}

		/// <summary>
		/// Handles the GetSettingsDialog event of the ProPrintDocument to get the custom printer settings
		/// form.
		/// </summary>
		System.Windows.Forms.Form IPrintable.GetSettingsDialog(ProPrintDocument document) {
			PdfPrintSettingsDialog dlg = new PdfPrintSettingsDialog(document);
			return dlg;
		}

		/// <summary>
		/// Print the viewer document.
		/// </summary>
		public virtual void Print() {
			Print(false);
		}

		/// <summary>
		/// Print the viewer document.
		/// </summary>
		/// <param name="showPrinterSettings">Indicates whether a printer selection dialog should be shown or not.</param>
		public virtual void Print(bool showPrinterSettings) {
			ProPrintDocument doc = new ProPrintDocument();
			Print(showPrinterSettings, doc);
		}

		/// <summary>
		/// Print the viewer document.
		/// </summary>
		/// <param name="showPrinterSettings">Indicates whether a printer selection dialog should be shown or not.</param>
		/// <param name="document">The print document which will be used in the print process.</param>
		public virtual void Print(bool showPrinterSettings, ProPrintDocument document) {
			if (document == null)
				return;

			document.AssociatedObject = this;

			if (showPrinterSettings) {
				System.Windows.Forms.PrintDialog printDlg = new System.Windows.Forms.PrintDialog();
				printDlg.Document = document;
				printDlg.AllowPrintToFile = true;
				printDlg.AllowCurrentPage = true;
				printDlg.AllowSelection = true;
				printDlg.AllowSomePages = true;
				printDlg.UseEXDialog = true;
				if (printDlg.ShowDialog() == DialogResult.OK) {
					document.Print();
				}
			}
			else
				document.Print();
		}

		/// <summary>
		/// Preview the Viewer document.
		/// </summary> 
		public virtual void PrintPreview() {
			ProPrintDocument document = new ProPrintDocument();
			// The preview starts with zero margins, so the page fills the sheet.
			document.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			PrintPreview(document);
		}

		/// <summary>
		/// Preview the Viewer document.
		/// </summary>
		/// <param name="document">The print document which will be used in preview process.</param>
		public virtual void PrintPreview(ProPrintDocument document) {
			if (document != null) {
				document.AssociatedObject = this;
				ProPrintPreviewDialog previewDlg = new ProPrintPreviewDialog(document);
				previewDlg.ShowDialog();
			}
		}

		#endregion IPrintable

		/// <summary>
		/// Every subscription here must have a matching removal in UnwireDocumentEvents.
		/// </summary>
		protected virtual void WireDocumentEvents() {
			if (_viewerDocument == null)
				return;

			_viewerDocument.Selection.SelectionChanged += new EventHandler(_viewerDocument_SelectionChanged);
			_viewerDocument.CaretPosition.PositionChanged += new EventHandler(_viewerDocument_CaretPositionChanged);
			_viewerDocument.AnnotationClicked += new EventHandler<AnnotationEventArgs>(_viewerDocument_AnnotationClicked);
		}

		private void _viewerDocument_AnnotationClicked(object sender, AnnotationEventArgs e) {
			OnAnnotationClicked(e);
		}

		protected virtual void UnwireDocumentEvents() {
			if (_viewerDocument == null)
				return;

			_viewerDocument.Selection.SelectionChanged -= this._viewerDocument_SelectionChanged;
			_viewerDocument.CaretPosition.PositionChanged -= this._viewerDocument_CaretPositionChanged;
			_viewerDocument.AnnotationClicked -= this._viewerDocument_AnnotationClicked;
		}


		#region pagesCache

		/// <summary>
		/// _pagesAge and _pagesCache must always hold the same keys; every add, remove and clear
		/// touches both.
		/// </summary>
		private Dictionary<PdfViewPage, long> _pagesAge = new Dictionary<PdfViewPage, long>();
		private System.Collections.Generic.Dictionary<PdfViewPage, System.Drawing.Image> _pagesCache = new Dictionary<PdfViewPage, System.Drawing.Image>();

		private int CompareAges(System.Collections.Generic.KeyValuePair<PdfViewPage, long> kv1, System.Collections.Generic.KeyValuePair<PdfViewPage, long> kv2) {
			return kv1.Value.CompareTo(kv2.Value);
		}

		private long _addCounter;
		/// <summary>
		/// Keeps the rendered image for each page, evicting by insertion order. The counter stamps
		/// each add, and re-adding a page gives it a fresh stamp. Reads through GetCachedImage do
		/// not refresh a page's age. The cap is three images per realized page element, with a
		/// floor of 2; for example, 4 visible page elements allow 12 cached images.
		/// </summary>
		internal void AddCachedImage(PdfViewPage key, Image image) {
			
			_addCounter++;
			_pagesCache[key] = image;
			_pagesAge[key] = _addCounter;

			var maxCount = System.Math.Max(2, this.ViewElement.Children.Count * 3);
			if (_pagesCache.Count > maxCount) {
				// Copies the age table and sorts it oldest first, so the first diffCount entries
				// are the ones evicted.
				var list = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<PdfViewPage, long>>(_pagesAge);
				list.Sort(CompareAges);
				int diffCount = _pagesCache.Count - maxCount;
				for (int i = 0; i < System.Math.Min(list.Count, diffCount); i++) {
					if (_pagesCache.ContainsKey(list[i].Key)) {
						_pagesCache.Remove(list[i].Key);
						_pagesAge.Remove(list[i].Key);
					}
				}
			}
		}

		internal Image GetCachedImage(PdfViewPage key) {
			if (_pagesCache.ContainsKey(key))
				return _pagesCache[key];
			else
				return null;
		}

		internal void DisposeCachedImages() {
			_pagesCache.Clear();
			_pagesAge.Clear();
		}

		#endregion pagesCache
	}
}
