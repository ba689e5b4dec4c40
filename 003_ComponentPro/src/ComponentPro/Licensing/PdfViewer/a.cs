using System.Drawing;
using ComponentPro.Documents.Navigation;
using ComponentPro.Windows.UI;
#pragma warning disable 1591

namespace ComponentPro.Licensing.PdfViewer
{
    /// <summary>
    /// Public enum with implicit values 0, 1 and 2; reordering or inserting members changes the
    /// numbers that callers may store.
    /// </summary>
    public enum UltimateLicenseExceptionStatus
    {
        InvalidKey,
        InvalidDate,
        LicenseExpired
    }
}
#pragma warning restore 1591

namespace ComponentPro.Windows.UI
{
    /// <summary>
    /// Defines the UI modes of a <see cref="T:ComponentPro.Windows.UI.PdfViewerElement" />.
    /// </summary>
    public enum PdfDocumentViewerMode
    {
        /// <summary>
        /// No UI mode.
        /// </summary>
        None,
        /// <summary>
        /// Pan mode.
        /// </summary>
        Pan,
        /// <summary>
        /// Text selection mode.
        /// </summary>
        TextSelection,
    }

    /// <summary>
    ///  Represents the method that handles an exception thrown by a PDF viewer element or a PDF viewer component as a result of reading a PDF document.
    /// </summary>
    /// <param name="sender">The component or element that raises the exception.</param>
    /// <param name="args">The extra information about the exception.</param>
    public delegate void PdfExceptionEventHandler(object sender, PdfExceptionEventArgs args);

    /// <summary>
    /// Represnets the method that will handle the page element events of a <see cref="T:ComponentPro.Windows.UI.PdfViewerElement" />.
    /// </summary>
    /// <param name="sender">The sender object, typically a <see cref="T:ComponentPro.Windows.UI.PdfViewerElement" />.</param>
    /// <param name="e">The event arguments.</param>
    public delegate void PdfViewPageElementEventHandler(object sender, PdfViewPageElementEventArgs e);

    /// <summary>
    /// Defines how the viewer displays large documents.
    /// </summary>
    public enum ReadingMode
    {
        /// <summary>
        /// Reads all pages and then displays the document. 
        /// </summary>
        AllAtOnce,
        /// <summary>
        /// Reads pages in the visible area of the viewer and the immediate pages each side of it to prevent flickering while scrolling.
        /// </summary>
        OnDemand
    }
}

/// <summary>
/// Every property is get-only, so scrolling, paging and caret changes go through the methods.
/// </summary>
interface IDocumentPresenter
{
    c_E MouseHandlersController
    {
        get;
    }

    PdfDocumentViewerMode Mode
    {
        get;
    }

    bool CanScrollHorizontally
    {
        get;
    }

    bool CanScrollVertically
    {
        get;
    }

    ComponentPro.Documents.PdfViewPage CurrentPage
    {
        get;
    }

    ComponentPro.Documents.PdfViewDocument Document
    {
        get;
    }

    void HideCaret();

    void ShowCaret();

    Point GetScrollOffset();

    void Scroll(double? offsetX, double? offsetY);

    void ScrollTo(double? x, double? y);

    /// <summary>
    /// C# rules require both out parameters to be assigned on every return, even when the result is
    /// false.
    /// </summary>
    bool GetLocationFromViewPoint(Point viewPoint, out ComponentPro.Documents.PdfViewPage page, out Point location);

    void PageUp();

    void PageDown();

    void GoToPage(int pageNo);

    void GoToDestination(Destination destination);

    void UpdatePresenterLayout();
}

interface IMouseHandler
{
    bool CanHandle(ComponentPro.Drawing.Point location);

    System.Windows.Forms.Cursor GetCursor(ComponentPro.Drawing.Point location);

    /// <summary>
    /// HandleMouseUp and HandleMouseClick both take c_T, so one argument type serves both events.
    /// </summary>
    void HandleMouseDown(c_H args);

    void HandleMouseMove(c_BB args);

    void HandleMouseUp(c_T args);

    void HandleMouseWheel(c_Y args);

    void HandleMouseClick(c_T args);

    string Name { get; }
}

enum ScrollDirection
{
    /// <summary>
    /// Forward is 0, so default(ScrollDirection) is Forward.
    /// </summary>
    Forward,
    Backward
}
