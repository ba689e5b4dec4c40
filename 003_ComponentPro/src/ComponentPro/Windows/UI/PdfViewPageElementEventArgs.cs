using System;

namespace ComponentPro.Windows.UI
{
    /// <summary>
    /// A class that stores event arguments for events raised for a page element.
    /// </summary>
    public class PdfViewPageElementEventArgs : EventArgs
    {
        /// <summary>
        /// The page element that the event refers to.
        /// </summary>
        PdfViewPageElement m_pageElement;

        /// <summary>
        /// Creates a new event args object with the specified page element.
        /// </summary>
        /// <param name="page">The page element.</param>
        public PdfViewPageElementEventArgs(PdfViewPageElement page)
        {
            m_pageElement = page;
        }

        /// <summary>
        /// Gets the page element of this event args object.
        /// </summary>
        public PdfViewPageElement PageElement
        {
            get
            {
                return m_pageElement;
            }
        }
    }
}
