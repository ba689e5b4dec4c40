/*
 * Hosts a PDF viewing element inside a WinForms control and acts mostly as a thin forwarding layer
 * over it. CreateChildItems builds the viewer element, wraps it in a scroll-viewer root that also
 * owns a thumbnail list, and adds that root to the parent's children. Events, appearance and
 * behavior properties, navigation, loading and printing are all passed straight to the viewer
 * element or the root, so neither keeps its own copy of that state. Mouse, keyboard and capture
 * input are offered to the viewer element first, and the base control sees an event only when the
 * element does not report it handled, except for wheel events over the thumbnail list.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;

using ComponentPro.Documents;
using ComponentPro.Documents.Annotations;

namespace ComponentPro.Windows.UI
{
    /// <summary>
    /// Represents the PDF Viewer element
    /// </summary>
    [Docking(DockingBehavior.Ask)]
	[ToolboxItem(true)]
    [Description( "PdfViewer allows you to visualize PDF document in your .NET WinForms applications without using "  
        + "any third-party COM libraries or Acrobat Reader." )]
    public class PdfViewer : ProControl, IPrintable
    {
        /// <summary>
        /// Raised when the document is successfully loaded.
        /// </summary>
        public event EventHandler DocumentLoaded
        {
            // Handlers are attached to the viewer element itself rather than stored on the
            // control, so the element decides when and with what sender they are raised.
            add { PdfViewerElement.DocumentLoaded += value; }
            remove { PdfViewerElement.DocumentLoaded -= value; }
        }

        /// <summary>
        /// Raised when an exception is thrown during PDFViewer operations such as LoadDocument and Print. 
        /// You can use this to customize the action to take.
        /// </summary>
        public event PdfExceptionEventHandler DataError
        {
            add { PdfViewerElement.DataError += value; }
            remove { PdfViewerElement.DataError -= value; }
        }

        /// <summary>
        /// Raised when the user clicks on an annotation. 
        /// </summary>
        public event EventHandler<AnnotationEventArgs> AnnotationClicked
        {
            add { PdfViewerElement.AnnotationClicked += value; }
            remove { PdfViewerElement.AnnotationClicked -= value; }
        }

        /// <summary>
        /// Raised when the scale factor is changed.
        /// </summary>
        public event EventHandler ScaleFactorChanged
        {
            add { PdfViewerElement.ScaleFactorChanged += value; }
            remove { PdfViewerElement.ScaleFactorChanged -= value; }
        }

        /// <summary>
        /// Raised when the caret position is changed.
        /// </summary>
        public event EventHandler CaretPositionChanged
        {
            add { PdfViewerElement.CaretPositionChanged += value; }
            remove { PdfViewerElement.CaretPositionChanged -= value; }
        }

        /// <summary>
        /// Raised when the selected text is changed
        /// </summary>
        public event EventHandler SelectionChanged
        {
            add { PdfViewerElement.SelectionChanged += value; }
            remove { PdfViewerElement.SelectionChanged -= value; }
        }

        /// <summary>
        /// Raised when a page element is created in the view based on its visibility.
        /// </summary>
        public event PdfViewPageElementEventHandler PageElementCreating
        {
            add { PdfViewerElement.PageElementCreating += value; }
            remove { PdfViewerElement.PageElementCreating -= value; }
        }

        /// <summary>
        /// Raised when viewer mode changes.
        /// </summary>
        public event EventHandler ViewerModeChanged
        {
            // Goes through the field directly; it is the same object that the PdfViewerElement
            // property returns.
            add { m_Viewer.ViewerModeChanged += value; }
            remove { m_Viewer.ViewerModeChanged -= value; }
        }

        /// <summary>
        /// Assigned only in CreateChildItems; every forwarding member dereferences it and so needs
        /// that method to have run first.
        /// </summary>
        private PdfViewerElement m_Viewer;
        /// <summary>
        /// Root of the child tree and owner of the thumbnail list; the viewer element is placed
        /// inside it, not added to the parent directly.
        /// </summary>
        private ComponentPro.Windows.UI.PdfViewerScrollViewerElement m_Root;

        public PdfViewer()
        {
            // HideThumbnails dereferences m_Root, so by the time this body runs CreateChildItems
            // must already have built the root; thumbnails therefore start hidden.
            HideThumbnails();
        }

        protected override void CreateChildItems(ProElement parent)
        {
			// The base children are created first, and the root is added after them.
			base.CreateChildItems(parent); 

            m_Viewer = CreateViewerElement();
            // Subscribed before the root is built, so property changes raised while the element is
            // being wrapped are already relayed.
            m_Viewer.PropertyChanged += new PropertyChangedEventHandler( m_Viewer_ModeChanged );
            m_Root = CreateRootElement( m_Viewer );
            parent.Children.Add(m_Root);
        }

        /// <summary>
        /// Relays every property change of the viewer element, not only mode changes, as the
        /// control's own notification under the same property name.
        /// </summary>
        private void m_Viewer_ModeChanged(object sender, PropertyChangedEventArgs e)
        {
            OnNotifyPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The override only passes through to the base; it exists to carry the attributes that
        /// hide the property from the designer and from IntelliSense.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }


        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public override ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }


        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }


        /// <summary>
        /// Factory hook: a derived control can supply its own viewer element. The result is wired
        /// up and wrapped by CreateChildItems.
        /// </summary>
        internal virtual PdfViewerElement CreateViewerElement()
        {
            return new PdfViewerElement(this, false);
        }


        /// <summary>
        /// Factory hook for the root; it receives the already created viewer element so the root
        /// can host it.
        /// </summary>
        internal virtual PdfViewerScrollViewerElement CreateRootElement( PdfViewerElement viewerElement )
        {
            return new PdfViewerScrollViewerElement( viewerElement );
        }


        /// <summary>
        /// Accesses the element in the element tree that is responsible for displaying the PDF document.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PdfViewerElement PdfViewerElement
        {
            // Returns null until CreateChildItems has run.
            get
            {
                return m_Viewer;
            }
        }

        /// <summary>
        /// Gets or sets the background color of the annotations when they are pressed.
        /// </summary>
        [Description("Gets or sets the background color of the annotations when they are pressed.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(Color), "128, 169, 169, 169")]
        [Category("Appearance")] 
        public Color AnnotationsColor
        {
            // DefaultValue only tells the designer which value to leave unserialized and what
            // Reset restores; the actual starting color comes from the element. The attribute
            // string is alpha, red, green, blue, so the default is half-transparent.
            get { return PdfViewerElement.AnnotationsColor; }
            set { PdfViewerElement.AnnotationsColor = value; }
        }

        /// <summary>
        /// Gets or sets the color that highlights the current selection.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Gets or sets the color that highlights the current selection.")]
        [DefaultValue(typeof(Color), "128, 43, 109, 189")]
        [Category("Appearance")] 
        public Color SelectionColor
        {
            get
            {
                return PdfViewerElement.SelectionColor;
            }
            set
            {
                // Stored on the element; the control keeps no copy, so reading returns whatever
                // the element currently holds.
                PdfViewerElement.SelectionColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the factor by which the document is scaled.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Gets or sets the factor by which the document is scaled.")]
        [DefaultValue(1f)]
        [Category("Appearance")] 
        public float ScaleFactor
        {
            get
            {
                return PdfViewerElement.ScaleFactor;
            }
            set
            {
                // Changes reach the element directly, and ScaleFactorChanged is raised by the
                // element, not by this setter.
                PdfViewerElement.ScaleFactor = value;
            }
        }

        /// <summary>
        /// Gets the PDF view document.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("")]
        public PdfViewDocument Document
        {
            get
            {
                // Read-only here; a document is set through LoadDocument and cleared through
                // UnloadDocument.
                return PdfViewerElement.Document;
            }
        }

        /// <summary>
        /// Gets or sets whether the entire document is loaded at the begining
        /// or pages are loaded on demand.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Description("Gets or sets whether the entire document is loaded at the begining or pages are loaded on demand.")]
        [DefaultValue(ReadingMode.AllAtOnce)]
        public ReadingMode ReadingMode
        {
            get
            {
                return PdfViewerElement.ReadingMode;
            }
            set
            {
                // Only forwards the value; whether a change applies to an already loaded document
                // is up to the element.
                PdfViewerElement.ReadingMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the associated ContextMenu. By default this is PdfViewerContextMenu.
        /// </summary>
        [Description("Gets or sets the associated ContextMenu. By default this is PdfViewerContextMenu.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContextMenu ContextMenu
        {
            get
            {
                // Read and written on the viewer element, so the menu belongs to the element
                // rather than to the control.
                return m_Viewer.ContextMenu;
            }
            set
            {
                m_Viewer.ContextMenu = value;
            }
        }

        /// <summary>
        /// Gets or sets the current viewer mode - Pan, TextSelection or None.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Description("Gets or sets the current viewer mode - Pan, TextSelection or None.")]
        [DefaultValue(PdfDocumentViewerMode.Pan)]
        public PdfDocumentViewerMode ViewerMode
        {
            get
            {
                return m_Viewer.Mode;
            }
            set
            {
                // Setting the mode on the element is what raises ViewerModeChanged and, through
                // the relayed PropertyChanged, the control's own notification.
                m_Viewer.Mode = value;
            }
        }

        /// <summary>
        /// Gets the default size of the element, which is 200 by 200.
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                // WinForms uses this size when the control is created without an explicit size.
                return new Size( 200, 200 );
            }
        }

        public void Select( SearchResult result )
        {
            PdfViewerElement.Select( result );
        }

        public void PageUp()
        {
            PdfViewerElement.PageUp();
        }

        public void PageDown()
        {
            PdfViewerElement.PageDown();
        }

        public void LoadDocument( string path )
        {
            // Both overloads hand the source straight to the element; DataError is the element's
            // route for reporting load failures.
            this.m_Viewer.LoadDocument( path );
        }


        public void LoadDocument( System.IO.Stream stream )
        {
            this.m_Viewer.LoadDocument( stream );
        }


        public void UnloadDocument()
        {
            this.m_Viewer.UnloadDocument();
        }

        public void ShowThubnails()
        {
            // Passes true to the root; the root also keeps the list width and the thumbnail scale.
            m_Root.ShowThubnails( true );
        }

        public void HideThumbnails()
        {
            m_Root.HideThumbnails();
        }

        [Category("Behavior")]
        [DefaultValue(200)]
        public int ThumbnailListWidth
        {
            get
            {
                // Stored on the root, so the value is lost if the root is rebuilt by another
                // CreateChildItems call.
                return m_Root.ThumbnailListWidth;
            }
            set
            {
                m_Root.ThumbnailListWidth = value;
            }
        }

        [Category("Behavior")]
        [DefaultValue(typeof(float), "0.15f")]
        public float ThumbnailsScaleFactor
        {
            get
            {
                return m_Root.ThumbnailsScaleFactor;
            }
            set
            {
                m_Root.ThumbnailsScaleFactor = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        protected override void OnLoad(Size desiredSize)
        {
            base.OnLoad(desiredSize);

            // Pan and zoom gestures are turned on only after the base load has finished.
            EnableGesture(GestureType.Pan);
            EnableGesture(GestureType.Zoom);
        }

		protected override void OnMouseWheel(MouseEventArgs e)
		{
            // Routing depends on where the pointer is: the thumbnail list handles the wheel while
            // the pointer is over it, otherwise the viewer element does.
            if (m_Root.ThumbnailsList.ContainsMouse)
            {
                // Shift and Control are read from ModifierKeys when the event is handled and
                // passed as two flags. In this branch the base handler runs only when the list
                // returns true.
                if (m_Root.ThumbnailsList.ProcessMouseWheel(e, ((ModifierKeys & Keys.Shift) == Keys.Shift),
                    ((ModifierKeys & Keys.Control) == Keys.Control)))
                {
                    base.OnMouseWheel(e);
                }
            }
            else
            {
                // In this branch the base handler runs only when the viewer element returns false,
                // meaning it did not consume the wheel.
                if (!this.PdfViewerElement.ProcessMouseWheel(e, ((ModifierKeys & Keys.Shift) == Keys.Shift),
                    ((ModifierKeys & Keys.Control) == Keys.Control)))
                {
                    base.OnMouseWheel(e);
                }
            }
		}

        /// <summary>
        /// Starts at (-1, -1) so the first move reported inside the client area never matches it
        /// and is always processed.
        /// </summary>
        private Point m_LastMouseLocation = new Point(-1, -1);

		protected override void OnMouseMove(MouseEventArgs e)
		{
            // Repeated move messages at the same point are dropped, so the element only sees real
            // motion; for example, moves at (10, 20) then (10, 20) reach it once.
            if (e.Location == m_LastMouseLocation)
                return;

            m_LastMouseLocation = e.Location;

            if (!this.PdfViewerElement.ProcessMouseMove(e, ((ModifierKeys & Keys.Shift) == Keys.Shift),
                ((ModifierKeys & Keys.Control) == Keys.Control)))
            {
                base.OnMouseMove(e);
            }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
            // Recording the press point means a move message at that same point right after the
            // press is ignored by OnMouseMove.
            m_LastMouseLocation = e.Location;

            if (!this.PdfViewerElement.ProcessMouseDown(e, ((ModifierKeys & Keys.Shift) == Keys.Shift),
                ((ModifierKeys & Keys.Control) == Keys.Control)))
            {
                base.OnMouseDown(e);
            }
		}


        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Release does not update m_LastMouseLocation; only presses and actual moves do.
            if (!this.PdfViewerElement.ProcessMouseUp(e, ((ModifierKeys & Keys.Shift) == Keys.Shift),
                ((ModifierKeys & Keys.Control) == Keys.Control)))
            {
                base.OnMouseUp(e);
            }
        }

		protected override void OnKeyDown(KeyEventArgs e)
		{
            // The element gets the key first; base handlers and KeyDown subscribers run only when
            // it reports the key unhandled.
            if (!this.PdfViewerElement.ProcessKeyDown(e))
            {
                base.OnKeyDown(e);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Plain and Shift-modified arrow keys are claimed as input keys so they reach
            // OnKeyDown instead of moving focus. Other combinations, such as Control plus an
            // arrow, fall through to the base rule.
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.Left | Keys.Shift:
                case Keys.Up | Keys.Shift:
                case Keys.Right | Keys.Shift:
                case Keys.Down | Keys.Shift:
                    return true;
                    
                default:
                    return base.IsInputKey( keyData );
            }
        }


		protected override void OnCaptureLosing()
		{
            // The element gets the first chance to react to losing mouse capture; the base
            // reaction runs only if it reports the event unhandled.
            if( !this.PdfViewerElement.ProcessCaptureLost() )
            {
                base.OnCaptureLosing();
            }
		}

        #region (Hidden) Printer support

        int IPrintable.BeginPrint(ProPrintDocument sender, System.Drawing.Printing.PrintEventArgs args)
        {
            // Each explicit IPrintable member casts the element to IPrintable and returns its
            // result unchanged, so the element must implement that interface or the cast throws
            // InvalidCastException.
            return ((IPrintable)this.PdfViewerElement).BeginPrint(sender, args);
        }

        bool IPrintable.EndPrint(ProPrintDocument sender, System.Drawing.Printing.PrintEventArgs args)
        {
            return ((IPrintable)this.PdfViewerElement).EndPrint(sender, args);
        }

        bool IPrintable.PrintPage(int pageNumber, ProPrintDocument sender, PrintPageEventArgs args)
        {
            // The page number is passed through as given; this control does no page mapping of its
            // own.
            return ((IPrintable)this.PdfViewerElement).PrintPage(pageNumber, sender, args);
        }

        System.Windows.Forms.Form IPrintable.GetSettingsDialog(ProPrintDocument document)
        {
            // The element supplies the settings dialog form; this control adds nothing to it.
            return ((IPrintable)this.PdfViewerElement).GetSettingsDialog( document );
        }

        public virtual void Print()
        {
            // The Print overloads are virtual, so a derived control can add work around the
            // element's printing.
            this.PdfViewerElement.Print();
        }

        public virtual void Print(bool showPrinterSettings)
        {
            this.PdfViewerElement.Print(showPrinterSettings);
        }

        public virtual void Print( bool showPrinterSettings, ProPrintDocument document )
        {
            // The caller's ProPrintDocument is passed on with the flag, which lets print settings
            // be reused across print runs.
            this.PdfViewerElement.Print(showPrinterSettings, document );
        }

        #endregion

        #region (Hidden) Print preview support
        public virtual void PrintPreview()
        {
            this.PdfViewerElement.PrintPreview();
        }

        public virtual void PrintPreview(ProPrintDocument document)
        {
            // The preview overloads go straight to the element, the same way the Print overloads
            // do.
            this.PdfViewerElement.PrintPreview(document);
        }
        #endregion
    }

    /// <summary>
    /// Inherits Cancel from CancelEventArgs, so a DataError handler can set it; what cancelling
    /// does is left to the code that raises the event.
    /// </summary>
    public class PdfExceptionEventArgs : CancelEventArgs
    {
        private Exception m_Exception;

        public PdfExceptionEventArgs(Exception exception)
        {
            // Stored exactly as passed; there is no null check, so Exception can be null.
            m_Exception = exception;
        }

        public Exception Exception
        {
            get
            {
                return m_Exception;
            }
        }
    }
}
