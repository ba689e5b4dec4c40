using System;
using System.Linq;
using System.Text;
using ComponentPro.Documents;

namespace ComponentPro.PdfInspector
{
	/// <summary>
	/// Represents the text that is extracted from the pages of a document.
	/// </summary>
	internal partial class TextDocument
	{
		#region Fields

		/// <summary> Document object </summary>
		private readonly PdfViewDocument _document;
		/// <summary> index:page index, value:text page </summary>
		private readonly TextDocumentPage[] _pages;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TextDocument"/> class.
		/// </summary>
		/// <param name="document">Document object.</param>
		public TextDocument( PdfViewDocument document )
		{
			this._document = document;
			_pages = new TextDocumentPage[this._document.Pages.Count];

			_builder = new TextDocumentBuilder( this );
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the first page.
		/// </summary>
		internal TextDocumentPage FirstPage => GetPage( 0 );

		/// <summary>
		/// With no pages this asks for index -1 and returns null.
		/// </summary>
		internal TextDocumentPage LastPage => GetPage( _pages.Length - 1 );

		internal int PageCount => _pages.Length;

		#endregion

		#region functions

		/// <summary>
		/// Gets text document of specified page.
		/// </summary>
		/// <param name="index">Page index. it is zero-based index.</param>
		/// <returns>TextDocument of speceified page.</returns>
		internal TextDocumentPage GetPage( int index )
		{
			// An out-of-range index gives null instead of throwing. This is how GetNextPage ends
			// after the last page and GetPreviousPage before the first.
			if ( index < 0 || index >= _pages.Length )
				return null;

			var page = _pages[index];
			if ( page == null ) {
				// Page text is built on first request and cached in its slot.
				page = _builder.BuildPage( _document.Pages[index] );
				_pages[index] = page;
			}
			return page;
		}

		internal void SetPage( int index, TextDocumentPage page )
		{
			_pages[index] = page;
		}
		
		internal TextDocumentPage GetPage( PdfViewPage page )
		{
			// PageNo counts from 1, while slots count from 0.
			return GetPage( page.PageNo - 1 );
		}

		internal int IndexOf( TextDocumentPage page )
		{
			return Array.IndexOf( _pages, page );
		}

		internal TextDocumentPage GetNextPage( TextDocumentPage page )
		{
			// A page not in the array gives -1. GetNextPage then returns the first page, and
			// GetPreviousPage returns null.
			var index = Array.IndexOf<TextDocumentPage>( _pages, page );
			return GetPage( index + 1 );
		}

		internal TextDocumentPage GetPreviousPage( TextDocumentPage page )
		{
			int index = Array.IndexOf<TextDocumentPage>( _pages, page );
			return GetPage( index - 1 );
		}

		/// <summary>
		/// Gets the text of all pages, each preceded by a page header.
		/// </summary>
		/// <param name="separator">Separator written after headers and between lines.</param>
		/// <param name="pageHeader">Page header; "{0}" is replaced by the page number.</param>
		public string ToText( string separator, string pageHeader )
		{
			var builder = new StringBuilder();
			// A header containing "{0}" is formatted with the page number counted from 1, so "Page
			// {0}" gives "Page 1", "Page 2". Any other header is copied unchanged.
			bool hasPageNumber = pageHeader.Contains( "{0}" );
			for ( int index = 0; index < _pages.Length; index++ ) {
				if ( hasPageNumber )
					builder.Append( string.Format( pageHeader, index + 1 ) );
				else
					builder.Append( pageHeader );
				builder.Append( separator );
				// Every page is built here, including pages never requested before.
				builder.Append( GetPage( index ).ToText( separator ) );
			}
			return builder.ToString();
		}

		#endregion
	}
}
