/*
 * Builds the right-click menu of a PDF viewer element and routes each item's click to a call on
 * that element. The constructor creates the items, wires their click handlers and adds them with
 * three separators in a fixed order. It also hooks the viewer's Disposed event, so the menu is
 * disposed along with the viewer. Each time the menu pops up, PrepareMenuItems reloads the
 * localized captions and sets check marks and visibility from the viewer's current mode and
 * selection before the base popup runs.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using ComponentPro.Windows;
using ComponentPro.Windows.Localization;
using ComponentPro.Documents;

namespace ComponentPro.Windows.UI
{
    /// <summary>
    /// Represents a default context menu for the <see cref="PdfViewerElement"/>.
    /// </summary>
    [ToolboxItem(false)]
    public class PdfViewerContextMenu : ContextMenu
    {
        #region Public Properties

        /// <summary>
        /// The viewer this menu acts on; it is set once in the constructor and read by every click
        /// handler and by PrepareMenuItems.
        /// </summary>
        private PdfViewerElement pdfViewerElement;
    
        /// <summary>
        /// Gets the instance of <see cref="PdfViewerElement"/> that owns the context menu.
        /// </summary>
        public PdfViewerElement PdfViewerElement
        {
            get
            {
                return pdfViewerElement;
            }
        }

        /// <summary>
        /// The item properties expose the same instances held in the private fields, so a caller
        /// can add handlers or change their state; any Text set this way is replaced on the next
        /// popup, because PrepareMenuItems rewrites every caption.
        /// </summary>
        public MenuItem CopyItem
        {
            get
            {
                return copyItem;
            }
        }

        public MenuItem SelectAllItem
        {
            get
            {
                return selectAllItem;
            }
        }

        public MenuItem DeselectAllItem
        {
            get
            {
                return deselectAllItem;
            }
        }

        public MenuItem HandToolItem
        {
            get
            {
                return handToolItem;
            }
        }

        public MenuItem SelectionToolItem
        {
            get
            {
                return selectionToolItem;
            }
        }

        public MenuItem NextPageItem
        {
            get
            {
                return nextPageItem;
            }
        }

        public MenuItem PreviousPageItem
        {
            get
            {
                return previousPageItem;
            }
        }

        public MenuItem PrintItem
        {
            get
            {
                return printItem;
            }
        }

        public MenuItem FindItem
        {
            get
            {
                return findItem;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// These captions, with &amp; marking the access key, last only until the first popup, when
        /// PrepareMenuItems replaces them with localized strings.
        /// </summary>
        private MenuItem copyItem = new MenuItem("&Copy");
        private MenuItem selectAllItem = new MenuItem("Select &All");
        private MenuItem deselectAllItem = new MenuItem("&Deselect All");
        private MenuItem handToolItem = new MenuItem("&Hand");
        private MenuItem selectionToolItem = new MenuItem("&Selection");
        private MenuItem previousPageItem = new MenuItem("&Previous Page");
        private MenuItem nextPageItem = new MenuItem("&Next Page");
        private MenuItem printItem = new MenuItem("P&rint...");
        private MenuItem findItem = new MenuItem("&Find Next");

        #endregion

        #region Public Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of <see cref="PdfViewerContextMenu"/> class.
        /// </summary>
        /// <param name="pdfViewerElement">Specifies the pdf viewer that owns the context menu.</param>
        public PdfViewerContextMenu(PdfViewerElement pdfViewerElement)
            : base()
        {
            // The argument must not be null, because the next line subscribes to its Disposed
            // event.
            this.pdfViewerElement = pdfViewerElement;
            // Disposing the viewer disposes this menu too, through OnPdfViewerElementDisposed.
            this.pdfViewerElement.Disposed += OnPdfViewerElementDisposed;

            copyItem.Click += OnCopyItemClicked;
            selectAllItem.Click += OnSelectAllItemClicked;
            deselectAllItem.Click += OnDeselectAllItemClicked;
            handToolItem.Click += OnHandToolItemClicked;
            selectionToolItem.Click += OnSelectionToolItemClicked;
            previousPageItem.Click += OnPreviousPageItemClicked;
            nextPageItem.Click += OnNextPageItemClicked;
            printItem.Click += OnPrintItemClicked;
            findItem.Click += OnFindItemClicked;

            // The order of these adds fixes the indexes: copy is 0, select all 1, deselect all 2
            // and the first separator 3. PrepareMenuItems addresses that separator as
            // MenuItems[3], so inserting or moving an item ahead of it changes which entry that
            // line hides.
            MenuItems.Add(copyItem);
            MenuItems.Add(selectAllItem);
            MenuItems.Add(deselectAllItem);
            MenuItems.Add(new MenuItem("-"));
            MenuItems.Add(handToolItem);
            MenuItems.Add(selectionToolItem);
            MenuItems.Add(new MenuItem("-"));
            MenuItems.Add(previousPageItem);
            MenuItems.Add(nextPageItem);
            MenuItems.Add(new MenuItem("-"));
            MenuItems.Add(printItem);
            MenuItems.Add(findItem);
        }

        #endregion
        /// <summary>
        /// Ties the menu's lifetime to the viewer that owns it.
        /// </summary>
        private void OnPdfViewerElementDisposed(object sender, EventArgs e)
        {
            this.Dispose();
        }

        #region Public and Protected Methods

        /// <summary>
        /// Performs any preparation necessary before showing the context menu.
        /// </summary>
        protected virtual void PrepareMenuItems()
        {
            // Captions are fetched from the current localization provider on every popup, so a
            // change of provider or language takes effect the next time the menu opens.
            copyItem.Text = LocalizationProvider<GlobalStringTable>.CurrentProvider.GetLocalizedString("ContextMenuCopy");
            selectAllItem.Text = LocalizationProvider<GlobalStringTable>.CurrentProvider.GetLocalizedString("ContextMenuSelectAll");
            deselectAllItem.Text = LocalizationProvider<GlobalStringTable>.CurrentProvider.GetLocalizedString("ContextMenuDeselectAll");
            handToolItem.Text = LocalizationProvider<GlobalStringTable>.CurrentProvider.GetLocalizedString("ContextMenuHand");
            selectionToolItem.Text = LocalizationProvider<GlobalStringTable>.CurrentProvider.GetLocalizedString("ContextMenuSelection");
            previousPageItem.Text = LocalizationProvider<GlobalStringTable>.CurrentProvider.GetLocalizedString("ContextMenuPreviousPage");
            nextPageItem.Text = LocalizationProvider<GlobalStringTable>.CurrentProvider.GetLocalizedString("ContextMenuNextPage");
            printItem.Text = LocalizationProvider<GlobalStringTable>.CurrentProvider.GetLocalizedString("ContextMenuPrint");
            findItem.Text = LocalizationProvider<GlobalStringTable>.CurrentProvider.GetLocalizedString("ContextMenuFind");

            // Each tool item is checked only when the viewer's Mode matches it; in any other mode
            // neither item shows a check.
            handToolItem.Checked = PdfViewerElement.Mode == PdfDocumentViewerMode.Pan;
            selectionToolItem.Checked = PdfViewerElement.Mode == PdfDocumentViewerMode.TextSelection;

            // Copy and Find Next need text to work on, so they show only in text selection mode
            // with a non-empty selection; in Pan mode, or with nothing selected, both are hidden.
            copyItem.Visible = selectionToolItem.Checked && !PdfViewerElement.Document.Selection.IsEmpty;
            findItem.Visible = selectionToolItem.Checked && !PdfViewerElement.Document.Selection.IsEmpty;

            // Select All, Deselect All and the separator after them follow the selection tool
            // alone, so in Pan mode the visible menu starts at the Hand item.
            selectAllItem.Visible = selectionToolItem.Checked;
            deselectAllItem.Visible = selectionToolItem.Checked;
            MenuItems[3].Visible = selectionToolItem.Checked;
        }
        
        /// <summary>
        /// The click handlers are virtual, so a subclass can change what an item does while keeping
        /// the wiring done in the constructor.
        /// </summary>
        protected virtual void OnCopyItemClicked(object sender, EventArgs e)
        {
            pdfViewerElement.Copy();
        }

        protected virtual void OnSelectAllItemClicked(object sender, EventArgs e)
        {
            pdfViewerElement.SelectAll();
        }

        protected virtual void OnDeselectAllItemClicked(object sender, EventArgs e)
        {
            pdfViewerElement.DeselectAll();
        }

        protected virtual void OnHandToolItemClicked(object sender, EventArgs e)
        {
            pdfViewerElement.Mode = PdfDocumentViewerMode.Pan;
        }

        protected virtual void OnSelectionToolItemClicked(object sender, EventArgs e)
        {
            pdfViewerElement.Mode = PdfDocumentViewerMode.TextSelection;
        }

        protected virtual void OnPreviousPageItemClicked(object sender, EventArgs e)
        {
            pdfViewerElement.PageUp();
        }

        protected virtual void OnNextPageItemClicked(object sender, EventArgs e)
        {
            pdfViewerElement.PageDown();
        }

        protected virtual void OnPrintItemClicked(object sender, EventArgs e)
        {
            pdfViewerElement.PrintPreview();
        }

        protected virtual void OnFindItemClicked(object sender, EventArgs e)
        {
            // Searches the document for the currently selected text and moves the selection to the
            // match; when the search returns no result, the current selection stays as it is.
            SearchResult sr = pdfViewerElement.Find(pdfViewerElement.GetSelectedText());
            if (sr.Result != null)
                pdfViewerElement.Select(sr);
        }

        #endregion


        protected override void OnPopup(EventArgs e)
        {
            // Item state is refreshed before the base popup, so the menu never opens with captions
            // or visibility left over from an earlier mode or selection.
            PrepareMenuItems();
            base.OnPopup(e);
        }
    }
}
