/*
 * Draws a blinking caret on a page element. A Windows Forms timer flips visibility every 500 ms
 * and invalidates the page element, whose repaint calls Paint. The caret's bounds are kept in
 * unscaled page units and scaled only when painted. UpdatePosition moves and resizes the caret
 * from a TextPosition, and StartBlinking and StopBlinking switch the timer.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using ComponentPro.Documents;
using ComponentPro.Drawing;
using ComponentPro.Windows.Paint;

namespace ComponentPro.Windows.UI
{
    /// <summary>
    /// A caret UI element.
    /// </summary>
    internal class TextCaret
    {
        private Rect bounds;

        private readonly Timer blinkTimer;

        private bool isVisible;

        private ComponentPro.Windows.UI.PdfViewPageElement pageElement;

        private readonly int blinkInterval = 500;

        /// <summary>
        /// Creates caret instance for specified element.
        /// </summary>
        /// <param name="pageElement">The element.</param>
        public TextCaret(ComponentPro.Windows.UI.PdfViewPageElement pageElement)
        {
            this.pageElement = pageElement;
            blinkTimer = new Timer();
            blinkTimer.Interval = blinkInterval;
            blinkTimer.Tick += BlinkTimer_Tick;
            // Until UpdatePosition runs, the caret is 1 unit wide and 10 units high.
            bounds = new Rect {Width = 1, Height = 10};
        }

        private void SetHeight(double height)
        {
            bounds.Height = (float)height;
        }

        private void SetLocation(System.Drawing.Point location)
        {
            bounds.X = location.X;
            bounds.Y = location.Y;
        }

        /// <summary>
        /// Starts blinking.
        /// </summary>
        public void StartBlinking()
        {
            // Stopping before starting resets the timer's countdown. After each call, the caret
            // stays visible for a full interval before the first toggle.
            isVisible = true;
            blinkTimer.Stop();
            blinkTimer.Start();
        }

        /// <summary>
        /// Stops blinking.
        /// </summary>
        public void StopBlinking()
        {
            // Hides the caret for the next paint; no invalidation is requested here.
            isVisible = false;
            if (blinkTimer.Enabled)
            {
                blinkTimer.Stop();
            }
        }

        public void UpdatePosition(TextPosition position)
        {
            SetLocation((System.Drawing.Point)position.c_BJ);
            var lineInfo = position.FindLineInfo();
            // A position with no line information stops blinking, which also hides the caret.
            if (lineInfo != null)
            {
                SetHeight(lineInfo.VerticalExtent);
            }
            else
            {
                StopBlinking();
            }
        }


        private void BlinkTimer_Tick(object sender, System.EventArgs e)
        {
            // Windows Forms timers tick on the UI thread, the same thread that paints.
            isVisible = !isVisible;
            Invalidate();
        }

        private void Invalidate()
        {
            pageElement.Invalidate();
        }

        public void Paint(IGraphics graphics)
        {
            if (isVisible)
            {
                var caretRect = bounds;
                // The one-unit left shift is applied after scaling, so it stays the same size at
                // every zoom.
                caretRect.Scale(pageElement.PdfViewerElement.ScaleFactor, pageElement.PdfViewerElement.ScaleFactor);
                caretRect.X -= 1;
                graphics.FillRectangle((RectangleF)caretRect, Color.Black);
            }
        }
    }
}
