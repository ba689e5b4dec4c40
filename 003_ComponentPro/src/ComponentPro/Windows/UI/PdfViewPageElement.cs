/*
 * Displays one PDF page inside the viewer, either as a full-size page or as a thumbnail, and
 * paints text selection, a hovered annotation, a caret and, for thumbnails, a framed page number
 * over it. Attach binds the element to a page and creates three background workers: one loads the
 * page content, one loads the text layer and one renders a bitmap that the owner caches per page.
 * Detach reverses this, and Synchronize picks up a cached bitmap when one exists. MeasureOverride
 * must run before painting, because DrawPageNumber reads the sizes it stores. Annotation and caret
 * events reach the element only while it is attached, and each handler ignores events for other
 * pages.
 */
using System;
using ComponentPro.Windows.UI;
using System.Drawing;
using System.Windows.Forms;
using ComponentPro.Documents;
using ComponentPro.Windows;
using ComponentPro.Windows.Paint;
using ComponentPro.Windows.Primitives;
using ComponentPro.Windows.Design;
using System.ComponentModel;
using ComponentPro.Windows.Text;
using ComponentPro.Documents.Annotations;
using ComponentPro.Drawing;
using System.Diagnostics;
using ComponentPro.Windows.Native;
using ComponentPro.Windows.Graphics2D;
using ComponentPro.Documents.Actions;

namespace ComponentPro.Windows.UI
{
    public class PdfViewPageElement : LightVisualElement, IVirtualizedElement<PdfViewPage>
    {
        /// <summary>
        /// Area limit, in pixels after scaling, above which the page is painted directly instead of
        /// through a bitmap. For example, a 600x800 page at scale 4 gives 480000*16 = 7,680,000 and
        /// uses the bitmap; at scale 6 it gives 17,280,000 and is painted directly.
        /// </summary>
        private const int MaxCachedImageArea = 14400000;
        PdfViewPage m_page;
        /// <summary>
        /// Scaled bitmap of the page, or null. It comes from the owner's cache, a synchronous
        /// render or the image worker.
        /// </summary>
        Image m_pageImage;
        PdfViewerElement m_owner;
        BackgroundWorker m_contentLoader;
        BackgroundWorker m_textLoader;
        BackgroundWorker m_imageRenderer;
        PageRenderer m_renderer;
        /// <summary>
        /// Annotation under the mouse on this page; PaintContent highlights it.
        /// </summary>
        Annotation m_hoveredAnnotation;
        CaretRenderer m_caret;
        /// <summary>
        /// Page-number text size and total element size, both set in MeasureOverride and read by
        /// DrawPageNumber.
        /// </summary>
        SizeF m_pageNumberSize;
        SizeF m_desiredSize;
        /// <summary>
        /// With both flags true, pages under the area limit are drawn from a bitmap that
        /// m_imageRenderer renders off the UI thread.
        /// </summary>
        bool m_useCachedImage = true;
        bool m_renderInBackground = true;

        public PdfViewPageElement() : this((PdfViewerElement)null) { }

        public PdfViewPageElement(PdfViewerElement owner) : this(null, owner) { }

        public PdfViewPageElement(PdfViewPage page, PdfViewerElement owner)
        {
            // Attach is passed the same page, sees m_page already set and calls Detach first. It
            // then creates the workers, so they exist even when page is null.
            m_page = page;
            m_owner = owner;
            m_caret = new CaretRenderer(this);
            m_renderer = new PageRenderer(m_owner);
            Attach(page, null);
            // Thumbnail pages get zero margin.
            if (owner != null && owner.IsThumbnailList)
                Margin = new Padding(0);
        }

        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            DrawBorder = false;
            DrawFill = true;
            GradientStyle = GradientStyles.None;
            // Full pages get 10 pixels of space above and below. White fill shows while the
            // content or bitmap is still loading.
            Margin = new Padding(0, 10, 0, 10);
            BackColor = Color.White;
            ClipDrawing = true;
            StretchHorizontally = StretchVertically = false;
        }

        public PdfViewerElement PdfViewerElement
        {
            get
            {
                return m_owner;
            }
        }

        public PdfViewPage Page
        {
            get
            {
                return Data;
            }
        }

        TextGeometryBuilder TextGeometry
        {
            get
            {
                return m_owner.TextGeometry;
            }
        }

