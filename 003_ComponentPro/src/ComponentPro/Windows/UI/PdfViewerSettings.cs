/*
 * Holds the colours, font style, alignment and padding for the thumbnail list header and pages and
 * the viewer background as public static fields, so one assignment changes the value for every
 * reader in the process; the constructor sets nothing.
 */
using ComponentPro.Windows;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentPro.Windows.UI
{
	/// <summary>
	/// Holds the settings used in the PdfViewer UI element.
	/// </summary>
	public class PdfViewerSettings
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PdfViewerSettings"/> class.
		/// </summary>
		public PdfViewerSettings()
		{
		}

		public static FontStyle ThumbnailListHeaderFontStyle = FontStyle.Bold;
		public static GradientStyles ThumbnailListHeaderGradientStyle = GradientStyles.Vertical;
		public static Color ThumbnailListHeaderForeColor = Color.White;
		public static Color ThumbnailListHeaderBackColor = Color.FromArgb(150, 150, 150);
		public static Color ThumbnailListHeaderBackColor2 = Color.Black;
		public static ContentAlignment ThumbnailListHeaderAlignment = ContentAlignment.MiddleLeft;
		/// <summary>
		/// Padding arguments are left, top, right and bottom, so the header text is indented 10
		/// pixels on the left only.
		/// </summary>
		public static Padding ThumbnailListHeaderPadding = new Padding(10, 0, 0, 0);
		public static Color ThumbnailListBackColor = Color.FromArgb(255, 245, 245, 245);
		public static Color ThumbnailListPageBorderColor = Color.FromArgb(255, 163, 163, 163);
		public static Padding ThumbnailListPagePadding = new Padding(15, 5, 15, 5);
		public static Color ViewerBackColor = Color.FromArgb(255, 51, 51, 51);
	}
}
