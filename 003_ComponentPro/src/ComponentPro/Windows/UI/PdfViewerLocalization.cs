/*
 * Supplies the built-in English text for the PDF viewer's context menu, navigator strip and
 * thumbnail list. Callers pass one of the PdfViewerResId constants, and GetLocalizedString maps
 * each one to display text; an ampersand in the text marks the following letter as the access key,
 * as in Windows Forms menus.
 */
using System;
using ComponentPro.Windows.Localization;

namespace ComponentPro.Windows.UI
{
	#region Ids

	/// <summary>
	/// String resource IDs for PdfViewer.
	/// </summary>
	internal class PdfViewerResId
	{
		/// <summary>
		/// Each value matches its constant's name, so the id itself is a readable fallback whenever
		/// no text is found.
		/// </summary>
		public const string ContextMenuCopy = "ContextMenuCopy";

		public const string ContextMenuSelectAll = "ContextMenuSelectAll";

		public const string ContextMenuDeselectAll = "ContextMenuDeselectAll";

		public const string ContextMenuHand = "ContextMenuHand";

		public const string ContextMenuSelection = "ContextMenuSelection";

		public const string ContextMenuNextPage = "ContextMenuNextPage";

		public const string ContextMenuPreviousPage = "ContextMenuPreviousPage";

		public const string ContextMenuPrint = "ContextMenuPrint";

		public const string ContextMenuFind = "ContextMenuFind";

		public const string NavigatorOpenButton = "NavigatorOpenButton";

		public const string NavigatorPrintButton = "NavigatorPrintButton";

		public const string NavigatorPreviousPageButton = "NavigatorPreviousPageButton";

		public const string NavigatorNextPageButton = "NavigatorNextPageButton";

		public const string NavigatorCurrentPageTextBox = "NavigatorCurrentPageTextBox";

		public const string NavigatorTotalPagesLabel = "NavigatorTotalPagesLabel";

		public const string NavigatorZoomInButton = "NavigatorZoomInButton";

		public const string NavigatorZoomOutButton = "NavigatorZoomOutButton";

		public const string NavigatorZoomDropDown = "NavigatorZoomDropDown";

		public const string NavigatorHandToolButton = "NavigatorHandToolButton";

		public const string NavigatorSelectToolButton = "NavigatorSelectToolButton";

		public const string NavigatorFindNextButton = "NavigatorFindNextButton";

		public const string NavigatorFindPreviousButton = "NavigatorFindPreviousButton";

		public const string NavigatorSearchTextBox = "NavigatorSearchTextBox";

		public const string NavigatorDefaultStrip = "NavigatorDefaultStrip";

		/// <summary>
		/// Has no case in GetLocalizedString, so it falls to the default and comes back as Find.
		/// </summary>
		public const string Find = "Find";

		public const string ThumbnailListPages = "ThumbnailListPages";
	}

	#endregion Ids

	/// <summary>
	/// Localization provider for this type.
	/// </summary>
	internal class PdfViewerLocalizationProvider : LocalizationProvider<PdfViewerLocalizationProvider>
	{

		/// <summary>
		/// Gets the localized string for the specified string.
		/// </summary>
		/// <param name="id">
		/// String identifier.
		/// </param>
		/// <returns>
		/// Localized string, if found. Otherwise the identifier.
		/// </returns>
		public override string GetLocalizedString(string id)
		{
			// A switch on string constants compares ordinally, so ids are case-sensitive:
			// contextmenucopy does not match and falls through to the default.
			switch (id)
			{
				case PdfViewerResId.ContextMenuCopy:
					// C becomes the underlined access key for this menu item.
					return "&Copy";

				case PdfViewerResId.ContextMenuSelectAll:
					return "Select &All";

				case PdfViewerResId.ContextMenuDeselectAll:
					return "&Deselect All";

				case PdfViewerResId.ContextMenuHand:
					return "&Hand";

				case PdfViewerResId.ContextMenuSelection:
					return "&Selection";

				case PdfViewerResId.ContextMenuPreviousPage:
					return "&Previous Page";

				case PdfViewerResId.ContextMenuNextPage:
					return "&Next Page";

				case PdfViewerResId.ContextMenuPrint:
					// The access key is r, since &Previous Page already uses P.
					return "P&rint...";

				case PdfViewerResId.ContextMenuFind:
					// The Find menu item reads Find Next, like the navigator's find-next button.
					return "&Find Next";

				// Navigator strings carry no ampersand, so none of them defines an access key.
				case PdfViewerResId.NavigatorOpenButton:
					return "Open";

				case PdfViewerResId.NavigatorPrintButton:
					return "Print";

				case PdfViewerResId.NavigatorPreviousPageButton:
					return "Previous page";

				case PdfViewerResId.NavigatorNextPageButton:
					return "Next page";

				case PdfViewerResId.NavigatorCurrentPageTextBox:
					return "Current page";

				case PdfViewerResId.NavigatorTotalPagesLabel:
					return "Total pages";

				case PdfViewerResId.NavigatorZoomInButton:
					return "Zoom in";

				case PdfViewerResId.NavigatorZoomOutButton:
					return "Zoom out";

				case PdfViewerResId.NavigatorZoomDropDown:
					return "Zoom drop-down";

				case PdfViewerResId.NavigatorHandToolButton:
					// The hand tool is labelled Pan here but Hand in the context menu.
					return "Pan";

				case PdfViewerResId.NavigatorSelectToolButton:
					return "Selection";

				case PdfViewerResId.NavigatorFindNextButton:
					return "Find next";

				case PdfViewerResId.NavigatorFindPreviousButton:
					return "Find previous";

				case PdfViewerResId.NavigatorSearchTextBox:
					return "Search";

				case PdfViewerResId.NavigatorDefaultStrip:
					return "Default strip";

				case PdfViewerResId.ThumbnailListPages:
					return "Pages";

				default:
					return id;
			}
		}

	}
}