        protected override void PaintContent(IGraphics graphics)
        {
            if (m_page == null)
            {
                base.PaintContent(graphics);
                return;
            }
            // Content not parsed yet: starts loading it once and paints only the background.
            // OnContentLoaded invalidates, so a later paint draws the page.
            if (m_page.ParsedContent == null)
            {
                if (!m_contentLoader.IsBusy)
                    m_contentLoader.RunWorkerAsync(m_page);
                base.PaintContent(graphics);
                return;
            }
            // Pages that are too large, or runs with caching turned off, are rendered vector-style
            // straight into the underlying Graphics, scaled by the zoom factor.
            if (!m_useCachedImage || m_page.ActualWidth * m_page.ActualHeight * PdfViewerElement.ScaleFactor * PdfViewerElement.ScaleFactor > MaxCachedImageArea)
            {
                // The page is drawn directly on the destination graphics object.
                object state = graphics.SaveState();
                graphics.ScaleTransform(new SizeF(m_owner.ScaleFactor, m_owner.ScaleFactor));
                if (m_owner.IsThumbnailList)
                    graphics.TranslateTransform(PdfViewerSettings.ThumbnailListPagePadding.Left, PdfViewerSettings.ThumbnailListPagePadding.Top);
                m_renderer.RenderPage(m_page.ParsedContent, (Graphics)graphics.UnderlayGraphics, m_page.Resources);
                graphics.RestoreState(state);
            }
            else
            {
                // No bitmap yet. It is rendered here synchronously and cached, or an idle image
                // worker is started; until that worker finishes, only the overlays are drawn.
                if (m_pageImage == null)
                {
                    if (!m_renderInBackground)
                    {
                        m_pageImage = new Bitmap((int)(m_page.ActualWidth * m_owner.ScaleFactor), (int)(m_page.ActualHeight * m_owner.ScaleFactor));
                        using (Graphics g = Graphics.FromImage(m_pageImage))
                        {
                            g.ScaleTransform(m_owner.ScaleFactor, m_owner.ScaleFactor);
                            if (m_owner.IsThumbnailList)
                                g.TranslateTransform(PdfViewerSettings.ThumbnailListPagePadding.Left, PdfViewerSettings.ThumbnailListPagePadding.Top);
                            m_renderer.RenderPage(m_page.ParsedContent, g, m_page.Resources);
                        }
                        PdfViewerElement.CachePageImage(m_page, m_pageImage);
                    }
                    else if (m_imageRenderer != null && !m_imageRenderer.IsBusy)
                        m_imageRenderer.RunWorkerAsync(m_page);
                }
                if (m_pageImage != null)
                {
                    if (m_owner.IsThumbnailList)
                        graphics.DrawBitmap(m_pageImage, PdfViewerSettings.ThumbnailListPagePadding.Left, PdfViewerSettings.ThumbnailListPagePadding.Top);
                    else
                        graphics.DrawBitmap(m_pageImage, 0, 0);
                }
            }
            // Overlays are drawn in this order: selection, hovered annotation, page-number frame,
            // then caret, so the caret stays on top.
            DrawSelection(graphics);
            DrawAnnotation(graphics, m_hoveredAnnotation);
            if (m_owner.IsThumbnailList)
                DrawPageNumber(graphics);
            m_caret.Draw(graphics);
            base.PaintContent(graphics);
        }

        /// <summary>
        /// Override this method to draw the annotations on top of the page.
        /// </summary>
        /// <param name="graphics">The <see cref="IGraphics"/> object to use to draw the annotations.</param>
        /// <param name="annot">The annotation being highlighted.</param>
        protected virtual void DrawAnnotation(IGraphics graphics, Annotation annot)
        {
            if (annot == null)
                return;
            // The annotation rectangle is in page units and is scaled by the zoom factor to match
            // the rendered page.
            Rect rc = annot.BoundingRect;
            rc.Scale(m_owner.ScaleFactor, m_owner.ScaleFactor);
            graphics.FillRectangle((Rectangle)rc, PdfViewerElement.AnnotationsColor);
        }

