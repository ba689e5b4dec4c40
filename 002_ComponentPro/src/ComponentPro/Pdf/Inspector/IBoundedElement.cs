/*
 * Declares a page element that also exposes a bounding Rect.
 */
using ComponentPro.Drawing;

namespace ComponentPro.Pdf.Inspector
{
    internal interface IBoundedElement : IPageElement
    {
        Rect Bounds
        {
            get;
        }
    }
}
