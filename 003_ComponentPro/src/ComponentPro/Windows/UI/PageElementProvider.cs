/*
 * Supplies a virtualized list with page elements, which the viewer builds, and with the size each
 * page takes at the viewer's current scale. This lets the list lay out pages it has not created
 * yet.
 */
using System.Drawing;
using ComponentPro.Documents;
using ComponentPro.Windows.UI;

namespace ComponentPro.Windows.UI
{
    internal class PageElementProvider : ComponentPro.Windows.UI.BaseVirtualizedElementProvider<PdfViewPage>
    {
        /// <summary>
        /// The viewer element that creates the page elements.
        /// </summary>
        private ComponentPro.Windows.UI.PdfViewerElement viewer;

        public PageElementProvider(ComponentPro.Windows.UI.PdfViewerElement viewer)
        {
            this.viewer = viewer;
        }

        public override IVirtualizedElement<PdfViewPage> CreateElement(PdfViewPage data, object context)
        {
            return viewer.CreatePageElement(data, context);
        }

        /// <summary>
        /// The base size is the page's actual size times ScaleFactor. When c_KJ is true, the
        /// horizontal padding is added to the width, and the top padding, twice the bottom padding
        /// and 14 more units are added to the height. For example, a 600×800 page at scale 0.2 with
        /// padding 10 on every side gives 140×204.
        /// </summary>
        public override SizeF GetElementSize(PdfViewPage item)
        {
            if (viewer.c_KJ)
            {
                return new SizeF((float)item.ActualWidth * viewer.ScaleFactor + PdfViewerSettings.ThumbnailListPagePadding.Horizontal,
                    (float)item.ActualHeight * viewer.ScaleFactor + PdfViewerSettings.ThumbnailListPagePadding.Top + PdfViewerSettings.ThumbnailListPagePadding.Bottom * 2 + 14);
            }
            else
            {
                return new SizeF((float)item.ActualWidth * viewer.ScaleFactor, (float)item.ActualHeight * viewer.ScaleFactor);
            }
        }
    }
}