        /// <summary>
        /// Override this method to draw the page number for this page element.
        /// </summary>
        /// <param name="graphics">The <see cref="IGraphics"/> object to use to draw the page number.</param>
        protected virtual void DrawPageNumber(IGraphics graphics)
        {
            string text = m_page.PageNo.ToString();
            float width = m_desiredSize.Width, height = m_desiredSize.Height;
            // Both values are the page area inside the padding. They mirror MeasureOverride, so
            // contentHeight comes back to the scaled page height. For example, with padding 10 on
            // each side and a 13-pixel number, height = page + 10 + 20 + 13, and contentHeight =
            // height - 10 - 20 - 13.
            float contentWidth = width - PdfViewerSettings.ThumbnailListPagePadding.Horizontal, contentHeight = height - PdfViewerSettings.ThumbnailListPagePadding.Top - PdfViewerSettings.ThumbnailListPagePadding.Bottom * 2 - m_pageNumberSize.Height;
            Font font = Control.DefaultFont;
            // The text box is centred horizontally and sits in the band below the page, 2 pixels
            // lower than the bottom padding line.
            RectangleF txtRect = new RectangleF((int)((width - m_pageNumberSize.Width) / 2) , height - m_pageNumberSize.Height - PdfViewerSettings.ThumbnailListPagePadding.Bottom + 2, m_pageNumberSize.Width, m_pageNumberSize.Height);
            // The four fills paint the left strip, right strip, top strip and bottom band in the
            // thumbnail background colour around the page area.
            graphics.FillRectangle(new RectangleF(0, 0, PdfViewerSettings.ThumbnailListPagePadding.Left, height), PdfViewerSettings.ThumbnailListBackColor);
            graphics.FillRectangle(new RectangleF(width - PdfViewerSettings.ThumbnailListPagePadding.Right, 0, PdfViewerSettings.ThumbnailListPagePadding.Right, height), PdfViewerSettings.ThumbnailListBackColor);
            graphics.FillRectangle(new RectangleF(PdfViewerSettings.ThumbnailListPagePadding.Left, 0, width - PdfViewerSettings.ThumbnailListPagePadding.Horizontal, PdfViewerSettings.ThumbnailListPagePadding.Top), PdfViewerSettings.ThumbnailListBackColor);
            graphics.FillRectangle(new RectangleF(PdfViewerSettings.ThumbnailListPagePadding.Left, height - m_pageNumberSize.Height - PdfViewerSettings.ThumbnailListPagePadding.Bottom * 2, width - PdfViewerSettings.ThumbnailListPagePadding.Horizontal, PdfViewerSettings.ThumbnailListPagePadding.Bottom * 2 + m_pageNumberSize.Height), PdfViewerSettings.ThumbnailListBackColor);
            // One-pixel border just outside the page area, grown by 1 on each side.
            graphics.DrawRectangle(new RectangleF(PdfViewerSettings.ThumbnailListPagePadding.Left - 1, PdfViewerSettings.ThumbnailListPagePadding.Top - 1, contentWidth + 2, contentHeight + 2), PdfViewerSettings.ThumbnailListPageBorderColor, System.Drawing.Drawing2D.PenAlignment.Center, 1);
            Point bottom = new Point(PdfViewerSettings.ThumbnailListPagePadding.Left, (int)(height - PdfViewerSettings.ThumbnailListPagePadding.Bottom * 2 - m_pageNumberSize.Height));
            Point bottomRight = new Point((int)(width - PdfViewerSettings.ThumbnailListPagePadding.Right), bottom.Y);
            Point right = new Point(bottomRight.X, PdfViewerSettings.ThumbnailListPagePadding.Top);
            // Three pairs of lines along the bottom and right edges. Each pair is one pixel
            // further out and lighter (123, 214, 237 grey), which gives a fading drop shadow.
            graphics.DrawLine(Color.FromArgb(255, 123, 123, 123), bottom.X + 1, bottom.Y + 2, bottomRight.X + 2, bottomRight.Y + 2);
            graphics.DrawLine(Color.FromArgb(255, 123, 123, 123), bottomRight.X + 2, bottomRight.Y + 1, right.X + 2, right.Y + 1);
            graphics.DrawLine(Color.FromArgb(255, 214, 214, 214), bottom.X + 2, bottom.Y + 3, bottomRight.X + 3, bottomRight.Y + 3);
            graphics.DrawLine(Color.FromArgb(255, 214, 214, 214), bottomRight.X + 3, bottomRight.Y + 2, right.X + 3, right.Y + 2);
            graphics.DrawLine(Color.FromArgb(255, 237, 237, 237), bottom.X + 3, bottom.Y + 4, bottomRight.X + 4, bottomRight.Y + 4);
            graphics.DrawLine(Color.FromArgb(255, 237, 237, 237), bottomRight.X + 4, bottomRight.Y + 3, right.X + 4, right.Y + 3);
            graphics.DrawString(text, txtRect, font, Color.Black, System.Drawing.ContentAlignment.BottomRight, StringFormat.GenericDefault, System.Windows.Forms.Orientation.Horizontal, false);
        }

