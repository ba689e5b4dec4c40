using System.Drawing;

using ComponentPro.Windows;
using ComponentPro.Windows.Layouts;
using ComponentPro.Documents;

namespace ComponentPro.Windows.UI
{
    internal class PdfViewStackContainer : VirtualizedStackContainer<PdfViewPage>
    {

  #region Protected Methods

        /// <summary>
        /// Arranges the specified element within the layout of the current container.
        /// Element's position and size are updated after arrangement.
        /// </summary>
        /// <param name="element">The element to be arranged.</param>
        /// <param name="finalSize">The size of parent's layout area.</param>
        /// <param name="arrangeRect">The proposed position and size of the element.</param>
        /// <returns>A size of the element that is returned by element's Arrange method.</returns>
        protected override RectangleF ArrangeElementCore(ProElement element, SizeF finalSize, RectangleF arrangeRect)
        {
            RectangleF clientRect = GetClientRectangle(finalSize);
            // The incoming X is discarded and replaced by the horizontal scroll offset.
            arrangeRect.X = this.ScrollOffset.Width;

            // A page wider than the area keeps its scrolled position. A narrower page is centred:
            // an area 800 wide and a page 600 wide give X = 100. The width is then set to
            // the area width for a wider page; a narrower page keeps its own width.
            PointF p = arrangeRect.Width > finalSize.Width
                ? arrangeRect.Location
                : new PointF((finalSize.Width - arrangeRect.Width) / 2, arrangeRect.Y);
            float width = arrangeRect.Width > finalSize.Width ? finalSize.Width : arrangeRect.Width;
            arrangeRect = new RectangleF(p, new SizeF(width, arrangeRect.Height));

            // In right-to-left layout the rectangle is mirrored inside the client rectangle after
            // centring.
            if (RightToLeft)
                arrangeRect = LayoutUtils.RTLTranslateNonRelative(arrangeRect, clientRect);

            element.Arrange(arrangeRect);
            return arrangeRect;
        }
        #endregion
    }
}