        /// <summary>
        /// Override this method to draw the text selection on top of the page.
        /// </summary>
        /// <param name="graphics">The <see cref="IGraphics"/> object to use to draw the text.</param>
        protected virtual void DrawSelection(IGraphics graphics)
        {
            // The selection is looked up for this page only. A null result means nothing on this
            // page is selected.
            var selection = m_page.Document.Selection.GetPageSelection(m_page);
            if (selection != null)
            {
                // Same transform the page content gets: zoom scale, then a shift by the thumbnail
                // padding.
                TransformMatrix t = TransformMatrix.Identity;
                t.ScaleAt(m_owner.ScaleFactor, m_owner.ScaleFactor, 0, 0);
                if (m_owner.IsThumbnailList)
                    t.Translate(PdfViewerSettings.ThumbnailListPagePadding.Left, PdfViewerSettings.ThumbnailListPagePadding.Top);
                System.Drawing.Drawing2D.GraphicsPath path = TextGeometry.GetSelectionPath(selection, t);
                // Winding fill makes overlapping line rectangles in the path fill solid instead of
                // cancelling out.
                path.FillMode = System.Drawing.Drawing2D.FillMode.Winding;
                graphics.FillPath(PdfViewerElement.SelectionColor, path);
            }
        }

        protected override System.Drawing.SizeF MeasureOverride(System.Drawing.SizeF availableSize)
        {
            // The base result is ignored; the size comes only from the page size and the zoom
            // factor, truncated to whole pixels.
            base.MeasureOverride(availableSize);
            if (m_owner.IsThumbnailList)
            {
                var font = Control.DefaultFont;
                var tp = CreateTextParams();
                tp.text = m_page.PageNo.ToString();
                // Text size of the page number. It adds to the thumbnail height and places the
                // number in DrawPageNumber.
                m_pageNumberSize = base.GetTextSize(tp);
                // Thumbnail size is the scaled page plus horizontal padding, plus top padding,
                // twice the bottom padding and the number height.
                m_desiredSize = new SizeF((int)(m_page.ActualWidth * m_owner.ScaleFactor) + PdfViewerSettings.ThumbnailListPagePadding.Horizontal, (int)(m_page.ActualHeight * m_owner.ScaleFactor) + PdfViewerSettings.ThumbnailListPagePadding.Top + PdfViewerSettings.ThumbnailListPagePadding.Bottom * 2 + m_pageNumberSize.Height);
            }
            else
                m_desiredSize = new SizeF((int)(m_page.ActualWidth * m_owner.ScaleFactor), (int)(m_page.ActualHeight * m_owner.ScaleFactor));
            return m_desiredSize;
        }

        #region IVirtualizedElement Implementation<PdfViewPage>

        public void Attach(PdfViewPage data, object context)
        {
            // Rebinding releases the old page's events, caret and workers before new ones are
            // created.
            if (m_page != null)
                Detach();
            CreateWorkers();
            m_page = data;
            if (m_page == null)
                return;

            // The text layer, used for selection and the caret, is loaded once per page in the
            // background; pages that already have one skip this.
            if (m_page.TextLayer == null)
            {
                m_textLoader.RunWorkerAsync(m_page);
            }

            // UpdateCaret and WireEvents use PdfViewerElement.Document without a null check, so a
            // document must be loaded before a page is attached.
            UpdateCaret();
            WireEvents();
            OnAttached();
            Synchronize();
        }

        /// <summary>
        /// Gets the PageView data context this element is representing.
        /// </summary>
        public PdfViewPage Data
        {
            get
            {
                return m_page;
            }
        }

        public void Detach()
        {
            // Clears every per-page state so a reused element shows nothing from the old page.
            m_page = null;
            m_pageImage = null;
            m_hoveredAnnotation = null;
            UnwireEvents();
            m_caret.Hide();
            // Workers are disposed here; Attach creates fresh ones.
            DisposeWorkers();
            OnDetached();
        }

        public virtual bool IsCompatible(PdfViewPage data, object context)
        {
            return true;
        }
        public void Synchronize()
        {
            // Picks up a bitmap the owner already cached for this page, so the page does not need
            // rendering again.
            m_pageImage = PdfViewerElement.GetCachedPageImage(m_page);
            if (m_pageImage == null)
            {
                // No cached image: the old image worker, which may still be busy with an earlier
                // page, is detached from its handlers and replaced. Its result is then ignored,
                // and PaintContent can start a fresh render right away.
                m_imageRenderer.DoWork -= RenderPageImage;
                m_imageRenderer.RunWorkerCompleted -= OnPageImageRendered;
                m_imageRenderer.Dispose();
                m_imageRenderer = null;
                m_imageRenderer = new BackgroundWorker();
                m_imageRenderer.WorkerSupportsCancellation = true;
                m_imageRenderer.DoWork += RenderPageImage;
                m_imageRenderer.RunWorkerCompleted += OnPageImageRendered;
            }
            OnSynchronized();
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetached()
        {
        }

        protected virtual void OnSynchronized()
        {
        }

        /// <summary>
        /// Runs on the worker thread. Removing itself from DoWork makes this worker load the text
        /// layer at most once.
        /// </summary>
        void LoadTextLayerWorker(object sender, DoWorkEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= LoadTextLayerWorker;
            PdfViewPage page = e.Argument as PdfViewPage;
            page.LoadTextLayer();
        }

        private void RenderPageImage(object sender, DoWorkEventArgs e)
        {
            PdfViewPage page = e.Argument as PdfViewPage;
            if (page == null)
                return;
            // Runs on the worker thread. It uses its own PageRenderer rather than m_renderer,
            // which PaintContent uses on the UI thread, and returns the bitmap through e.Result.
            Bitmap image = new Bitmap((int)(page.ActualWidth * m_owner.ScaleFactor), (int)(page.ActualHeight * m_owner.ScaleFactor));
            using (Graphics g = Graphics.FromImage(image))
            {
                g.ScaleTransform(m_owner.ScaleFactor, m_owner.ScaleFactor);
                new PageRenderer(PdfViewerElement).RenderPage(page.ParsedContent, g, page.Resources);
            }
            e.Result = image;
        }

        private void LoadContentWorker(object sender, DoWorkEventArgs e)
        {
            PdfViewPage page = e.Argument as PdfViewPage;
            if (page != null)
                page.LoadContent();
        }

        private void OnTextLayerLoaded(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).RunWorkerCompleted -= OnTextLayerLoaded;
        }

        private void OnPageImageRendered(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completion can arrive after the viewer or this element started disposing; the result
            // is dropped in that case.
            if (PdfViewerElement.IsDisposed || PdfViewerElement.IsDisposing || IsDisposed || IsDisposing)
                return;
            if (e.Error != null)
                return;
            // Stores the bitmap and caches it on the owner under m_page, then invalidates so
            // PaintContent draws it.
            m_pageImage = e.Result as Bitmap;
            PdfViewerElement.CachePageImage(m_page, m_pageImage);
            Invalidate();
        }

        private void OnContentLoaded(object sender, RunWorkerCompletedEventArgs e)
        {
            if (PdfViewerElement.IsDisposed || PdfViewerElement.IsDisposing || IsDisposed || IsDisposing)
                return;
            if (e.Error != null)
                return;
            Invalidate();
        }

        private void OnCaretPositionChanged(object sender, EventArgs e)
        {
            UpdateCaret();
        }

        private void OnAnnotationLeave(object sender, AnnotationEventArgs e)
        {
            // The annotation handler is shared by all page elements, so each one reacts only to
            // events for its own page.
            if (e.Page != m_page)
                return;
            m_hoveredAnnotation = null;
            Invalidate();
        }

        private void OnAnnotationClick(object sender, AnnotationEventArgs e)
        {
            if (e.Page != m_page)
                return;
            // Clears the hover highlight before handling the click.
            m_hoveredAnnotation = null;
            Invalidate();

            // The document gets the first chance to handle the click; setting Handled stops the
            // default link behaviour below.
            e.Page.Document.OnAnnotationClicked(sender, e);
            if (e.Handled)
                return;

            Link link = e.Annotation as Link;
            if (link == null)
                return;

            if (link.Action != null)
            {
                UriAction uriAction = link.Action as UriAction;
                if (uriAction != null)
                {
                    Uri target;
                    // Only absolute http, https and mailto URIs are opened with the system shell;
                    // other schemes and malformed URIs are ignored.
                    if (Uri.TryCreate(uriAction.Uri.ToString(), UriKind.Absolute, out target) && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps || target.Scheme == Uri.UriSchemeMailto))
                        Process.Start(target.AbsoluteUri);
                }
            }
            if (link.Destination != null)
                m_owner.ScrollTo(link.Destination.GetHorizontalOffset(), m_owner.GetPageVerticalOffset(link.Destination.Page) + link.Destination.GetVerticalOffset() * m_owner.ScaleFactor);
        }

        private void OnAnnotationHover(object sender, AnnotationEventArgs e)
        {
            if (e.Page != m_page)
                return;
            m_hoveredAnnotation = e.Annotation;
            Invalidate();
        }
        #endregion

        internal void ShowCaret()
        {
            m_caret.Show();
        }

        internal void HideCaret()
        {
            m_caret.Hide();
        }

        #region Caret drawing

        /// <summary>
        /// Updates the state of the caret, hiding and showing it as necessary.
        /// </summary>
        public void UpdateCaret()
        {
            // Called on attach and whenever the document's caret position changes.
            UpdateCaretState(PdfViewerElement.Document.CaretPosition);
        }

        void UpdateCaretState(TextPosition position)
        {
            // Hide the caret if selection is made or if we're not in the correct mode.
            if (PdfViewerElement.Mode != PdfDocumentViewerMode.TextSelection || (PdfViewerElement.Document != null && !PdfViewerElement.Document.Selection.IsEmpty) || position.TextElement.Page != m_page)
                m_caret.Hide();
            else
            {
                m_caret.Show();
                m_caret.SetPosition(position);
                Invalidate();
            }
        }
        #endregion

        #region Event wiring

        protected virtual void WireEvents()
        {
            // Looks up the shared annotations handler by the name "AnnotationsHandler"; it must be
            // an AnnotationsInputHandler for the cast to work.
            var h = (AnnotationsInputHandler)m_owner.GetInputHandler("AnnotationsHandler");
            h.AnnotationHover += OnAnnotationHover;
            h.AnnotationClick += OnAnnotationClick;
            h.AnnotationLeave += OnAnnotationLeave;
            PdfViewerElement.Document.CaretPosition.PositionChanged += OnCaretPositionChanged;
        }

        protected virtual void UnwireEvents()
        {
            var h = (AnnotationsInputHandler)m_owner.GetInputHandler("AnnotationsHandler");
            h.AnnotationHover -= OnAnnotationHover;
            h.AnnotationClick -= OnAnnotationClick;
            h.AnnotationLeave -= OnAnnotationLeave;
            // Unlike WireEvents, this tolerates a missing document, so Detach still works after
            // the document is gone.
            if (PdfViewerElement.Document != null)
                PdfViewerElement.Document.CaretPosition.PositionChanged -= OnCaretPositionChanged;
        }
        #endregion

        #region Background workers

        /// <summary>
        /// Each attach gets new workers with their completion handlers wired. Completion handlers
        /// run where RunWorkerAsync was called, which here is the UI paint or attach path.
        /// </summary>
        private void CreateWorkers()
        {
            m_imageRenderer = new BackgroundWorker();
            m_imageRenderer.WorkerSupportsCancellation = true;
            m_imageRenderer.DoWork += RenderPageImage;
            m_imageRenderer.RunWorkerCompleted += OnPageImageRendered;
            m_textLoader = new BackgroundWorker();
            m_textLoader.WorkerSupportsCancellation = true;
            m_textLoader.RunWorkerCompleted += OnTextLayerLoaded;
            m_textLoader.DoWork += LoadTextLayerWorker;
            m_contentLoader = new BackgroundWorker();
            m_contentLoader.WorkerSupportsCancellation = true;
            m_contentLoader.DoWork += LoadContentWorker;
            m_contentLoader.RunWorkerCompleted += OnContentLoaded;
        }

        private void DisposeWorkers()
        {
            if (m_textLoader != null)
            {
                // Handlers are removed before disposal, so a worker that finishes later no longer
                // reaches this element.
                m_textLoader.RunWorkerCompleted -= OnTextLayerLoaded;
                m_textLoader.DoWork -= LoadTextLayerWorker;
                m_textLoader.Dispose();
                m_textLoader = null;
            }
            if (m_contentLoader != null)
            {
                m_contentLoader.DoWork -= LoadContentWorker;
                m_contentLoader.RunWorkerCompleted -= OnContentLoaded;
                m_contentLoader.Dispose();
                m_contentLoader = null;
            }
            if (m_imageRenderer != null)
            {
                m_imageRenderer.DoWork -= RenderPageImage;
                m_imageRenderer.RunWorkerCompleted -= OnPageImageRendered;
                m_imageRenderer.Dispose();
                m_imageRenderer = null;
            }
        }
        #endregion
    }
}
